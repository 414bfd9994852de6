/// <summary>
/// Keys of the saved values seeded by the start menu. Each key's string is its own name.
/// </summary>
public class GameEnums
{
	public const string totalCoinsNSR = "totalCoinsNSR";
	public const string bestDistanceNSR = "bestDistanceNSR";
	public const string keysPrefs = "keysPrefs";
	public const string bloodyPathPref = "bloodyPathPref";
	public const string shieldPrif = "shieldPrif";
	// "true" once character N is unlocked.
	public const string player1 = "player1";
	public const string player2 = "player2";
	public const string player3 = "player3";
	public const string player4 = "player4";
	public const string player5 = "player5";
	public const string player6 = "player6";
	public const string player7 = "player7";
	public const string player8 = "player8";
	public const string player9 = "player9";
	public const string player10 = "player10";
}
