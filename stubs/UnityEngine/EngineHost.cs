// Not part of Unity: the handle through which the host (Host/, tests) drives the headless UnityEngine stand-in, and the
// engine's own loop: Unity messages, coroutines, Invoke, Destroy at the end of the frame, Instantiate, scene loads and
// the placeholders standing for scene and prefab data.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	// One GameObject of a scene: its name, tag and component types, the values of its components' serialized fields (field
	// name -> value); a child of the scene object at the path Parent, if any.
	public class SceneObject
	{
		public string Name;
		public string Tag;
		public string Parent;
		public bool Active = true;
		public Type[] Components;
		public Dictionary<string, object> Values = new Dictionary<string, object>();
		public SceneObject(string name, params Type[] components) { Name = name; Components = components; }
	}

	public static class EngineHost
	{
		// Host data: scene name (any case, as the game spells it) -> its root objects; "ClassName.fieldName" -> length of a serialized array field;
		// the Resources folder; Resources folder -> type of the blank placeholder ("music" -> AudioClip).
		public static readonly Dictionary<string, SceneObject[]> Scenes = new Dictionary<string, SceneObject[]>(StringComparer.OrdinalIgnoreCase);
		public static readonly Dictionary<string, int> ArrayLengths = new Dictionary<string, int>();
		// "ClassName.fieldName" of a prefab field -> the components its prefab carries (an asset, out of the scene);
		// typeof(GameObject) there stands for an empty child object.
		public static readonly Dictionary<string, Type[]> Prefabs = new Dictionary<string, Type[]>();
		// "ClassName.fieldName" of placeholders that start inactive (switched off in the prefab or scene).
		public static readonly HashSet<string> Inactive = new HashSet<string>();
		// The project's script execution order: these views' Awake and OnEnable run before the other scripts' on a scene load.
		public static readonly HashSet<Type> RunFirst = new HashSet<Type>();
		// The views whose Animator starts them off screen, until told "show" (panels that slide in).
		public static readonly HashSet<Type> OffScreenAtStart = new HashSet<Type>();
		// "ClassName.fieldName" of a reference field -> the path (root/child/...) of the scene object it points at.
		public static readonly Dictionary<string, string> Links = new Dictionary<string, string>();
		// "ClassName.fieldName[i]" (or "ClassName.fieldName") of a placeholder -> where it sits under its owner.
		public static readonly Dictionary<string, Vector3> Positions = new Dictionary<string, Vector3>();
		// "ClassName.fieldName" (or "ClassName.fieldName[i]") of a placeholder -> the field (or "fieldName[i]") of the same
		// owner whose placeholder holds it (a label in its box).
		public static readonly Dictionary<string, string> Parents = new Dictionary<string, string>();
		// "ClassName.fieldName" (or "ClassName.fieldName[i]") of a placeholder -> the objects the scene or prefab holds under it.
		public static readonly Dictionary<string, SceneObject[]> Inside = new Dictionary<string, SceneObject[]>();
		public static string ResourcesPath;
		public static readonly Dictionary<string, Type> PlaceholderTypes = new Dictionary<string, Type>();
		public static string DeviceId = "";
		public static Action<string> Log = Console.WriteLine;
		public static readonly List<string> OpenedUrls = new List<string>();
		public static bool QuitCalled;
		public static string LoadedScene { get; private set; }
		public static int PendingRequests { get { return requests.Count; } }
		// Blocks until the web requests in flight have their answers (the frame loop then takes them over).
		public static void AwaitRequests(int timeoutMs) { System.Threading.Tasks.Task.WaitAll(requests.Select(w => w.task).ToArray(), timeoutMs); }

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Coroutine> routines = new List<Coroutine>();
		internal static readonly List<Invocation> invokes = new List<Invocation>();
		internal static readonly List<Object> doomed = new List<Object>();
		internal static readonly List<WWW> requests = new List<WWW>();
		internal static readonly List<AsyncOperation> loadOps = new List<AsyncOperation>();
		internal static string nextScene;
		internal static double time;
		internal static int frame, suspend;
		internal static bool backDown;
		static bool backPressed;
		static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();

		// PlayerPrefs.Save writes to this file; what it holds now is loaded.
		public static void UsePrefsFile(string path)
		{
			PlayerPrefs.file = path;
			PlayerPrefs.Load();
		}
		// Whether the object sits in a panel its Animator moved off screen: told "hide", or not yet told "show" where the
		// panel starts off screen (a view of OffScreenAtStart; a deactivated Animator goes back to its start).
		public static bool OffScreen(Transform t)
		{
			for (; t != null; t = t.parent) {
				HashSet<string> triggers = t.gameObject.components.OfType<Animator>().Select(a => a.triggers).FirstOrDefault() ?? new HashSet<string>();
				if (triggers.Contains("hide") || !triggers.Contains("show") && t.gameObject.components.Any(c => OffScreenAtStart.Contains(c.GetType()))) return true;
			}
			return false;
		}
		public static void PressBack() { backPressed = true; }
		public static void ApplicationPause(bool paused)
		{
			foreach (MonoBehaviour m in Behaviours(m => m.awoken)) Send(m, "OnApplicationPause", paused);
		}

		public static void RunFrame(float step)
		{
			frame++;
			time += step;
			Time.deltaTime = step;
			backDown = backPressed;
			backPressed = false;
			DestroyDoomed();
			requests.RemoveAll(w => w.Poll());
			foreach (MonoBehaviour m in Behaviours(m => !m.started))
				if (m.onEnabled && !m.started) {
					m.started = true;
					Send(m, "Start");
				}
			foreach (MonoBehaviour m in Behaviours(m => m.started)) if (m.onEnabled) Send(m, "Update");
			RunInvokes();
			foreach (Coroutine c in routines.ToArray())
				if (!c.done && c.frame < frame && Ready(c)) Step(c);
			routines.RemoveAll(c => c.done);
			foreach (MonoBehaviour m in Behaviours(m => m.started)) if (m.onEnabled) Send(m, "LateUpdate");
			DestroyDoomed();
			if (nextScene != null) LoadScene();
		}

		// Destroy at the end of the frame; what a host command (a touch) dooms between frames goes before the next frame,
		// as the touch's own frame would end first.
		static void DestroyDoomed()
		{
			while (doomed.Count > 0) {
				Object[] now = doomed.ToArray();
				doomed.Clear();
				foreach (Object o in now) DestroyNow(o);
			}
		}

		// Forgets every object, coroutine, invoke, request, preference, time and scene state; host data stays.
		public static void Reset()
		{
			foreach (GameObject g in objects) {
				g.destroyed = true;
				foreach (Component c in g.components) c.destroyed = true;
			}
			objects.Clear();
			routines.Clear();
			invokes.Clear();
			doomed.Clear();
			requests.Clear();
			loadOps.Clear();
			Resources.loaded.Clear();
			PlayerPrefs.values.Clear();
			PlayerPrefs.file = null;
			OpenedUrls.Clear();
			QuitCalled = false;
			LoadedScene = nextScene = null;
			time = frame = 0;
			Time.deltaTime = 0;
			backDown = backPressed = false;
		}

		static List<MonoBehaviour> Behaviours(Func<MonoBehaviour, bool> pick)
		{
			return objects.Where(g => g.activeInHierarchy).SelectMany(g => g.components).OfType<MonoBehaviour>().Where(pick).ToList();
		}

		// Unity messages: found by name, private ones too; an exception is logged and the loop goes on, as in Unity.
		internal static MethodInfo Method(Type type, string name, int argc)
		{
			string key = type.AssemblyQualifiedName + ":" + name + ":" + argc;
			MethodInfo m;
			if (methods.TryGetValue(key, out m)) return m;
			for (Type t = type; t != null && m == null; t = t.BaseType)
				m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault(x => x.Name == name && x.GetParameters().Length == argc);
			return methods[key] = m;
		}
		internal static void Send(Component c, string name, params object[] args)
		{
			MethodInfo m = Method(c.GetType(), name, args.Length);
			if (m != null) Call(c, m, args);
		}
		internal static object Call(object target, MethodInfo m, params object[] args)
		{
			try {
				return m.Invoke(target, args);
			}
			catch (TargetInvocationException e) {
				Debug.LogError(e.InnerException);
				return null;
			}
		}

		// Coroutines: the first step runs inside StartCoroutine; later steps in the frame loop once the yielded
		// value is ready (null: next frame; WaitForSeconds: engine time; WWW, AsyncOperation, Coroutine: done).
		internal static Coroutine StartRoutine(MonoBehaviour owner, IEnumerator routine, string name)
		{
			if (!owner.gameObject.activeInHierarchy) {
				Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
				return null;
			}
			Coroutine c = new Coroutine { owner = owner, routine = routine, name = name };
			routines.Add(c);
			Step(c);
			return c;
		}
		static void Step(Coroutine c)
		{
			c.frame = frame;
			try {
				if (!c.routine.MoveNext()) {
					c.done = true;
					return;
				}
			}
			catch (Exception e) {
				Debug.LogError(e);
				c.done = true;
				return;
			}
			object y = c.routine.Current;
			if (y is IEnumerator) y = StartRoutine(c.owner, (IEnumerator)y, null);
			if (y is WaitForSeconds) c.until = time + ((WaitForSeconds)y).seconds;
			c.wait = y;
		}
		static bool Ready(Coroutine c)
		{
			if (!c.owner || !c.owner.gameObject.activeInHierarchy) return c.done = true;
			if (c.wait is WaitForSeconds) return time + 1e-6 >= c.until;
			if (c.wait is WWW) return ((WWW)c.wait).isDone;
			if (c.wait is AsyncOperation) return ((AsyncOperation)c.wait).isDone;
			if (c.wait is Coroutine) return ((Coroutine)c.wait).done;
			return true;
		}
		internal static void StopCoroutines(MonoBehaviour owner, string name)
		{
			foreach (Coroutine c in routines)
				if (c.owner == owner && (name == null || c.name == name)) c.done = true;
		}

		internal class Invocation
		{
			public MonoBehaviour owner;
			public string name;
			public MethodInfo method;
			public double at;
			public float repeat;
		}
		internal static void AddInvoke(MonoBehaviour owner, string name, float delay, float repeat)
		{
			MethodInfo m = Method(owner.GetType(), name, 0);
			if (m == null) Debug.LogError("Trying to Invoke method: " + owner.GetType().Name + "." + name + " couldn't be called.");
			else invokes.Add(new Invocation { owner = owner, name = name, method = m, at = time + delay, repeat = repeat });
		}
		static void RunInvokes()
		{
			invokes.RemoveAll(i => !i.owner);
			foreach (Invocation i in invokes.ToArray()) {
				if (time + 1e-6 < i.at || !invokes.Contains(i) || !i.owner) continue;
				if (i.repeat > 0) i.at += i.repeat;
				else invokes.Remove(i);
				Call(i.owner, i.method);
			}
		}

		static void DestroyNow(Object o)
		{
			if (o.destroyed) return;
			if (o is GameObject) {
				GameObject g = (GameObject)o;
				Disable(g);
				foreach (Component c in g.components.ToArray()) Kill(c);
				foreach (Transform t in g.transform.children.ToArray()) DestroyNow(t.go);
				g.destroyed = true;
				g.transform.SetParent(null);
				objects.Remove(g);
			}
			else if (o is Component) {
				if (o is Transform) return;
				Kill((Component)o);
				((Component)o).go.components.Remove((Component)o);
			}
			else o.destroyed = true;
		}
		// As in Unity, the whole tree gets OnDisable before any of it is destroyed, so it still finds its parts.
		static void Disable(GameObject g)
		{
			foreach (Component c in g.components.ToArray()) if (c.onEnabled) { c.onEnabled = false; Send(c, "OnDisable"); }
			foreach (Transform t in g.transform.children.ToArray()) Disable(t.go);
		}
		static void Kill(Component c)
		{
			if (c.onEnabled) {
				c.onEnabled = false;
				Send(c, "OnDisable");
			}
			if (c.awoken) Send(c, "OnDestroy");
			c.destroyed = true;
		}

		// Scene load at the end of the frame: what is not DontDestroyOnLoad goes, then the roots of the scene table
		// are built, their empty reference fields filled (see Fill), and only then Awake/OnEnable run.
		static void LoadScene()
		{
			string name = nextScene;
			AsyncOperation[] ops = loadOps.ToArray();
			nextScene = null;
			loadOps.Clear();
			SceneObject[] scene;
			if (!Scenes.TryGetValue(name, out scene)) {
				Debug.LogError("Level '" + name + "' couldn't be loaded because it is not in the scene table.");
				return;
			}
			foreach (GameObject g in objects.ToArray())
				if (g.transform.parent == null && !g.keep && !g.asset) DestroyNow(g);
			LoadedScene = name;
			suspend++;
			List<GameObject> roots = new List<GameObject>();
			foreach (SceneObject s in scene) {
				GameObject g = new GameObject(s.Name) { active = s.Active };
				if (s.Tag != null) g.tag = s.Tag;
				if (s.Parent != null) g.transform.SetParent(roots.Last(r => PathOf(r.transform) == s.Parent).transform);
				foreach (Type t in s.Components) g.Add(t, false);
				SetValues(g, s);
				roots.Add(g);
			}
			foreach (GameObject g in roots)
				foreach (Component c in g.components.ToArray()) Fill(c, new HashSet<Type>());
			suspend--;
			foreach (GameObject g in roots)
				foreach (Component c in g.components.ToArray()) if (RunFirst.Contains(c.GetType())) c.Sync();
			foreach (GameObject g in roots) if (g.transform.parent == null) g.SyncTree();
			foreach (AsyncOperation op in ops) op.isDone = true;
		}

		public static string PathOf(Transform t) { return t.up == null ? t.go.name : PathOf(t.up) + "/" + t.go.name; }

		// Serialized fields, as Unity sees them: public or [SerializeField], not static, readonly or [NonSerialized].
		static IEnumerable<FieldInfo> Fields(Type type, bool all)
		{
			for (Type t = type; t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (all ? !typeof(Delegate).IsAssignableFrom(f.FieldType)
						: (f.IsPublic || f.IsDefined(typeof(SerializeField))) && !f.IsDefined(typeof(NonSerializedAttribute)) && !f.IsInitOnly) yield return f;
		}
		static bool IsReference(Type t) { return t == typeof(GameObject) || typeof(Component).IsAssignableFrom(t); }

		// The placeholder rule: each empty serialized GameObject/Component field (or array of them, its length from
		// ArrayLengths, each element its own placeholder) gets a child GameObject named after the field carrying that
		// component; a field typed as one of the game's own MonoBehaviours gets the scene's instance of that type (not a
		// placeholder) when there is one; a field named in Links gets that scene object. Placeholders' own components, and
		// those of the objects Inside them, are filled the same way; `types` guards cycles.
		internal static void Fill(Component c, HashSet<Type> types)
		{
			Type type = c.GetType();
			if (!types.Add(type)) return;
			foreach (FieldInfo f in Fields(type, false)) {
				if (f.GetValue(c) != null) continue;
				Type[] prefab;
				string link;
				if (Links.TryGetValue(type.Name + "." + f.Name, out link)) {
					GameObject go = objects.LastOrDefault(g => !g.asset && !g.placeholder && PathOf(g.transform) == link);
					f.SetValue(c, go == null || f.FieldType == typeof(GameObject) ? (object)go : go.GetComponent(f.FieldType));
				}
				else if (Prefabs.TryGetValue(type.Name + "." + f.Name, out prefab) || Prefabs.TryGetValue(f.DeclaringType.Name + "." + f.Name, out prefab)) {
					GameObject go = new GameObject(f.Name) { asset = true, placeholder = true };
					go.transform.SetParent(c.transform);
					foreach (Type t in prefab)
						if (t == typeof(GameObject)) new GameObject("child") { placeholder = true }.transform.SetParent(go.transform);
						else Fill(go.Add(t, false), types);
					f.SetValue(c, f.FieldType == typeof(GameObject) ? (object)go : go.GetComponent(f.FieldType));
				}
				else if (IsReference(f.FieldType))
					f.SetValue(c, Make(c, f.FieldType, f.Name, types, true));
				else if (f.FieldType.IsArray && IsReference(f.FieldType.GetElementType())) {
					int n;
					if (!ArrayLengths.TryGetValue(type.Name + "." + f.Name, out n)) ArrayLengths.TryGetValue(f.DeclaringType.Name + "." + f.Name, out n);
					Array a = Array.CreateInstance(f.FieldType.GetElementType(), n);
					for (int i = 0; i < n; i++) a.SetValue(Make(c, a.GetType().GetElementType(), f.Name + "[" + i + "]", types, false), i);
					f.SetValue(c, a);
				}
			}
			foreach (KeyValuePair<string, string> p in Parents)
				if (p.Key.StartsWith(type.Name + ".")) Member(c, p.Key.Substring(type.Name.Length + 1)).SetParent(Member(c, p.Value));
			types.Remove(type);
		}
		// The transform of the owner's field "fieldName" or array element "fieldName[i]".
		static Transform Member(Component c, string name)
		{
			string[] f = name.Split('[', ']');
			object o = c.GetType().GetField(f[0]).GetValue(c);
			if (f.Length > 1) o = ((Array)o).GetValue(int.Parse(f[1]));
			return o is GameObject ? ((GameObject)o).transform : ((Component)o).transform;
		}
		// The scene object's values, on the components of g that have those fields.
		static void SetValues(GameObject g, SceneObject s)
		{
			foreach (Component c in g.components)
				foreach (KeyValuePair<string, object> v in s.Values)
					if (c.GetType().GetField(v.Key) != null) c.GetType().GetField(v.Key).SetValue(c, v.Value);
		}
		static object Make(Component owner, Type type, string name, HashSet<Type> types, bool shared)
		{
			if (shared && type.Assembly != typeof(Object).Assembly) {
				Component found = objects.Where(g => !g.asset && !g.placeholder).SelectMany(g => g.components).FirstOrDefault(x => type.IsInstanceOfType(x));
				if (found != null) return found;
			}
			if (type.IsAbstract || types.Contains(type)) return null;
			GameObject go = new GameObject(name) { placeholder = true, active = !Inactive.Contains(owner.GetType().Name + "." + name) };
			go.transform.SetParent(owner.transform);
			Vector3 at;
			if (Positions.TryGetValue(owner.GetType().Name + "." + name, out at)) go.transform.localPosition = at;
			SceneObject[] inside;
			if (Inside.TryGetValue(owner.GetType().Name + "." + name, out inside))
				foreach (SceneObject s in inside) {
					GameObject g = new GameObject(s.Name) { placeholder = true, active = s.Active };
					g.transform.SetParent(go.transform);
					foreach (Type t in s.Components) Fill(g.Add(t, false), types);
					SetValues(g, s);
				}
			if (type == typeof(GameObject)) return go;
			if (type == typeof(Transform)) return go.transform;
			Component c = go.Add(type, false);
			Fill(c, types);
			return c;
		}

		// A blank placeholder asset of the given type (GameObject: a prefab-like placeholder).
		internal static Object Placeholder(Type type, string name)
		{
			if (type == null || !typeof(Object).IsAssignableFrom(type) || type.IsAbstract) return null;
			if (type != typeof(GameObject) && !typeof(Component).IsAssignableFrom(type)) {
				Object o = (Object)Activator.CreateInstance(type, true);
				o.name = name;
				return o;
			}
			GameObject go = new GameObject(name) { asset = true, placeholder = true };
			return type == typeof(GameObject) ? go : (Object)go.GetComponent(type);
		}

		// Instantiate: the GameObject (or a component's GameObject) with its children and components; serialized fields
		// copied (all fields of the stand-ins' own components), references into the copied hierarchy pointed at the
		// clones; then Awake/OnEnable for the clones.
		internal static Object Clone(Object original, Vector3? position, Quaternion rotation)
		{
			if (!(original is GameObject) && !(original is Component)) {
				Object o = original.Copy();
				o.name = original.name + "(Clone)";
				return o;
			}
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			Dictionary<Object, Object> map = new Dictionary<Object, Object>();
			suspend++;
			GameObject root = CloneTree(source, null, map);
			root.name = source.name + "(Clone)";
			if (position.HasValue) {
				root.transform.position = position.Value;
				root.transform.rotation = rotation;
			}
			foreach (KeyValuePair<Object, Object> kv in map.ToArray())
				if (kv.Key is Component && !(kv.Key is Transform))
					foreach (FieldInfo f in Fields(kv.Key.GetType(), kv.Key.GetType().Assembly == typeof(Object).Assembly))
						f.SetValue(kv.Value, Remap(f.GetValue(kv.Key), map));
			suspend--;
			root.SyncTree();
			return map[original];
		}
		static GameObject CloneTree(GameObject source, Transform parent, Dictionary<Object, Object> map)
		{
			GameObject g = new GameObject(source.name) { active = source.active, tag = source.tag, placeholder = source.placeholder };
			map[source] = g;
			map[source.transform] = g.transform;
			g.transform.SetParent(parent);
			g.transform.localPosition = source.transform.localPosition;
			g.transform.localRotation = source.transform.localRotation;
			g.transform.localScale = source.transform.localScale;
			foreach (Component c in source.components.Skip(1)) {
				Component n = (Component)Activator.CreateInstance(c.GetType(), true);
				n.go = g;
				g.components.Add(n);
				if (c is Behaviour) ((Behaviour)n).enabled = ((Behaviour)c).enabled;
				map[c] = n;
			}
			foreach (Transform t in source.transform.children) CloneTree(t.go, g.transform, map);
			return g;
		}
		static object Remap(object v, Dictionary<Object, Object> map)
		{
			Object mapped;
			if (v is Object) return map.TryGetValue((Object)v, out mapped) ? mapped : v;
			if (v is Array) {
				Array a = (Array)((Array)v).Clone();
				for (int i = 0; i < a.Length; i++) a.SetValue(Remap(a.GetValue(i), map), i);
				return a;
			}
			if (v is IList && v.GetType().IsGenericType && v.GetType().GetGenericTypeDefinition() == typeof(List<>)) {
				IList l = (IList)Activator.CreateInstance(v.GetType());
				foreach (object x in (IList)v) l.Add(Remap(x, map));
				return l;
			}
			return v;
		}
	}
}
