/*
 * Drives each menu panel through the messages that scene start and its buttons send, checking
 * where the panel then stands and what it left in OtDData, the prefs, the language and the active
 * scene. The constructor resets that static state and builds a fresh scene for every test.
 */
using System.Collections.Generic;
using I2.Loc;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The game's state is static: each test starts from a fresh one.
public class PanelTests
{
	readonly Dictionary<string, GameObject> panels;

	public PanelTests()
	{
		PlayerPrefs.DeleteAll();
		(OtDData.Level, OtDData.TouchEnabled, OtDData.IsPaused, OtDData.IsLanguage, OtDData.Theme) = (0, true, false, false, THEME.WHITE);
		LocalizationManager.CurrentLanguage = "English";
		// A null name lets each scene check prove that a button really loaded one.
		SceneManager.LoadScene(null);
		panels = MenuScene.Build();
	}

	// Sends the message, as the start and the buttons do, then checks where the panel stands.
	static void Send(GameObject panel, string message, float x, float y, params object[] value)
	{
		panel.SendMessage(message, value);
		Assert.Equal(new Vector2(x, y), panel.GetComponent<RectTransform>().anchoredPosition);
	}

	static int Pref(string key) => SecurePlayerPrefs.GetInt(key, 0);

	static string Scene => SceneManager.GetActiveScene().name;

	[Fact]
	public void BCPReqOffersBCPSelectOncePastLevel85()
	{
		var panel = panels["BCPReq"];
		OtDData.Level = 85;
		// Level 85 is not past the threshold, so the panel stays hidden.
		Send(panel, "Start", 4500, 3000);
		OtDData.Level = 86;
		// Past it, a cleared level of 2 still hides the panel, while 1 shows it.
		SecurePlayerPrefs.SetInt("BCP_ClearedLevel", 2);
		Send(panel, "Start", 4500, 3000);
		SecurePlayerPrefs.SetInt("BCP_ClearedLevel", 1);
		Send(panel, "Start", 0, 0);
		Assert.Equal(1, Pref("dataBCPRequest"));
		Send(panel, "Cancel", 4500, 3000);
		// With dataBCPRequest already set, this Start keeps it hidden, so the offer comes once.
		Send(panel, "Start", 4500, 3000);
		Send(panel, "Ok", 4500, 3000);
		Assert.Equal("BCP_Select", Scene);
	}

	[Fact]
	public void NotiReqAsksOncePastLevel15AndOnlyOkConsents()
	{
		var panel = panels["NotiReq"];
		OtDData.Level = 15;
		Send(panel, "Start", 4500, 1500);
		OtDData.Level = 16;
		Send(panel, "Start", 0, 0);
		Assert.Equal(1, Pref("dataNotiRequest"));
		Send(panel, "Cancel", 4500, 1500);
		Assert.Equal(0, Pref("dataNoti"));
		// Clearing the prefs forgets the request, so Start shows the panel again.
		PlayerPrefs.DeleteAll();
		Send(panel, "Start", 0, 0);
		Send(panel, "Ok", 4500, 1500);
		Assert.Equal(1, Pref("dataNoti"));
	}

	[Fact]
	public void LanguageControllerSwitchesToKnownLanguagesOnly()
	{
		var panel = panels["LanguageController"];
		Send(panel, "Language", 0, 0);
		Assert.True(OtDData.IsLanguage);
		// A language absent from Languages.txt leaves the current one unchanged.
		Send(panel, "LanguageSelect", 0, 0, "Klingon");
		Assert.Equal("English", LocalizationManager.CurrentLanguage);
		Send(panel, "LanguageSelect", 0, 0, "Persian");
		Assert.Equal("Persian", LocalizationManager.CurrentLanguage);
		Send(panel, "Close", 0, -2000);
		Assert.False(OtDData.IsLanguage);
	}

	[Fact]
	public void PauseControllerPausesOnlyWhileTouchIsOn()
	{
		var panel = panels["PauseController"];
		Send(panel, "Pause", 0, -50);
		Assert.Equal((false, true), (OtDData.TouchEnabled, OtDData.IsPaused));
		Send(panel, "Close", 3500, -50);
		Assert.Equal((true, false), (OtDData.TouchEnabled, OtDData.IsPaused));
		OtDData.TouchEnabled = false;
		// With touch off, Pause neither moves the panel nor pauses.
		Send(panel, "Pause", 3500, -50);
		Assert.False(OtDData.IsPaused);
		Send(panel, "Back", 3500, -50);
		Assert.Equal("SelectLevel", Scene);
	}

	[Fact]
	public void SelectThemeOffersTheChoiceOnceAndStoresIt()
	{
		var panel = panels["SelectTheme"];
		// A data51 of 3 keeps the offer hidden and touch on, while 4 shows it.
		SecurePlayerPrefs.SetInt("data51", 3);
		Send(panel, "Start", 4500, 0);
		Assert.True(OtDData.TouchEnabled);
		SecurePlayerPrefs.SetInt("data51", 4);
		Send(panel, "Start", 0, 0);
		Assert.Equal((1, false), (Pref("SelectTheme"), OtDData.TouchEnabled));
		// Each choice stores its own data41 value and loads Play.
		Send(panel, "Black", 0, 0);
		Assert.Equal((2, THEME.BLACK, "Play"), (Pref("data41"), OtDData.Theme, Scene));
		// Clears the scene so White's load is seen on its own.
		SceneManager.LoadScene(null);
		Send(panel, "White", 0, 0);
		Assert.Equal((1, THEME.WHITE, "Play"), (Pref("data41"), OtDData.Theme, Scene));
	}
}
