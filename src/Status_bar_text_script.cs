/*
 * Holds health and hunger as static values loaded from PlayerPrefs and shows each as a fill
 * fraction of its maximum. The maximum is 300, or 600 when Shop has set the Extrahealth or
 * Extrahunger flag. Other code changes the values through the static write methods, which add a
 * delta to the saved value, clamp it, warn, save it and call Dead at zero. The maximums are set
 * only in Start, so the writes assume an instance has already started.
 */
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Status_bar_text_script : MonoBehaviour
{
    public static float Health_bar;
    public static float Hunger_bar;
    private static float Health_bar_max;
    private static float Hunger_bar_max;
    public Image Health_bar_image;
    public Image Hunger_bar_image;

    public Text[] Statusbar_scene_language;
    private static string[] Natification = new string[3];

    void Start()
    {
        if (PlayerPrefs.GetInt("Language")==1)
        {
            Statusbar_scene_language[0].text = "Sağlık:";
            Statusbar_scene_language[1].text = "Açlık:";
            Natification[0] = "Açlık seviyen çok düşük. Ölmeden restoranda karnını doyur!";
            Natification[1] = "Sağlık seviyen çok düşük. Ölmeden sağlığını arttır!";
            Natification[2] = "Maalesef, öldün";
        }
        else if (PlayerPrefs.GetInt("Language")==2)
        {
            Statusbar_scene_language[0].text = "Health:";
            Statusbar_scene_language[1].text = "Hunger:";
            Natification[0] = "Hunger is too low. You must rise before you die!";
            Natification[1] = "Health is too low. You must rise before you die!";
            Natification[2] = "Unfortunately, you're dead";
        }

        if (PlayerPrefs.GetInt("Extrahealth")==1)
        {
            Health_bar_max = 600;
        }
        else
        {
            Health_bar_max = 300;
        }
        if (PlayerPrefs.GetInt("Extrahunger") == 1)
        {
            Hunger_bar_max = 600;
        }
        else
        {
            Hunger_bar_max = 300;
        }

            Health_bar = PlayerPrefs.GetFloat("Health_bar");
            // Example: saved health of 150 with a maximum of 300 fills the bar to 0.5.
            Health_bar_image.fillAmount = Health_bar / Health_bar_max;
            Hunger_bar = PlayerPrefs.GetFloat("Hunger_bar");
            Hunger_bar_image.fillAmount = Hunger_bar /Hunger_bar_max;
    }

    void Update()
    {
        Health_bar_image.fillAmount = Health_bar / Health_bar_max;
        Hunger_bar_image.fillAmount = Hunger_bar /Hunger_bar_max;

    }

    public static void Health_bar_write(float H_b_w)
    {
        // The delta is added to the saved value, not to Health_bar, and only the upper bound is
        // clamped. Example: 280 saved, a maximum of 300 and +50 give 330, which is clamped to 300.
        H_b_w += PlayerPrefs.GetFloat("Health_bar");
        if (H_b_w > Health_bar_max)
        {
            H_b_w = Health_bar_max;
        }
        // Below 30 the warning is shown; at 0 or below, Dead then replaces it with the death
        // message.
        if (H_b_w < 30)
        {
            Caracter_bar_script.Dialog_message = Natification[1];
        }
        PlayerPrefs.SetFloat("Health_bar",H_b_w);
        Health_bar = H_b_w;
        if (Health_bar <= 0)
        {
            Dead();
        }
    }
    public static void Hunger_bar_write(float Hun_b_w)
    {
        Hun_b_w += PlayerPrefs.GetFloat("Hunger_bar");
        if (Hun_b_w > Hunger_bar_max)
        {
            Hun_b_w = Hunger_bar_max;
        }
        if (Hun_b_w<30)
        {
            Caracter_bar_script.Dialog_message = Natification[0];
        }
        PlayerPrefs.SetFloat("Hunger_bar", Hun_b_w);
        Hunger_bar = Hun_b_w;
        if (Hunger_bar <= 0)
        {
            Dead();
        }
    }
    public static void Dead()
    {
        Caracter_bar_script.Dialog_message = Natification[2];
        PlayerPrefs.SetInt("First", 0);
        // DeleteAll clears every saved key, including language, money, coin, tiers and flags,
        // before PLay_scene loads.
        PlayerPrefs.DeleteAll();
        ReklamScript.InsterstitialGoster();
        Application.LoadLevel("PLay_scene");
    }
}
