using UnityEngine;
using UnityEngine.UI;
using I2.Loc;

/// <summary>
/// Panel is shown by moving it to the origin and hidden by parking it far below; OtDData.IsLanguage
/// tracks which.
/// </summary>
public class LanguageController : MonoBehaviour {

	public void Language(){
		AudioManager.instance.BtnEffect ();
		OtDData.IsLanguage = true;
		GetComponent<RectTransform> ().anchoredPosition = new Vector2 (0, 0);
	}

	public void Close(){
		AudioManager.instance.BtnEffect ();
		OtDData.IsLanguage = false;
		GetComponent<RectTransform> ().anchoredPosition = new Vector2 (0, -2000);
	}

	//Method برای تغییر زبان
	public void LanguageSelect(string Language){
		AudioManager.instance.BtnEffect ();
		// Unknown language names are ignored, so the current language stays unchanged.
		if (LocalizationManager.HasLanguage (Language)) // این شرط برای اینست که اگر زبانی که می خواهید در لوکالیزیشن وجود داشت آن را تغییر بده در غیر اینصورت چیزی انتخاب نشود
			LocalizationManager.CurrentLanguage = Language;
	}
}
