using UnityEngine;

/// <summary>
/// The drag scroll of the forest level list. Is_LevelSel switches its scrolling.
/// </summary>
public class LevelScroll : Upgrade_Scroll {

	public static new LevelScroll myScript;

	public bool Is_LevelSel
	{
		get { return Is_UpgradePage; }
		set { Is_UpgradePage = value; }
	}

	void Awake () {
		myScript = this;
	}
}
