// Stand-in for the Unity engine's built-in components and assets (Unity cannot be had here), with
// only the members the scripts of src/ call. Physics and drawing are done in Engine.cs.
namespace UnityEngine
{
	public class Collider : Component
	{
		public bool enabled = true;
		public bool isTrigger;
	}

	/// <summary>A box of size around the object's position.</summary>
	public class BoxCollider : Collider
	{
		public Vector3 size = Vector3.one;
	}

	public class Rigidbody : Component
	{
		public Vector3 velocity;
		public bool useGravity = true;
	}

	public class Collision
	{
		internal Collision(Collider other) { collider = other; }

		public Collider collider { get; }
		public GameObject gameObject => collider.gameObject;
	}

	public class Renderer : Component
	{
		Material own;

		public bool enabled = true;

		/// <summary>This renderer's own material, made on first use, so changing it changes this object alone.</summary>
		public Material material => own ??= new Material();
	}

	public class MeshRenderer : Renderer { }

	public class Mesh : Object
	{
		Vector3[] points = new Vector3[0];

		/// <summary>Read and written as copies, as in the engine.</summary>
		public Vector3[] vertices { get => (Vector3[])points.Clone(); set => points = (Vector3[])value.Clone(); }
	}

	public class MeshFilter : Component
	{
		public Mesh mesh = new Mesh();
	}

	public class Texture : Object { }

	public class Material : Object
	{
		public Color color = Color.white;
	}

	public class Font : Object
	{
		public Material material = new Material();
	}

	public class TextAsset : Object
	{
		public TextAsset(string text) { this.text = text; }

		public string text { get; }
	}

	public class TextMesh : Component
	{
		public string text = "";
		public Font font;
	}

	public class GUIText : Behaviour
	{
		public string text = "";
	}

	public class GUITexture : Behaviour
	{
		public Rect pixelInset;
		public RectOffset border;
	}

	public class AudioSource : Behaviour
	{
		public float volume = 1;

		/// <summary>No sound here; playing and stopping change nothing the game reads.</summary>
		public void Play() { }
		public void Stop() { }
	}

	/// <summary>One fixed view: world (0,0) at the centre of the 1024x768 screen, 40 pixels a unit, y up.</summary>
	public class Camera : Behaviour
	{
		public const float PixelsPerUnit = 40;

		public static Camera main { get; } = new Camera();

		/// <summary>From a screen point (origin bottom left) straight into the scene, along +z.</summary>
		public Ray ScreenPointToRay(Vector3 position) => new Ray(
			new Vector3((position.x - Screen.width / 2f) / PixelsPerUnit, (position.y - Screen.height / 2f) / PixelsPerUnit, -1000),
			new Vector3(0, 0, 1));

		/// <summary>The screen point (origin bottom left) that shows the world point.</summary>
		public Vector3 WorldToScreenPoint(Vector3 position) => new Vector3(
			Screen.width / 2f + position.x * PixelsPerUnit, Screen.height / 2f + position.y * PixelsPerUnit, position.z);
	}
}
