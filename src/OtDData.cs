// The game's state, shared by every scene.
public static class OtDData
{
	public static int Level;
	public static bool TouchEnabled = true;
	public static bool IsPaused;
	public static bool IsLanguage;
	public static THEME Theme;
}
