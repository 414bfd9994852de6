// The example host: it does the engine's part of starting the game, on the stand-in in stubs/,
// then runs a player's commands, one a line, from standard input or from FILE, and prints what the
// game and the stand-ins print. Saved values live in a file (--prefs FILE; player.prefs by default).
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;

static class Program
{
	static readonly Type[] scripts = new[] { typeof(GameConfigs).Assembly, typeof(Host).Assembly }
		.SelectMany(a => a.GetTypes()).Where(t => t.IsSubclassOf(typeof(MonoBehaviour))).ToArray();

	static void Main(string[] args)
	{
		string prefs = "player.prefs", file = null;
		// "--prefs FILE" takes the next word as the prefs path; any other argument becomes the
		// command file, the last one winning, so a trailing "--prefs" with nothing after it is
		// read as the file name.
		for (int i = 0; i < args.Length; i++)
		{
			if (args[i] == "--prefs" && i + 1 < args.Length)
				prefs = args[++i];
			else
				file = args[i];
		}
		Host.UsePrefsFile(Path.GetFullPath(prefs));
		// The first scene: one object holding GameConfigs, AndroidInApps and UnityAdsExample.
		foreach (var script in new[] { typeof(GameConfigs), typeof(AndroidInApps), typeof(UnityAdsExample) })
			Host.Add(script, "GameConfigs");
		// One second is 30 frames of 1/30 s, so every Start and early Update has run before the
		// first command.
		Host.Run(1);
		var input = file == null ? Console.In : File.OpenText(file);
		for (string line; (line = input.ReadLine()) != null;)
		{
			var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0 || words[0].StartsWith("#"))
				continue;
			try
			{
				Run(words);
			}
			catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException || e is ArgumentException || e is InvalidCastException)
			{
				Console.WriteLine("can't do '{0}': {1}", line.Trim(), e.Message);
			}
		}
	}

	static float Number(string s) { return float.Parse(s, CultureInfo.InvariantCulture); }

	static GameObject Named(string name)
	{
		var go = Host.Find(name);
		if (go == null)
			throw new ArgumentException("no object named " + name);
		return go;
	}

	static void Run(string[] w)
	{
		switch (w[0])
		{
			case "add":
				var script = w[1] == "GameObject" ? typeof(GameObject) : scripts.FirstOrDefault(t => t.Name == w[1]) ?? throw new ArgumentException("no script named " + w[1]);
				// The third word names the object unless it is "at": "add Foo at 0.5 0.5" puts Foo
				// on an object named Foo at (0.5, 0.5, 0).
				var name = w.Length > 2 && w[2] != "at" ? w[2] : script.Name;
				// Index 0 is the command itself, so only a later "at" counts.
				int at = Array.IndexOf(w, "at");
				Vector3? position = at > 0 ? new Vector3(Number(w[at + 1]), Number(w[at + 2]), 0) : (Vector3?)null;
				if (script == typeof(GameObject))
					Host.Place(name, position);
				else
					Host.Add(script, name, position);
				break;
			case "set":
				Set(Named(w[1]), w[2], w[3]);
				break;
			case "tap":
				// OnMouseDown reaches the object in the frame after the press, and Input.up shows
				// in the frame after the release.
				Host.Press(Host.SpotOf(Named(w[1])));
				Host.Frame();
				Host.Release();
				Host.Frame();
				break;
			case "press":
				Host.Press(Host.SpotOf(Named(w[1])));
				Host.Frame();
				break;
			case "drag":
				// The pointer moves by the two pixel offsets in five equal steps, one frame each:
				// from x 200, "drag 100 0" gives 220, 240, 260, 280, 300.
				Vector3 from = Input.mousePosition;
				for (int i = 1; i <= 5; i++)
				{
					Host.Move(new Vector2(from.x + Number(w[1]) * i / 5, from.y + Number(w[2]) * i / 5));
					Host.Frame();
				}
				break;
			case "release":
				Host.Release();
				Host.Frame();
				break;
			case "key":
				Host.Key(Enum.Parse<KeyCode>(w[1]));
				Host.Frame();
				break;
			case "send":
				// With a fourth word, OnTrigger messages get that object's Collider and any other
				// message gets the word itself.
				object arg = w.Length < 4 ? null : w[2].StartsWith("OnTrigger") ? Named(w[3]).GetComponent<Collider>() : w[3];
				Named(w[1]).SendMessage(w[2], arg);
				Host.Frame();
				break;
			case "load":
				Host.Load(w[1]);
				break;
			case "wait":
				Host.Run(Number(w[1]));
				break;
			case "pref":
				if (w.Length > 2)
				{
					// A value that parses as an integer is saved as an int, any other as a string;
					// reading shows the saved string where there is one, else the int.
					if (int.TryParse(w[2], out int n))
						PlayerPrefs.SetInt(w[1], n);
					else
						PlayerPrefs.SetString(w[1], w[2]);
				}
				else if (!PlayerPrefs.HasKey(w[1]))
					Console.WriteLine(w[1] + " is not saved");
				else
					Console.WriteLine("{0} = {1}", w[1], PlayerPrefs.GetString(w[1]) != "" ? PlayerPrefs.GetString(w[1]) : PlayerPrefs.GetInt(w[1]));
				break;
			case "show":
				Console.WriteLine(Host.Describe(Named(w[1])));
				break;
			default:
				Console.WriteLine("unknown command: " + w[0]);
				break;
		}
	}

	/// <summary>A value the scene would hold: the object's tag, active state or parent, or a public field of one of its scripts.</summary>
	static void Set(GameObject go, string field, string value)
	{
		if (field == "tag")
			go.tag = value;
		else if (field == "active")
			go.SetActive(bool.Parse(value));
		else if (field == "parent")
			go.transform.parent = Named(value).transform;
		else
		{
			// This is the first script type with a public field or property of that name that the
			// object holds; a component the object lacks tests false and is skipped.
			var c = scripts.Where(t => t.GetField(field) != null || t.GetProperty(field) != null).Select(t => go.GetComponent(t)).FirstOrDefault(c => c)
				?? throw new ArgumentException(go.name + " has no script with " + field);
			var f = c.GetType().GetField(field);
			var p = c.GetType().GetProperty(field);
			var type = f?.FieldType ?? p.PropertyType;
			// The text is converted with the invariant culture, so "1.5" sets a float; text that
			// does not fit the type throws, and Main reports it.
			var v = Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
			if (f != null)
				f.SetValue(c, v);
			else
				p.SetValue(c, v);
		}
	}
}
