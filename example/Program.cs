// Does the engine's part, which Unity plays in the game: builds the scene, runs Start on load and
// passes typed button clicks on.
using I2.Loc;
using UnityEngine;
using UnityEngine.SceneManagement;

var panels = MenuScene.Build();

string line;
while ((line = Console.ReadLine()) != null)
{
	switch (line.Split(' ', StringSplitOptions.RemoveEmptyEntries))
	{
		case ["level", var n]: OtDData.Level = int.Parse(n); break;
		case ["pref", var key, var n]: SecurePlayerPrefs.SetInt(key, int.Parse(n)); break;
		case ["pref", var key]: Console.WriteLine($"{key} {SecurePlayerPrefs.GetInt(key, 0)}"); break;
		case ["load"]: foreach (var panel in panels.Values) panel.SendMessage("Start"); break;
		case ["click", var name, var method, .. var arg]: panels[name].SendMessage(method, arg); break;
		default: Console.WriteLine("level N | pref KEY [N] | load | click PANEL METHOD [ARG]"); break;
	}
	Console.WriteLine(string.Concat(panels.Select(p => $"{p.Key} {p.Value.GetComponent<RectTransform>().anchoredPosition}, ")) +
		$"touch {OtDData.TouchEnabled}, paused {OtDData.IsPaused}, language panel {OtDData.IsLanguage}, theme {OtDData.Theme}, " +
		$"language {LocalizationManager.CurrentLanguage}, scene {SceneManager.GetActiveScene().name}");
}

public static class MenuScene
{
	// The AudioManager's object, and each panel off screen where its own code hides it.
	public static Dictionary<string, GameObject> Build()
	{
		var audio = new GameObject();
		audio.AddComponent<AudioSource>();
		audio.AddComponent<AudioManager>();
		return new[] { Panel<BCPReq>(4500, 3000), Panel<NotiReq>(4500, 1500), Panel<LanguageController>(0, -2000), Panel<PauseController>(3500, -50), Panel<SelectTheme>(4500, 0) }
			.ToDictionary(panel => panel.GetComponent<MonoBehaviour>().GetType().Name);
	}

	static GameObject Panel<T>(float x, float y) where T : MonoBehaviour, new()
	{
		var panel = new GameObject();
		panel.AddComponent<RectTransform>().anchoredPosition = new Vector2(x, y);
		panel.AddComponent<T>();
		return panel;
	}
}
