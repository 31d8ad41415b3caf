/*
 * Holds the shared cash, coin and bank balances and the notification text as static fields, loads
 * them from PlayerPrefs on start and copies them into the on-screen texts every frame. Other
 * scripts change balances only through the write methods, which add a delta to the saved value,
 * save it and update the static copy shown here.
 */
using UnityEngine;
using UnityEngine.UI;

public class Caracter_bar_script : MonoBehaviour
{
    public static float Game_money;
    public static int Coin;
    public static float Bank;
    public Text Game_money_text;
    public Text Coin_text;
    public Text Bank_text;
    public Text Dialog_message_text;
    public static string Dialog_message;
    string Natification;
    // Start is called before the first frame update
    void Start()
    {
        if(PlayerPrefs.GetInt("Language")==1)
        {
            Natification="Bildirimleri burdan takip edin!";
        }
        else if(PlayerPrefs.GetInt("Language")==2)
        {
            Natification="Follow the notifications here!";
        }

    //game money 
        Game_money=PlayerPrefs.GetFloat("Game_money");
        Game_money_text.text = Game_money.ToString();
    //bank
        Bank=PlayerPrefs.GetFloat("Bank");
        Bank_text.text = Bank.ToString();
    //coin
        Coin=PlayerPrefs.GetInt("Coin");
        Coin_text.text = Coin.ToString();

        // Dialog_message is static and survives scene loads, so the greeting is only set while no
        // message exists yet.
        if(Dialog_message==null)
        {
           Dialog_message= Natification;
        }
    }

    // Update is called once per frame
    void Update()
    {
    //game money 
        
        Dialog_message_text.text=Dialog_message;
        Game_money_text.text=Game_money.ToString();
        Coin_text.text=Coin.ToString();
        Bank_text.text=Bank.ToString();
    }
    //cash

    public static void Game_money_write(float G_m_w)
    {
        // The saved value, not the static field, is the base: saved 50 plus -20 saves and shows
        // 30.
        float game_money_save=PlayerPrefs.GetFloat("Game_money");
        G_m_w+=game_money_save;
        PlayerPrefs.SetFloat("Game_money",G_m_w);
        Game_money=G_m_w;
    }
    //coin 

    public static void Coin_write(int C_w)
    {
        int coin_save_write=PlayerPrefs.GetInt("Coin");
        C_w+=coin_save_write;
        PlayerPrefs.SetInt("Coin",C_w);
        Coin=C_w;
    }

    //bank
    public static void Bank_write(float B_w)
    {
        float bank_save_write=PlayerPrefs.GetFloat("Bank");
        B_w+=bank_save_write;
        PlayerPrefs.SetFloat("Bank",B_w);
        Bank=B_w;
    }

}
