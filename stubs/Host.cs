// Stand-in for the Unity engine (UnityEngine): the host's part, which the engine does and the game's
// scripts never call. It places a script on a named object as a scene would, runs frames, feeds in a
// player's input, and changes scenes. The example host and the tests drive the game through it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Host
	{
		const float Step = 1f / 30;
		const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

		class Invocation
		{
			public MonoBehaviour target;
			public string method;
			public float due, repeat;
		}

		static readonly List<GameObject> objects = new List<GameObject>();
		static readonly HashSet<GameObject> kept = new HashSet<GameObject>();
		static readonly List<Invocation> invocations = new List<Invocation>();
		static int spots;
		static bool pressing, releasing;
		static KeyCode keying;

		internal static IReadOnlyList<GameObject> Objects { get { return objects; } }
		internal static void Register(GameObject go) { objects.Add(go); }
		internal static void Keep(GameObject go) { kept.Add(go); }

		internal static void Remove(GameObject go)
		{
			objects.Remove(go);
			kept.Remove(go);
		}

		/// <summary>Any object of the scene with that name, active or not; null where there is none.</summary>
		public static GameObject Find(string name) { return objects.FirstOrDefault(go => go.name == name); }

		/// <summary>The scene's object NAME, made where there is none, at AT or else on a spot of its own.</summary>
		public static GameObject Place(string name, Vector3? at = null)
		{
			var go = Find(name);
			if (go == null)
			{
				go = new GameObject(name);
				go.Attach(typeof(Collider));
				int k = spots++;
				go.transform.position = new Vector3((k % 37 + 0.5f) / 37, (k / 37 % 41 + 0.5f) / 41, 0);
			}
			if (at.HasValue)
				go.transform.position = at.Value;
			return go;
		}

		/// <summary>
		/// Puts the script on the object NAME (the script's name by default) as a scene would: every
		/// unassigned reference, public or [SerializeField], gets the scene's object of the field's
		/// name, else a blank placeholder named after it (arrays: 25 of them, FIELD[i]); a reference
		/// to a script gets the script on that object where it holds one, else stays empty; then Awake.
		/// </summary>
		public static Component Add(Type script, string name = null, Vector3? at = null)
		{
			var c = Place(name ?? script.Name, at).Attach(script);
			for (var t = script; t != typeof(MonoBehaviour); t = t.BaseType)
				foreach (var f in t.GetFields(Members).Where(f => f.IsPublic || f.IsDefined(typeof(SerializeField))))
				{
					var type = f.FieldType.IsArray ? f.FieldType.GetElementType() : f.FieldType;
					if (!typeof(Object).IsAssignableFrom(type) || f.GetValue(c) != null)
						continue;
					if (!f.FieldType.IsArray)
					{
						f.SetValue(c, Resolve(type, f.Name));
						continue;
					}
					var items = Array.CreateInstance(type, 25);
					for (int i = 0; i < items.Length; i++)
						items.SetValue(Resolve(type, f.Name + "[" + i + "]"), i);
					f.SetValue(c, items);
				}
			Awake(c);
			return c;
		}

		public static T Add<T>(string name = null, Vector3? at = null) where T : Component { return (T)Add(typeof(T), name, at); }

		static Object Resolve(Type type, string name)
		{
			if (type == typeof(GameObject))
				return Place(name);
			if (typeof(MonoBehaviour).IsAssignableFrom(type))
				return Find(name)?.GetComponent(type);
			if (typeof(Component).IsAssignableFrom(type))
				return Place(name).GetComponent(type);
			var asset = (Object)Activator.CreateInstance(type);
			asset.name = name;
			return asset;
		}

		internal static void Awake(Component c)
		{
			if (c is MonoBehaviour b)
				Call(b, "Awake");
		}

		/// <summary>Calls a script's method by name, private or inherited; what it throws is printed, as the engine's console would.</summary>
		internal static void Call(MonoBehaviour b, string method, object value = null)
		{
			for (var t = b.GetType(); t != null; t = t.BaseType)
			{
				var m = t.GetMethods(Members).FirstOrDefault(x => x.Name == method);
				if (m == null)
					continue;
				try
				{
					m.Invoke(b, m.GetParameters().Length == 0 ? null : new[] { value });
				}
				catch (TargetInvocationException e)
				{
					Console.WriteLine("{0}: {1} ({2}.{3})", e.InnerException.GetType().Name, e.InnerException.Message, t.Name, method);
				}
				return;
			}
		}

		internal static void Schedule(MonoBehaviour b, string method, float time, float repeat)
		{
			invocations.Add(new Invocation { target = b, method = method, due = time, repeat = repeat });
		}

		internal static void Cancel(MonoBehaviour b, string method)
		{
			invocations.RemoveAll(i => i.target == b && i.method == method);
		}

		/// <summary>A finger pressed at a point of the screen, in pixels, from the next frame on.</summary>
		public static void Press(Vector2 point)
		{
			Input.position = point;
			pressing = true;
		}

		public static void Move(Vector2 point) { Input.position = point; }
		public static void Release() { releasing = true; }
		public static void Key(KeyCode key) { keying = key; }

		/// <summary>
		/// One frame of 1/30 s: the input given, OnMouseDown to the object under a new press, Start on
		/// scripts that have not started, Update on active enabled scripts, the Invoke calls due on
		/// scaled time (none while Time.timeScale is 0), then the scene change asked for.
		/// </summary>
		public static void Frame()
		{
			Time.deltaTime = Step * Time.timeScale;
			Input.down = pressing;
			Input.up = releasing;
			Input.key = keying;
			pressing = releasing = false;
			keying = KeyCode.None;
			if (Input.down && Physics.Raycast(Camera.main.ScreenPointToRay(Input.position), out var hit, float.PositiveInfinity))
				hit.collider.gameObject.SendMessage("OnMouseDown");
			var scripts = objects.Where(go => go.activeInHierarchy).SelectMany(go => go.components.OfType<MonoBehaviour>()).ToList();
			foreach (var b in scripts.Where(b => b && b.enabled && !b.started))
			{
				b.started = true;
				Call(b, "Start");
			}
			foreach (var b in scripts.Where(b => b && b.enabled && b.gameObject.activeInHierarchy))
				Call(b, "Update");
			if (Time.timeScale > 0)
				foreach (var i in invocations.ToList())
				{
					if (!i.target)
						invocations.Remove(i);
					else if ((i.due -= Time.deltaTime) <= 0)
					{
						if (i.repeat < 0)
							invocations.Remove(i);
						i.due += i.repeat;
						Call(i.target, i.method);
					}
				}
			if (Application.pending != null)
				ChangeScene();
			Input.down = Input.up = false;
			Input.key = KeyCode.None;
		}

		public static void Run(float seconds)
		{
			for (int n = (int)Math.Round(seconds / Step); n > 0; n--)
				Frame();
		}

		/// <summary>Application.LoadLevel(SCENE), done at once.</summary>
		public static void Load(string scene)
		{
			Application.LoadLevel(scene);
			ChangeScene();
		}

		static void ChangeScene()
		{
			foreach (var go in objects.Where(go => !kept.Contains(go)).ToList())
				Object.Destroy(go);
			Application.Loaded(Application.pending);
			Application.pending = null;
		}

		/// <summary>Where a collider takes a press: its object's spot, as big as a GUITexture's rect.</summary>
		internal static Rect SpotRect(GameObject go)
		{
			var p = go.transform.position;
			return new Rect(p.x * Screen.width - 0.5f, p.y * Screen.height - 0.5f, 1, 1);
		}

		/// <summary>The middle of the object's GUITexture on screen, else of its collider's spot.</summary>
		public static Vector2 SpotOf(GameObject go)
		{
			var t = go.Existing<GUITexture>();
			var r = t ? t.GetScreenRect() : SpotRect(go);
			return new Vector2(r.x + r.width / 2, r.y + r.height / 2);
		}

		/// <summary>The colour a fade works on: the GUITexture's, else the GUIText's, else the renderer's.</summary>
		internal static Color Colour(GameObject go)
		{
			var t = go.Existing<GUITexture>();
			var x = go.Existing<GUIText>();
			return t ? t.color : x ? x.color : go.renderer.material.color;
		}

		internal static void SetColour(GameObject go, Color c)
		{
			var t = go.Existing<GUITexture>();
			var x = go.Existing<GUIText>();
			if (t)
				t.color = c;
			else if (x)
				x.color = c;
			else
				go.renderer.material.color = c;
		}

		/// <summary>What a player would see of the object, on one line.</summary>
		public static string Describe(GameObject go)
		{
			var s = string.Format("{0}: {1}, position {2}, scale {3}", go.name, go.activeInHierarchy ? "active" : "inactive", go.transform.position, go.transform.localScale);
			if (go.Existing<GUITexture>() || go.Existing<GUIText>() || go.Existing<Renderer>())
				s += string.Format(", alpha {0:0.###}", Colour(go).a);
			var texture = go.Existing<GUITexture>()?.texture;
			var sprite = go.Existing<SpriteRenderer>()?.sprite;
			var text = go.Existing<GUIText>()?.text ?? go.Existing<TextMesh>()?.text;
			if (texture)
				s += ", texture " + texture.name;
			if (sprite)
				s += ", sprite " + sprite.name;
			if (!string.IsNullOrEmpty(text))
				s += ", text \"" + text + "\"";
			return s;
		}

		/// <summary>Saved values live in FILE from now on, so progress lasts from one run to the next.</summary>
		public static void UsePrefsFile(string path) { PlayerPrefs.Use(path); }

		/// <summary>A fresh start of the engine and its stand-ins, as a new run of the player: no objects, no saved values.</summary>
		public static void Reset()
		{
			foreach (var go in objects.ToList())
				Object.Destroy(go);
			invocations.Clear();
			pressing = releasing = false;
			keying = KeyCode.None;
			spots = 0;
			Time.timeScale = 1;
			AudioListener.volume = 1;
			Application.pending = null;
			Application.loadedLevelName = "";
			PlayerPrefs.Use(null);
			Advertisements.Advertisement.isInitialized = false;
			Prime31.GoogleIAB.Reset();
		}
	}
}
