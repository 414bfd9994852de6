using UnityEngine;

/// <summary>
/// The drag scroll of the city level list. Is_LevelSel2 switches its scrolling.
/// </summary>
public class LevelScroll2 : Upgrade_Scroll {

	public static new LevelScroll2 myScript;

	public bool Is_LevelSel2
	{
		get { return Is_UpgradePage; }
		set { Is_UpgradePage = value; }
	}

	void Awake () {
		myScript = this;
	}
}
