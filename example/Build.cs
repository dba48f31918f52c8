// Helpers the scene builders share: objects, scripts with their placeholder art, NGUI widgets and
// buttons, audio sources.
using System.Reflection;
using UnityEngine;

namespace Example
{
	public static class Build
	{
		public static GameObject Obj(string name, Transform parent = null, bool active = true)
		{
			var go = new GameObject(name);
			go.transform.parent = parent;
			go.transform.localPosition = Vector3.zero;
			go.SetActive(active);
			return go;
		}

		public static GameObject Obj(string name, float x, float y, float z = 0, Transform parent = null)
		{
			var go = Obj(name, parent);
			go.transform.position = new Vector3(x, y, z);
			return go;
		}

		/// <summary>Adds the script and gives each of its Texture fields a blank placeholder named after the field.</summary>
		public static T Script<T>(GameObject go) where T : MonoBehaviour, new()
		{
			var script = go.AddComponent<T>();
			foreach (var f in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
				if (f.FieldType == typeof(Texture) && f.GetValue(script) == null) f.SetValue(script, new Texture { name = f.Name });
			return script;
		}

		public static T Widget<T>(string name, Transform parent, bool active = true) where T : Component, new() =>
			Obj(name, parent, active).AddComponent<T>();

		/// <summary>An NGUI button: a BoxCollider, the button script and a first child with a UISprite.</summary>
		public static T Button<T>(string name, Transform parent, bool active = true) where T : Component, new()
		{
			var button = Widget<T>(name, parent, active);
			button.gameObject.AddComponent<BoxCollider>();
			Widget<UISprite>("sprite", button.transform);
			return button;
		}

		/// <summary>A parent that moves its buttons in with a tween, still until a script starts it.</summary>
		public static GameObject Group<T>(string name, Transform parent, bool active = true) where T : UITweener, new()
		{
			var go = Obj(name, parent, active);
			go.AddComponent<T>().enabled = false;
			return go;
		}

		public static GameObject Audio(string name)
		{
			var go = Obj(name);
			go.AddComponent<AudioSource>();
			return go;
		}
	}
}
