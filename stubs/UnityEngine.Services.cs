// Stand-in for the Unity engine (UnityEngine): the services the game's scripts call. Input comes
// from the host (Host.Press, Host.Key …), what a player would see or hear beyond the screen is
// printed, one line each, and PlayerPrefs keeps its values in memory and, where the host names a
// file, in that file. Not the engine's code: written from the scripts' calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Time
	{
		/// <summary>The frame's length on scaled time: 0 while timeScale is 0.</summary>
		public static float deltaTime { get; internal set; }
		public static float timeScale = 1;
	}

	public static class Screen
	{
		public static int width { get { return 1280; } }
		public static int height { get { return 720; } }
	}

	public static class Input
	{
		internal static Vector3 position;
		internal static bool down, up;
		internal static KeyCode key;

		public static Vector3 mousePosition { get { return position; } }
		public static bool GetMouseButtonDown(int button) { return button == 0 && down; }
		public static bool GetMouseButtonUp(int button) { return button == 0 && up; }
		public static bool GetKeyDown(KeyCode k) { return k != KeyCode.None && key == k; }
	}

	public static class Physics
	{
		/// <summary>The nearest active collider whose spot holds the ray's point, in front of the ray.</summary>
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
		{
			var point = new Vector2(ray.origin.x * Screen.width, ray.origin.y * Screen.height);
			hitInfo = Host.Objects.Where(go => go.activeInHierarchy && go.Existing<Collider>() && Host.SpotRect(go).Contains(point))
				.Select(go => new RaycastHit { collider = go.Existing<Collider>(), distance = go.transform.position.z - ray.origin.z })
				.Where(h => h.distance >= 0 && h.distance <= maxDistance)
				.OrderBy(h => h.distance).FirstOrDefault();
			return hitInfo.collider;
		}
	}

	public static class AudioListener
	{
		public static float volume = 1;
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
	}

	public static class Application
	{
		static readonly List<string> levels = new List<string>();
		internal static string pending;

		public static string loadedLevelName { get; internal set; } = "";
		/// <summary>Scenes are numbered in the order they are first loaded, as the build would list them.</summary>
		public static int loadedLevel { get { return levels.IndexOf(loadedLevelName); } }
		public static RuntimePlatform platform { get { return RuntimePlatform.Android; } }
		public static bool isEditor { get { return false; } }

		/// <summary>The scene changes at the end of the frame, as in the engine.</summary>
		public static void LoadLevel(string name)
		{
			Console.WriteLine("LoadLevel " + name);
			pending = name;
		}

		public static void LoadLevel(int index) { LoadLevel(levels[index]); }

		public static void OpenURL(string url) { Console.WriteLine("OpenURL " + url); }

		internal static void Loaded(string name)
		{
			if (!levels.Contains(name))
				levels.Add(name);
			loadedLevelName = name;
		}
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> values = new Dictionary<string, object>();
		static string file;

		/// <summary>Keeps the values in FILE from now on, reading what it holds; null keeps them in memory only.</summary>
		internal static void Use(string path)
		{
			file = path;
			values.Clear();
			if (path != null && File.Exists(path))
				foreach (var line in File.ReadAllLines(path).Select(l => l.Split('\t')))
					values[line[0]] = line[1] == "int" ? int.Parse(line[2]) : line[2];
		}

		static void Save()
		{
			if (file != null)
				File.WriteAllLines(file, values.Select(kv => kv.Key + "\t" + (kv.Value is int ? "int" : "string") + "\t" + kv.Value));
		}

		public static bool HasKey(string key) { return values.ContainsKey(key); }
		public static int GetInt(string key) { return values.TryGetValue(key, out var v) && v is int i ? i : 0; }
		public static string GetString(string key) { return values.TryGetValue(key, out var v) && v is string s ? s : ""; }

		public static void SetInt(string key, int value)
		{
			values[key] = value;
			Save();
		}

		public static void SetString(string key, string value)
		{
			values[key] = value;
			Save();
		}

		public static void DeleteAll()
		{
			values.Clear();
			Save();
		}
	}
}
