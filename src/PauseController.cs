/*
 * Shows and hides a pause panel by moving its RectTransform, setting the shared OtDData pause and
 * touch flags, and can leave for the SelectLevel scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class PauseController : MonoBehaviour {

	void Start () {
		
	}

	void Update () {
		
	}

	public void Pause(){
		// Pause clears TouchEnabled, so further presses do nothing until Close sets it back.
		if (OtDData.TouchEnabled) {
			AudioManager.instance.BtnEffect ();
			OtDData.TouchEnabled = false;
			OtDData.IsPaused = true;
			GetComponent<RectTransform> ().anchoredPosition = new Vector2 (0, -50);
		}
	}

	public void Close(){
		AudioManager.instance.BtnEffect ();
		OtDData.TouchEnabled = true;
		OtDData.IsPaused = false;
		GetComponent<RectTransform> ().anchoredPosition = new Vector2 (3500, -50);
	}

	public void Back(){
		AudioManager.instance.BtnEffect ();
		FadeOut.LoadScene ("SelectLevel");
	}
}
