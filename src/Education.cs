/*
 * Runs an education menu: Start sets 31 UI labels and 31 dialog messages from the Language pref,
 * and each public method handles one training choice. Each method reads its gates from PlayerPrefs
 * (Acedemic_education, vehicle, per-training flags) and from money and age members of
 * Caracter_bar_script and Caracter. A refusal or a result is reported only by assigning a
 * Natification entry to Caracter_bar_script.Dialog_message, so Start must have filled Natification
 * before any handler runs. Academic methods form a ladder that raises Acedemic_education one rung
 * at a time. Professional methods charge money, can be repeated, and count toward Education_status
 * only on their first success.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds no progress of its own beyond the localized strings. All progress lives in PlayerPrefs and
/// in members reached through the type names Caracter_bar_script, Status_bar_text_script and
/// Caracter, so every instance of this component reads and changes the same data.
/// </summary>
public class Education : MonoBehaviour
{
    /// <summary>
    /// Index 0 is the success message, 1 is the already-taken message, and 2 to 30 are the
    /// requirement messages, one per training in button order. The 31 slots match the highest index
    /// used, 30. Because the field is serialized, Inspector values load first, and Start overwrites
    /// them only for languages 1 and 2.
    /// </summary>
    [SerializeField]
    private string[] Natification = new string[31];

    /// <summary>
    /// Must hold at least 31 Text references with none missing, because Start writes indices 0 to
    /// 30 directly and a short array or a null element throws there. Indices 0 and 7 are section
    /// headers whose two leading spaces are part of the text. Indices 1 to 6 are academic levels
    /// and 8 to 30 are professional trainings.
    /// </summary>
    [SerializeField]
    public Text[] Education_scene_language;

    /// <summary>
    /// Reads the Language pref once: 1 selects Turkish strings and 2 selects English. Any other
    /// value, including the 0 that GetInt returns when the key is absent, leaves both labels and
    /// Natification as they were.
    /// </summary>
    void Start()
    {
        if (PlayerPrefs.GetInt("Language") == 1)
        {
            // Label order must line up with the Natification requirement entries and the handler
            // methods. Academic labels are offset by one (label 1 pairs with Natification[2] and
            // Primary_scool, label 6 with Natification[7] and Professorship). Professional labels
            // share their index (label 8 pairs with Natification[8] and Driving).
            Education_scene_language[0].text = "  Akademik Eğitimler";
            Education_scene_language[1].text = "İlkokul";
            Education_scene_language[2].text = "Lise";
            Education_scene_language[3].text = "Üniversite";
            Education_scene_language[4].text = "Master";
            Education_scene_language[5].text = "Doktora";
            Education_scene_language[6].text = "Profesörlük";

            Education_scene_language[7].text = "  Mesleki Eğitimler";
            Education_scene_language[8].text = "Ehliyet Eğitimi";
            Education_scene_language[9].text = "Fitness Eğitimi";
            Education_scene_language[10].text = "Oyunculuk Eğitimi";
            Education_scene_language[11].text = "Marangozluk Eğitimi";
            Education_scene_language[12].text = "Çiftçilik Eğitimi";
            Education_scene_language[13].text = "Tıp Eğitimi";
            Education_scene_language[14].text = "Hukuk Eğitimi";
            Education_scene_language[15].text = "Polis Eğitimi";
            Education_scene_language[16].text = "Ordu Eğitimi";
            Education_scene_language[17].text = "Aşçılık Eğitimi";
            Education_scene_language[18].text = "Kuaför Eğitimi";
            Education_scene_language[19].text = "Yazılım Eğitimi";
            Education_scene_language[20].text = "Ekonomi Eğitimi";
            Education_scene_language[21].text = "Dil Eğitimi";
            Education_scene_language[22].text = "Çilingir Eğitimi";
            Education_scene_language[23].text = "Girişimcilik Eğitimi";
            Education_scene_language[24].text = "Din Eğitimi";
            Education_scene_language[25].text = "Mimarlık Eğitimi";
            Education_scene_language[26].text = "Uzay Bilimleri Eğitimi";
            Education_scene_language[27].text = "Politika Eğitimi";
            Education_scene_language[28].text = "Müzik Eğitimi";
            Education_scene_language[29].text = "Uçuş Eğitimi";
            Education_scene_language[30].text = "Nişancı Eğitimi";
                        

            // Entries 2 to 30 restate the thresholds that the handler methods test. Changing a
            // price, age or tier in a method needs matching edits in both language blocks, or the
            // message will disagree with the check.
            Natification[0] = "Eğitimi Tamamladın. Tebrikler.";
            Natification[1] = "Bu eğitimi daha önceden almıştın.";
            Natification[2] = "Gereksinimler: Ayakkabı";
            Natification[3] = "Gereksinimler: İlkokul";
            Natification[4] = "Gereksinimler: Yaş >= 18, Lise";
            Natification[5] = "Gereksinimler: Yaş >= 22, Üniversite";
            Natification[6] = "Gereksinimler: Yaş >= 24, Master";
            Natification[7] = "Gereksinimler: Yaş >= 30, Doktora";
            Natification[8] = "Gereksinimler: Yaş >= 18, 75$";
            Natification[9] = "Gereksinimler: 50$, Bisiklet";
            Natification[10] = "Gereksinimler: 250$, Araba";
            Natification[11] = "Gereksinimler: Yaş >= 18, 75$";
            Natification[12] = "Gereksinimler: 200$, Araba";
            Natification[13] = "Gereksinimler: Yaş >= 18, 350$, Lise";
            Natification[14] = "Gereksinimler: Yaş >= 18, 300$, Lise";
            Natification[15] = "Gereksinimler: Yaş >= 18, 100$, Lise";
            Natification[16] = "Gereksinimler: Yaş >= 18, 100$, Lise";
            Natification[17] = "Gereksinimler: Yaş >= 18, 75$, Lise";
            Natification[18] = "Gereksinimler: 75$";
            Natification[19] = "Gereksinimler: Yaş >= 18, 200$, Lise, Bisiklet";
            Natification[20] = "Gereksinimler: Yaş >= 22, 400$, Üniversite, Araba";
            Natification[21] = "Gereksinimler: 75$";
            Natification[22] = "Gereksinimler: 40$";
            Natification[23] = "Gereksinimler: 500$, Üniversite, Araba";
            Natification[24] = "Gereksinimler: Yaş >= 18, 75$, Lise";
            Natification[25] = "Gereksinimler: Yaş >= 18, 150$, Lise";
            Natification[26] = "Gereksinimler: Yaş >= 24, 450$, Master";
            Natification[27] = "Gereksinimler: 1000$, Üniversite, Araba";
            Natification[28] = "Gereksinimler: 75$";
            Natification[29] = "Gereksinimler: Yaş >= 18, 400$, Lise";
            Natification[30] = "Gereksinimler: Yaş >= 18, 100$";
        }
        else if (PlayerPrefs.GetInt("Language") == 2)
        {
            // Must set the same 31 labels and 31 messages as the Turkish block, index for index,
            // because the handlers choose messages only by position.
            Education_scene_language[0].text = "  Academic Trainings";
            Education_scene_language[1].text = "Primary School";
            Education_scene_language[2].text = "High School";
            Education_scene_language[3].text = "University";
            Education_scene_language[4].text = "Master";
            Education_scene_language[5].text = "Doctorate";
            Education_scene_language[6].text = "Professorship";

            Education_scene_language[7].text = "  Professional Trainings";
            Education_scene_language[8].text = "Driving License Training";
            Education_scene_language[9].text = "Fitness Training";
            Education_scene_language[10].text = "Acting Training";
            Education_scene_language[11].text = "Carpenter Training";
            Education_scene_language[12].text = "Farmer Training";
            Education_scene_language[13].text = "Medical Education";
            Education_scene_language[14].text = "Lawyer Training";
            Education_scene_language[15].text = "Police Training";
            Education_scene_language[16].text = "Army Training";
            Education_scene_language[17].text = "Cook Training";
            Education_scene_language[18].text = "Berber Training";
            Education_scene_language[19].text = "Software Training";
            Education_scene_language[20].text = "Economics Education";
            Education_scene_language[21].text = "Language Education";
            Education_scene_language[22].text = "Locksmith Training";
            Education_scene_language[23].text = "Entrepreneurship Education";
            Education_scene_language[24].text = "Religious Education";
            Education_scene_language[25].text = "Architecture Education";
            Education_scene_language[26].text = "Space Science Education";
            Education_scene_language[27].text = "Policy Education";
            Education_scene_language[28].text = "Music Education";
            Education_scene_language[29].text = "Flight Training";
            Education_scene_language[30].text = "Sniper Training";

            Natification[0] = "Complete the training. Congratulations.";
            Natification[1] = "You've learned this training before";
            Natification[2] = "Requirements: Shoes";
            Natification[3] = "Requirements: Primary School";
            Natification[4] = "Requirements: Age >= 18, High Scool";
            Natification[5] = "Requirements: Age >= 22, University";
            Natification[6] = "Requirements: Age >= 24, Master";
            Natification[7] = "Requirements: Age >= 30, Doctorate";
            Natification[8] = "Requirements: Age >= 18, 75$";
            Natification[9] = "Requirements: 50$, Bicycle";
            Natification[10] = "Requirements: 250$, Car";
            Natification[11] = "Requirements: Age >= 18, 75$";
            Natification[12] = "Requirements: 200$, Car";
            Natification[13] = "Requirements: Age >= 18, 350$, High School";
            Natification[14] = "Requirements: Age >= 18, 300$, High School";
            Natification[15] = "Requirements: Age >= 18, 100$, High School";
            Natification[16] = "Requirements: Age >= 18, 100$, High School";
            Natification[17] = "Requirements: Age >= 18, 75$, High School";
            Natification[18] = "Requirements: 75$";
            Natification[19] = "Requirements: Age >= 18, 200$, High Scool, Bicycle";
            Natification[20] = "Requirements: Age >= 22, 400$, University, Car";
            Natification[21] = "Requirements: 75$";
            Natification[22] = "Requirements: 40$";
            Natification[23] = "Requirements: 500$, University, Car";
            Natification[24] = "Requirements: Age >= 18, 75$, High School";
            Natification[25] = "Requirements: Age >= 18, 150$, High School";
            Natification[26] = "Requirements: Age >= 24, 450$, Master";
            Natification[27] = "Requirements: 1000$, University, Car";
            Natification[28] = "Requirements: 75$";
            Natification[29] = "Requirements: Age >= 18, 400$, High School";
            Natification[30] = "Requirements: Age >= 18, 100$";
        }
    }

    [SerializeField]
    public Button[] education;

    #region Acedemic education

    /// <summary>
    /// First rung of the Acedemic_education ladder, which runs from 0 (none) through 1 (primary) up
    /// to 6 (professorship). Its gate is the vehicle tier rather than age. From level 0 it sets
    /// level 1, posts success, passes -20 to Hunger_bar_write, adds 60 to the Caracter_age pref and
    /// calls ReklamScript.InsterstitialGoster.
    /// </summary>
    public void Primary_scool()
    {
        // Read before any write so the +60 below applies to the stored value at entry. The local
        // is used only on the success path.
        int Caracter_age = PlayerPrefs.GetInt("Caracter_age");
        // The vehicle pref is a tier. The messages pair 1 with shoes, 2 with a bicycle and 3 with
        // a car, and each check uses "< n" to demand at least that tier.
        if (PlayerPrefs.GetInt("vehicle") < 1)
        {
            Caracter_bar_script.Dialog_message = Natification[2];
        }
        else
        {
            // Any stored level of 1 or more, including higher rungs, counts as already taken, so
            // this method never lowers the level.
            if (PlayerPrefs.GetInt("Acedemic_education") < 1)
            {
                PlayerPrefs.SetInt("Acedemic_education", 1);
                Caracter_bar_script.Dialog_message = Natification[0];
                Status_bar_text_script.Hunger_bar_write(-20f);
                // Every completed training adds 60 to this pref; for example, a stored 240 becomes
                // 300. The age gates in this class read Caracter.Caracter_age_year instead of this
                // pref.
                PlayerPrefs.SetInt("Caracter_age", Caracter_age + 60);
                // Reached only on success. The requirement and already-taken branches skip this
                // call.
                ReklamScript.InsterstitialGoster();
            }
            else if (PlayerPrefs.GetInt("Acedemic_education") >= 1)
            {
                Caracter_bar_script.Dialog_message = Natification[1];
            }
        }

    }
    /// <summary>
    /// Advances only from level exactly 1 to level 2. Level 0 shows the primary-school requirement,
    /// and 2 or higher shows already taken. The three branches together cover every integer, so a
    /// message is always set.
    /// </summary>
    public void High_scool()
    {
        int Caracter_age = PlayerPrefs.GetInt("Caracter_age");
        if (PlayerPrefs.GetInt("Acedemic_education") < 1)
        {
            Caracter_bar_script.Dialog_message = Natification[3];
        }
        else
        {
            if (PlayerPrefs.GetInt("Acedemic_education") == 1)
            {
                // Writes a fixed 2 rather than incrementing, so the rung can only be taken in
                // order and repeating it cannot skip a level.
                PlayerPrefs.SetInt("Acedemic_education", 2);
                Caracter_bar_script.Dialog_message = Natification[0];
                Status_bar_text_script.Hunger_bar_write(-20f);
                PlayerPrefs.SetInt("Caracter_age", Caracter_age + 60);
                ReklamScript.InsterstitialGoster();
            }
            else if (PlayerPrefs.GetInt("Acedemic_education") >= 2)
            {
                Caracter_bar_script.Dialog_message = Natification[1];
            }
        }

    }
    /// <summary>
    /// Needs both age 18 and level 2, and failing either one shows the same combined message,
    /// Natification[4]. For example, age 20 with level 1 is refused, while age 20 with level 2
    /// advances to 3.
    /// </summary>
    public void Univerdity()
    {
        int Caracter_age = PlayerPrefs.GetInt("Caracter_age");
        // The age is read from Caracter.Caracter_age_year as a year count, while this method
        // itself advances only the Caracter_age pref by 60.
        if (Caracter.Caracter_age_year < 18 || PlayerPrefs.GetInt("Acedemic_education") < 2)
        {
            Caracter_bar_script.Dialog_message = Natification[4];
        }
        else
        {
            if (PlayerPrefs.GetInt("Acedemic_education") == 2)
            {
                PlayerPrefs.SetInt("Acedemic_education", 3);
                Caracter_bar_script.Dialog_message = Natification[0];
                Status_bar_text_script.Hunger_bar_write(-20f);
                PlayerPrefs.SetInt("Caracter_age", Caracter_age + 60);
                ReklamScript.InsterstitialGoster();
            }
            else if (PlayerPrefs.GetInt("Acedemic_education") >= 3)
            {
                Caracter_bar_script.Dialog_message = Natification[1];
            }
        }
    }
    /// <summary>
    /// Same pattern one rung higher: age 22 and level 3 move the level to 4, and level 4 or above
    /// reports already taken.
    /// </summary>
    public void Master()
    {
        int Caracter_age = PlayerPrefs.GetInt("Caracter_age");
        if (Caracter.Caracter_age_year < 22 || PlayerPrefs.GetInt("Acedemic_education") < 3)
        {
            Caracter_bar_script.Dialog_message = Natification[5];
        }
        else
        {
            if (PlayerPrefs.GetInt("Acedemic_education") == 3)
            {
                PlayerPrefs.SetInt("Acedemic_education", 4);
                Caracter_bar_script.Dialog_message = Natification[0];
                Status_bar_text_script.Hunger_bar_write(-20f);
                PlayerPrefs.SetInt("Caracter_age", Caracter_age + 60);
                ReklamScript.InsterstitialGoster();
            }
            else if (PlayerPrefs.GetInt("Acedemic_education") >= 4)
            {
                Caracter_bar_script.Dialog_message = Natification[1];
            }
        }

    }
    /// <summary>
    /// Needs age 24 and level 4, and sets 5. The age gates along the ladder rise 18, 22, 24, 30, so
    /// a young character stops partway even with every earlier rung done.
    /// </summary>
    public void Doctorate()
    {
        int Caracter_age = PlayerPrefs.GetInt("Caracter_age");
        if (Caracter.Caracter_age_year < 24 || PlayerPrefs.GetInt("Acedemic_education") < 4)
        {
            Caracter_bar_script.Dialog_message = Natification[6];
        }
        else
        {
            if (PlayerPrefs.GetInt("Acedemic_education") == 4)
            {
                PlayerPrefs.SetInt("Acedemic_education", 5);
                Caracter_bar_script.Dialog_message = Natification[0];
                Status_bar_text_script.Hunger_bar_write(-20f);
                PlayerPrefs.SetInt("Caracter_age", Caracter_age + 60);
                ReklamScript.InsterstitialGoster();
            }
            else if (PlayerPrefs.GetInt("Acedemic_education") >= 5)
            {
                Caracter_bar_script.Dialog_message = Natification[1];
            }
        }

    }
    /// <summary>
    /// Top rung: age 30 and level 5 give level 6. Level 6 also meets every Acedemic_education check
    /// in the professional trainings, which ask for at most 4.
    /// </summary>
    public void Professorship()
    {
        int Caracter_age = PlayerPrefs.GetInt("Caracter_age");
        if (Caracter.Caracter_age_year < 30 || PlayerPrefs.GetInt("Acedemic_education") < 5)
        {
            Caracter_bar_script.Dialog_message = Natification[7];
        }
        else
        {
            if (PlayerPrefs.GetInt("Acedemic_education") == 5)
            {
                PlayerPrefs.SetInt("Acedemic_education", 6);
                Caracter_bar_script.Dialog_message = Natification[0];
                Status_bar_text_script.Hunger_bar_write(-20f);
                PlayerPrefs.SetInt("Caracter_age", Caracter_age + 60);
                ReklamScript.InsterstitialGoster();
            }
            else if (PlayerPrefs.GetInt("Acedemic_education") >= 6)
            {
                Caracter_bar_script.Dialog_message = Natification[1];
            }
        }
    }
    #endregion

    #region proffessional education
    /// <summary>
    /// Unlike most trainings, success loads the scene Driving_licance_scene instead of posting a
    /// message or calling InsterstitialGoster. This method reads the Driving pref but never writes
    /// it.
    /// </summary>
    public void Driving()
    {
        int Caracter_age = PlayerPrefs.GetInt("Caracter_age");
        // Education_status counts distinct trainings. Each professional method raises it by one
        // only while its own flag pref is 0.
        int Education_status = PlayerPrefs.GetInt("Education_status");

        // Needs at least 75 money and age 18. The else-if below is the exact complement of this
        // test, so it always holds when reached.
        if (Caracter_bar_script.Game_money < 75 || Caracter.Caracter_age_year < 18)
        {
            Caracter_bar_script.Dialog_message = Natification[8];
        }
        else if (Caracter_bar_script.Game_money >= 75 && Caracter.Caracter_age_year >= 18)
        {
            if (PlayerPrefs.GetInt("Driving") == 0)
            {
                // Because Driving is not written in this method, this increment happens on every
                // successful call for as long as that pref stays 0.
                PlayerPrefs.SetInt("Education_status", Education_status + 1);
            }
            // Application.LoadLevel does not end this method, so the money, health, hunger and age
            // changes below still run in this same call.
            Application.LoadLevel("Driving_licance_scene");
            Caracter_bar_script.Game_money_write(-75f);
            Status_bar_text_script.Health_bar_write(-15f);
            Status_bar_text_script.Hunger_bar_write(-15f);
            PlayerPrefs.SetInt("Caracter_age", Caracter_age + 60);
        }
    }
    /// <summary>
    /// Needs 50 money and vehicle tier 2. Unlike most trainings it passes +30 to Health_bar_write,
    /// alongside -10 to hunger.
    /// </summary>
    public void Fitness()
    {
        int Caracter_age = PlayerPrefs.GetInt("Caracter_age");
        int Education_status = PlayerPrefs.GetInt("Education_status");
        if (Caracter_bar_script.Game_money < 50 || PlayerPrefs.GetInt("vehicle") < 2)
        {
            Caracter_bar_script.Dialog_message = Natification[9];
        }
        else if (Caracter_bar_script.Game_money >= 50)
        {
            // The flag test counts each training once. If a first run finds Fitness at 0,
            // Education_status goes from, say, 3 to 4. A second run pays 50 and ages the character
            // again but leaves the count at 4.
            if (PlayerPrefs.GetInt("Fitness") == 0)
            {
                PlayerPrefs.SetInt("Education_status", Education_status + 1);
            }
            // Written after the test above so that test sees the value from before the call.
            // Writing 1 again on repeats changes nothing.
            PlayerPrefs.SetInt("Fitness", 1);
            Caracter_bar_script.Game_money_write(-50f);
            Status_bar_text_script.Health_bar_write(30f);
            Status_bar_text_script.Hunger_bar_write(-10f);
            Caracter_bar_script.Dialog_message = Natification[0];
            PlayerPrefs.SetInt("Caracter_age", Caracter_age + 60);
            ReklamScript.InsterstitialGoster();
        }
    }
    /// <summary>
    /// Needs 250 money and vehicle tier 3. Repeats are allowed and are charged in full every time.
    /// </summary>
    public void Acting()
    {
        int Caracter_age = PlayerPrefs.GetInt("Caracter_age");
        int Education_status = PlayerPrefs.GetInt("Education_status");
        if (Caracter_bar_script.Game_money < 250 || PlayerPrefs.GetInt("vehicle") < 3)
        {
            Caracter_bar_script.Dialog_message = Natification[10];
        }
        else if (Caracter_bar_script.Game_money >= 250)
        {
            if (PlayerPrefs.GetInt("Acting") == 0)
            {
                PlayerPrefs.SetInt("Education_status", Education_status + 1);
            }
            PlayerPrefs.SetInt("Acting", 1);
            Caracter_bar_script.Game_money_write(-250f);
            Caracter_bar_script.Dialog_message = Natification[0];
            Status_bar_text_script.Hunger_bar_write(-15f);
            PlayerPrefs.SetInt("Caracter_age", Caracter_age + 60);
            ReklamScript.InsterstitialGoster();
        }
    }
    /// <summary>
    /// Needs 75 money and age 18, with no academic or vehicle gate. It changes no status bar, only
    /// the fee, the flag and the age.
    /// </summary>
    public void Carpenter()
    {
        int Caracter_age = PlayerPrefs.GetInt("Caracter_age");
        int Education_status = PlayerPrefs.GetInt("Education_status");
        if (Caracter_bar_script.Game_money < 75 || Caracter.Caracter_age_year < 18)
        {
            Caracter_bar_script.Dialog_message = Natification[11];
        }
        else if (Caracter_bar_script.Game_money >= 75)
        {
            if (PlayerPrefs.GetInt("Carpenter") == 0)
            {
                PlayerPrefs.SetInt("Education_status", Education_status + 1);
            }
            PlayerPrefs.SetInt("Carpenter", 1);
            Caracter_bar_script.Game_money_write(-75f);
            Caracter_bar_script.Dialog_message = Natification[0];
            PlayerPrefs.SetInt("Caracter_age", Caracter_age + 60);
            ReklamScript.InsterstitialGoster();
        }
    }
    /// <summary>
    /// Needs 200 money and vehicle tier 3. Besides the fee it passes -10 to both health and hunger.
    /// </summary>
    public void Farmer()
    {
        int Caracter_age = PlayerPrefs.GetInt("Caracter_age");
        int Education_status = PlayerPrefs.GetInt("Education_status");
        if (Caracter_bar_script.Game_money < 200 || PlayerPrefs.GetInt("vehicle") < 3)
        {
            Caracter_bar_script.Dialog_message = Natification[12];

        }
        else if (Caracter_bar_script.Game_money >= 200)
        {
            if (PlayerPrefs.GetInt("Farmer") == 0)
            {
                PlayerPrefs.SetInt("Education_status", Education_status + 1);
            }
            PlayerPrefs.SetInt("Farmer", 1);
            Caracter_bar_script.Game_money_write(-200f);
            Caracter_bar_script.Dialog_message = Natification[0];
            Status_bar_text_script.Health_bar_write(-10f);
            Status_bar_text_script.Hunger_bar_write(-10f);
            PlayerPrefs.SetInt("Caracter_age", Caracter_age + 60);
            ReklamScript.InsterstitialGoster();
        }
    }
    /// <summary>
    /// Requires high school (Acedemic_education at least 2), age 18 and 350 money. If any one
    /// condition fails, the full requirement text Natification[13] is shown.
    /// </summary>
    public void Medical()
    {
        int Caracter_age = PlayerPrefs.GetInt("Caracter_age");
        int Education_status = PlayerPrefs.GetInt("Education_status");
        // The else-if below tests only money. When it is reached the age and level parts of this
        // OR already hold, so it is always true, and the same holds in the methods that follow.
        if (Caracter_bar_script.Game_money < 350 || Caracter.Caracter_age_year < 18 || PlayerPrefs.GetInt("Acedemic_education") < 2)
        {
            Caracter_bar_script.Dialog_message = Natification[13];
        }
        else if (Caracter_bar_script.Game_money >= 350)
        {
            if (PlayerPrefs.GetInt("Medical") == 0)
            {
                PlayerPrefs.SetInt("Education_status", Education_status + 1);
            }
            PlayerPrefs.SetInt("Medical", 1);
            Caracter_bar_script.Game_money_write(-350f);
            Caracter_bar_script.Dialog_message = Natification[0];
            Status_bar_text_script.Hunger_bar_write(-15f);
            PlayerPrefs.SetInt("Caracter_age", Caracter_age + 60);
            ReklamScript.InsterstitialGoster();
        }
    }
    /// <summary>
    /// Same gates as Medical at 300 money, with the same -15 hunger cost.
    /// </summary>
    public void Lawyer()
    {
        int Caracter_age = PlayerPrefs.GetInt("Caracter_age");
        int Education_status = PlayerPrefs.GetInt("Education_status");
        if (Caracter_bar_script.Game_money < 300 || Caracter.Caracter_age_year < 18 || PlayerPrefs.GetInt("Acedemic_education") < 2)
        {
            Caracter_bar_script.Dialog_message = Natification[14];
        }
        else if (Caracter_bar_script.Game_money >= 300)
        {
            if (PlayerPrefs.GetInt("Lawyer") == 0)
            {
                PlayerPrefs.SetInt("Education_status", Education_status + 1);
            }
            PlayerPrefs.SetInt("Lawyer", 1);
            Caracter_bar_script.Game_money_write(-300f);
            Caracter_bar_script.Dialog_message = Natification[0];
            Status_bar_text_script.Hunger_bar_write(-15f);
            PlayerPrefs.SetInt("Caracter_age", Caracter_age + 60);
            ReklamScript.InsterstitialGoster();
        }
    }
    /// <summary>
    /// Requires high school, age 18 and 100 money. The body matches Army except for the flag key
    /// and the message index.
    /// </summary>
    public void Police()
    {
        int Caracter_age = PlayerPrefs.GetInt("Caracter_age");
        int Education_status = PlayerPrefs.GetInt("Education_status");
        if (Caracter_bar_script.Game_money < 100 || Caracter.Caracter_age_year < 18 || PlayerPrefs.GetInt("Acedemic_education") < 2)
        {
            Caracter_bar_script.Dialog_message = Natification[15];
        }
        else if (Caracter_bar_script.Game_money >= 100)
        {
            if (PlayerPrefs.GetInt("Police") == 0)
            {
                PlayerPrefs.SetInt("Education_status", Education_status + 1);
            }
            PlayerPrefs.SetInt("Police", 1);
            Caracter_bar_script.Game_money_write(-100f);
            Caracter_bar_script.Dialog_message = Natification[0];
            Status_bar_text_script.Health_bar_write(-10f);
            Status_bar_text_script.Hunger_bar_write(-10f);
            PlayerPrefs.SetInt("Caracter_age", Caracter_age + 60);
            ReklamScript.InsterstitialGoster();
        }
    }
    /// <summary>
    /// Uses its own Army flag, so Police and Army each add one to Education_status on their first
    /// run even though their gates and costs match.
    /// </summary>
    public void Army()
    {
        int Caracter_age = PlayerPrefs.GetInt("Caracter_age");
        int Education_status = PlayerPrefs.GetInt("Education_status");
        if (Caracter_bar_script.Game_money < 100 || Caracter.Caracter_age_year < 18 || PlayerPrefs.GetInt("Acedemic_education") < 2)
        {
            Caracter_bar_script.Dialog_message = Natification[16];
        }
        else if (Caracter_bar_script.Game_money >= 100)
        {
            if (PlayerPrefs.GetInt("Army") == 0)
            {
                PlayerPrefs.SetInt("Education_status", Education_status + 1);
            }
            PlayerPrefs.SetInt("Army", 1);
            Caracter_bar_script.Game_money_write(-100f);
            Caracter_bar_script.Dialog_message = Natification[0];
            Status_bar_text_script.Health_bar_write(-10f);
            Status_bar_text_script.Hunger_bar_write(-10f);
            PlayerPrefs.SetInt("Caracter_age", Caracter_age + 60);
            ReklamScript.InsterstitialGoster();
        }
    }
    /// <summary>
    /// Requires high school, age 18 and 75 money. It changes no status bar.
    /// </summary>
    public void Cook()
    {
        int Caracter_age = PlayerPrefs.GetInt("Caracter_age");
        int Education_status = PlayerPrefs.GetInt("Education_status");
        if (Caracter_bar_script.Game_money < 75 || Caracter.Caracter_age_year < 18 || PlayerPrefs.GetInt("Acedemic_education") < 2)
        {
            Caracter_bar_script.Dialog_message = Natification[17];
        }
        else if (Caracter_bar_script.Game_money >= 75)
        {
            if (PlayerPrefs.GetInt("Cook") == 0)
            {
                PlayerPrefs.SetInt("Education_status", Education_status + 1);
            }
            PlayerPrefs.SetInt("Cook", 1);
            Caracter_bar_script.Game_money_write(-75f);
            Caracter_bar_script.Dialog_message = Natification[0];

            PlayerPrefs.SetInt("Caracter_age", Caracter_age + 60);
            ReklamScript.InsterstitialGoster();
        }
    }
    /// <summary>
    /// Only money is checked (75), so a character of any age or academic level can take it.
    /// </summary>
    public void Barber()
    {
        int Caracter_age = PlayerPrefs.GetInt("Caracter_age");
        int Education_status = PlayerPrefs.GetInt("Education_status");
        if (Caracter_bar_script.Game_money < 75)
        {
            Caracter_bar_script.Dialog_message = Natification[18];
        }
        else if (Caracter_bar_script.Game_money >= 75)
        {
            if (PlayerPrefs.GetInt("Barber") == 0)
            {
                PlayerPrefs.SetInt("Education_status", Education_status + 1);
            }
            PlayerPrefs.SetInt("Barber", 1);
            Caracter_bar_script.Game_money_write(-75f);
            Caracter_bar_script.Dialog_message = Natification[0];
            PlayerPrefs.SetInt("Caracter_age", Caracter_age + 60);
            ReklamScript.InsterstitialGoster();
        }
    }
    /// <summary>
    /// The strictest of the high-school trainings: age 18, level 2, vehicle tier 2 and 200 money.
    /// It passes -15 to health.
    /// </summary>
    public void Software()
    {
        int Caracter_age = PlayerPrefs.GetInt("Caracter_age");
        int Education_status = PlayerPrefs.GetInt("Education_status");
        if (Caracter_bar_script.Game_money < 200 || Caracter.Caracter_age_year < 18 || PlayerPrefs.GetInt("Acedemic_education") < 2 || PlayerPrefs.GetInt("vehicle") < 2)
        {
            Caracter_bar_script.Dialog_message = Natification[19];
        }
        else if (Caracter_bar_script.Game_money >= 200)
        {
            if (PlayerPrefs.GetInt("Software") == 0)
            {
                PlayerPrefs.SetInt("Education_status", Education_status + 1);
            }
            PlayerPrefs.SetInt("Software", 1);
            Caracter_bar_script.Game_money_write(-200f);
            Caracter_bar_script.Dialog_message = Natification[0];
            Status_bar_text_script.Health_bar_write(-15f);
            PlayerPrefs.SetInt("Caracter_age", Caracter_age + 60);
            ReklamScript.InsterstitialGoster();
        }
    }
    /// <summary>
    /// Requires university (level 3), age 22, vehicle tier 3 and 400 money. Exactly 400 passes,
    /// because the refusal test is strictly less than 400.
    /// </summary>
    public void Economic()
    {
        int Caracter_age = PlayerPrefs.GetInt("Caracter_age");
        int Education_status = PlayerPrefs.GetInt("Education_status");
        if (Caracter_bar_script.Game_money < 400 || Caracter.Caracter_age_year < 22 || PlayerPrefs.GetInt("Acedemic_education") < 3 || PlayerPrefs.GetInt("vehicle") < 3)
        {
            Caracter_bar_script.Dialog_message = Natification[20];

        }
        else if (Caracter_bar_script.Game_money >= 400)
        {
            if (PlayerPrefs.GetInt("Economic") == 0)
            {
                PlayerPrefs.SetInt("Education_status", Education_status + 1);
            }
            PlayerPrefs.SetInt("Economic", 1);
            Caracter_bar_script.Game_money_write(-400f);
            Caracter_bar_script.Dialog_message = Natification[0];
            PlayerPrefs.SetInt("Caracter_age", Caracter_age + 60);
            ReklamScript.InsterstitialGoster();
        }
    }
    /// <summary>
    /// Stores its flag under Languagee, not Language. The Language key holds the UI language read
    /// in Start, and writing 1 there would switch later scenes to Turkish.
    /// </summary>
    public void Language()
    {
        int Caracter_age = PlayerPrefs.GetInt("Caracter_age");
        int Education_status = PlayerPrefs.GetInt("Education_status");
        if (Caracter_bar_script.Game_money < 75)
        {
            Caracter_bar_script.Dialog_message = Natification[21];
        }
        else if (Caracter_bar_script.Game_money >= 75)
        {
            if (PlayerPrefs.GetInt("Languagee") == 0)
            {
                PlayerPrefs.SetInt("Education_status", Education_status + 1);
            }
            PlayerPrefs.SetInt("Languagee", 1);
            Caracter_bar_script.Game_money_write(-75f);
            Caracter_bar_script.Dialog_message = Natification[0];
            PlayerPrefs.SetInt("Caracter_age", Caracter_age + 60);
            ReklamScript.InsterstitialGoster();
        }
    }
    /// <summary>
    /// The cheapest training at 40 money, with no other gate.
    /// </summary>
    public void Locksmith()
    {
        int Caracter_age = PlayerPrefs.GetInt("Caracter_age");
        int Education_status = PlayerPrefs.GetInt("Education_status");
        if (Caracter_bar_script.Game_money < 40)
        {
            Caracter_bar_script.Dialog_message = Natification[22];
        }
        else if (Caracter_bar_script.Game_money >= 40)
        {
            if (PlayerPrefs.GetInt("Locksmith") == 0)
            {
                PlayerPrefs.SetInt("Education_status", Education_status + 1);
            }
            PlayerPrefs.SetInt("Locksmith", 1);
            Caracter_bar_script.Game_money_write(-40f);
            Caracter_bar_script.Dialog_message = Natification[0];
            PlayerPrefs.SetInt("Caracter_age", Caracter_age + 60);
            ReklamScript.InsterstitialGoster();
        }
    }
    /// <summary>
    /// Needs university level 3, vehicle tier 3 and 500 money. Unlike Economic, it has no age
    /// check.
    /// </summary>
    public void Entrepreneurship()
    {
        int Caracter_age = PlayerPrefs.GetInt("Caracter_age");
        int Education_status = PlayerPrefs.GetInt("Education_status");
        if (Caracter_bar_script.Game_money < 500 || PlayerPrefs.GetInt("Acedemic_education") < 3 || PlayerPrefs.GetInt("vehicle") < 3)
        {
            Caracter_bar_script.Dialog_message = Natification[23];
        }
        else if (Caracter_bar_script.Game_money >= 500)
        {
            if (PlayerPrefs.GetInt("Entrepreneurship") == 0)
            {
                PlayerPrefs.SetInt("Education_status", Education_status + 1);
            }
            PlayerPrefs.SetInt("Entrepreneurship", 1);
            Caracter_bar_script.Game_money_write(-500f);
            Caracter_bar_script.Dialog_message = Natification[0];
            PlayerPrefs.SetInt("Caracter_age", Caracter_age + 60);
            ReklamScript.InsterstitialGoster();
        }
    }
    /// <summary>
    /// Requires high school, age 18 and 75 money. The body matches Cook apart from the flag key and
    /// the message index.
    /// </summary>
    public void Religious()
    {
        int Caracter_age = PlayerPrefs.GetInt("Caracter_age");
        int Education_status = PlayerPrefs.GetInt("Education_status");
        if (Caracter_bar_script.Game_money < 75 || Caracter.Caracter_age_year < 18 || PlayerPrefs.GetInt("Acedemic_education") < 2)
        {
            Caracter_bar_script.Dialog_message = Natification[24];
        }
        else if (Caracter_bar_script.Game_money >= 75)
        {
            if (PlayerPrefs.GetInt("Religious") == 0)
            {
                PlayerPrefs.SetInt("Education_status", Education_status + 1);
            }
            PlayerPrefs.SetInt("Religious", 1);
            Caracter_bar_script.Game_money_write(-75f);
            Caracter_bar_script.Dialog_message = Natification[0];
            PlayerPrefs.SetInt("Caracter_age", Caracter_age + 60);
            ReklamScript.InsterstitialGoster();
        }
    }
    /// <summary>
    /// Requires high school, age 18 and 150 money, and changes no status bar.
    /// </summary>
    public void Architecture()
    {
        int Caracter_age = PlayerPrefs.GetInt("Caracter_age");
        int Education_status = PlayerPrefs.GetInt("Education_status");
        if (Caracter_bar_script.Game_money < 150 || Caracter.Caracter_age_year < 18 || PlayerPrefs.GetInt("Acedemic_education") < 2)
        {
            Caracter_bar_script.Dialog_message = Natification[25];
        }
        else if (Caracter_bar_script.Game_money >= 150)
        {
            if (PlayerPrefs.GetInt("Architecture") == 0)
            {
                PlayerPrefs.SetInt("Education_status", Education_status + 1);
            }
            PlayerPrefs.SetInt("Architecture", 1);
            Caracter_bar_script.Game_money_write(-150f);
            Caracter_bar_script.Dialog_message = Natification[0];
            PlayerPrefs.SetInt("Caracter_age", Caracter_age + 60);
            ReklamScript.InsterstitialGoster();
        }
    }
    /// <summary>
    /// Needs master level 4, age 24 and 450 money. Like Driving, it loads a scene and neither
    /// writes its Space flag nor posts a message; unlike Driving, it also calls
    /// InsterstitialGoster.
    /// </summary>
    public void Space()
    {
        int Caracter_age = PlayerPrefs.GetInt("Caracter_age");
        int Education_status = PlayerPrefs.GetInt("Education_status");
        if (Caracter_bar_script.Game_money < 450 || Caracter.Caracter_age_year < 24 || PlayerPrefs.GetInt("Acedemic_education") < 4)
        {
            Caracter_bar_script.Dialog_message = Natification[26];
        }
        else if (Caracter_bar_script.Game_money >= 450)
        {
            if (PlayerPrefs.GetInt("Space") == 0)
            {
                // Space is not written in this method, so this increment repeats on each
                // successful call while that pref stays 0.
                PlayerPrefs.SetInt("Education_status", Education_status + 1);
            }
            // The method keeps running after LoadLevel, so the fee, the age change and the
            // InsterstitialGoster call all happen in this same call.
            Application.LoadLevel("Space_science_scene");
            Caracter_bar_script.Game_money_write(-450f);
            PlayerPrefs.SetInt("Caracter_age", Caracter_age + 60);
            ReklamScript.InsterstitialGoster();
        }
    }
    /// <summary>
    /// The most expensive training at 1000 money, gated by university level 3 and vehicle tier 3,
    /// with no age check.
    /// </summary>
    public void Policy()
    {
        int Caracter_age = PlayerPrefs.GetInt("Caracter_age");
        int Education_status = PlayerPrefs.GetInt("Education_status");
        if (Caracter_bar_script.Game_money < 1000 || PlayerPrefs.GetInt("Acedemic_education") < 3 || PlayerPrefs.GetInt("vehicle") < 3)
        {
            Caracter_bar_script.Dialog_message = Natification[27];
        }
        else if (Caracter_bar_script.Game_money >= 1000)
        {
            if (PlayerPrefs.GetInt("Policy") == 0)
            {
                PlayerPrefs.SetInt("Education_status", Education_status + 1);
            }
            PlayerPrefs.SetInt("Policy", 1);
            Caracter_bar_script.Game_money_write(-1000f);
            Caracter_bar_script.Dialog_message = Natification[0];
            PlayerPrefs.SetInt("Caracter_age", Caracter_age + 60);
            ReklamScript.InsterstitialGoster();
        }
    }
    /// <summary>
    /// Only money (75) is checked, and no status bar changes.
    /// </summary>
    public void Music()
    {
        int Caracter_age = PlayerPrefs.GetInt("Caracter_age");
        int Education_status = PlayerPrefs.GetInt("Education_status");
        if (Caracter_bar_script.Game_money < 75)
        {
            Caracter_bar_script.Dialog_message = Natification[28];
        }
        else if (Caracter_bar_script.Game_money >= 75)
        {
            if (PlayerPrefs.GetInt("Music") == 0)
            {
                PlayerPrefs.SetInt("Education_status", Education_status + 1);
            }
            PlayerPrefs.SetInt("Music", 1);
            Caracter_bar_script.Game_money_write(-75f);
            Caracter_bar_script.Dialog_message = Natification[0];
            PlayerPrefs.SetInt("Caracter_age", Caracter_age + 60);
            ReklamScript.InsterstitialGoster();
        }
    }
    /// <summary>
    /// Requires high school, age 18 and 400 money. It changes no status bar.
    /// </summary>
    public void Flight()
    {
        int Caracter_age = PlayerPrefs.GetInt("Caracter_age");
        int Education_status = PlayerPrefs.GetInt("Education_status");
        if (Caracter_bar_script.Game_money < 400 || Caracter.Caracter_age_year < 18 || PlayerPrefs.GetInt("Acedemic_education") < 2)
        {
            Caracter_bar_script.Dialog_message = Natification[29];
        }
        else if (Caracter_bar_script.Game_money >= 400)
        {
            if (PlayerPrefs.GetInt("Flight") == 0)
            {
                PlayerPrefs.SetInt("Education_status", Education_status + 1);
            }
            PlayerPrefs.SetInt("Flight", 1);
            Caracter_bar_script.Game_money_write(-400f);
            Caracter_bar_script.Dialog_message = Natification[0];
            PlayerPrefs.SetInt("Caracter_age", Caracter_age + 60);
            ReklamScript.InsterstitialGoster();
        }
    }
    /// <summary>
    /// Needs age 18 and 100 money only. As in Driving, the else-if restates both conditions, so it
    /// is the exact complement of the refusal test.
    /// </summary>
    public void Sniper()
    {
        int Caracter_age = PlayerPrefs.GetInt("Caracter_age");
        int Education_status = PlayerPrefs.GetInt("Education_status");
        if (Caracter_bar_script.Game_money < 100 || Caracter.Caracter_age_year < 18)
        {
            Caracter_bar_script.Dialog_message = Natification[30];
        }
        else if (Caracter_bar_script.Game_money >= 100 && Caracter.Caracter_age_year >= 18)
        {
            if (PlayerPrefs.GetInt("Sniper") == 0)
            {
                PlayerPrefs.SetInt("Education_status", Education_status + 1);
            }
            PlayerPrefs.SetInt("Sniper", 1);
            Caracter_bar_script.Game_money_write(-100f);
            Caracter_bar_script.Dialog_message = Natification[0];
            PlayerPrefs.SetInt("Caracter_age", Caracter_age + 60);
            ReklamScript.InsterstitialGoster();
        }
    }
    #endregion
}
