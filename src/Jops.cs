/*
 * Runs the jobs screen of a life-simulation game. Start fills the screen labels and a shared
 * message table in Turkish or English, chosen by the saved Language value. Each public job method
 * then checks saved PlayerPrefs flags and tiers. If they pass, it applies the job's pay, health
 * and hunger changes and advances the saved Caracter_age counter through Age_w. If they fail, it
 * places a requirements message from the table in Caracter_bar_script.Dialog_message. Crimes first
 * roll for arrest and hand that case to Police_Caught. Start must run before any job method, since
 * every arrest and failure path indexes Natification.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class Jops : MonoBehaviour

{
	/// <summary>
	/// Label slots in scene order. Indices 0 and 8 are section headings, 1–7 are the crimes and
	/// 9–34 the professions. Start writes all 35 slots, so a shorter array throws
	/// IndexOutOfRangeException inside whichever language branch runs.
	/// </summary>
	public Text[] Jop_scene_language;

	public Button[] job;

	/// <summary>
	/// Message table read by the job methods. Indices 0–5 are arrest notices, one per prison term.
	/// Indices 6–37 are requirement lists, one per gated job in the order the methods appear. All
	/// entries stay null until a language branch in Start fills them.
	/// </summary>
	string[] Natification = new string[38];

	/// <summary>
	/// Runs once before the first frame update. The two branches are separate ifs on the same saved
	/// int, so 1 gives Turkish and 2 gives English. Any other value, including the default 0
	/// returned when the key was never saved, writes nothing. In that case the labels keep their
	/// scene text and every Natification entry stays null.
	/// </summary>
	void Start()
	{
		if (PlayerPrefs.GetInt("Language") == 1)
		{
			// Leading spaces on indices 0 and 8 set the headings apart from the job names; the
			// English branch keeps the same spacing.
			Jop_scene_language[0].text = "  Yasadışı İşler";
			Jop_scene_language[1].text = "Dilencilik";
			Jop_scene_language[2].text = "Gasp";
			Jop_scene_language[3].text = "Hırsızlık";
			Jop_scene_language[4].text = "Araba Hırsızlığı";
			Jop_scene_language[5].text = "Kaçakçılık";
			Jop_scene_language[6].text = "Adam Kaçırma";
			Jop_scene_language[7].text = "Banka Soygunu";

			Jop_scene_language[8].text = "  Meslekler";
			Jop_scene_language[9].text = "Araba Yıkama";
			Jop_scene_language[10].text = "Kurye";
			Jop_scene_language[11].text = "Aşçı";
			Jop_scene_language[12].text = "İşçi";
			Jop_scene_language[13].text = "Kuaför";
			Jop_scene_language[14].text = "Çiftçi";
			Jop_scene_language[15].text = "Marangoz";
			Jop_scene_language[16].text = "Şoför";
			Jop_scene_language[17].text = "Madenci";
			Jop_scene_language[18].text = "Asker";
			Jop_scene_language[19].text = "Polis";
			Jop_scene_language[20].text = "Avukat";
			Jop_scene_language[21].text = "Oyunculık";
			Jop_scene_language[22].text = "Çevirmen";
			Jop_scene_language[23].text = "Mimar";
			Jop_scene_language[24].text = "Müzisyen";
			Jop_scene_language[25].text = "Pilot";
			Jop_scene_language[26].text = "Yazılımcı";
			Jop_scene_language[27].text = "Borsa Simsarı";
			Jop_scene_language[28].text = "Din Adamı";
			Jop_scene_language[29].text = "Bilim Adamı";
			Jop_scene_language[30].text = "Politikacı";
			Jop_scene_language[31].text = "Fabrikatör";
			Jop_scene_language[32].text = "Albay";
			Jop_scene_language[33].text = "Doktor";
			Jop_scene_language[34].text = "Astronot";

			// Indices 0–5 pair with the day counts callers pass to Police_Caught. Index 0 goes
			// with 60 (Beg), 1 with 150 (Extortion and Theft), 2 with 220, 3 with 270, 4 with 365
			// and 5 with 730.
			Natification[0] = "Polis!!! 2 ay hapis. Tüm nakit paraya el konuldu.";
			Natification[1] = "Polis!!! 5 ay hapis. Tüm nakit paraya el konuldu.";
			Natification[2] = "Polis!!! 7 ay hapis. Tüm nakit paraya el konuldu.";
			Natification[3] = "Polis!!! 9 ay hapis. Tüm nakit paraya el konuldu.";
			Natification[4] = "Polis!!! 1 yıl hapis. Tüm nakit paraya el konuldu.";
			Natification[5] = "Polis!!! 2 yıl hapis. Tüm nakit paraya el konuldu.";

			// From index 6 on, each entry is shown when the job in the matching position fails its
			// gate: 6 is Extortion through 11 Bank_robbery, then 12 is Car_washing through 37
			// Astronaut. Beg has no gate and so no entry.
			Natification[6] = "Gereksinimler: Bıçak, Ayakkabı";
			Natification[7] = "Gereksinimler: Bıçak, Bisiklet";
			Natification[8] = "Gereksinimler: Çilingir eğitimi, Çadır, Bıçak, Ayakkabı";
			Natification[9] = "Gereksinimler: Tabanca, Bisiklet";
			Natification[10] = "Gereksinimler: Ev, Tabanca, Araba";
			Natification[11] = "Gereksinimler: Çilingir eğitimi, Ev, Tabanca, Araba";
			Natification[12] = "Gereksinimler: Ayakkabı";
			Natification[13] = "Gereksinimler: Bisiklet";
			Natification[14] = "Gereksinimler: Aşçı Eğitimi, Çadır, Ayakkabı";
			Natification[15] = "Gereksinimler: Çadır, Ayakkabı";
			Natification[16] = "Gereksinimler: Berber Eğitimi, Çadır, Ayakkabı";
			Natification[17] = "Gereksinimler: Çiftçi Eğitimi, Çiftlik, Ayakkabı";
			Natification[18] = "Gereksinimler: Marangoz Eğitimi, Çadır, Ayakkabı";
			Natification[19] = "Gereksinimler: Ehliyet Eğitimi, Çadır, Ayakkabı";
			Natification[20] = "Gereksinimler: Çadır, Ayakkabı";
			Natification[21] = "Gereksinimler: Lise, Nişancı Eğitimi, Ayakkabı";
			Natification[22] = "Gereksinimler: Lise, Polis Eğitimi, Ayakkabı";
			Natification[23] = "Gereksinimler: Lise, Hukuk Eğitimi, Ofis, Ayakkabı";
			Natification[24] = "Gereksinimler: Oyunculuk Eğitimi, Ev, Araba";
			Natification[25] = "Gereksinimler: Lise, Dil Eğitimi, Ayakkabı";
			Natification[26] = "Gereksinimler: Lise, Mimarlık Eğitimi, Ofis, Yapı Malzemeleri, Ayakkabı";
			Natification[27] = "Gereksinimler: Müzik Eğitimi, Müzik Aleti, Ayakkabı";
			Natification[28] = "Gereksinimler: Üniversite, Uçuş Eğitimi, Ev, Araba";
			Natification[29] = "Gereksinimler: Üniversite, Yazılım Eğitimi, Bilgisayar, Ev, Araba";
			Natification[30] = "Gereksinimler: Üniversite, Ekonomi Eğitimi, Ev, Ofis, Araba";
			Natification[31] = "Gereksinimler: Lise, Din Eğitimi, Ayakkabı";
			Natification[32] = "Gereksinimler: Profesörlük, Ev, Ayakkabı";
			Natification[33] = "Gereksinimler: Üniversite, Politik Eğitim, Yaş>30, Araba";
			Natification[34] = "Gereksinimler: İlkokul, Girişimcilik Eği., Fabrika, Malikane, Yaş>30, Uçak";
			Natification[35] = "Gereksinimler: Lise, Nişancı Eğitimi, Ordu Eğitimi, Ayakkabı";
			Natification[36] = "Gereksinimler: Lise, Tıp Eğitimi, Ev, Araba";
			Natification[37] = "Gereksinimler: Master, Uzay Bilimleri Eğitimi, Ev, Araba";
		}

		// Must fill exactly the same indices as the Turkish branch, because the job methods pick
		// messages by position whatever the language.
		if (PlayerPrefs.GetInt("Language") == 2)
		{
			Jop_scene_language[0].text = "  Illegal Jops";
			Jop_scene_language[1].text = "Beg";
			Jop_scene_language[2].text = "Extortion";
			Jop_scene_language[3].text = "Theft";
			Jop_scene_language[4].text = "Car Theft";
			Jop_scene_language[5].text = "Smuggling";
			Jop_scene_language[6].text = "Kidnapping";
			Jop_scene_language[7].text = "Bank Robbery";

			Jop_scene_language[8].text = "  Professions";
			Jop_scene_language[9].text = "Car Washing";
			Jop_scene_language[10].text = "Courier";
			Jop_scene_language[11].text = "Cook";
			Jop_scene_language[12].text = "Worker";
			Jop_scene_language[13].text = "Hairdresser";
			Jop_scene_language[14].text = "Farmer";
			Jop_scene_language[15].text = "Carpenter";
			Jop_scene_language[16].text = "Chauffeur";
			Jop_scene_language[17].text = "Pitman";
			Jop_scene_language[18].text = "Soldier";
			Jop_scene_language[19].text = "Police";
			Jop_scene_language[20].text = "Lawyer";
			Jop_scene_language[21].text = "Actor/Actress";
			Jop_scene_language[22].text = "Translator";
			Jop_scene_language[23].text = "Architect";
			Jop_scene_language[24].text = "Musician";
			Jop_scene_language[25].text = "Pilot";
			Jop_scene_language[26].text = "Programer";
			Jop_scene_language[27].text = "Stockbroker";
			Jop_scene_language[28].text = "The Cleric";
			Jop_scene_language[29].text = "Scientist";
			Jop_scene_language[30].text = "Politician";
			Jop_scene_language[31].text = "Manufacturer";
			Jop_scene_language[32].text = "Colonel";
			Jop_scene_language[33].text = "Doctor";
			Jop_scene_language[34].text = "Astronaut";

			Natification[0] = "Police!!! 2 months in prison, the money was confiscated";
			Natification[1] = "Police!!! 5 months in prison, the money was confiscated";
			Natification[2] = "Police!!! 7 months in prison, the money was confiscated";
			Natification[3] = "Police!!! 9 months in prison, the money was confiscated";
			Natification[4] = "Police!!! 1 year in prison, the money was confiscated";
			Natification[5] = "Police!!! 2 year in prison, the money was confiscated";

			Natification[6] = "Requirements: Knife, Shoes";
			Natification[7] = "Requirements: Knife, Bicycle";
			Natification[8] = "Requirements: Looksmith training, Tent, Knife, Shoes";
			Natification[9] = "Requirements: Gun, Bicycle";
			Natification[10] = "Requirements: hause, Gun, Car";
			Natification[11] = "Requirements: Locksmith training, Hause, Gun, Car";
			Natification[12] = "Requirements: Shoes";
			Natification[13] = "Requirements: Bicycle";
			Natification[14] = "Requirements: Cooking training, Tent, Shoes";
			Natification[15] = "Requirements: Tent, Shoes";
			Natification[16] = "Requirements: Barber training, Tent, Shoes";
			Natification[17] = "Requirements: Farmer training, Farm, Shoes";
			Natification[18] = "Requirements: Carpenter training, Tent, Shoes";
			Natification[19] = "Requirements: Driving licance training, Tent, Shoes";
			Natification[20] = "Requirements: Tent, Shoes";
			Natification[21] = "Requirements: High scool, Sniper training, Shoes";
			Natification[22] = "Requirements: High scool, Police training, Shoes";
			Natification[23] = "Requirements: High scool, Lawyer training, Office, Shoes";
			Natification[24] = "Requirements: Acting training, Hause, Car";
			Natification[25] = "Requirements: High scool, Language training, Shoes";
			Natification[26] = "Requirements: High scool, Architecture education, Office, Building materials, Shoes";
			Natification[27] = "Requirements: Music education, Instrument, Shoes";
			Natification[28] = "Requirements: University, Flight training, Hause, Car";
			Natification[29] = "Requirements: University, Software education, Computer, Hause, Car";
			Natification[30] = "Requirements: University, Economic education, Hause, Office, Car";
			Natification[31] = "Requirements: Highscool, Religious education, Shoes";
			Natification[32] = "Requirements: Professorship, Hause, Shoes";
			Natification[33] = "Requirements: University, Policy education, Age>30, Car";
			Natification[34] = "Requirements: Primary scool, Entrepreneurship edu., Factory, Manor, Age>30, Airplane";
			Natification[35] = "Requirements: Highscool, Sniper training, Army training, Shoes";
			Natification[36] = "Requirements: Highscool, Medical education, Hause, Car";
			Natification[37] = "Requirements: Master, Space science education, Hause, Car";
		}
	}

	/// <summary>
	/// The only job with no requirement check. The arrest roll comes first. On arrest, only
	/// Police_Caught's effects apply: no pay, no stat change and no Age_w. Otherwise a disease roll
	/// follows, then pay of 0.5, -5 health, -5 hunger and one age unit.
	/// </summary>
	public void Beg()
	{
		int Caught_for_Begging;

		// A saved Invi_police of 1 forces the roll to 0, which can never equal 99, so no arrest
		// can happen while the flag is set. Every crime method repeats this pattern.
		if(PlayerPrefs.GetInt("Invi_police") == 1)
        {
			Caught_for_Begging = 0;
        }
        else
        {
			// Random.Range with int arguments excludes the maximum, so this yields 1..100 and the
			// == 99 test below hits with a probability of 1 in 100.
			Caught_for_Begging = UnityEngine.Random.Range(1, 101);
		}

		if (Caught_for_Begging == 99)
		{
			// Example: a saved Caracter_age of 1000 becomes 1060, and the saved money is passed
			// negated to Game_money_write.
			Police_Caught(60, Natification[0]);
			// Here the ReklamScript call runs on arrest. In Bank_robbery it runs on success, and
			// in the professions it runs when a disease is assigned.
			ReklamScript.InsterstitialGoster();
		}
		else
		{
			// A separate 1-in-100 roll. A disease code is stored only when the saved diseases
			// value is 0, so an existing disease is never replaced. The pay and stat changes below
			// apply either way.
			int diseases_get = UnityEngine.Random.Range(1, 101);

			if (diseases_get == 99 && PlayerPrefs.GetInt("diseases") == 0)
			{
				// Each job writes its own fixed disease code into the same saved key; this class
				// never reads the code back.
				PlayerPrefs.SetInt("diseases", 2);
			}

			// Pay is passed as a float, so fractional amounts such as 0.5 here and 7.5 in Worker
			// go through unchanged.
			Caracter_bar_script.Game_money_write(0.5f);
			Status_bar_text_script.Health_bar_write(-5);
			Status_bar_text_script.Hunger_bar_write(-5);
			// Each completed job advances the saved age counter by exactly one unit; prison terms
			// add their day count to the same counter.
			Age_w(1);
		}
	}

	/// <summary>
	/// The gate needs the knife flag to be exactly 1 and the vehicle tier to be at least 1. Because
	/// the tier uses &gt;=, any higher vehicle tier also qualifies. On failure only the dialog
	/// message changes: no roll and no age.
	/// </summary>
	public void Extortion()
	{
		if (PlayerPrefs.GetInt("knife") == 1 && PlayerPrefs.GetInt("vehicle") >= 1)
		{
			int Caught_for_Extortion;

			if (PlayerPrefs.GetInt("Invi_police") == 1)
			{
				Caught_for_Extortion = 0;
			}
			else
			{
				Caught_for_Extortion = UnityEngine.Random.Range(1, 101);
			}

			if (Caught_for_Extortion == 99)
			{
				// Shares Natification[1] and the 150-day term with Theft.
				Police_Caught(150, Natification[1]);
			}
			else
			{
				int diseases_get = UnityEngine.Random.Range(1, 101);

				if (diseases_get == 99 && PlayerPrefs.GetInt("diseases") == 0)
				{
					PlayerPrefs.SetInt("diseases", 4);
				}

				Caracter_bar_script.Game_money_write(1);
				Status_bar_text_script.Health_bar_write(-5);
				Status_bar_text_script.Hunger_bar_write(-7);
				Age_w(1);
			}
		}
		else
		{
			// Index 6 names the knife and the lowest vehicle tier, matching the two conditions
			// above.
			Caracter_bar_script.Dialog_message = Natification[6];
		}
	}

	/// <summary>
	/// Same flow as Extortion, but it needs vehicle tier 2 or higher. It pays 2 for -8 health and
	/// -8 hunger, and an arrest costs the same 150 days.
	/// </summary>
	public void Theft()
	{
		if (PlayerPrefs.GetInt("knife") == 1 && PlayerPrefs.GetInt("vehicle") >= 2)
		{
			int Caught_for_Theft;

			if (PlayerPrefs.GetInt("Invi_police") == 1)
			{
				Caught_for_Theft = 0;
			}
			else
			{
				Caught_for_Theft = UnityEngine.Random.Range(1, 101);
			}

			if (Caught_for_Theft == 99)
			{
				Police_Caught(150, Natification[1]);

			}
			else
			{
				int diseases_get = UnityEngine.Random.Range(1, 101);

				if (diseases_get == 99 && PlayerPrefs.GetInt("diseases") == 0)
				{
					PlayerPrefs.SetInt("diseases", 6);
				}

				Caracter_bar_script.Game_money_write(2);
				Status_bar_text_script.Health_bar_write(-8);
				Status_bar_text_script.Hunger_bar_write(-8);
				Age_w(1);
			}
		}
		else
		{
			Caracter_bar_script.Dialog_message = Natification[7];
		}
	}

	/// <summary>
	/// Four conditions must all hold: knife, shelter tier 1 or more, the Locksmith training flag
	/// and vehicle tier 1 or more. Otherwise Natification[8] is shown. It pays 25, and the arrest
	/// term is 220 days.
	/// </summary>
	public void Car_theft()
	{
		if (PlayerPrefs.GetInt("knife") == 1 && PlayerPrefs.GetInt("shelter") >= 1 && PlayerPrefs.GetInt("Locksmith") == 1 && PlayerPrefs.GetInt("vehicle") >= 1)
		{
			int Caught_for_Car_theft;

			if (PlayerPrefs.GetInt("Invi_police") == 1)
			{
				Caught_for_Car_theft = 0;
			}
			else
			{
				Caught_for_Car_theft = UnityEngine.Random.Range(1, 101);
			}

			if (Caught_for_Car_theft == 99)
			{
				Police_Caught(220, Natification[2]);
			}
			else
			{
				int diseases_get = UnityEngine.Random.Range(1, 101);

				if (diseases_get == 99 && PlayerPrefs.GetInt("diseases") == 0)
				{
					PlayerPrefs.SetInt("diseases", 4);
				}

				Caracter_bar_script.Game_money_write(25);
				Status_bar_text_script.Health_bar_write(-12);
				Status_bar_text_script.Hunger_bar_write(-12);
				Age_w(1);
			}
		}
		else
		{
			Caracter_bar_script.Dialog_message = Natification[8];
		}
	}

	/// <summary>
	/// Switches from the knife flag to the gun flag and needs vehicle tier 2 or more. It pays 20
	/// with a 270-day arrest term.
	/// </summary>
	public void Smuggling()
	{
		if (PlayerPrefs.GetInt("gun") == 1 && PlayerPrefs.GetInt("vehicle") >= 2)
		{
			int Caught_for_Smuggling;

			if (PlayerPrefs.GetInt("Invi_police") == 1)
			{
				Caught_for_Smuggling = 0;
			}
			else
			{
				Caught_for_Smuggling = UnityEngine.Random.Range(1, 101);
			}

			if (Caught_for_Smuggling == 99)
			{
				Police_Caught(270, Natification[3]);

			}
			else
			{
				int diseases_get = UnityEngine.Random.Range(1, 101);

				if (diseases_get == 99 && PlayerPrefs.GetInt("diseases") == 0)
				{
					PlayerPrefs.SetInt("diseases", 1);
				}

				Caracter_bar_script.Game_money_write(20);
				Status_bar_text_script.Health_bar_write(-10);
				Status_bar_text_script.Hunger_bar_write(-10);
				Age_w(1);
			}
		}
		else
		{
			Caracter_bar_script.Dialog_message = Natification[9];
		}
	}

	/// <summary>
	/// Raises the shelter and vehicle gates to tiers 2 and 3. It pays 100, and an arrest costs 365
	/// days with the one-year notice at index 4.
	/// </summary>
	public void Kidnapping()
	{
		if (PlayerPrefs.GetInt("gun") == 1 && PlayerPrefs.GetInt("shelter") >= 2 && PlayerPrefs.GetInt("vehicle") >= 3)
		{
			int Caught_for_Kidnapping;

			if (PlayerPrefs.GetInt("Invi_police") == 1)
			{
				Caught_for_Kidnapping = 0;
			}
			else
			{
				Caught_for_Kidnapping = UnityEngine.Random.Range(1, 101);
			}

			if (Caught_for_Kidnapping == 99)
			{
				Police_Caught(365, Natification[4]);

			}
			else
			{
				int diseases_get = UnityEngine.Random.Range(1, 101);

				if (diseases_get == 99 && PlayerPrefs.GetInt("diseases") == 0)
				{
					PlayerPrefs.SetInt("diseases", 6);
				}

				Caracter_bar_script.Game_money_write(100);
				Status_bar_text_script.Health_bar_write(-10);
				Status_bar_text_script.Hunger_bar_write(-15);
				Age_w(1);
			}
		}
		else
		{
			Caracter_bar_script.Dialog_message = Natification[10];
		}
	}

	/// <summary>
	/// The strictest crime gate: gun, shelter 2 or more, vehicle 3 or more and Locksmith. It pays
	/// 1000 and costs 15 health but only 7 hunger; the arrest term is 730 days.
	/// </summary>
	public void Bank_robbery()
	{
		if (PlayerPrefs.GetInt("gun") == 1 && PlayerPrefs.GetInt("shelter") >= 2 && PlayerPrefs.GetInt("vehicle")>=3 && PlayerPrefs.GetInt("Locksmith") == 1)
		{
			int Caught_for_Bank_robbery;

			if (PlayerPrefs.GetInt("Invi_police") == 1)
			{
				Caught_for_Bank_robbery = 0;
			}
			else
			{
				Caught_for_Bank_robbery = UnityEngine.Random.Range(1, 101);
			}

			if (Caught_for_Bank_robbery == 99)
			{
				Police_Caught(730, Natification[5]);

			}
			else
			{
				int diseases_get = UnityEngine.Random.Range(1, 101);

				if (diseases_get == 99 && PlayerPrefs.GetInt("diseases") == 0)
				{
					PlayerPrefs.SetInt("diseases", 3);
				}

				Caracter_bar_script.Game_money_write(1000);
				Status_bar_text_script.Health_bar_write(-15);
				Status_bar_text_script.Hunger_bar_write(-7);
				Age_w(1);
				// Runs only after a successful robbery; the arrest branch above does not call it.
				ReklamScript.InsterstitialGoster();
			}
		}
		else
		{
			Caracter_bar_script.Dialog_message = Natification[11];
		}
	}

	/// <summary>
	/// The professions from here on have no arrest roll. The gate alone decides between doing the
	/// job and showing the requirement message, and the disease roll is the only chance element.
	/// </summary>
	public void Car_washing()
	{
		if (PlayerPrefs.GetInt("vehicle") >= 1)
		{
			// Range(1, 201) yields 1..200, so this job's disease chance is 1 in 200, half that of
			// every other job in the class.
			int diseases_get = UnityEngine.Random.Range(1, 201);

			if (diseases_get == 99 && PlayerPrefs.GetInt("diseases") == 0)
			{
				PlayerPrefs.SetInt("diseases", 1);
				// In the professions this call sits inside the disease branch, so it fires only on
				// rolls that actually assign a disease. A player who is already ill never triggers
				// it.
				ReklamScript.InsterstitialGoster();
			}

			Caracter_bar_script.Game_money_write(3);
			Status_bar_text_script.Health_bar_write(-5);
			Status_bar_text_script.Hunger_bar_write(-5);
			Age_w(1);
		}
		else
		{
			Caracter_bar_script.Dialog_message = Natification[12];
		}
	}

	/// <summary>
	/// Gated only on vehicle tier 2 or more, the tier its message lists as a bicycle. It pays 5.
	/// </summary>
	public void Courier()
	{
		if (PlayerPrefs.GetInt("vehicle") >= 2)
		{
			int diseases_get = UnityEngine.Random.Range(1, 101);

			if (diseases_get == 99 && PlayerPrefs.GetInt("diseases") == 0)
			{
				PlayerPrefs.SetInt("diseases", 2);
				ReklamScript.InsterstitialGoster();
			}

			Caracter_bar_script.Game_money_write(5);
			Status_bar_text_script.Health_bar_write(-6);
			Status_bar_text_script.Hunger_bar_write(-7);
			Age_w(1);

		}
		else
		{
			Caracter_bar_script.Dialog_message = Natification[13];
		}
	}

	/// <summary>
	/// Needs shelter 1 or more, vehicle 1 or more and the saved Cook training flag. It pays 9 for
	/// -8 health and only -3 hunger.
	/// </summary>
	public void Cook()
	{
		if (PlayerPrefs.GetInt("shelter") >= 1 && PlayerPrefs.GetInt("vehicle") >= 1 && PlayerPrefs.GetInt("Cook") == 1)
		{
			int diseases_get = UnityEngine.Random.Range(1, 101);

			if (diseases_get == 99 && PlayerPrefs.GetInt("diseases") == 0)
			{
				PlayerPrefs.SetInt("diseases", 5);
				ReklamScript.InsterstitialGoster();
			}

			Caracter_bar_script.Game_money_write(9);
			Status_bar_text_script.Health_bar_write(-8);
			Status_bar_text_script.Hunger_bar_write(-3);
			Age_w(1);
		}
		else
		{
			Caracter_bar_script.Dialog_message = Natification[14];
		}
	}

	/// <summary>
	/// Same shelter and vehicle gate as Cook but without a training flag. It pays 7.5.
	/// </summary>
	public void Worker()
	{
		if (PlayerPrefs.GetInt("shelter") >= 1 && PlayerPrefs.GetInt("vehicle") >= 1)
		{
			int diseases_get = UnityEngine.Random.Range(1, 101);

			if (diseases_get == 99 && PlayerPrefs.GetInt("diseases") == 0)
			{
				PlayerPrefs.SetInt("diseases", 5);
				ReklamScript.InsterstitialGoster();
			}

			Caracter_bar_script.Game_money_write(7.5f);
			Status_bar_text_script.Health_bar_write(-8);
			Status_bar_text_script.Hunger_bar_write(-3);
			Age_w(1);
		}
		else
		{
			Caracter_bar_script.Dialog_message = Natification[15];
		}
	}

	/// <summary>
	/// The training flag is read from the Barber key. It pays 8 for -8 health and -6 hunger.
	/// </summary>
	public void Hairdesigner()
	{
		if (PlayerPrefs.GetInt("shelter") >= 1 && PlayerPrefs.GetInt("vehicle") >= 1 && PlayerPrefs.GetInt("Barber") == 1)
		{
			int diseases_get = UnityEngine.Random.Range(1, 101);

			if (diseases_get == 99 && PlayerPrefs.GetInt("diseases") == 0)
			{
				PlayerPrefs.SetInt("diseases", 2);
				ReklamScript.InsterstitialGoster();
			}

			Caracter_bar_script.Game_money_write(8);
			Status_bar_text_script.Health_bar_write(-8);
			Status_bar_text_script.Hunger_bar_write(-6);
			Age_w(1);
		}
		else
		{
			Caracter_bar_script.Dialog_message = Natification[16];
		}
	}

	/// <summary>
	/// The farm flag must equal exactly 1, not merely be nonzero, and no shelter tier is checked.
	/// It pays 20.
	/// </summary>
	public void Farmer()
	{
		if (PlayerPrefs.GetInt("vehicle") >= 1 && PlayerPrefs.GetInt("farm") == 1 && PlayerPrefs.GetInt("Farmer") == 1)
		{
			int diseases_get = UnityEngine.Random.Range(1, 101);

			if (diseases_get == 99 && PlayerPrefs.GetInt("diseases") == 0)
			{
				PlayerPrefs.SetInt("diseases", 4);
				ReklamScript.InsterstitialGoster();
			}

			Caracter_bar_script.Game_money_write(20);
			Status_bar_text_script.Health_bar_write(-10);
			Status_bar_text_script.Hunger_bar_write(-10);
			Age_w(1);
		}
		else
		{
			Caracter_bar_script.Dialog_message = Natification[17];
		}
	}

	/// <summary>
	/// Gated on shelter, vehicle and the Carpenter flag. It pays 12 for -10 health and -10 hunger.
	/// </summary>
	public void Carpenter()
	{
		if (PlayerPrefs.GetInt("shelter") >= 1 && PlayerPrefs.GetInt("vehicle") >= 1 && PlayerPrefs.GetInt("Carpenter") == 1)
		{
			int diseases_get = UnityEngine.Random.Range(1, 101);

			if (diseases_get == 99 && PlayerPrefs.GetInt("diseases") == 0)
			{
				PlayerPrefs.SetInt("diseases", 4);
				ReklamScript.InsterstitialGoster();
			}

			Caracter_bar_script.Game_money_write(12);
			Status_bar_text_script.Health_bar_write(-10);
			Status_bar_text_script.Hunger_bar_write(-10);
			Age_w(1);
		}
		else
		{
			Caracter_bar_script.Dialog_message = Natification[18];
		}
	}

	/// <summary>
	/// The training flag is read from the Driving key. It pays 9 for -8 health and -10 hunger.
	/// </summary>
	public void Chauffeur()
	{
		if (PlayerPrefs.GetInt("shelter") >= 1 && PlayerPrefs.GetInt("vehicle") >= 1 && PlayerPrefs.GetInt("Driving") == 1)
		{
			int diseases_get = UnityEngine.Random.Range(1, 101);

			if (diseases_get == 99 && PlayerPrefs.GetInt("diseases") == 0)
			{
				PlayerPrefs.SetInt("diseases", 2);
				ReklamScript.InsterstitialGoster();
			}

			Caracter_bar_script.Game_money_write(9);
			Status_bar_text_script.Health_bar_write(-8);
			Status_bar_text_script.Hunger_bar_write(-10);
			Age_w(1);
		}
		else
		{
			Caracter_bar_script.Dialog_message = Natification[19];
		}
	}

	/// <summary>
	/// No training flag, only shelter 1 or more and vehicle 1 or more, the same gate as Worker. It
	/// pays 12 for -12 health and -12 hunger.
	/// </summary>
	public void Pitman()
	{
		if (PlayerPrefs.GetInt("shelter") >= 1 && PlayerPrefs.GetInt("vehicle") >= 1)
		{
			int diseases_get = UnityEngine.Random.Range(1, 101);

			if (diseases_get == 99 && PlayerPrefs.GetInt("diseases") == 0)
			{
				PlayerPrefs.SetInt("diseases", 3);
				ReklamScript.InsterstitialGoster();
			}

			Caracter_bar_script.Game_money_write(12);
			Status_bar_text_script.Health_bar_write(-12);
			Status_bar_text_script.Hunger_bar_write(-12);
			Age_w(1);
		}
		else
		{
			Caracter_bar_script.Dialog_message = Natification[20];
		}
	}

	/// <summary>
	/// Acedemic_education is a tier compared with &gt;=. Level 2 is what the matching message calls
	/// high school, and any higher tier passes. The job also needs the Sniper flag.
	/// </summary>
	public void Soldier()
	{
		if (PlayerPrefs.GetInt("vehicle") >= 1 && PlayerPrefs.GetInt("Acedemic_education") >=2 && PlayerPrefs.GetInt("Sniper") == 1)
		{
			int diseases_get = UnityEngine.Random.Range(1, 101);

			if (diseases_get == 99 && PlayerPrefs.GetInt("diseases") == 0)
			{
				PlayerPrefs.SetInt("diseases", 1);
				ReklamScript.InsterstitialGoster();
			}

			Caracter_bar_script.Game_money_write(15);
			Status_bar_text_script.Health_bar_write(-11);
			Status_bar_text_script.Hunger_bar_write(-11);
			Age_w(1);
		}
		else
		{
			Caracter_bar_script.Dialog_message = Natification[21];
		}
	}

	/// <summary>
	/// Same gate shape as Soldier, with the Police flag in place of Sniper. It pays 12.
	/// </summary>
	public void Police()
	{
		if (PlayerPrefs.GetInt("vehicle") >= 1 && PlayerPrefs.GetInt("Acedemic_education") >= 2 && PlayerPrefs.GetInt("Police") == 1)
		{
			int diseases_get = UnityEngine.Random.Range(1, 101);

			if (diseases_get == 99 && PlayerPrefs.GetInt("diseases") == 0)
			{
				PlayerPrefs.SetInt("diseases", 1);
				ReklamScript.InsterstitialGoster();
			}

			Caracter_bar_script.Game_money_write(12);
			Status_bar_text_script.Health_bar_write(-10);
			Status_bar_text_script.Hunger_bar_write(-10);
			Age_w(1);
		}
		else
		{
			Caracter_bar_script.Dialog_message = Natification[22];
		}
	}

	/// <summary>
	/// Four conditions, including the office flag. It pays 15 for a light -5 health and -5 hunger.
	/// </summary>
	public void Lawyer()
	{
		if (PlayerPrefs.GetInt("office") == 1 && PlayerPrefs.GetInt("vehicle") >= 1 && PlayerPrefs.GetInt("Acedemic_education") >= 2 && PlayerPrefs.GetInt("Lawyer") == 1)
		{
			int diseases_get = UnityEngine.Random.Range(1, 101);

			if (diseases_get == 99 && PlayerPrefs.GetInt("diseases") == 0)
			{
				PlayerPrefs.SetInt("diseases", 1);
				ReklamScript.InsterstitialGoster();
			}

			Caracter_bar_script.Game_money_write(15);
			Status_bar_text_script.Health_bar_write(-5);
			Status_bar_text_script.Hunger_bar_write(-5);
			Age_w(1);
		}
		else
		{
			Caracter_bar_script.Dialog_message = Natification[23];
		}
	}

	/// <summary>
	/// Needs vehicle 3 or more, shelter 2 or more and the Acting flag. It pays 50 for -15 health
	/// and -15 hunger.
	/// </summary>
	public void Actor()
	{
		if (PlayerPrefs.GetInt("vehicle") >= 3 && PlayerPrefs.GetInt("Acting") == 1 && PlayerPrefs.GetInt("shelter") >= 2)
		{
			int diseases_get = UnityEngine.Random.Range(1, 101);

			if (diseases_get == 99 && PlayerPrefs.GetInt("diseases") == 0)
			{
				PlayerPrefs.SetInt("diseases", 5);
				// The only job that also writes a dialog message when the player falls ill, and
				// this text is fixed English whatever the Language setting.
				Caracter_bar_script.Dialog_message = "You got sick !!! Be treated by health";
				ReklamScript.InsterstitialGoster();
			}

			Caracter_bar_script.Game_money_write(50);
			Status_bar_text_script.Health_bar_write(-15);
			Status_bar_text_script.Hunger_bar_write(-15);
			Age_w(1);

		}
		else
		{
			Caracter_bar_script.Dialog_message = Natification[24];
		}
	}

	/// <summary>
	/// The training flag is read from Languagee, a separate key from the Language setting read in
	/// Start.
	/// </summary>
	public void Translator()
	{
		if (PlayerPrefs.GetInt("vehicle") >= 1 && PlayerPrefs.GetInt("Languagee") == 1 && PlayerPrefs.GetInt("Acedemic_education") >= 2)
		{
			int diseases_get = UnityEngine.Random.Range(1, 101);

			if (diseases_get == 99 && PlayerPrefs.GetInt("diseases") == 0)
			{
				PlayerPrefs.SetInt("diseases", 5);
				ReklamScript.InsterstitialGoster();
			}

			Caracter_bar_script.Game_money_write(12);
			Status_bar_text_script.Health_bar_write(-5);
			Status_bar_text_script.Hunger_bar_write(-5);
			Age_w(1);
		}
		else
		{
			Caracter_bar_script.Dialog_message = Natification[25];
		}
	}

	/// <summary>
	/// Five conditions: office, vehicle 1 or more, the Architecture flag, education 2 or more and
	/// the building flag. It pays 15.
	/// </summary>
	public void Architec()
	{
		if (PlayerPrefs.GetInt("office") == 1 && PlayerPrefs.GetInt("vehicle") >= 1 && PlayerPrefs.GetInt("Architecture") == 1 && PlayerPrefs.GetInt("Acedemic_education") >= 2 && PlayerPrefs.GetInt("building")==1)
		{
			int diseases_get = UnityEngine.Random.Range(1, 101);

			if (diseases_get == 99 && PlayerPrefs.GetInt("diseases") == 0)
			{
				PlayerPrefs.SetInt("diseases", 1);
				ReklamScript.InsterstitialGoster();
			}

			Caracter_bar_script.Game_money_write(15);
			Status_bar_text_script.Health_bar_write(-7);
			Status_bar_text_script.Hunger_bar_write(-7);
			Age_w(1);
		}
		else
		{
			Caracter_bar_script.Dialog_message = Natification[26];
		}
	}

	/// <summary>
	/// Needs the Music training flag and the instrument item flag but no education tier. It pays
	/// 30.
	/// </summary>
	public void Musician()

	{
		if (PlayerPrefs.GetInt("vehicle") >= 1 && PlayerPrefs.GetInt("Music") == 1 && PlayerPrefs.GetInt("instrument") == 1)

		{
			int diseases_get = UnityEngine.Random.Range(1, 101);

			if (diseases_get == 99 && PlayerPrefs.GetInt("diseases") == 0)
			{
				PlayerPrefs.SetInt("diseases", 6);
				ReklamScript.InsterstitialGoster();
			}

			Caracter_bar_script.Game_money_write(30);
			Status_bar_text_script.Health_bar_write(-7);
			Status_bar_text_script.Hunger_bar_write(-7);
			Age_w(1);
		}
		else
		{
			Caracter_bar_script.Dialog_message = Natification[27];
		}
	}

	/// <summary>
	/// Needs education tier 3 or more, vehicle 3 or more, shelter 2 or more and the Flight flag. It
	/// pays 35.
	/// </summary>
	public void Pilot()
	{
		if (PlayerPrefs.GetInt("vehicle") >= 3 && PlayerPrefs.GetInt("shelter") >= 2 && PlayerPrefs.GetInt("Flight") == 1 && PlayerPrefs.GetInt("Acedemic_education") >= 3)
		{
			int diseases_get = UnityEngine.Random.Range(1, 101);

			if (diseases_get == 99 && PlayerPrefs.GetInt("diseases") == 0)
			{
				PlayerPrefs.SetInt("diseases", 1);
				ReklamScript.InsterstitialGoster();
			}

			Caracter_bar_script.Game_money_write(35);
			Status_bar_text_script.Health_bar_write(-7);
			Status_bar_text_script.Hunger_bar_write(-7);
			Age_w(1);
		}
		else
		{
			Caracter_bar_script.Dialog_message = Natification[28];
		}
	}

	/// <summary>
	/// Adds the computer flag and the Software flag to Pilot-style tiers. It pays 40.
	/// </summary>
	public void Programmer()
	{
		if (PlayerPrefs.GetInt("vehicle") >= 3 && PlayerPrefs.GetInt("Software") == 1 && PlayerPrefs.GetInt("Acedemic_education") >= 3 && PlayerPrefs.GetInt("shelter") >= 2 && PlayerPrefs.GetInt("computer")==1)
		{
			int diseases_get = UnityEngine.Random.Range(1, 101);

			if (diseases_get == 99 && PlayerPrefs.GetInt("diseases") == 0)
			{
				PlayerPrefs.SetInt("diseases", 5);
				ReklamScript.InsterstitialGoster();
			}

			Caracter_bar_script.Game_money_write(40);
			Status_bar_text_script.Health_bar_write(-8);
			Status_bar_text_script.Hunger_bar_write(-8);
			Age_w(1);
		}
		else
		{
			Caracter_bar_script.Dialog_message = Natification[29];
		}
	}

	/// <summary>
	/// Requires office, shelter 2 or more, vehicle 3 or more, the Economic flag and education 3 or
	/// more. It pays 80.
	/// </summary>
	public void Stockbroker()
	{
		if (PlayerPrefs.GetInt("shelter") >= 2 && PlayerPrefs.GetInt("office") == 1 && PlayerPrefs.GetInt("vehicle") >= 3 && PlayerPrefs.GetInt("Economic") == 1 && PlayerPrefs.GetInt("Acedemic_education") >= 3)
		{
			int diseases_get = UnityEngine.Random.Range(1, 101);

			if (diseases_get == 99 && PlayerPrefs.GetInt("diseases") == 0)
			{
				PlayerPrefs.SetInt("diseases", 3);
				ReklamScript.InsterstitialGoster();
			}

			Caracter_bar_script.Game_money_write(80);
			Status_bar_text_script.Health_bar_write(-10);
			Status_bar_text_script.Hunger_bar_write(-10);
			Age_w(1);
		}
		else
		{
			Caracter_bar_script.Dialog_message = Natification[30];
		}
	}

	/// <summary>
	/// Gate: vehicle 1 or more, the Religious flag and education 2 or more. It pays 9.
	/// </summary>
	public void Thecleric()
	{
		if (PlayerPrefs.GetInt("vehicle") >= 1 && PlayerPrefs.GetInt("Religious") == 1 && PlayerPrefs.GetInt("Acedemic_education") >= 2)
		{
			int diseases_get = UnityEngine.Random.Range(1, 101);

			if (diseases_get == 99 && PlayerPrefs.GetInt("diseases") == 0)
			{
				PlayerPrefs.SetInt("diseases", 5);
				ReklamScript.InsterstitialGoster();
			}

			Caracter_bar_script.Game_money_write(9);
			Status_bar_text_script.Health_bar_write(-5);
			Status_bar_text_script.Hunger_bar_write(-5);
			Age_w(1);
		}
		else
		{
			Caracter_bar_script.Dialog_message = Natification[31];
		}
	}

	/// <summary>
	/// No training flag. The education tier must reach 6, the highest tier tested in this class,
	/// plus shelter 2 or more. It pays 25.
	/// </summary>
	public void Scientist()
	{
		if (PlayerPrefs.GetInt("vehicle") >= 1 && PlayerPrefs.GetInt("Acedemic_education") >= 6 && PlayerPrefs.GetInt("shelter") >= 2)
		{
			int diseases_get = UnityEngine.Random.Range(1, 101);

			if (diseases_get == 99 && PlayerPrefs.GetInt("diseases") == 0)
			{
				PlayerPrefs.SetInt("diseases", 3);
				ReklamScript.InsterstitialGoster();
			}

			Caracter_bar_script.Game_money_write(25);
			Status_bar_text_script.Health_bar_write(-5);
			Status_bar_text_script.Hunger_bar_write(-5);
			Age_w(1);
		}
		else
		{
			Caracter_bar_script.Dialog_message = Natification[32];
		}
	}

	/// <summary>
	/// The age check reads Caracter.Caracter_age_year, not the saved Caracter_age counter this
	/// class increments. The test is inclusive, so exactly 30 passes. It pays 100.
	/// </summary>
	public void Politician()
	{
		if (PlayerPrefs.GetInt("vehicle") >= 3 && PlayerPrefs.GetInt("Acedemic_education") >= 3 && PlayerPrefs.GetInt("Policy") == 1 && Caracter.Caracter_age_year >= 30)
		{
			int diseases_get = UnityEngine.Random.Range(1, 101);

			if (diseases_get == 99 && PlayerPrefs.GetInt("diseases") == 0)
			{
				PlayerPrefs.SetInt("diseases", 3);
				ReklamScript.InsterstitialGoster();
			}

			Caracter_bar_script.Game_money_write(100);
			Status_bar_text_script.Health_bar_write(-15);
			Status_bar_text_script.Hunger_bar_write(-15);
			Age_w(1);
		}
		else
		{
			Caracter_bar_script.Dialog_message = Natification[33];
		}
	}

	/// <summary>
	/// Six conditions: factory, shelter 3 or more, vehicle 4 or more, education 1 or more,
	/// Entrepreneurship and age 30 or more. Shelter 3 and vehicle 4 are the highest tiers any job
	/// here tests. It pays 1000 for -25 health and -25 hunger, the largest stat cost in the class.
	/// </summary>
	public void Manufacturer()
	{
		if (PlayerPrefs.GetInt("factory") == 1 && PlayerPrefs.GetInt("shelter") >= 3 && PlayerPrefs.GetInt("vehicle") >= 4 && PlayerPrefs.GetInt("Acedemic_education") >= 1 && PlayerPrefs.GetInt("Entrepreneurship") == 1 && Caracter.Caracter_age_year >= 30)
		{
			int diseases_get = UnityEngine.Random.Range(1, 101);

			if (diseases_get == 99 && PlayerPrefs.GetInt("diseases") == 0)
			{
				PlayerPrefs.SetInt("diseases", 3);
				ReklamScript.InsterstitialGoster();
			}

			Caracter_bar_script.Game_money_write(1000);
			Status_bar_text_script.Health_bar_write(-25);
			Status_bar_text_script.Hunger_bar_write(-25);
			Age_w(1);
		}
		else
		{
			Caracter_bar_script.Dialog_message = Natification[34];
		}
	}

	/// <summary>
	/// Soldier's gate plus the Army flag. It pays 14, against Soldier's 15.
	/// </summary>
	public void Colonel()
	{
		if (PlayerPrefs.GetInt("vehicle") >= 1 && PlayerPrefs.GetInt("Acedemic_education") >= 2 && PlayerPrefs.GetInt("Sniper") == 1 && PlayerPrefs.GetInt("Army") == 1)
		{
			int diseases_get = UnityEngine.Random.Range(1, 101);

			if (diseases_get == 99 && PlayerPrefs.GetInt("diseases") == 0)
			{
				PlayerPrefs.SetInt("diseases", 2);
				ReklamScript.InsterstitialGoster();
			}

			Caracter_bar_script.Game_money_write(14);
			Status_bar_text_script.Health_bar_write(-8);
			Status_bar_text_script.Hunger_bar_write(-8);
			Age_w(1);
		}
		else
		{
			Caracter_bar_script.Dialog_message = Natification[35];
		}
	}

	/// <summary>
	/// Needs vehicle 3 or more, shelter 2 or more, education 2 or more and the Medical flag. It
	/// pays 20.
	/// </summary>
	public void Doctor()
	{
		if (PlayerPrefs.GetInt("vehicle") >= 3 && PlayerPrefs.GetInt("Acedemic_education") >= 2 && PlayerPrefs.GetInt("Medical") == 1 && PlayerPrefs.GetInt("shelter") >= 2)
		{
			int diseases_get = UnityEngine.Random.Range(1, 101);

			if (diseases_get == 99 && PlayerPrefs.GetInt("diseases") == 0)
			{
				PlayerPrefs.SetInt("diseases", 1);
				ReklamScript.InsterstitialGoster();
			}

			Caracter_bar_script.Game_money_write(20);
			Status_bar_text_script.Health_bar_write(-8);
			Status_bar_text_script.Hunger_bar_write(-8);
			Age_w(1);
		}
		else
		{
			Caracter_bar_script.Dialog_message = Natification[36];
		}
	}

	/// <summary>
	/// Needs education tier 4 or more and the Space flag, with vehicle 3 or more and shelter 2 or
	/// more. It pays 70 for -14 health and -14 hunger.
	/// </summary>
	public void Astronaut()
	{
		if (PlayerPrefs.GetInt("vehicle") >= 3 && PlayerPrefs.GetInt("Acedemic_education") >= 4 && PlayerPrefs.GetInt("Space") == 1 && PlayerPrefs.GetInt("shelter") >= 2)
		{
			int diseases_get = UnityEngine.Random.Range(1, 101);

			if (diseases_get == 99 && PlayerPrefs.GetInt("diseases") == 0)
			{
				PlayerPrefs.SetInt("diseases", 3);
				ReklamScript.InsterstitialGoster();
			}

			Caracter_bar_script.Game_money_write(70);
			Status_bar_text_script.Health_bar_write(-14);
			Status_bar_text_script.Hunger_bar_write(-14);
			Age_w(1);
		}
		else
		{
			Caracter_bar_script.Dialog_message = Natification[37];
		}
	}

	/// <summary>
	/// Shared arrest handler for the crimes. It adds the term to the saved Caracter_age counter,
	/// shows the given message and passes the negated saved Game_money value to Game_money_write.
	/// Callers skip Age_w on this path, so the term is the only age added.
	/// </summary>
	public void Police_Caught(int Prison_days, string Natif)
	{
		// Computed from the stored age and the term alone. For example, 500 plus a bank robbery's
		// 730 gives 1230.
		int Caracter_age = PlayerPrefs.GetInt("Caracter_age") + Prison_days;

		Caracter_bar_script.Dialog_message = Natif;

		// The amount is read from PlayerPrefs at call time. A saved balance of 42.5 is passed as
		// -42.5.
		Caracter_bar_script.Game_money_write(-PlayerPrefs.GetFloat("Game_money"));
		PlayerPrefs.SetInt("Caracter_age", Caracter_age);
	}

	/// <summary>
	/// A read-add-write on the same saved Caracter_age key that Police_Caught writes. Every
	/// successful job in this class passes 1.
	/// </summary>
	public void Age_w(int Age)
	{
		int Caracter_age_w = PlayerPrefs.GetInt("Caracter_age") + Age;
		PlayerPrefs.SetInt("Caracter_age", Caracter_age_w);
	}
}
