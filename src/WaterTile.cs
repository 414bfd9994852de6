using UnityEngine;

/// <summary>
/// Runs in edit mode too, so scene view cameras also trigger the reflection callbacks below.
/// </summary>
[ExecuteInEditMode]
public class WaterTile : MonoBehaviour 
{
	public PlanarReflection reflection;
	public WaterBase waterBase;
	
	void Start()
	{
		AcquireComponents();	
	}

	
	void AcquireComponents()
	{
		// Only empty fields are filled, so references set in the inspector win over the lookup.
		if(!reflection)
		{
			// Tiles normally sit under a parent holding the shared components; a root tile looks
			// on itself instead.
			if(transform.parent)
			{
				reflection = transform.parent.GetComponent<PlanarReflection>();	
			}
			else
			{
				reflection = transform.GetComponent<PlanarReflection>();
			}
		}	
		
		if(!waterBase)
		{
			if(transform.parent)
			{
				waterBase = transform.parent.GetComponent<WaterBase>();	
			}
			else
			{
				waterBase = transform.GetComponent<WaterBase>();
			}		
		}		
	}
	
	// This is called when it's known that the object will be rendered by some
	// camera. We render reflections and do other updates here.
	// Because the script executes in edit mode, reflections for the scene view
	// camera will just work!
	public void OnWillRenderObject()
	{
		// Either component may be absent; each one is notified only if found.
		if (reflection)
		{
			reflection.WaterTileBeingRendered (transform, Camera.current);
		}
		
		if (waterBase)
		{
			waterBase.WaterTileBeingRendered (transform, Camera.current);
		}
	}	
}
