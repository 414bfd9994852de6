// Stand-in for iTween, the tweening library the game's scripts call: a small working replacement,
// written from those calls, not from the library. A call puts a tween on the object that moves its
// position, scale, rotation or alpha (its GUITexture's, GUIText's or renderer's colour) over "time"
// after "delay", on scaled time, frame by frame; it ends on its exact end value, then sends its
// "oncomplete" message. A tween that starts takes over from one of the same kind still running there.
using System;
using System.Collections;
using System.Linq;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EaseType { linear, spring, easeInQuad, easeOutQuart, easeOutBack }

	string kind;
	Hashtable args;
	bool from, running;
	float time, delay, elapsed;
	Vector3 start, end;

	public static Hashtable Hash(params object[] args)
	{
		var hash = new Hashtable();
		for (int i = 0; i + 1 < args.Length; i += 2)
			hash[args[i]] = args[i + 1];
		return hash;
	}

	public static void MoveTo(GameObject target, Hashtable args) { Launch(target, "move", args, false); }
	public static void MoveFrom(GameObject target, Hashtable args) { Launch(target, "move", args, true); }
	public static void ScaleTo(GameObject target, Hashtable args) { Launch(target, "scale", args, false); }
	public static void ScaleFrom(GameObject target, Hashtable args) { Launch(target, "scale", args, true); }
	public static void RotateTo(GameObject target, Hashtable args) { Launch(target, "rotate", args, false); }
	public static void FadeTo(GameObject target, Hashtable args) { Launch(target, "fade", args, false); }
	public static void FadeFrom(GameObject target, Hashtable args) { Launch(target, "fade", args, true); }

	/// <summary>A From call puts the object at the given value now and tweens it back to its own.</summary>
	static void Launch(GameObject target, string kind, Hashtable args, bool from)
	{
		var t = target.AddComponent<iTween>();
		t.kind = kind;
		t.args = args;
		t.from = from;
		t.time = t.Number("time") ?? 1;
		t.delay = t.Number("delay") ?? 0;
		if (from)
		{
			t.end = t.Value();
			t.start = t.Aim(t.end);
			t.Apply(t.start);
		}
	}

	float? Number(string key) { return args.ContainsKey(key) ? Convert.ToSingle(args[key]) : (float?)null; }

	/// <summary>The object's own value of this kind; a fade's alpha is held in x.</summary>
	Vector3 Value()
	{
		switch (kind)
		{
			case "move": return transform.position;
			case "scale": return transform.localScale;
			case "rotate": return transform.localEulerAngles;
			default: return new Vector3(Host.Colour(gameObject).a, 0, 0);
		}
	}

	void Apply(Vector3 v)
	{
		switch (kind)
		{
			case "move": transform.position = v; break;
			case "scale": transform.localScale = v; break;
			case "rotate": transform.localEulerAngles = v; break;
			default:
				var c = Host.Colour(gameObject);
				c.a = v.x;
				Host.SetColour(gameObject, c);
				break;
		}
	}

	/// <summary>The value the call names; an axis it doesn't name keeps the object's own.</summary>
	Vector3 Aim(Vector3 own)
	{
		if (kind == "fade")
			return new Vector3(Number("alpha") ?? Number("a") ?? own.x, 0, 0);
		if (args[kind == "move" ? "position" : kind] is Vector3 whole)
			return whole;
		return new Vector3(Number("x") ?? own.x, Number("y") ?? own.y, Number("z") ?? own.z);
	}

	void Update()
	{
		if (!running)
		{
			if ((delay -= Time.deltaTime) > 0)
				return;
			running = true;
			elapsed = -delay;
			foreach (var other in gameObject.components.OfType<iTween>().Where(o => o != this && o.running && o.kind == kind).ToList())
				Destroy(other);
			if (!from)
			{
				start = Value();
				end = Aim(start);
			}
		}
		else
			elapsed += Time.deltaTime;
		if (elapsed < time)
		{
			Apply(start + (end - start) * Ease(elapsed / time));
			return;
		}
		Apply(end);
		Destroy(this);
		if (args["oncomplete"] is string message)
			((args["oncompletetarget"] as GameObject) ?? gameObject).SendMessage(message);
	}

	float Ease(float t)
	{
		switch ((args["easetype"] ?? args["easeType"]) as EaseType? ?? EaseType.linear)
		{
			case EaseType.spring: return 1 - (float)(Math.Cos(3 * Math.PI * t) * (1 - t) * (1 - t));
			case EaseType.easeInQuad: return t * t;
			case EaseType.easeOutQuart: return 1 - (float)Math.Pow(1 - t, 4);
			case EaseType.easeOutBack: return 1 + (t - 1) * (t - 1) * (2.7f * (t - 1) + 1.7f);
			default: return t;
		}
	}
}
