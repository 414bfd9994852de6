/// <summary>
/// Keys of the saved values. Each key's string is its own name, so a script that reads one by its
/// literal, such as "UnLckLevels1", reads the same value.
/// </summary>
public class MyGameprefs
{
	// "true" once dinosaur N can be chosen.
	public const string UnLckDino2 = "UnLckDino2";
	public const string UnLckDino3 = "UnLckDino3";
	public const string UnLckDino4 = "UnLckDino4";
	public const string UnLckDino5 = "UnLckDino5";
	public const string UnLckDino6 = "UnLckDino6";
	public const string UnLckDino7 = "UnLckDino7";
	public const string UnLckDino8 = "UnLckDino8";
	public const string UnLckDino9 = "UnLckDino9";
	// The highest unlocked level of the city and forest themes.
	public const string UnLckLevels1 = "UnLckLevels1";
	public const string UnLckLevels2 = "UnLckLevels2";
	public const string UnLckdLevels = "UnLckdLevels";
	// 1 Arcade, 2 Missions; 1 City, 2 Forest.
	public const string GameMode = "GameMode";
	public const string GameTheme = "GameTheme";
	public const string Current1Level = "Current1Level";
	public const string Current2Level = "Current2Level";
	public const string SelectedDino = "SelectedDino";
	public const string TotalScore = "TotalScore";
}
