/*
 * Once data51 exceeds 3, shows a one-time theme picker and, one second later, clears
 * OtDData.TouchEnabled. Each button stores the choice in data41 (1 for White, 2 for Black), sets
 * OtDData.Theme, and after half a second loads the Play scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Collections;
using System.Collections.Generic;

public class SelectTheme : MonoBehaviour
{
    void Start()
    {
        // A missing SelectTheme key reads as 0, so the picker can appear until the flag is set to
        // 1.
        if (SecurePlayerPrefs.GetInt("SelectTheme",0) == 0)
        {
            if (SecurePlayerPrefs.GetInt("data51", 1) > 3)
            {
                StartCoroutine(DisableTouch());

                GetComponent<RectTransform>().anchoredPosition = new Vector2(0, 0);

                SecurePlayerPrefs.SetInt("SelectTheme", 1);
            }
        }
    }

    IEnumerator DisableTouch()
    {
        // Touch stays enabled during this one-second wait.
        yield return new WaitForSeconds(1);
        OtDData.TouchEnabled = false;
    }
    public void White()
    {
        AudioManager.instance.BtnEffect();

        SecurePlayerPrefs.SetInt("data41", 1);
        OtDData.Theme = THEME.WHITE;

        StartCoroutine(Reset());
    }

    public void Black()
    {
        AudioManager.instance.BtnEffect();

        SecurePlayerPrefs.SetInt("data41", 2);
        OtDData.Theme = THEME.BLACK;

        StartCoroutine(Reset());
    }

    IEnumerator Reset()
    {
        yield return new WaitForSeconds(0.5f);

        FadeOut.LoadScene("Play");
    }
}
