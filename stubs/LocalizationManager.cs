// Replacement for the I2 Localization plug-in: its languages are the lines of the game's language
// source, src/Languages.txt; the first is current until another is set.
namespace I2.Loc;

public static class LocalizationManager
{
	static readonly string[] languages = File.ReadAllLines(AppContext.BaseDirectory + "Languages.txt");
	public static string CurrentLanguage { get; set; } = languages[0];
	public static bool HasLanguage(string language) => languages.Contains(language);
}
