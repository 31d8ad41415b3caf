/*
 * Sets the health screen's labels from the stored "Language" preference and handles its buttons,
 * where each public method buys one health action or one disease treatment. Start must run before
 * any button method, because it fills the Natification messages those methods show. Purchases read
 * and change static state in Caracter_bar_script and Status_bar_text_script. Treatments also read
 * and reset the saved "diseases" value, so a treatment goes through only when that value equals
 * the method's own code, from 1 to 6.
 */
using UnityEngine;
using UnityEngine.UI;
public class Health : MonoBehaviour
{
    /// <summary>
    /// Holds three messages, indexed by outcome: 0 for too little money, 1 when the stored disease
    /// code does not match the treatment, and 2 after a successful treatment. The entries stay null
    /// unless Start finds Language equal to 1 or 2.
    /// </summary>
    private string []Natification = new string[3];
    /// <summary>
    /// Must hold at least 18 Text elements, assigned in the Inspector. Slots 0 to 11 alternate a
    /// price label and an effect label for the six actions. Slots 12 to 17 hold one price label per
    /// disease, in the same order as the treatment methods.
    /// </summary>
    public Text[] Health_scene_language;
    void Start()
    {
        // PlayerPrefs.GetInt returns 0 for a missing key, so with no saved language neither branch
        // runs and the labels keep their Inspector text. The prices written here are for display
        // only; each method below checks its own literal amount.
        if(PlayerPrefs.GetInt("Language")==1)
        {
           
           Health_scene_language[0].text = "Uyu: 0$";
           Health_scene_language[1].text = "+10Sağlık,-5Açlık";
           Health_scene_language[2].text = "Yüzmek: 20$";
           Health_scene_language[3].text = "+25Sağlık,-7Açlık";
           Health_scene_language[4].text = "Temizlik: 7$";
           Health_scene_language[5].text = "+20Sağlık,-10Açlık";
           Health_scene_language[6].text = "Stres: 2$";
           Health_scene_language[7].text = "+15Sağlık,-5Açlık";
           Health_scene_language[8].text = "Hastane: 80$";
           Health_scene_language[9].text = "+50Sağlık,-20Açlık";
           Health_scene_language[10].text = "Seks: 100$";
           Health_scene_language[11].text = "+75Sağlık,-25Açlık";
           Health_scene_language[12].text = "Zatürre 500$";
           Health_scene_language[13].text = "Grip 250$";
           Health_scene_language[14].text = "Kanser 10000$";
           Health_scene_language[15].text = "Kemik Kırığı 200$";
           Health_scene_language[16].text = "Şeker 5000$";
           Health_scene_language[17].text = "Nefes Darlığı 1000$";
           Natification[0] = "Yeterli paran yok.";
           Natification[1] = "Hastalığın yok.";
           Natification[2] = "Tedavin gerçekleştirildi.";
        }
        else if(PlayerPrefs.GetInt("Language")==2)
        {
          
          Health_scene_language[0].text = "Sleep: 0$";
          Health_scene_language[1].text = "+10Health,-5Hunger";
          Health_scene_language[2].text = "Swim: 20$";
          Health_scene_language[3].text = "+25Health,-7Hunger";
          Health_scene_language[4].text = "Hygiene: 7$";
          Health_scene_language[5].text = "+20Health,-10Hunger";
          Health_scene_language[6].text = "Stress: 2$";
          Health_scene_language[7].text = "+15Health,-5Hunger";
          Health_scene_language[8].text = "Hospital: 80$";
          Health_scene_language[9].text = "+50Health,-20Hunger";
          Health_scene_language[10].text = "Sex: 100$";
          Health_scene_language[11].text = "+75Health,-25Hunger";
          Health_scene_language[12].text = "Pneumonia 500$";
          Health_scene_language[13].text = "Flu 250$";
          Health_scene_language[14].text = "Cancer 10000$";
          Health_scene_language[15].text = "Bone Fracture 200$";
          Health_scene_language[16].text = "Diabetes 5000$";
          Health_scene_language[17].text = "Shortness of Breath 1000$";
          Natification[0] = "You don't have enough money";
          Natification[1] = "No disease";
          Natification[2] = "The disease was treated.";
        }
    }
    /// <summary>
    /// The free action has no money check, so every press adds 10 health and takes 5 hunger through
    /// Status_bar_text_script.
    /// </summary>
    public void health1()
    {
        Status_bar_text_script.Health_bar_write(10);
        Status_bar_text_script.Hunger_bar_write(-5);
    }
    /// <summary>
    /// Each paid action follows the same pattern. If Game_money is at least the price, it passes
    /// the negated price to Game_money_write and then applies the stat changes; otherwise it only
    /// sets Dialog_message to the not-enough-money text. The check uses &gt;=, so with exactly 20
    /// money the purchase goes through and leaves 0.
    /// </summary>
    public void health2()
    {
        if(Caracter_bar_script.Game_money >=20)
        {
           
            Caracter_bar_script.Game_money_write(-20);
            Status_bar_text_script.Health_bar_write(25);
            Status_bar_text_script.Hunger_bar_write(-7);
        }
        else
        {
            Caracter_bar_script.Dialog_message = Natification[0];
        }
    }
    public void health3()
    {
        if(Caracter_bar_script.Game_money >= 7)
        {
            
            Caracter_bar_script.Game_money_write(-7);
            Status_bar_text_script.Health_bar_write(20);
            Status_bar_text_script.Hunger_bar_write(-10);
        }
        else
        {
            Caracter_bar_script.Dialog_message = Natification[0];
        }
    }
    public void health4()
    {
        if (Caracter_bar_script.Game_money >= 2)
        {
           
            Caracter_bar_script.Game_money_write(-2);
            Status_bar_text_script.Health_bar_write(15);
            Status_bar_text_script.Hunger_bar_write(-5);
        }
        else
        {
            Caracter_bar_script.Dialog_message = Natification[0];
        }
    }
    public void health5()
    {
        if (Caracter_bar_script.Game_money >= 80)
        {
            
            Caracter_bar_script.Game_money_write(-80);
            Status_bar_text_script.Health_bar_write(50);
            Status_bar_text_script.Hunger_bar_write(-20);
        }
        else
        {
            Caracter_bar_script.Dialog_message = Natification[0];
        }
    }
    /// <summary>
    /// Same pattern at a price of 100. Of the six actions, only this one also calls
    /// ReklamScript.InsterstitialGoster after a purchase.
    /// </summary>
    public void health6()
    {
        if (Caracter_bar_script.Game_money >= 100)
        {
            
            Caracter_bar_script.Game_money_write(-100);
            Status_bar_text_script.Health_bar_write(75);
            Status_bar_text_script.Hunger_bar_write(-25);
            ReklamScript.InsterstitialGoster();
        }
        else
        {
            Caracter_bar_script.Dialog_message = Natification[0];
        }
    }
    /// <summary>
    /// Treatments check money first and the disease code second, so a player with less than 500
    /// gets the money message even when the stored code is 1. With 600 money and code 1, the code
    /// becomes 0, 500 is taken (leaving 100) and the success message is shown. With 600 money and
    /// code 3, nothing changes and the no-disease message is shown.
    /// </summary>
    public void Pneumonia()
    {
        if (Caracter_bar_script.Game_money >= 500)
        {
            if (PlayerPrefs.GetInt("diseases") == 1)
            {
                // The code is cleared in the same step as the charge, so a later press no longer
                // matches and cannot charge for the same disease twice.
                PlayerPrefs.SetInt("diseases", 0);
              
               Caracter_bar_script.Game_money_write(-500);
                Caracter_bar_script.Dialog_message = Natification[2];
                ReklamScript.InsterstitialGoster();
            }
            else
            {
                Caracter_bar_script.Dialog_message = Natification[1];
            }
        }
        else
        {
            Caracter_bar_script.Dialog_message = Natification[0];
        }
    }
    /// <summary>
    /// Each method is tied to its code by a literal: Pneumonia 1, Flu 2, Cancer 3, Bone_fracture 4,
    /// Diabetes 5, Shortness 6. Any other stored value, including 0 after a cure, gives the
    /// no-disease message.
    /// </summary>
    public void Flu()
    {
        if (Caracter_bar_script.Game_money >= 250)
        {
            if (PlayerPrefs.GetInt("diseases") == 2)
            {
                PlayerPrefs.SetInt("diseases", 0);
               
                Caracter_bar_script.Game_money_write(-250);
                Caracter_bar_script.Dialog_message = Natification[2];
                ReklamScript.InsterstitialGoster();

            }
            else
            {
                Caracter_bar_script.Dialog_message = Natification[1];
            }
        }
        else
        {
            Caracter_bar_script.Dialog_message = Natification[0];
        }
    }
    /// <summary>
    /// This one uses code 3 at a price of 10000. With 9999 money, the money message appears before
    /// the code is ever read.
    /// </summary>
    public void Cancer()
    {
        if (Caracter_bar_script.Game_money >= 10000)
        {
            if (PlayerPrefs.GetInt("diseases") == 3)
            {
                PlayerPrefs.SetInt("diseases", 0);
               
               Caracter_bar_script.Game_money_write(-10000);
                Caracter_bar_script.Dialog_message = Natification[2];
                ReklamScript.InsterstitialGoster();
            }
            else
            {
                Caracter_bar_script.Dialog_message = Natification[1];
            }
        }
        else
        {
            Caracter_bar_script.Dialog_message = Natification[0];
        }
    }
    public void Bone_fracture()
    {
        if (Caracter_bar_script.Game_money >= 200)
        {
            if (PlayerPrefs.GetInt("diseases") == 4)
            {
                PlayerPrefs.SetInt("diseases", 0);
               
                Caracter_bar_script.Game_money_write(-200);
                Caracter_bar_script.Dialog_message = Natification[2];
                ReklamScript.InsterstitialGoster();

            }
            else
            {
                Caracter_bar_script.Dialog_message = Natification[1];
            }
        }
        else
        {
            Caracter_bar_script.Dialog_message = Natification[0];
        }
    }
    public void Diabetes()
    {
        if (Caracter_bar_script.Game_money >= 5000)
        {
            if (PlayerPrefs.GetInt("diseases") == 5)
            {
                PlayerPrefs.SetInt("diseases", 0);
               
                Caracter_bar_script.Game_money_write(-5000);
                Caracter_bar_script.Dialog_message = Natification[2];
                ReklamScript.InsterstitialGoster();

            }
            else
            {
                Caracter_bar_script.Dialog_message = Natification[1];
            }
        }
        else
        {
            Caracter_bar_script.Dialog_message = Natification[0];
        }
    }
    /// <summary>
    /// This is the last treatment, code 6 at 1000. Like every treatment, it calls
    /// ReklamScript.InsterstitialGoster only on success.
    /// </summary>
    public void Shortness()
    {
        if (Caracter_bar_script.Game_money >= 1000)
        {
            if (PlayerPrefs.GetInt("diseases") == 6)
            {
                PlayerPrefs.SetInt("diseases", 0);
                
                Caracter_bar_script.Game_money_write(-1000);
                Caracter_bar_script.Dialog_message = Natification[2];
                ReklamScript.InsterstitialGoster();

            }
            else
            {
                Caracter_bar_script.Dialog_message = Natification[1];
            }
        }
        else
        {
            Caracter_bar_script.Dialog_message = Natification[0];
        }
    }

}
