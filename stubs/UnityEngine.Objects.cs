// Stand-in for the Unity engine (UnityEngine): its objects, the components the game's scripts touch,
// and the assets they hold. A plain replacement with no renderer and no physics: what would be drawn
// is kept as values (position, colour, texture, text) and what would be heard is printed. Not the
// engine's code: written from the scripts' calls.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		string _name;
		internal bool destroyed;

		public virtual string name { get { return _name; } set { _name = value; } }

		static bool Alive(Object o) { return !ReferenceEquals(o, null) && !o.destroyed; }

		/// <summary>A destroyed or missing object tests false, and equals null.</summary>
		public static implicit operator bool(Object o) { return Alive(o); }
		public static bool operator ==(Object a, Object b)
		{
			return Alive(a) && Alive(b) ? ReferenceEquals(a, b) : !Alive(a) && !Alive(b);
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public override bool Equals(object o) { return o is Object other ? this == other : base.Equals(o); }
		public override int GetHashCode() { return base.GetHashCode(); }

		public static void Destroy(Object o)
		{
			if (o is GameObject go)
			{
				foreach (var c in go.components)
					c.destroyed = true;
				Host.Remove(go);
			}
			else if (o is Component c)
				c.gameObject.components.Remove(c);
			o.destroyed = true;
		}

		public static void DontDestroyOnLoad(Object o) { Host.Keep(((o as Component)?.gameObject) ?? (GameObject)o); }

		public static T FindObjectOfType<T>() where T : Component
		{
			return Host.Objects.Where(go => go.activeInHierarchy).Select(go => go.Existing<T>()).FirstOrDefault(c => c);
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		bool active = true;
		public string tag = "Untagged";
		public readonly Transform transform;

		public GameObject() : this("New Game Object") { }
		public GameObject(string name)
		{
			this.name = name;
			transform = (Transform)Attach(typeof(Transform));
			Host.Register(this);
		}

		public GameObject gameObject { get { return this; } }
		public bool activeSelf { get { return active; } }
		public bool activeInHierarchy { get { return active && (!transform.parent || transform.parent.gameObject.activeInHierarchy); } }
		public void SetActive(bool value) { active = value; }

		public GUITexture guiTexture { get { return GetComponent<GUITexture>(); } }
		public GUIText guiText { get { return GetComponent<GUIText>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }

		public static GameObject Find(string name)
		{
			return Host.Objects.FirstOrDefault(go => go.name == name && go.activeInHierarchy);
		}

		/// <summary>Makes the component without waking it; the host fills a scene's references first.</summary>
		internal Component Attach(Type type)
		{
			var c = (Component)Activator.CreateInstance(type, true);
			c.gameObject = this;
			components.Add(c);
			return c;
		}

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
		public Component AddComponent(Type type)
		{
			var c = Attach(type);
			Host.Awake(c);
			return c;
		}

		internal T Existing<T>() where T : Component { return (T)Existing(typeof(T)); }
		internal Component Existing(Type type) { return components.FirstOrDefault(type.IsInstanceOfType); }

		public T GetComponent<T>() where T : Component { return (T)GetComponent(typeof(T)); }

		/// <summary>
		/// The engine's own parts (a GUITexture, an AudioSource, a renderer …) are there whenever a
		/// script reaches for them, as the scene would have given them; scripts are only found, and an
		/// object drawn by a GUITexture has no SpriteRenderer.
		/// </summary>
		public Component GetComponent(Type type)
		{
			var c = Existing(type);
			if (c == null && type.Namespace == typeof(GameObject).Namespace && !typeof(MonoBehaviour).IsAssignableFrom(type)
				&& !(type == typeof(SpriteRenderer) && Existing<GUITexture>()))
				c = Attach(type);
			return c;
		}

		/// <summary>Calls the method of that name on every script of this object, as the engine does.</summary>
		public void SendMessage(string methodName, object value = null)
		{
			foreach (var b in components.OfType<MonoBehaviour>().ToList())
				Host.Call(b, methodName, value);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
		public Transform transform { get { return gameObject.transform; } }
		public GUITexture guiTexture { get { return gameObject.guiTexture; } }
		public GUIText guiText { get { return gameObject.guiText; } }
		public AudioSource audio { get { return gameObject.audio; } }
		public Renderer renderer { get { return gameObject.renderer; } }

		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		public void Invoke(string methodName, float time) { Host.Schedule(this, methodName, time, -1); }
		public void InvokeRepeating(string methodName, float time, float repeatRate) { Host.Schedule(this, methodName, time, repeatRate); }
		public void CancelInvoke(string methodName) { Host.Cancel(this, methodName); }
		public static void print(object message) { Debug.Log(message); }
	}

	/// <summary>Positions are kept as they are set, local and world alike: no parent moves a child.</summary>
	public class Transform : Component
	{
		public Vector3 position;
		public Vector3 localScale = Vector3.one;
		public Vector3 localEulerAngles;
		public Transform parent;

		public Vector3 localPosition { get { return position; } set { position = value; } }

		public void Translate(float x, float y, float z) { position = position + new Vector3(x, y, z); }
		public void Rotate(Vector3 eulerAngles) { localEulerAngles = localEulerAngles + eulerAngles; }
	}

	/// <summary>
	/// The camera maps a world point to the screen as a GUITexture maps its position: x and y read as
	/// a viewport point, so a GUITexture and a collider on one object share their spot.
	/// </summary>
	public class Camera : Behaviour
	{
		/// <summary>The scene's camera tagged MainCamera; a scene always has one.</summary>
		public static Camera main
		{
			get
			{
				var cam = Host.Objects.Where(go => go.tag == "MainCamera" && go.activeInHierarchy).Select(go => go.Existing<Camera>()).FirstOrDefault(c => c);
				if (cam)
					return cam;
				var made = new GameObject("Main Camera") { tag = "MainCamera" };
				made.transform.position = new Vector3(0, 0, -10);
				return made.AddComponent<Camera>();
			}
		}

		public static Camera current { get { return main; } }

		public Vector3 ViewportToScreenPoint(Vector3 p) { return new Vector3(p.x * Screen.width, p.y * Screen.height, p.z); }

		public Ray ScreenPointToRay(Vector3 p)
		{
			return new Ray(new Vector3(p.x / Screen.width, p.y / Screen.height, transform.position.z), Vector3.forward);
		}
	}

	public class GUITexture : Behaviour
	{
		public Texture texture;
		public Color color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
		/// <summary>The drawn rect around the position's point, in pixels.</summary>
		public Rect pixelInset = new Rect(-0.5f, -0.5f, 1, 1);

		public Rect GetScreenRect()
		{
			var p = transform.position;
			return new Rect(p.x * Screen.width + pixelInset.x, p.y * Screen.height + pixelInset.y, pixelInset.width, pixelInset.height);
		}

		public Rect GetScreenRect(Camera camera) { return GetScreenRect(); }
	}

	public class GUIText : Behaviour
	{
		public string text = "";
		public int fontSize;
		public Color color = new Color(1, 1, 1, 1);
	}

	public class TextMesh : Component
	{
		public string text = "";
	}

	public class Material
	{
		public Color color = new Color(1, 1, 1, 1);
	}

	public class Renderer : Component
	{
		public Material material = new Material();
	}

	public class SpriteRenderer : Renderer
	{
		public Sprite sprite;
	}

	/// <summary>Takes a press or a ray on its object's spot on screen, as big as a GUITexture's rect.</summary>
	public class Collider : Component { }

	public class AudioSource : Behaviour
	{
		public AudioClip clip;

		public void Play() { Console.WriteLine("{0} plays {1}", name, clip ? clip.name : "no clip"); }
	}

	public class Animator : Behaviour
	{
		readonly Dictionary<string, int> integers = new Dictionary<string, int>();

		public void SetInteger(string name, int value) { integers[name] = value; }
	}

	public class Texture : Object { }
	public class Texture2D : Texture { }
	public class Sprite : Object { }
	public class AudioClip : Object { }
}
