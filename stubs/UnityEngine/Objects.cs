// Stand-in for UnityEngine (Unity 4.x): Object, GameObject, the components and assets the game uses, run headless by
// the frame loop in EngineHost.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;
		string objectName = "";
		public virtual string name { get { return objectName; } set { objectName = value; } }

		// Unity's fake null: a destroyed object equals null and is false.
		static bool IsNull(Object o) { return (object)o == null || o.destroyed; }
		public static bool operator ==(Object a, Object b) { return IsNull(a) || IsNull(b) ? IsNull(a) && IsNull(b) : ReferenceEquals(a, b); }
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public static implicit operator bool(Object o) { return !IsNull(o); }
		public override bool Equals(object o) { return o is Object ? this == (Object)o : o == null && IsNull(this); }
		public override int GetHashCode() { return base.GetHashCode(); }
		public override string ToString() { return name + " (" + GetType().FullName + ")"; }
		internal Object Copy() { return (Object)MemberwiseClone(); }

		// Takes effect at the end of the frame.
		public static void Destroy(Object obj) { if (obj) EngineHost.doomed.Add(obj); }
		public static void DontDestroyOnLoad(Object target)
		{
			GameObject go = target as GameObject ?? (target is Component ? ((Component)target).gameObject : null);
			if (go) go.keep = true;
		}
		public static T FindObjectOfType<T>() where T : Object { return FindObjectsOfType<T>().FirstOrDefault(); }
		public static T[] FindObjectsOfType<T>() where T : Object
		{
			return EngineHost.objects.Where(g => g.activeInHierarchy).SelectMany(g => g.components).OfType<T>().Where(c => c).ToArray();
		}
		public static Object Instantiate(Object original) { return EngineHost.Clone(original, null, Quaternion.identity); }
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) { return EngineHost.Clone(original, position, rotation); }
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool active = true, asset, placeholder, keep;
		public string tag = "Untagged";

		public GameObject() : this("New Game Object") { }
		public GameObject(string name)
		{
			this.name = name;
			components.Add(new Transform { go = this });
			EngineHost.objects.Add(this);
		}
		public Transform transform { get { return (Transform)components[0]; } }
		public GameObject gameObject { get { return this; } }
		public bool activeSelf { get { return active; } }
		public bool activeInHierarchy
		{
			get {
				for (Transform t = transform; t != null; t = t.parent)
					if (!t.go.active || t.go.asset || t.go.destroyed) return false;
				return true;
			}
		}
		public void SetActive(bool value)
		{
			if (active == value) return;
			active = value;
			SyncTree();
		}
		public T AddComponent<T>() where T : Component { return (T)Add(typeof(T), false); }
		public T GetComponent<T>() where T : Component { return (T)GetComponent(typeof(T)); }
		public T[] GetComponents<T>() where T : Component { return components.OfType<T>().Where(c => c).ToArray(); }
		/// <summary>
		/// Compares the whole name only, whereas Unity also accepts a path with slashes and walks
		/// down the hierarchy to find it.
		/// </summary>
		public static GameObject Find(string name) { return EngineHost.objects.FirstOrDefault(g => g.name == name && g.activeInHierarchy); }
		/// <summary>
		/// A tag that is not defined gives an empty array here, unlike Unity, which throws.
		/// </summary>
		public static GameObject[] FindGameObjectsWithTag(string tag) { return EngineHost.objects.Where(g => g.tag == tag && g.activeInHierarchy).ToArray(); }

		// A placeholder stands for prefab contents that are not here: asking it for a component adds one.
		internal Component GetComponent(Type type)
		{
			Component c = components.FirstOrDefault(x => type.IsInstanceOfType(x) && x);
			// Unity's GetComponent never adds a component, but a placeholder here does.
			return c != null || !placeholder || type.IsAbstract ? c : Add(type, true);
		}
		internal Component Add(Type type, bool fill)
		{
			foreach (RequireComponent r in type.GetCustomAttributes(typeof(RequireComponent), true))
				if (GetComponent(r.type) == null) Add(r.type, fill);
			Component c = (Component)Activator.CreateInstance(type, true);
			c.go = this;
			components.Add(c);
			if (fill) {
				EngineHost.suspend++;
				EngineHost.Fill(c, new HashSet<Type>());
				EngineHost.suspend--;
				SyncTree();
			}
			else c.Sync();
			return c;
		}
		internal void SyncTree()
		{
			foreach (Component c in components.ToArray()) c.Sync();
			foreach (Transform t in transform.children.ToArray()) t.go.SyncTree();
		}
	}

	public class Component : Object
	{
		internal GameObject go;
		internal bool awoken, onEnabled;
		public GameObject gameObject { get { return go; } }
		public Transform transform { get { return go.transform; } }
		public override string name { get { return go.name; } set { go.name = value; } }
		public T GetComponent<T>() where T : Component { return go.GetComponent<T>(); }
		public Collider collider { get { return GetComponent<Collider>(); } }
		public ParticleSystem particleSystem { get { return GetComponent<ParticleSystem>(); } }

		// Brings the Unity messages up to date with the object's state: Awake once active, OnEnable/OnDisable.
		internal void Sync()
		{
			if (this is Animator && !go.activeInHierarchy) ((Animator)this).triggers.Clear(); // back to its default state
			MonoBehaviour m = this as MonoBehaviour;
			if (m == null || destroyed || EngineHost.suspend > 0) return;
			if (go.activeInHierarchy && !awoken) {
				awoken = true;
				EngineHost.Send(this, "Awake");
			}
			bool want = go.activeInHierarchy && !destroyed && m.enabled;
			if (want != onEnabled) {
				onEnabled = want;
				EngineHost.Send(this, want ? "OnEnable" : "OnDisable");
			}
			if (!go.activeInHierarchy) EngineHost.StopCoroutines(m, null);
		}
	}

	public class Transform : Component, IEnumerable
	{
		internal Transform up;
		internal readonly List<Transform> children = new List<Transform>();
		Vector3 localPos, localSc = new Vector3(1, 1, 1);
		Quaternion localRot = Quaternion.identity;

		public Vector3 localPosition { get { return localPos; } set { localPos = value; } }
		public Quaternion localRotation { get { return localRot; } set { localRot = value; } }
		public Vector3 localScale { get { return localSc; } set { localSc = value; } }
		public Vector3 position
		{
			get { return up == null ? localPos : up.position + Quaternion.Rotate(up.rotation, Vector3.Mul(up.lossyScale, localPos)); }
			set { localPos = up == null ? value : Vector3.Div(Quaternion.Rotate(Quaternion.Inverse(up.rotation), value - up.position), up.lossyScale); }
		}
		public Quaternion rotation
		{
			get { return up == null ? localRot : Quaternion.Mul(up.rotation, localRot); }
			set { localRot = up == null ? value : Quaternion.Mul(Quaternion.Inverse(up.rotation), value); }
		}
		internal Vector3 lossyScale { get { return up == null ? localSc : Vector3.Mul(up.lossyScale, localSc); } }

		// Keeps the world position, rotation and scale, as Unity does.
		public Transform parent
		{
			get { return up; }
			set {
				Vector3 pos = position, scale = lossyScale;
				Quaternion rot = rotation;
				SetParent(value);
				position = pos;
				rotation = rot;
				localSc = up == null ? scale : Vector3.Div(scale, up.lossyScale);
				go.SyncTree();
			}
		}
		internal void SetParent(Transform t)
		{
			if (up != null) up.children.Remove(this);
			up = t;
			if (t != null) t.children.Add(this);
		}
		public Transform root { get { Transform t = this; while (t.up != null) t = t.up; return t; } }
		public Transform GetChild(int index) { return children[index]; }
		public IEnumerator GetEnumerator() { return children.ToArray().GetEnumerator(); }
	}

	public class Behaviour : Component
	{
		bool on = true;
		public bool enabled
		{
			get { return on; }
			set { if (on != value) { on = value; Sync(); } }
		}
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		// The first step runs at once, as in Unity.
		public Coroutine StartCoroutine(IEnumerator routine) { return EngineHost.StartRoutine(this, routine, null); }
		public Coroutine StartCoroutine(string methodName)
		{
			MethodInfo m = EngineHost.Method(GetType(), methodName, 0);
			return m == null ? null : EngineHost.StartRoutine(this, EngineHost.Call(this, m) as IEnumerator, methodName);
		}
		// Stops only the coroutines started by name, as in Unity.
		public void StopCoroutine(string methodName) { EngineHost.StopCoroutines(this, methodName); }
		public void Invoke(string methodName, float time) { EngineHost.AddInvoke(this, methodName, time, 0); }
		public void InvokeRepeating(string methodName, float time, float repeatRate) { EngineHost.AddInvoke(this, methodName, time, repeatRate); }
		public void CancelInvoke(string methodName) { EngineHost.invokes.RemoveAll(i => i.owner == this && i.name == methodName); }
	}

	public class Collider : Component
	{
		bool on = true;
		public bool enabled { get { return on; } set { on = value; } }
		public virtual Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }
	}

	public class BoxCollider : Collider
	{
		Vector3 boxSize = new Vector3(1, 1, 1);
		public Vector3 size { get { return boxSize; } set { boxSize = value; } }
		/// <summary>
		/// The box is centred on the transform's position and sized by the scale alone, ignoring
		/// rotation. Unity's bounds are instead the world box around the rotated collider.
		/// </summary>
		public override Bounds bounds { get { return new Bounds(transform.position, Vector3.Mul(boxSize, transform.lossyScale)); } }
	}

	/// <summary>
	/// Has no mesh, so its bounds are the zero-size box at the position inherited from Collider. In
	/// Unity the bounds enclose the mesh.
	/// </summary>
	public class MeshCollider : Collider { }

	// Headless: no particle is ever emitted, so a system is never alive.
	public class ParticleSystem : Component
	{
		public bool IsAlive(bool withChildren) { return false; }
	}

	public class Animator : Behaviour
	{
		internal readonly HashSet<string> triggers = new HashSet<string>();
		public void SetTrigger(string name) { triggers.Add(name); }
		public void ResetTrigger(string name) { triggers.Remove(name); }
	}

	// Headless: holds its settings and play state, makes no sound.
	public class AudioSource : Behaviour
	{
		internal bool playing;
		public AudioClip clip { get; set; }
		public bool loop { get; set; }
		public bool mute { get; set; }
		float vol = 1;
		public float volume { get { return vol; } set { vol = Mathf.Clamp01(value); } }	// kept within 0..1, as Unity does
		public void Play() { playing = true; }
		public void Pause() { playing = false; }
		/// <summary>
		/// Stop and Pause do the same here. In Unity, Stop rewinds the clip while Pause keeps its
		/// position.
		/// </summary>
		public void Stop() { playing = false; }
	}

	// Blank placeholders for art and sound.
	public class AudioClip : Object { }
	public class Texture : Object
	{
		public int width { get; internal set; }
		public int height { get; internal set; }
	}
	public class Texture2D : Texture { }
	public class RenderTexture : Texture { }

	public class TextAsset : Object
	{
		internal string content = "";
		public string text { get { return content; } }
		public override string ToString() { return content; }
	}

	public class AssetBundle : Object
	{
		/// <summary>
		/// Gives a placeholder for any name, unlike Unity, which returns null when the bundle holds
		/// no such asset.
		/// </summary>
		public Object Load(string name, Type type) { return EngineHost.Placeholder(type, name); }
	}

	public class YieldInstruction { }
	public sealed class WaitForSeconds : YieldInstruction
	{
		internal float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}
	public class AsyncOperation : YieldInstruction
	{
		public bool isDone { get; internal set; }
	}
	public sealed class Coroutine : YieldInstruction
	{
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal string name;
		internal object wait;
		internal int frame;
		internal double until;
		internal bool done;
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequireComponent : Attribute
	{
		internal Type type;
		public RequireComponent(Type requiredComponent) { type = requiredComponent; }
	}

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class SerializeField : Attribute { }
}
