// Stand-in for the Unity engine (4.x API): its object model, with only the members the game's scripts call.
// The engine is not rebuilt; frames, clicks and scene loads are the host's part, in Host.cs.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		internal bool destroyed;

		static bool dead(Object o) { return ReferenceEquals(o, null) || o.destroyed; }

		// As in the engine, a destroyed object compares equal to null.
		public static bool operator ==(Object a, Object b) { return dead(a) ? dead(b) : !dead(b) && ReferenceEquals(a, b); }
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public override bool Equals(object o) { return o is Object && this == (Object)o; }
		public override int GetHashCode() { return base.GetHashCode(); }

		public static void Destroy(Object obj) { Host.destroy(obj); }
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) { return Host.instantiate((GameObject)original, position); }
		public static void DontDestroyOnLoad(Object obj) { Host.keep((GameObject)obj); }
	}

	public sealed class GameObject : Object
	{
		public string tag = "Untagged";
		public int layer;
		internal bool prefab;
		internal List<Component> components = new List<Component>();
		public bool activeSelf { get; internal set; }
		public Transform transform { get; private set; }

		public GameObject() : this("New Game Object") { }
		public GameObject(string name)
		{
			this.name = name;
			activeSelf = true;
			transform = attach(new Transform());
			Host.objects.Add(this);
		}

		public bool activeInHierarchy { get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }
		public Collider2D collider2D { get { return GetComponent<Collider2D>(); } }

		public void SetActive(bool value)
		{
			if (value == activeSelf) return;
			if (!value) Host.disable(this);
			activeSelf = value;
			if (value) Host.wake(this);
		}

		public T GetComponent<T>() where T : Component
		{
			foreach (Component c in components) if (c is T) return (T)c;
			return null;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T c = attach(new T());
			Host.wake(this);
			return c;
		}

		internal T attach<T>(T c) where T : Component
		{
			c.gameObject = this;
			c.name = name;
			components.Add(c);
			return c;
		}

		public void SendMessage(string methodName) { SendMessage(methodName, null); }
		public void SendMessage(string methodName, object value)
		{
			foreach (MonoBehaviour b in scripts()) Host.call(b, methodName, value);
		}

		internal MonoBehaviour[] scripts() { return components.OfType<MonoBehaviour>().ToArray(); }

		public static GameObject Find(string name) { return Host.objects.Find(g => g.name == name && Host.inScene(g)); }
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		public void Invoke(string methodName, float time) { Host.invoke(this, methodName, time); }
		public void StartCoroutine(string methodName) { Host.coroutine(this, (System.Collections.IEnumerator)Host.call(this, methodName, null)); }
	}

	public class Transform : Component
	{
		Transform parentTransform;
		internal List<Transform> children = new List<Transform>();
		public Vector3 localPosition { get; set; }
		public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);

		// Plainly: a child's position is its parent's plus its own local offset (no rotation or scale).
		public Vector3 position
		{
			get { return parent == null ? localPosition : parent.position + localPosition; }
			set { localPosition = parent == null ? value : value - parent.position; }
		}

		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				if (parentTransform != null) parentTransform.children.Remove(this);
				parentTransform = value;
				if (value != null) value.children.Add(this);
			}
		}
	}
}
