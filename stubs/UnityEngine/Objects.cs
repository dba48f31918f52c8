// Stand-in for the Unity engine's object model (Unity cannot be had here): objects, game objects,
// components, behaviours and transforms, with only the members the scripts of src/ call. The
// frames, messages and physics behind them are in Engine.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
	public class Object
	{
		string objectName;
		internal bool destroyed;

		public virtual string name { get => objectName; set => objectName = value; }

		static bool IsNull(Object o) => o is null || o.destroyed;

		// As in the engine, a destroyed object equals null and is false in a test.
		public static implicit operator bool(Object o) => !IsNull(o);
		public static bool operator ==(Object a, Object b) => IsNull(a) || IsNull(b) ? IsNull(a) && IsNull(b) : ReferenceEquals(a, b);
		public static bool operator !=(Object a, Object b) => !(a == b);
		/// <summary>
		/// Unlike Unity, whose Equals treats a destroyed object as equal to null as the == operator
		/// does, this stub compares references only, so a destroyed object's Equals(null) is false.
		/// </summary>
		public override bool Equals(object other) => ReferenceEquals(this, other);
		public override int GetHashCode() => RuntimeHelpers.GetHashCode(this);
		/// <summary>
		/// This stub gives the bare name, while Unity's ToString adds the type in brackets after
		/// the name.
		/// </summary>
		public override string ToString() => name;

		/// <summary>
		/// This stub copies only game objects: passing a component throws an InvalidCastException,
		/// while Unity's Instantiate also copies a component's object and returns the copy of that
		/// component.
		/// </summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) => Engine.Copy((GameObject)original, position, rotation);

		/// <summary>Takes effect at the end of the frame; null is ignored.</summary>
		public static void Destroy(Object obj)
		{
			if (!IsNull(obj)) Engine.Destroy(obj);
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool asset;
		bool active = true;

		public string tag { get; set; } = "Untagged";
		public Transform transform { get; }
		public GameObject gameObject => this;

		public GameObject(string name) : this(name, true) { }

		internal GameObject(string name, bool joinScene)
		{
			this.name = name;
			transform = new Transform();
			Attach(transform);
			if (joinScene) Engine.Join(this);
		}

		internal void Attach(Component c)
		{
			c.owner = this;
			components.Add(c);
		}

		public bool activeSelf => active;
		public bool activeInHierarchy => active && (transform.parent is null || transform.parent.gameObject.activeInHierarchy);
		public void SetActive(bool value) => active = value;

		/// <summary>Adds the component as the engine does: serialized fields get their defaults, then Awake runs.</summary>
		public T AddComponent<T>() where T : Component, new()
		{
			var c = new T();
			Attach(c);
			Engine.Serialize(c);
			Engine.Send(c, "Awake");
			return c;
		}

		public T GetComponent<T>() where T : Component
		{
			foreach (var c in components)
				if (c is T t) return t;
			return null;
		}

		public T GetComponentInChildren<T>() where T : Component
		{
			if (!active) return null;
			var own = GetComponent<T>();
			if (own != null) return own;
			foreach (Transform child in transform)
			{
				var found = child.gameObject.GetComponentInChildren<T>();
				if (found != null) return found;
			}
			return null;
		}

		public AudioSource audio => GetComponent<AudioSource>();
		public Rigidbody rigidbody => GetComponent<Rigidbody>();
		public Collider collider => GetComponent<Collider>();
		public GUIText guiText => GetComponent<GUIText>();
		public Renderer renderer => GetComponent<Renderer>();

		/// <summary>Calls the method on every script of this object, with or without the argument.</summary>
		public void SendMessage(string methodName, object value = null) => Engine.SendAll(this, methodName, value);

		/// <summary>By name, or by path such as "Level3(Clone)/g2", among active objects.</summary>
		public static GameObject Find(string name)
		{
			var parts = name.Split('/');
			foreach (var go in Engine.Active())
			{
				if (go.name != parts[parts.Length - 1]) continue;
				var up = go.transform.parent;
				int i = parts.Length - 2;
				while (i >= 0 && up != null && up.gameObject.name == parts[i])
				{
					up = up.parent;
					i--;
				}
				if (i < 0) return go;
			}
			return null;
		}

		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			var found = new List<GameObject>();
			foreach (var go in Engine.Active())
				if (go.tag == tag) found.Add(go);
			return found.ToArray();
		}
	}

	public class Component : Object
	{
		internal GameObject owner;

		public GameObject gameObject => owner;
		public Transform transform => owner.transform;

		public T GetComponent<T>() where T : Component => owner.GetComponent<T>();
		public T GetComponentInChildren<T>() where T : Component => owner.GetComponentInChildren<T>();
		public AudioSource audio => owner.audio;
		public Rigidbody rigidbody => owner.rigidbody;
		public Collider collider => owner.collider;
		public GUIText guiText => owner.guiText;
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		public Coroutine StartCoroutine(IEnumerator routine) => Engine.StartRoutine(this, routine);

		public Coroutine StartCoroutine(string methodName) => StartCoroutine((IEnumerator)Engine.Method(GetType(), methodName).Invoke(this, null));

		public void InvokeRepeating(string methodName, float time, float repeatRate) => Engine.Repeat(this, methodName, time, repeatRate);
	}

	/// <summary>Position, scale and rotation; a parent adds its position, nothing more.</summary>
	public sealed class Transform : Component, IEnumerable
	{
		Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform>();

		public Vector3 localPosition { get; set; }
		public Vector3 localScale { get; set; } = Vector3.one;
		public Quaternion rotation { get; set; } = Quaternion.identity;

		public Vector3 position
		{
			get => parentTransform is null ? localPosition : parentTransform.position + localPosition;
			set => localPosition = parentTransform is null ? value : value - parentTransform.position;
		}

		/// <summary>Setting it keeps the world position.</summary>
		public Transform parent
		{
			get => parentTransform;
			set
			{
				var world = position;
				parentTransform?.children.Remove(this);
				parentTransform = value;
				value?.children.Add(this);
				position = world;
			}
		}

		public int childCount => children.Count;
		public Transform GetChild(int index) => children[index];
		public IEnumerator GetEnumerator() => children.ToArray().GetEnumerator();
	}

	public sealed class Coroutine { }

	public sealed class WaitForSeconds
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName) { }
	}
}
