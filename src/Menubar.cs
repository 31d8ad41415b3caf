/*
 * Switches between page panels and keeps the index of the visible panel in PlayerPrefs under
 * "page", so the same page reopens when the scene loads again. Each button handler hides the panel
 * at the stored index, shows its own panel and writes its own index back. Start shows the stored
 * page and sets two button labels from the stored language, where 1 and 2 pick the label set.
 */
using UnityEngine;
using UnityEngine.UI;

public class Menubar : MonoBehaviour {

	public Text[] button;
	public GameObject[] Page_button;
// Use this for initialization
	void Start () {

		// On first run "page" has never been saved, so GetInt returns 0 and the first panel opens.
		int sayfa=PlayerPrefs.GetInt ("page");

		Page_button [sayfa].SetActive (true);

		// Any language value other than 1 or 2 leaves the labels as they were set in the editor.
		if(PlayerPrefs.GetInt("Language")==1)
		{
			button[0].text="Sağlık";
			button[1].text="Restoran";
		}



		if(PlayerPrefs.GetInt("Language")==2)
		{
			button[0].text="Health";
			button[1].text="Restaurant";
		}
	
	}

	public void Status_button()

	{
		int sayfa=PlayerPrefs.GetInt ("page");

		// Hiding comes before showing, so pressing the current page's button again hides its panel
		// and then shows it again, and it stays visible.
		Page_button [sayfa].SetActive (false);

		Page_button [0].SetActive (true);

		// Saving the index after the switch keeps the stored value equal to the visible panel,
		// which the next handler needs in order to hide the right one.
		PlayerPrefs.SetInt ("page", 0);
	}


	public void Education_button()
	{
		
		int sayfa=PlayerPrefs.GetInt ("page");

		Page_button [sayfa].SetActive (false);

		Page_button [1].SetActive (true);

		PlayerPrefs.SetInt ("page", 1);

	}


	public void Jop_button()
	{
		
		int sayfa=PlayerPrefs.GetInt ("page");

		Page_button [sayfa].SetActive (false);

		Page_button [2].SetActive (true);

		PlayerPrefs.SetInt ("page", 2);
	}


	public void Buy_button()
	{
		int sayfa=PlayerPrefs.GetInt ("page");

		Page_button [sayfa].SetActive (false);

		Page_button [3].SetActive (true);

		PlayerPrefs.SetInt ("page", 3);
	}

	public void Exit_button()
	{
		
		ReklamScript.BannerGizle();
		Application.Quit();

	}


	public void health_scene()
	{
		int sayfa=PlayerPrefs.GetInt ("page");

		Page_button [sayfa].SetActive (false);

		Page_button [4].SetActive (true);

		PlayerPrefs.SetInt ("page", 4);
	}

	public void hunger_scene()
	{
		int sayfa=PlayerPrefs.GetInt ("page");

		Page_button [sayfa].SetActive (false);

		Page_button [5].SetActive (true);

		PlayerPrefs.SetInt ("page", 5);
	}

}
