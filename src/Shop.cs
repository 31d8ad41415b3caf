/*
 * Sells in-game items through UI button methods. Each method checks a PlayerPrefs ownership key
 * and the money or coin balance held in Caracter_bar_script. It then either records the purchase
 * and charges the price, or only shows a message. All messages come from Natification, which Start
 * fills in the language stored under "Language", so Start must run before any button is pressed.
 * Vehicles and shelters are tiered chains stored as one integer per chain, where each purchase
 * needs the tier below it; the other items are single 0/1 flags. The rewarded-ad packages grant
 * coin or money in a callback handed to ReklamScript.
 */
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.UI;

public class Shop : MonoBehaviour
{
    /// <summary>
    /// Start writes indexes 0 to 22, so the Inspector array needs at least 23 Text entries, in the
    /// order the labels are assigned below.
    /// </summary>
    public Text[] Shop_scene_language;
    public Button[] shop;
    /// <summary>
    /// Shared message table read by every purchase method: 0 already owned, 1 purchased, 2 to 17
    /// one requirement line per item, 18 the 300-unit boost, 19 not enough coin, 20 police
    /// invisibility, 21 ad still loading.
    /// </summary>
    private string[] Natification = new string[22];
    private void Start()
    {
       // Only the values 1 and 2 fill the labels and messages; for any other stored value neither
       // block runs, and the labels keep their scene text.
       if (PlayerPrefs.GetInt("Language")==1)
        {
            Shop_scene_language[0].text = "  Coin Market";
            Shop_scene_language[1].text = "Reklam İzle";
            Shop_scene_language[2].text = "  Market";
            Shop_scene_language[3].text = "Ekstra 300 Sağlık";
            Shop_scene_language[4].text = "Ekstra 300 Açlık";
            Shop_scene_language[5].text = "Polise Görünmez Ol";
            Shop_scene_language[6].text = "Ayakkabı";
            Shop_scene_language[7].text = "Çadır";
            Shop_scene_language[8].text = "Bisiklet";
            Shop_scene_language[9].text = "Ev";
            Shop_scene_language[10].text = "Araba";
            Shop_scene_language[11].text = "Bilgisayar";
            Shop_scene_language[12].text = "Müzik Aleti";
            Shop_scene_language[13].text = "Yapı Malzemeleri";
            Shop_scene_language[14].text = "İş yeri";
            Shop_scene_language[15].text = "Ofis";
            Shop_scene_language[16].text = "Bıcak";
            Shop_scene_language[17].text = "Tabanca";
            Shop_scene_language[18].text = "Çiftlik";
            Shop_scene_language[19].text = "Uçak";
            Shop_scene_language[20].text = "Fabrika";
            Shop_scene_language[21].text = "Malikane";
            Shop_scene_language[22].text = "Reklam İzle";

            Natification[0] = "Daha önce satın almıştın.";
            Natification[1] = "Satın alındı.";
            // The requirement lines repeat prices and prerequisites that are also hard-coded in
            // the purchase methods, so a price change must be made in both language blocks and in
            // the method.
            Natification[2] = "Gereksinimler: 50$";
            Natification[3] = "Gereksinimler: 150$, Ayakkabı";
            Natification[4] = "Gereksinimler: 15000$, Bisiklet";
            Natification[5] = "Gereksinimler: 60000$, Yaş>20, Araba";
            Natification[6] = "Gereksinimler: 150$";
            Natification[7] = "Gereksinimler: 20000$, Çadır";
            Natification[8] = "Gereksinimler: 100000$, Ev";
            Natification[9] = "Gereksinimler: 1000$";
            Natification[10] = "Gereksinimler: 500$";
            Natification[11] = "Gereksinimler: 100$";
            Natification[12] = "Gereksinimler: 10000$";
            Natification[13] = "Gereksinimler: 15000$";
            Natification[14] = "Gereksinimler: 5$";
            Natification[15] = "Gereksinimler: 1500$";
            Natification[16] = "Gereksinimler: 50000$";
            Natification[17] = "Gereksinimler: 150000$";
            Natification[18] = "300 birim arttırıldı.";
            Natification[19] = "Yetersiz coin.Coin Marketten satın alın.";
            Natification[20] = "Polis artık seni bulamayacak.";
            Natification[21] = "Reklam yükleniyor. 2 sanıye sonra tekrar deneyin.";
        }
        else if (PlayerPrefs.GetInt("Language") == 2)
        {
            Shop_scene_language[0].text = "  Coin Shop";
            Shop_scene_language[1].text = "Watch Ads";
            Shop_scene_language[2].text = "  Shop";
            Shop_scene_language[3].text = "Extra 300 Health";
            Shop_scene_language[4].text = "Extra 300 Hunger";
            Shop_scene_language[5].text = "Invisible To The Police";
            Shop_scene_language[6].text = "Shoes";
            Shop_scene_language[7].text = "Tent";
            Shop_scene_language[8].text = "Bicycle";
            Shop_scene_language[9].text = "Hause";
            Shop_scene_language[10].text = "Car";
            Shop_scene_language[11].text = "Computer";
            Shop_scene_language[12].text = "Instrument";
            Shop_scene_language[13].text = "Building Materials";
            Shop_scene_language[14].text = "Workplace";
            Shop_scene_language[15].text = "Office";
            Shop_scene_language[16].text = "Knife";
            Shop_scene_language[17].text = "Gun";
            Shop_scene_language[18].text = "Farm";
            Shop_scene_language[19].text = "Airplane";
            Shop_scene_language[20].text = "Factory";
            Shop_scene_language[21].text = "Manor";
            Shop_scene_language[22].text = "Watch Ads";

            Natification[0] = "You've bought before.";
            Natification[1] = "Purchased";
            Natification[2] = "Requirements: 50$";
            Natification[3] = "Requirements: 150$, Shoes";
            Natification[4] = "Requirements: 15000$, Bicycle";
            Natification[5] = "Requirements: 60000$, Age>20 Car";
            Natification[6] = "Requirements: 150$";
            Natification[7] = "Requirements: 20000$, Tent";
            Natification[8] = "Requirements: 100000$, hause";
            Natification[9] = "Requirements: 1000$";
            Natification[10] = "Requirements: 500$";
            Natification[11] = "Requirements: 100$";
            Natification[12] = "Requirements: 10000$";
            Natification[13] = "Requirements: 15000$";
            Natification[14] = "Requirements: 5$";
            Natification[15] = "Requirements: 1500$";
            Natification[16] = "Requirements: 50000$";
            Natification[17] = "Requirements: 150000$";
            Natification[18] = "Increased by 300 units";
            Natification[19] = "Not enough coin. Buy from Coin Shop.";
            Natification[20] = "The police won't find you anymore.";
            Natification[21] = "Loading ad. Try again after 2 seconds.";
        }
    }
    /// <summary>
    /// First vehicle tier. The "vehicle" key holds the highest vehicle owned: 0 none, 1 shoes, 2
    /// bicycle, 3 car, 4 airplane. Each successful purchase raises it by exactly one.
    /// </summary>
    public void Shoes()
    {
        // Any tier of 1 or more counts as owning shoes, so a player who already has a car also
        // gets the already-bought message here.
        if (PlayerPrefs.GetInt("vehicle")>=1)
        {
            Caracter_bar_script.Dialog_message = Natification[0];
        }
        else if (Caracter_bar_script.Game_money>=50 && PlayerPrefs.GetInt("vehicle")<1)
        {
            PlayerPrefs.SetInt("vehicle", 1);
            // The price is passed to Game_money_write as a negative amount; every money purchase
            // in this class uses this pattern.
            Caracter_bar_script.Game_money_write(-50);
            Caracter_bar_script.Dialog_message = Natification[1];
            // InsterstitialGoster is called only after a successful purchase, never after a
            // refusal.
            ReklamScript.InsterstitialGoster();
        }
        else if (Caracter_bar_script.Game_money<50)
        {
            Caracter_bar_script.Dialog_message = Natification[2];
        }
    }
    public void Bicycle()
    {
        // The refusal test comes first: too little money or no shoes (tier 0) both show the
        // requirement line. Only tier exactly 1 can buy, which moves the chain from 1 to 2.
        // Example: tier 1 with 200 money buys, and -150 is passed to Game_money_write.
        if (Caracter_bar_script.Game_money < 150 || PlayerPrefs.GetInt("vehicle") < 1)
        {
            Caracter_bar_script.Dialog_message = Natification[3];
        }
        else if (Caracter_bar_script.Game_money >= 150 && PlayerPrefs.GetInt("vehicle") == 1)
        {
            PlayerPrefs.SetInt("vehicle", 2);
            Caracter_bar_script.Game_money_write(-150);
            Caracter_bar_script.Dialog_message = Natification[1];
            ReklamScript.InsterstitialGoster();
        }
        else if (PlayerPrefs.GetInt("vehicle") >= 2)
        {
            Caracter_bar_script.Dialog_message = Natification[0];
        }
    }
    /// <summary>
    /// Same pattern one tier up: it needs tier 2 and at least 15000, and it sets tier 3.
    /// </summary>
    public void Car()
    {
        if (Caracter_bar_script.Game_money < 15000 || PlayerPrefs.GetInt("vehicle") < 2)
        {
            Caracter_bar_script.Dialog_message = Natification[4];
        }
        else if (Caracter_bar_script.Game_money >= 15000 && PlayerPrefs.GetInt("vehicle") == 2)
        {
            PlayerPrefs.SetInt("vehicle", 3);
            Caracter_bar_script.Game_money_write(-15000);
            Caracter_bar_script.Dialog_message = Natification[1];
            ReklamScript.InsterstitialGoster();
        }
        else if (PlayerPrefs.GetInt("vehicle") >= 3)
        {
            Caracter_bar_script.Dialog_message = Natification[0];
        }
    }
    public void Airplane()
    {
        // Adds an age condition read from Caracter.Caracter_age_year. Example: tier 3 with 60000
        // money still gets message 5 at age 19, while age 20 passes and sets tier 4.
        if (Caracter_bar_script.Game_money < 60000 || PlayerPrefs.GetInt("vehicle") < 3 || Caracter.Caracter_age_year<20)
        {
            Caracter_bar_script.Dialog_message = Natification[5];
        }
        else if (Caracter_bar_script.Game_money >= 60000 && PlayerPrefs.GetInt("vehicle") == 3 && Caracter.Caracter_age_year >= 20)
        {
            PlayerPrefs.SetInt("vehicle", 4);
            Caracter_bar_script.Game_money_write(-60000);
            Caracter_bar_script.Dialog_message = Natification[1];
            ReklamScript.InsterstitialGoster();
        }
        else if (PlayerPrefs.GetInt("vehicle") >= 4)
        {
            Caracter_bar_script.Dialog_message = Natification[0];
        }
    }

    /// <summary>
    /// The shelter chain has its own "shelter" key: 0 none, 1 tent, 2 house, 3 manor. This first
    /// tier tests ownership before money, so an owner always sees message 0.
    /// </summary>
    public void Tent()
    {
        if (PlayerPrefs.GetInt("shelter") >=1)
        {
            Caracter_bar_script.Dialog_message = Natification[0];
        }
        else if (Caracter_bar_script.Game_money < 150)
        {
            Caracter_bar_script.Dialog_message = Natification[6];
        }
        else if (Caracter_bar_script.Game_money>=150 && PlayerPrefs.GetInt("shelter")<1)
        {
            PlayerPrefs.SetInt("shelter",1);
            Caracter_bar_script.Game_money_write(-150);
            Caracter_bar_script.Dialog_message = Natification[1];
            ReklamScript.InsterstitialGoster();
        }
    }
    /// <summary>
    /// Needs tier 1 and at least 20000, and it sets tier 2; having too little money or no tent both
    /// show message 7.
    /// </summary>
    public void Hause()
    {
        if (Caracter_bar_script.Game_money < 20000 || PlayerPrefs.GetInt("shelter") < 1)
        {
            Caracter_bar_script.Dialog_message = Natification[7];
        }
        else if (Caracter_bar_script.Game_money >= 20000 && PlayerPrefs.GetInt("shelter") == 1)
        {
            PlayerPrefs.SetInt("shelter", 2);
            Caracter_bar_script.Game_money_write(-20000);
            Caracter_bar_script.Dialog_message = Natification[1];
            ReklamScript.InsterstitialGoster();
        }
        else if (PlayerPrefs.GetInt("shelter") >= 2)
        {
            Caracter_bar_script.Dialog_message = Natification[0];
        }
    }
    /// <summary>
    /// Top shelter tier: it needs tier 2 and at least 100000, and it sets tier 3.
    /// </summary>
    public void Manor()
    {
        if (Caracter_bar_script.Game_money < 100000 || PlayerPrefs.GetInt("shelter") < 2)
        {
            Caracter_bar_script.Dialog_message = Natification[8];
        }
        else if (Caracter_bar_script.Game_money >= 100000 && PlayerPrefs.GetInt("shelter") == 2)
        {
            PlayerPrefs.SetInt("shelter", 3);
            Caracter_bar_script.Game_money_write(-100000);
            Caracter_bar_script.Dialog_message = Natification[1];
            ReklamScript.InsterstitialGoster();
        }
        else if (PlayerPrefs.GetInt("shelter") >= 3)
        {
            Caracter_bar_script.Dialog_message = Natification[0];
        }
    }
    /// <summary>
    /// Standalone items keep a 0/1 flag under their own key and have no prerequisite. Ownership is
    /// ruled out first, so the final else covers only a short balance. Example: at 999 money
    /// message 9 is shown; at 1000 the flag is set and -1000 is passed.
    /// </summary>
    public void Computer()
    {
        if (PlayerPrefs.GetInt("computer")==1)
        {
            Caracter_bar_script.Dialog_message = Natification[0];
        }
        else if (Caracter_bar_script.Game_money >= 1000 && PlayerPrefs.GetInt("computer")!=1)
        {
            PlayerPrefs.SetInt("computer", 1);
            Caracter_bar_script.Game_money_write(-1000);
            Caracter_bar_script.Dialog_message = Natification[1];
            ReklamScript.InsterstitialGoster();
        }
        else
        {
            Caracter_bar_script.Dialog_message = Natification[9];
        }
    }
    /// <summary>
    /// Same flag pattern as Computer, with a price of 500 and message 10.
    /// </summary>
    public void Instrument()
    {
        if (PlayerPrefs.GetInt("instrument")==1)
        {
            Caracter_bar_script.Dialog_message = Natification[0];
        }
        else if (Caracter_bar_script.Game_money >= 500 && PlayerPrefs.GetInt("instrument")!=1)
        {
            PlayerPrefs.SetInt("instrument",1);
            Caracter_bar_script.Game_money_write(-500);
            Caracter_bar_script.Dialog_message = Natification[1];
            ReklamScript.InsterstitialGoster();
        }
        else
        {
            Caracter_bar_script.Dialog_message = Natification[10];
        }
    }

    /// <summary>
    /// Same flag pattern, with a price of 100 and message 11.
    /// </summary>
    public void Building()
    {
        if (PlayerPrefs.GetInt("building")==1)
        {
            Caracter_bar_script.Dialog_message = Natification[0];
        }
        else if (Caracter_bar_script.Game_money >= 100 && PlayerPrefs.GetInt("building") != 1)
        {
            PlayerPrefs.SetInt("building",1);
            Caracter_bar_script.Game_money_write(-100);
            Caracter_bar_script.Dialog_message = Natification[1];
            ReklamScript.InsterstitialGoster();
        }
        else
        {
            Caracter_bar_script.Dialog_message = Natification[11];
        }
    }
    /// <summary>
    /// The ownership test has already returned, so the balance alone decides between buying and
    /// message 12.
    /// </summary>
    public void Work_place()
    {
        if (PlayerPrefs.GetInt("work_place") == 1)
        {
            Caracter_bar_script.Dialog_message = Natification[0];
        }
        else if (Caracter_bar_script.Game_money >= 10000)
        {
            PlayerPrefs.SetInt("work_place", 1);
            Caracter_bar_script.Game_money_write(-10000);
            Caracter_bar_script.Dialog_message = Natification[1];
            ReklamScript.InsterstitialGoster();
        }
        else
        {
            Caracter_bar_script.Dialog_message = Natification[12];
        }
    }
    /// <summary>
    /// Same as Work_place, with a price of 15000 and message 13.
    /// </summary>
    public void Office()
    {
        if (PlayerPrefs.GetInt("office") == 1)
        {
            Caracter_bar_script.Dialog_message = Natification[0];
        }
        else if (Caracter_bar_script.Game_money >= 15000)
        {
            PlayerPrefs.SetInt("office",1);
            Caracter_bar_script.Game_money_write(-15000);
            Caracter_bar_script.Dialog_message = Natification[1];
            ReklamScript.InsterstitialGoster();
        }
        else
        {
            Caracter_bar_script.Dialog_message = Natification[13];
        }
    }
    /// <summary>
    /// Cheapest item, at 5 money; message 14 is shown below that.
    /// </summary>
    public void Knife()
    {
        if (PlayerPrefs.GetInt("knife") == 1)
        {
            Caracter_bar_script.Dialog_message = Natification[0];
        }
        else if (Caracter_bar_script.Game_money >= 5)
        {
            PlayerPrefs.SetInt("knife", 1);
            Caracter_bar_script.Game_money_write(-5);
            Caracter_bar_script.Dialog_message = Natification[1];
            ReklamScript.InsterstitialGoster();
        }
        else
        {
            Caracter_bar_script.Dialog_message = Natification[14];
        }
    }
    /// <summary>
    /// Same pattern, with a price of 1500 and message 15.
    /// </summary>
    public void Gun()
    {
        if (PlayerPrefs.GetInt("gun") == 1)
        {
            Caracter_bar_script.Dialog_message = Natification[0];
        }
        else if (Caracter_bar_script.Game_money >= 1500)
        {
            PlayerPrefs.SetInt("gun",1);
            Caracter_bar_script.Game_money_write(-1500);
            Caracter_bar_script.Dialog_message = Natification[1];
            ReklamScript.InsterstitialGoster();
        }
        else
        {
            Caracter_bar_script.Dialog_message = Natification[15];
        }
    }
    /// <summary>
    /// Same pattern, with a price of 50000 and message 16.
    /// </summary>
    public void Farm()
    {
        if (PlayerPrefs.GetInt("farm") == 1)
        {
            Caracter_bar_script.Dialog_message = Natification[0];
        }
        else if (Caracter_bar_script.Game_money >= 50000)
        {
            PlayerPrefs.SetInt("farm",1);
            Caracter_bar_script.Game_money_write(-50000);
            Caracter_bar_script.Dialog_message = Natification[1];
            ReklamScript.InsterstitialGoster();
        }
        else
        {
            Caracter_bar_script.Dialog_message = Natification[16];
        }
    }
    /// <summary>
    /// Most expensive standalone item, at 150000; message 17 is shown below that.
    /// </summary>
    public void Factory()
    {
        if (PlayerPrefs.GetInt("factory") == 1)
        {
            Caracter_bar_script.Dialog_message = Natification[0];
        }
        else if (Caracter_bar_script.Game_money >= 150000)
        {
            PlayerPrefs.SetInt("factory",1);
            Caracter_bar_script.Game_money_write(-150000);
            Caracter_bar_script.Dialog_message = Natification[1];
            ReklamScript.InsterstitialGoster();
        }
        else
        {
            Caracter_bar_script.Dialog_message = Natification[17];
        }
    }

    /// <summary>
    /// Paid in coins rather than money, so it uses Coin and Coin_write. Setting "Extrahealth" to 1
    /// makes Status_bar_text_script.Start use 600 instead of 300 as the health maximum the next
    /// time that Start runs.
    /// </summary>
    public void Extrahealth()
    {
        if (PlayerPrefs.GetInt("Extrahealth") == 1)
        {
            Caracter_bar_script.Dialog_message = Natification[0];
        }
        else if (Caracter_bar_script.Coin >=10)
        {
            Caracter_bar_script.Dialog_message = Natification[18];
            Caracter_bar_script.Coin_write(-10);
            PlayerPrefs.SetInt("Extrahealth", 1);
            ReklamScript.InsterstitialGoster();
        }
        else
        {
            Caracter_bar_script.Dialog_message = Natification[19];
        }
    }
    /// <summary>
    /// Same as Extrahealth for hunger: the "Extrahunger" flag raises the hunger maximum in
    /// Status_bar_text_script from 300 to 600.
    /// </summary>
    public void Extrahunger()
    {
        if (PlayerPrefs.GetInt("Extrahunger") == 1)
        {
            Caracter_bar_script.Dialog_message = Natification[0];
        }
        else if (Caracter_bar_script.Coin >= 10)
        {
            Caracter_bar_script.Dialog_message = Natification[18];
            Caracter_bar_script.Coin_write(-10);
            PlayerPrefs.SetInt("Extrahunger", 1);
            ReklamScript.InsterstitialGoster();
        }
        else
        {
            Caracter_bar_script.Dialog_message = Natification[19];
        }
    }
    /// <summary>
    /// Costs 15 coins and stores 1 under "Invi_police"; message 20 confirms the purchase, and
    /// message 19 is shown when coins are short.
    /// </summary>
    public void Invi_police()
    {
        if (PlayerPrefs.GetInt("Invi_police") == 1)
        {
            Caracter_bar_script.Dialog_message = Natification[0];
        }
        else if (Caracter_bar_script.Coin >= 15)
        {
            Caracter_bar_script.Dialog_message = Natification[20];
            Caracter_bar_script.Coin_write(-15);
            PlayerPrefs.SetInt("Invi_police", 1);
            ReklamScript.InsterstitialGoster();
        }
        else
        {
            Caracter_bar_script.Dialog_message = Natification[19];
        }
    }


    /// <summary>
    /// Asks ReklamScript whether a rewarded ad is ready. If it is, the ad is shown with
    /// RewardedReklamGosterildi as the grant callback; otherwise message 21 asks the player to try
    /// again.
    /// </summary>
    public void Package1()
    {
        if (ReklamScript.RewardedReklamHazirMi())
        {
            ReklamScript.RewardedReklamGoster(RewardedReklamGosterildi);
        }
        else
        {
            Caracter_bar_script.Dialog_message = Natification[21];
        }
    }

    void RewardedReklamGosterildi(Reward odul)
    {
        // The compound assignment both updates the static Coin balance and yields the new value,
        // which is then saved under "Coin". Example: a balance of 7 becomes 8 in memory and in
        // PlayerPrefs.
        PlayerPrefs.SetInt("Coin", Caracter_bar_script.Coin += 1);
        // Called after each grant, once the reward is stored.
        ReklamScript.RewardedReklamAl();
    }

    /// <summary>
    /// Same ready check as Package1, but its callback grants money instead of coin.
    /// </summary>
    public void Package2()
    {
        if (ReklamScript.RewardedReklamHazirMi())
        {
            ReklamScript.RewardedReklamGoster(RewardedReklamGosterildi2);
        }
        else
        {
            Caracter_bar_script.Dialog_message = Natification[21];
        }
    }

    void RewardedReklamGosterildi2(Reward odul)
    {
        // Adds 10 to Game_money and saves the new total as a float under "Game_money". Example: 40
        // becomes 50.
        PlayerPrefs.SetFloat("Game_money", Caracter_bar_script.Game_money += 10);
        ReklamScript.RewardedReklamAl();
    }

}
