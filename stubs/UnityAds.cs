// Stand-in for Unity Ads (UnityEngine.Advertisements), the engine's ad service: a plain stand-in,
// written from the game's calls. It shows nothing and prints that it initialised and that an ad
// was shown.
using System;

namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		public static bool isSupported { get { return true; } }
		public static bool isInitialized { get; internal set; }

		public static void Initialize(string appId, bool testMode)
		{
			Console.WriteLine("Unity Ads: initialised for {0}{1}", appId, testMode ? " in test mode" : "");
			isInitialized = true;
		}

		public static void Show() { Console.WriteLine("Unity Ads: an ad was shown"); }
	}
}
