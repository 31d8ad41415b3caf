/*
 * Runs the status screen: start requests ads and fills labels and messages for the stored
 * language, then saved progress is re-read from PlayerPrefs about once a second to show age,
 * illness, vehicle, home and education. The transfer handlers compare the typed amount with the
 * saved cash or bank balance. They either post a refusal through Caracter_bar_script's shared
 * Dialog_message or move the money with its write methods.
 */
using UnityEngine;
using UnityEngine.UI;

public class Caracter : MonoBehaviour
{
    public static int Caracter_age;
    public static int Caracter_age_year;
    /// <summary>
    /// Slots 0 to 6 are illness messages chosen by the saved disease value, and 7 and 8 are
    /// transfer refusals; they stay null unless the language is 1 or 2.
    /// </summary>
    string[] Natification=new string[9];
    public Text Caracter_age_text;
    public Text Caracter_name_text;
    public Text Diseases_status;
    public Image Academic_status_image;
    public Image Education_status_image;
    public GameObject[] Vehicle_image;
    public GameObject[] Shelter_image;
    public InputField Money_transfer;
    public Text[] Status_scene_language;
    // Start is called before the first frame update
    void Start()
    {
        ReklamScript.BannerGoster();
        ReklamScript.InterstitialReklamAl();
        ReklamScript.RewardedReklamAl();
        // Language 1 is Turkish and 2 English; other values leave the labels unchanged.
        if(PlayerPrefs.GetInt("Language")==1)
        {
            Caracter_name_text.text="İsim: "+PlayerPrefs.GetString("Carakter_name");
            Status_scene_language[0].text="Vasıta:";
            Status_scene_language[1].text="Barınak:";
            Status_scene_language[2].text="Akademik Durum";
            Status_scene_language[3].text="Diğer Eğitimler";
            Status_scene_language[4].text="Hastalık Durumu";
            Natification[0]="Hasta değilsin.";
            Natification[1]="Zatürre oldun! Sağlığın azalıyor.";
            Natification[2]="Grip oldun! Sağlığın azalıyor.";
            Natification[3]="Kanser oldun! Sağlığın azalıyor.";
            Natification[4]="Kemiklerin kırıldı! Sağlığın azalıyor.";
            Natification[5]="Şeker hastası oldun! Sağlığın azalıyor.";
            Natification[6]="Nefes darlığın var! Sağlığın azalıyor.";
            Natification[7]="O kadar nakit paran yok.";
            Natification[8]="Banka hesabında o kadar para yok.";
        }
        else if(PlayerPrefs.GetInt("Language")==2)
        {
            Caracter_name_text.text="Name: "+PlayerPrefs.GetString("Carakter_name");
            Status_scene_language[0].text="Vehicle:";
            Status_scene_language[1].text="Shelter:";
            Status_scene_language[2].text="Academic Status";
            Status_scene_language[3].text="Other Training";
            Status_scene_language[4].text="Disease Status";
            Natification[0]="No disease.";
            Natification[1]="You're pneumonia! Health is declining";
            Natification[2]="You got flu! Health is declining";
            Natification[3]="You have cancer! Health is declining";
            Natification[4]="Broken Bones! Health is declining";
            Natification[5]="You're a diabetic! Health is declining";
            Natification[6]="You have shortness of breath! Health is declining";
            Natification[7]="You don't have that much cash.";
            Natification[8]="There's not that much money in your bank account.";
        }
        Refresh();
    }
    private float Counter=1;
    void Refresh()
    {
        //caracter
        Caracter_age=PlayerPrefs.GetInt("Caracter_age");
        // The saved age is a count of days: 7400 gives 7400/365 = 20 years and 7400%365 = 100
        // days.
        Caracter_age_year=Caracter_age/365;
        int day=Caracter_age%365;
        if(PlayerPrefs.GetInt("Language")==1)
        {
             Caracter_age_text.text="Yaş: "+Caracter_age_year+" yıl, "+day+" gün'ler";
        }
        else if(PlayerPrefs.GetInt("Language")==2)
        {
            Caracter_age_text.text="Age: "+Caracter_age_year +" year, "+day+" day's";
        }
          

        //diseases
        int diseases_status=PlayerPrefs.GetInt("diseases");
        // The saved disease value is used directly as an index and must stay within 0 to 8.
        Diseases_status.text=Natification[diseases_status];
        
        //vehicels
        int vehicle=PlayerPrefs.GetInt("vehicle");
        // A saved value of 2 hides images 0 and 1 and shows image 2; at 0 the loop never runs and
        // nothing switches. The array must be longer than the saved value.
        for(int i=0;i<vehicle;i++)
        {
            Vehicle_image[i].SetActive(false);
            Vehicle_image[vehicle].SetActive(true);
        }

        //shelters
        int shelters=PlayerPrefs.GetInt("shelter");
        for(int i=0;i<shelters;i++)
        {
            Shelter_image[i].SetActive(false);
            Shelter_image[shelters].SetActive(true);
        }
        

        //academic status
        int Academic_edu=PlayerPrefs.GetInt("Acedemic_education");
        int Education_status =PlayerPrefs.GetInt("Education_status");
        // Fill amounts run from 0 to 1, so academic level 3 of 6 fills half the bar and the other
        // training count fills it fully at 23.
        Academic_status_image.fillAmount=Academic_edu/6f;
        Education_status_image.fillAmount=Education_status/23f;




    }
    // Update is called once per frame
    void Update()
    {
        // Counter is reset to 1 when it runs out, so Refresh re-reads saved values about once a
        // second, not every frame.
        Counter-=Time.deltaTime;
        if(Counter<=0)
        {
            Counter=1f;
            Refresh();
        }
    }

    public void Cashtobank()
    {
        //cash 
        float cash=PlayerPrefs.GetFloat("Game_money");

        //cash
        float transfer_game_money=float.Parse(Money_transfer.text);
        // Example: with 100 cash, typing 40 moves 40 to the bank and leaves 60 cash; typing 150
        // or a negative amount only posts the refusal.
        if(transfer_game_money>cash||transfer_game_money<0)
        {
            Caracter_bar_script.Dialog_message=Natification[7];
        }
        else
        {
            Caracter_bar_script.Bank_write(transfer_game_money);
            Caracter_bar_script.Game_money_write(-transfer_game_money);
            ReklamScript.InsterstitialGoster();
            
        }
    }

    public void Banktocash()
    {     
          //cash 
        float bank=PlayerPrefs.GetFloat("Bank");

        //cash
        float transfer_game_money=float.Parse(Money_transfer.text);
        // Mirror of Cashtobank, checked against the saved bank balance.
        if(transfer_game_money>bank||transfer_game_money<0)
        {
            Caracter_bar_script.Dialog_message=Natification[8];
        }
        else
        {
            Caracter_bar_script.Bank_write(-transfer_game_money);
            Caracter_bar_script.Game_money_write(transfer_game_money);
            ReklamScript.InsterstitialGoster();
        }
    }
}
