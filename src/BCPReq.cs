/*
 * Shows a one-time prompt panel by moving it to the anchor origin once the stored level passes 85.
 * Ok loads the BCP_Select scene, and Cancel moves the panel back out to a far offset.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class BCPReq : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        // The request flag is set as the panel appears, so it shows at most once, whether or not
        // the player answers.
        if (SecurePlayerPrefs.GetInt("dataBCPRequest", 0) != 1)
        {
            // The default of 1 means a missing key counts as cleared.
            if (SecurePlayerPrefs.GetInt("BCP_ClearedLevel", 1) == 1)
            {
                if (OtDData.Level > 85)
                {
                    SecurePlayerPrefs.SetInt("dataBCPRequest", 1);

                    GetComponent<RectTransform>().anchoredPosition = new Vector2(0, 0);
                }
            }
        }
    }

    public void Cancel()
    {
        AudioManager.instance.BtnEffect();

        GetComponent<RectTransform>().anchoredPosition = new Vector2(4500, 3000);
    }

    public void Ok()
    {
        AudioManager.instance.BtnEffect();

        FadeOut.LoadScene("BCP_Select");
    }
}
