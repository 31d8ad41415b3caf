/*
 * Runs the start screen. The chosen language is stored as "Language" (1 for Turkish, 2 for
 * English). On Play, the character name and starting stats are saved once, marked by "First" set
 * to 1, and the status scene loads. Once "First" is set, Start goes straight to that scene.
 */
using UnityEngine;
using UnityEngine.UI;



public class Play_button_script : MonoBehaviour {

	public Button Turkish_button;
	public Button English_button;
	public InputField Caracter_name;
	public Text Language;

	// Use this for initialization
	void Start () 
	{
		Language.text = "Select Language";
	
		if(PlayerPrefs.GetInt("First")!=0)
		{
			Application.LoadLevel ("Status_scene");
		}

	}

	public void Play_button()
	{
		// 0 means no language button has been pressed yet, so Play only changes the prompt.
		if (PlayerPrefs.GetInt("Language")==0)

		{
			Language.text="Choose a Language";
		}

		
		else
		{
			// This check stops the stats from being reset if Play runs again after setup.
			if(PlayerPrefs.GetInt("First")==0)

			{
				// Dil seçtikten sonra kullanıcının bilgilerini kaydedelim.
				PlayerPrefs.SetString ("Carakter_name",Caracter_name.text);
				PlayerPrefs.SetInt ("Caracter_age", 5840);
				PlayerPrefs.SetFloat ("Health_bar", 60f);
				PlayerPrefs.SetFloat ("Hunger_bar", 60f);
				PlayerPrefs.SetFloat ("Game_money", 0.5f);
				PlayerPrefs.SetInt ("First", 1);
			}

			Application.LoadLevel ("Status_scene");

		}
	}

	public void Rate_button()
	{
		Application.OpenURL ("market://details?id=com.WorldForHomeless.GalraLin");
	}
	public void Back_button()
	{
		Application.LoadLevel ("Play_scene");
	}

	public void Turk()
	{

		PlayerPrefs.SetInt("Language",1);

		// Disabling the other button locks the choice for this screen.
		English_button.interactable=false;
	}

	public void Eng()
	{
		PlayerPrefs.SetInt("Language",2);
	
		Turkish_button.interactable=false;
	}

	
}
