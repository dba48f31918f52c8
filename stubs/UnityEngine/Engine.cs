// Stand-in for the Unity engine's player loop (Unity cannot be had here): the loaded scene, frames,
// messages, coroutines, repeating invokes, box physics and level loading. The scripts reach it
// through the UnityEngine API; the example host drives it through the public members below.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		/// <summary>One frame lasts this much unscaled time.</summary>
		public const float FrameTime = 1f / 30f;

		static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<(string name, Action build)> scenes = new List<(string, Action)>();
		static readonly List<Object> doomed = new List<Object>();
		static readonly List<Routine> routines = new List<Routine>();
		static readonly List<Repeating> repeats = new List<Repeating>();
		static HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
		internal static readonly HashSet<(Collider, Collider)> ignored = new HashSet<(Collider, Collider)>();
		internal static readonly Dictionary<string, Object> assets = new Dictionary<string, Object>();
		internal static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
		internal static string pendingLoad;
		internal static Vector3 mouse, acceleration;
		internal static float mouseMoved;
		internal static bool mouseDown, mouseHeld, guiUsed;
		static int frame;

		/// <summary>What GUI calls drew in the last frame, one print line each.</summary>
		public static readonly List<string> Drawn = new List<string>();

		/// <summary>Debug.Log lines and script exceptions, until the host clears them.</summary>
		public static readonly List<string> Logs = new List<string>();

		public static string Scene { get; private set; }

		/// <summary>Counts level loads, so the host can tell that one happened.</summary>
		public static int Loads { get; private set; }

		sealed class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator body;
			public int frame;
			public float until;
		}

		sealed class Repeating
		{
			public MonoBehaviour owner;
			public string method;
			public float next, rate;
		}

		// ---- what the host calls ----

		/// <summary>Adds a scene; its index is the order of adding.</summary>
		public static void AddScene(string name, Action build) => scenes.Add((name, build));

		/// <summary>Loads a scene by name at once, leaving every static as it is.</summary>
		public static void Load(string name)
		{
			foreach (var go in objects) Gone(go);
			objects.Clear();
			doomed.Clear();
			routines.Clear();
			repeats.Clear();
			touching.Clear();
			ignored.Clear();
			pendingLoad = null;
			Scene = name;
			Loads++;
			scenes.First(s => s.name == name).build();
		}

		internal static string SceneName(int index) => scenes[index].name;

		/// <summary>Takes an object and its children out of the scene, to serve as a prefab.</summary>
		public static GameObject Prefab(GameObject go)
		{
			foreach (var part in Tree(go))
			{
				part.asset = true;
				objects.Remove(part);
			}
			return go;
		}

		/// <summary>What Resources.Load gives for the name.</summary>
		public static void AddAsset(string name, Object asset) => assets[name] = asset;

		/// <summary>Mouse at screen pixel x,y (origin top left): pressed on this frame, held down.</summary>
		public static void SetMouse(float x, float y, bool down, bool held)
		{
			mouseMoved = mouse.y - y;
			mouse = new Vector3(x, y, 0);
			mouseDown = down;
			mouseHeld = held;
		}

		public static void SetKey(KeyCode key, bool held)
		{
			if (held) keys.Add(key);
			else keys.Remove(key);
		}

		public static void SetTilt(float x, float y) => acceleration = new Vector3(x, y, 0);

		/// <summary>The scene's objects that are active, in the order they were made.</summary>
		public static List<GameObject> Active() => objects.Where(o => !o.destroyed && o.activeInHierarchy).ToList();

		public static IEnumerable<Component> Components(GameObject go) => go.components;

		/// <summary>Sends OnApplicationQuit to every script.</summary>
		public static void Quit()
		{
			foreach (var b in Behaviours()) Send(b, "OnApplicationQuit");
		}

		/// <summary>One frame: Start, physics, Update, invokes, coroutines, OnGUI, destroys, a level load.</summary>
		public static void Frame()
		{
			frame++;
			Time.deltaTime = FrameTime * Time.timeScale;
			Time.time += Time.deltaTime;
			Drawn.Clear();
			guiUsed = false;
			foreach (var b in Behaviours().Where(b => b.enabled && !b.started))
			{
				b.started = true;
				Send(b, "Start");
			}
			Step(Time.deltaTime);
			foreach (var b in Behaviours().Where(b => b.enabled && b.started)) Send(b, "Update");
			foreach (var r in repeats.ToList())
			{
				if (r.owner.destroyed || Time.time < r.next) continue;
				r.next += r.rate;
				Send(r.owner, r.method);
			}
			foreach (var r in routines.ToList())
			{
				if (r.owner.destroyed || !r.owner.gameObject.activeInHierarchy) routines.Remove(r);
				else if (frame > r.frame && Time.time >= r.until) Resume(r);
			}
			foreach (var b in Behaviours().Where(b => b.enabled && b.started)) Send(b, "OnGUI");
			foreach (var o in doomed.ToList()) Remove(o);
			doomed.Clear();
			if (pendingLoad != null) Load(pendingLoad);
		}

		// ---- what the UnityEngine API calls ----

		internal static void Join(GameObject go) => objects.Add(go);

		static IEnumerable<GameObject> Tree(GameObject go) =>
			new[] { go }.Concat(go.transform.children.SelectMany(c => Tree(c.gameObject)));

		static List<MonoBehaviour> Behaviours() =>
			Active().SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();

		internal static List<BoxCollider> Colliders() =>
			Active().SelectMany(o => o.components.OfType<BoxCollider>()).Where(c => c.enabled && !c.destroyed).ToList();

		internal static void Destroy(Object obj) => doomed.Add(obj);

		static void Remove(Object obj)
		{
			if (obj is GameObject go)
			{
				go.transform.parent?.children.Remove(go.transform);
				foreach (var part in Tree(go).ToList())
				{
					Gone(part);
					objects.Remove(part);
				}
			}
			else if (obj is Component c)
			{
				c.destroyed = true;
				c.gameObject.components.Remove(c);
			}
		}

		static void Gone(GameObject go)
		{
			go.destroyed = true;
			foreach (var c in go.components) c.destroyed = true;
		}

		/// <summary>Gives null GUIStyle and List fields of a new script their empty values, as the serializer does.</summary>
		internal static void Serialize(Component c)
		{
			foreach (var f in c.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
			{
				if (f.GetValue(c) != null) continue;
				if (f.FieldType == typeof(GUIStyle)) f.SetValue(c, new GUIStyle { name = f.Name });
				else if (f.FieldType.IsGenericType && f.FieldType.GetGenericTypeDefinition() == typeof(List<>))
					f.SetValue(c, Activator.CreateInstance(f.FieldType));
			}
		}

		internal static MethodInfo Method(Type type, string name)
		{
			if (methods.TryGetValue((type, name), out var m)) return m;
			for (var t = type; t != null && m == null; t = t.BaseType)
				m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault(x => x.Name == name && x.GetParameters().Length <= 1);
			return methods[(type, name)] = m;
		}

		/// <summary>Calls a script's method by name, with the argument if it takes one; an exception is logged.</summary>
		internal static void Send(Component c, string name, object arg = null)
		{
			var m = Method(c.GetType(), name);
			if (m == null) return;
			try
			{
				m.Invoke(c, m.GetParameters().Length == 0 ? null : new[] { arg });
			}
			catch (TargetInvocationException e)
			{
				var inner = e.InnerException;
				Logs.Add($"exception in {c.GetType().Name}.{name}: {inner.GetType().Name}: {inner.Message}");
			}
		}

		internal static void SendAll(GameObject go, string name, object arg)
		{
			foreach (var b in go.components.OfType<MonoBehaviour>().ToList()) Send(b, name, arg);
		}

		internal static Coroutine StartRoutine(MonoBehaviour owner, IEnumerator body)
		{
			var r = new Routine { owner = owner, body = body };
			routines.Add(r);
			Resume(r);
			return new Coroutine();
		}

		/// <summary>Runs to the next yield; WaitForSeconds waits on scaled time, anything else a frame.</summary>
		static void Resume(Routine r)
		{
			bool more;
			try
			{
				more = r.body.MoveNext();
			}
			catch (Exception e)
			{
				Logs.Add($"exception in {r.owner.GetType().Name} coroutine: {e.GetType().Name}: {e.Message}");
				more = false;
			}
			if (!more)
			{
				routines.Remove(r);
				return;
			}
			r.frame = frame;
			r.until = Time.time + (r.body.Current is WaitForSeconds w ? w.seconds : 0);
		}

		internal static void Repeat(MonoBehaviour owner, string method, float time, float rate) =>
			repeats.Add(new Repeating { owner = owner, method = method, next = Time.time + time, rate = rate });

		/// <summary>Copies an object with its children and components; references inside the tree point at the copy.</summary>
		internal static GameObject Copy(GameObject original, Vector3? position, Quaternion? rotation)
		{
			var map = new Dictionary<Object, Object>();
			var copy = CopyTree(original, null, map);
			foreach (var pair in map.Where(p => p.Key is Component && !(p.Key is Transform)))
				CopyFields(pair.Key, pair.Value, map);
			if (position.HasValue) copy.transform.position = position.Value;
			if (rotation.HasValue) copy.transform.rotation = rotation.Value;
			copy.name = original.name + "(Clone)";
			foreach (var part in Tree(copy))
				foreach (var b in part.components.OfType<MonoBehaviour>().ToList())
					Send(b, "Awake");
			return copy;
		}

		static GameObject CopyTree(GameObject original, Transform parent, Dictionary<Object, Object> map)
		{
			var go = new GameObject(original.name) { tag = original.tag };
			go.SetActive(original.activeSelf);
			go.transform.parent = parent;
			go.transform.localPosition = original.transform.localPosition;
			go.transform.localScale = original.transform.localScale;
			go.transform.rotation = original.transform.rotation;
			map[original] = go;
			map[original.transform] = go.transform;
			foreach (var c in original.components.Where(c => !(c is Transform)))
			{
				var made = (Component)Activator.CreateInstance(c.GetType());
				if (c is Behaviour b) ((Behaviour)made).enabled = b.enabled;
				go.Attach(made);
				map[c] = made;
			}
			foreach (Transform child in original.transform) CopyTree(child.gameObject, go.transform, map);
			return go;
		}

		static void CopyFields(Object from, Object to, Dictionary<Object, Object> map)
		{
			for (var t = from.GetType(); t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
				foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					f.SetValue(to, Remap(f.GetValue(from), map));
		}

		static object Remap(object value, Dictionary<Object, Object> map)
		{
			switch (value)
			{
				case Object o:
					return map.TryGetValue(o, out var copy) ? copy : o;
				case Array a:
					var array = (Array)a.Clone();
					for (int i = 0; i < array.Length; i++) array.SetValue(Remap(array.GetValue(i), map), i);
					return array;
				case IList list when value.GetType().IsGenericType:
					var fresh = (IList)Activator.CreateInstance(value.GetType());
					foreach (var item in list) fresh.Add(Remap(item, map));
					return fresh;
				default:
					return value;
			}
		}

		/// <summary>Moves bodies, bounces them off still boxes, and sends the enter messages of new overlaps.</summary>
		static void Step(float dt)
		{
			foreach (var body in Active().SelectMany(o => o.components.OfType<Rigidbody>()).ToList())
			{
				if (body.useGravity) body.velocity += new Vector3(0, -9.81f, 0) * dt;
				body.transform.position += body.velocity * dt;
			}
			var boxes = Colliders();
			var now = new HashSet<(Collider, Collider)>();
			var enter = new List<(Collider, Collider)>();
			for (int i = 0; i < boxes.Count; i++)
				for (int j = i + 1; j < boxes.Count; j++)
				{
					var (a, b) = (boxes[i], boxes[j]);
					if (a.gameObject == b.gameObject || ignored.Contains((a, b)) || ignored.Contains((b, a)) || !Overlap(a, b)) continue;
					now.Add((a, b));
					if (!touching.Contains((a, b))) enter.Add((a, b));
					if (!a.isTrigger && !b.isTrigger) Bounce(a, b);
				}
			touching = now;
			foreach (var (a, b) in enter)
			{
				if (a.isTrigger || b.isTrigger)
				{
					SendAll(a.gameObject, "OnTriggerEnter", b);
					SendAll(b.gameObject, "OnTriggerEnter", a);
				}
				else
				{
					SendAll(a.gameObject, "OnCollisionEnter", new Collision(b));
					SendAll(b.gameObject, "OnCollisionEnter", new Collision(a));
				}
			}
		}

		static bool Overlap(BoxCollider a, BoxCollider b)
		{
			Vector3 d = a.transform.position - b.transform.position, h = (a.size + b.size) / 2;
			return Math.Abs(d.x) < h.x && Math.Abs(d.y) < h.y && Math.Abs(d.z) < h.z;
		}

		/// <summary>A body that meets a box with no Rigidbody is pushed out along the shallower of x and y and turned back.</summary>
		static void Bounce(BoxCollider a, BoxCollider b)
		{
			Rigidbody ra = a.rigidbody, rb = b.rigidbody;
			if ((ra == null) == (rb == null)) return;
			var (box, wall, body) = ra != null ? (a, b, ra) : (b, a, rb);
			Vector3 d = box.transform.position - wall.transform.position, h = (box.size + wall.size) / 2;
			Vector3 p = box.transform.position, v = body.velocity;
			float px = h.x - Math.Abs(d.x), py = h.y - Math.Abs(d.y);
			if (px < py)
			{
				p.x += d.x < 0 ? -px : px;
				if (v.x * d.x < 0) v.x = -v.x;
			}
			else
			{
				p.y += d.y < 0 ? -py : py;
				if (v.y * d.y < 0) v.y = -v.y;
			}
			box.transform.position = p;
			body.velocity = v;
		}
	}
}
