/*
 * Shows a one-time request panel once the stored level passes 15. Ok stores dataNoti as 1, and
 * either button moves the panel to a far offset.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class NotiReq : MonoBehaviour
{
    void Start()
    {
        // The flag is written when the panel appears, so it is never offered again, answered or
        // not.
        if (SecurePlayerPrefs.GetInt("dataNotiRequest", 0) != 1)
        {
            if (OtDData.Level > 15)
            {
                SecurePlayerPrefs.SetInt("dataNotiRequest", 1);

                GetComponent<RectTransform>().anchoredPosition = new Vector2(0, 0);
            }
        }
    }

    public void Cancel()
    {
        AudioManager.instance.BtnEffect();

        GetComponent<RectTransform>().anchoredPosition = new Vector2(4500, 1500);
    }

    public void Ok()
    {
        AudioManager.instance.BtnEffect();

        SecurePlayerPrefs.SetInt("dataNoti", 1);
        GetComponent<RectTransform>().anchoredPosition = new Vector2(4500, 1500);
    }
}
