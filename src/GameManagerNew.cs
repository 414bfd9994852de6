using UnityEngine;
using Prime31;

/// <summary>
/// The menu's state: the page shown, and the taps that lead to an unlock offer.
/// </summary>
public class GameManagerNew : MonoBehaviour {

	private static GameManagerNew _instance;
	/// <summary>
	/// The scene's manager, or one made when the scene has none.
	/// </summary>
	public static GameManagerNew Instance{
	    get {
	        if(_instance == null) {
	            _instance = FindObjectOfType<GameManagerNew>();
	        }
	        if(_instance == null) {
	            _instance = new GameObject("GameManagerNew").AddComponent<GameManagerNew>();
	        }
	        return _instance;
	    }
	}

	public UiPage btnClick;
	/// <summary>
	/// Raised by the theme and level taps. MenuScript offers the purchase once one passes 2.
	/// </summary>
	public static int unLockCrocodileCount;
	public static int unLockLevelCount;

	/// <summary>
	/// Offers the dinosaurs' purchase. Nothing unlocks here: AndroidInApps unlocks a bought product.
	/// The count goes back to 0, so the offer is not made again every frame.
	/// </summary>
	public void unlockAllCrocodiles()
	{
		GoogleIAB.purchaseProduct("com.pelleno.jurassicdino.unlockdinos");
		unLockCrocodileCount = 0;
	}

	public void unlockAllLevels()
	{
		GoogleIAB.purchaseProduct("com.pelleno.jurassicdino.unlocklevels");
		unLockLevelCount = 0;
	}
}
