/*
 * Fills the food screen's labels from the stored "Language" preference and handles nine food
 * buttons, each trading money for hunger points at a cost in health. Start sets the single
 * Natification message that every paid method shows when money is short, so Start must run first.
 * All money and stat changes go through static members of Caracter_bar_script and
 * Status_bar_text_script, which the health screen uses as well.
 */
using UnityEngine;
using UnityEngine.UI;
public class Hunger : MonoBehaviour
{
    /// <summary>
    /// One message is enough because no food has a condition other than its price. It stays null
    /// unless Language is 1 or 2.
    /// </summary>
    private string Natification;
    /// <summary>
    /// Needs at least 18 Text elements in price and effect pairs, from slots 0 and 1 for eat1 up to
    /// slots 16 and 17 for eat9.
    /// </summary>
    public Text[] Hunger_scene_language;
    public Button[] Eat;
    void Start()
    {
        // A missing key reads as 0, so neither branch runs and the Inspector text remains. The
        // label prices are not read by the eat methods, which use their own literals.
        if(PlayerPrefs.GetInt("Language") == 1)
        {
           
            Hunger_scene_language[0].text = "Çöp Ye: 0$";
            Hunger_scene_language[1].text = "+10Açlık,-5Sağlık";
            Hunger_scene_language[2].text = "Çorba: 3$";
            Hunger_scene_language[3].text = "+15Açlık,-6Sağlık";
            Hunger_scene_language[4].text = "Salata: 5$";
            Hunger_scene_language[5].text = "+15Açlık,-4Sağlık";
            Hunger_scene_language[6].text = "Balık: 20$";
            Hunger_scene_language[7].text = "+25Açlık,-8Sağlık";
            Hunger_scene_language[8].text = "Fastfood: 25$";
            Hunger_scene_language[9].text = "+30Açlık,-20Sağlık";
            Hunger_scene_language[10].text = "Kebap: 60$";
            Hunger_scene_language[11].text = "+60Açlık,-35Sağlık";
            Hunger_scene_language[12].text = "Restoran: 70$";
            Hunger_scene_language[13].text = "+40Açlık,-20Sağlık";
            Hunger_scene_language[14].text = "Market: 15$";
            Hunger_scene_language[15].text = "+30Açlık,-15Sağlık";
            Hunger_scene_language[16].text = "Vegan: 20$";
            Hunger_scene_language[17].text = "+20Açlık,-2Sağlık";
            Natification = "Yeterli paran yok";
        }
        else if(PlayerPrefs.GetInt("Language") == 2)
        {
            Hunger_scene_language[0].text = "Garbage: 0$";
            Hunger_scene_language[1].text = "+10Hunger,-5Health";
            Hunger_scene_language[2].text = "Soup: 3$";
            Hunger_scene_language[3].text = "+15Hunger,-6Health";
            Hunger_scene_language[4].text = "Salad: 5$";
            Hunger_scene_language[5].text = "+15Hunger,-4Health";
            Hunger_scene_language[6].text = "Fish: 20$";
            Hunger_scene_language[7].text = "+25Hunger,-8Health";
            Hunger_scene_language[8].text = "Fastfood: 25$";
            Hunger_scene_language[9].text = "+30Hunger,-20Health";
            Hunger_scene_language[10].text = "Kebab: 60$";
            Hunger_scene_language[11].text = "+60Hunger,-35Health";
            Hunger_scene_language[12].text = "Restaurant: 70$";
            Hunger_scene_language[13].text = "+40Hunger,-20Health";
            Hunger_scene_language[14].text = "Market: 15$";
            Hunger_scene_language[15].text = "+30Hunger,-15Health";
            Hunger_scene_language[16].text = "Vegan: 20$";
            Hunger_scene_language[17].text = "+20Hunger,-2Health";
            Natification = "You don't have enough money";

        }
    }
    /// <summary>
    /// The free option has no money check: every press adds 10 hunger and removes 5 health.
    /// </summary>
    public void eat1()
    {
        Status_bar_text_script.Hunger_bar_write(10);
        Status_bar_text_script.Health_bar_write(-5);
    }
    /// <summary>
    /// Each paid option checks Game_money &gt;= price, then passes the negated price to
    /// Game_money_write and applies the hunger gain and health loss. Otherwise it changes nothing
    /// and only sets Dialog_message. For example, with 4 money this option costs 3 and leaves 1,
    /// while eat3 at 5 would show the message.
    /// </summary>
    public void eat2()
    {
        if(Caracter_bar_script.Game_money >= 3)
        {
           
            Caracter_bar_script.Game_money_write(-3);
            Status_bar_text_script.Hunger_bar_write(15);
            Status_bar_text_script.Health_bar_write(-6);

        }
        else
        {
            Caracter_bar_script.Dialog_message = Natification;
        }
    }
    public void eat3()
    {
        if(Caracter_bar_script.Game_money >= 5)
        {
            Caracter_bar_script.Game_money_write(-5);
            Status_bar_text_script.Hunger_bar_write(15);
            Status_bar_text_script.Health_bar_write(-4);
        }
        else
        {
            Caracter_bar_script.Dialog_message = Natification;
        }
    }
    public void eat4()
    {
        if(Caracter_bar_script.Game_money >= 20)
        {
            
            Caracter_bar_script.Game_money_write(-20);
            Status_bar_text_script.Hunger_bar_write(25);
            Status_bar_text_script.Health_bar_write(-8);
        }
        else
        {
            Caracter_bar_script.Dialog_message = Natification;
        }
    }
    public void eat5()
    {
        if (Caracter_bar_script.Game_money >= 25)
        {
           
            Caracter_bar_script.Game_money_write(-25);
            Status_bar_text_script.Hunger_bar_write(30);
            Status_bar_text_script.Health_bar_write(-20);
        }
        else
        {
            Caracter_bar_script.Dialog_message = Natification;
        }
    }
    /// <summary>
    /// This is the largest single trade, +60 hunger for -35 health. Together with eat7 and eat9, it
    /// is one of three foods that also call ReklamScript.InsterstitialGoster after a purchase.
    /// </summary>
    public void eat6()
    {
        if (Caracter_bar_script.Game_money >= 60)
        {
           
            Caracter_bar_script.Game_money_write(-60);
            Status_bar_text_script.Hunger_bar_write(60);
            Status_bar_text_script.Health_bar_write(-35);
            ReklamScript.InsterstitialGoster();
        }
        else
        {
            Caracter_bar_script.Dialog_message = Natification;
        }
    }
    public void eat7()
    {
        if (Caracter_bar_script.Game_money >= 70)
        {
            
            Caracter_bar_script.Game_money_write(-70);
            Status_bar_text_script.Hunger_bar_write(40);
            Status_bar_text_script.Health_bar_write(-20);
            ReklamScript.InsterstitialGoster();
        }
        else
        {
            Caracter_bar_script.Dialog_message = Natification;
        }
    }
    /// <summary>
    /// At 15, this costs less than eat4 or eat9 (both 20) while giving more hunger than either, but
    /// it takes 15 health.
    /// </summary>
    public void eat8()
    {
        if (Caracter_bar_script.Game_money >= 15)
        {
           
            Caracter_bar_script.Game_money_write(-15);
            Status_bar_text_script.Hunger_bar_write(30);
            Status_bar_text_script.Health_bar_write(-15);
        }
        else
        {
            Caracter_bar_script.Dialog_message = Natification;
        }
    }
    /// <summary>
    /// This paid food has the smallest health loss, -2 for +20 hunger at a price of 20.
    /// </summary>
    public void eat9()
    {
        if (Caracter_bar_script.Game_money >= 20)
        {
           
            Caracter_bar_script.Game_money_write(-20);
            Status_bar_text_script.Hunger_bar_write(20);
            Status_bar_text_script.Health_bar_write(-2);
            ReklamScript.InsterstitialGoster();
        }
        else
        {
            Caracter_bar_script.Dialog_message = Natification;
        }
    }
}
