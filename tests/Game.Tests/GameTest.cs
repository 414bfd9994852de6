using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

// The engine's stand-in is one scene for the whole process, so the tests take turns.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test drives the game's scripts on the engine's stand-in and reads what the game printed;
/// afterwards the engine, the saved values and the game's statics are as a fresh run's, and a test
/// fails where a script threw (the engine prints that and goes on).
/// </summary>
public abstract class GameTest : IDisposable
{
	readonly TextWriter console = Console.Out;
	readonly StringWriter output = new StringWriter();

	protected GameTest() { Console.SetOut(output); }

	protected string Output { get { return output.ToString(); } }

	public void Dispose()
	{
		Console.SetOut(console);
		Host.Reset();
		foreach (var type in typeof(PlayArea).Assembly.GetTypes())
		{
			foreach (var f in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
				if (!f.IsLiteral && !f.IsInitOnly)
					f.SetValue(null, f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null);
			type.TypeInitializer?.Invoke(null, null);
		}
		Assert.DoesNotContain("Exception: ", Output);
	}

	/// <summary>A finger pressed on the object's spot, and released there a frame later.</summary>
	protected static void Tap(string name)
	{
		Host.Press(Host.SpotOf(Host.Find(name)));
		Host.Frame();
		Host.Release();
		Host.Frame();
	}

	/// <summary>Taps each button in turn, letting what each tap moves come to rest first.</summary>
	protected static void Go(params string[] buttons)
	{
		foreach (var button in buttons)
		{
			Tap(button);
			Host.Run(1.5f);
		}
	}

	protected static float Alpha(string name) { return Host.Find(name).guiTexture.color.a; }

	/// <summary>The game's first scene, run until it has loaded the menu; GameConfigs stays.</summary>
	protected static GameConfigs StartGame()
	{
		var configs = Host.Add<GameConfigs>();
		Host.Run(0.6f);
		return configs;
	}
}
