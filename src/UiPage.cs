/// <summary>
/// Values are implicit from MenuPage at 0, so reordering renumbers them.
/// </summary>
public enum UiPage
{
	//All pages numeration
	MenuPage,
	ModeSelectionPage,
	ThemeSelectionPage,
	LevelSelectionPage,
	DinosaurSelectionPage,
	SettingsPage,
	IngamePage,
	PausePage,
	LevelCompletePage,
	LevelFailPage
}
