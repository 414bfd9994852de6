// Stand-ins for the engine's standard water (PlanarReflection and WaterBase), which render the
// water's reflection and surface: plain stand-ins, written from WaterTile's calls. There is no
// renderer here, so each prints that it was told a tile is drawn.
using System;
using UnityEngine;

public class PlanarReflection : MonoBehaviour
{
	public void WaterTileBeingRendered(Transform tr, Camera currentCam)
	{
		Console.WriteLine("PlanarReflection {0}: tile {1} drawn", name, tr.name);
	}
}

public class WaterBase : MonoBehaviour
{
	public void WaterTileBeingRendered(Transform tr, Camera currentCam)
	{
		Console.WriteLine("WaterBase {0}: tile {1} drawn", name, tr.name);
	}
}
