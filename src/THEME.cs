/// <summary>
/// The two colour themes; OtDData.Theme holds the one in use.
/// </summary>
public enum THEME
{
	WHITE,
	BLACK
}
