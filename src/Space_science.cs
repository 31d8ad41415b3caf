/*
 * Runs the asteroid training run. The scene starts paused behind a play panel, and Start_button
 * unpauses it. A 90-second countdown in Update ends in Finish, while counted asteroid hits in
 * OnTriggerEnter2D end in Dead on the fifth. The left and right button flags set the steering used
 * by the forces applied in FixedUpdate. Both end screens pause by setting timeScale to 0, and the
 * rewarded ads either reload the scene or add a coin.
 */
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Space_science : MonoBehaviour
{
    [SerializeField] float accelerationPower = 5f;
    [SerializeField] float steeringPower = 5f;
    Rigidbody2D rb;
    float steeringAmount, speed, direction;
    /// <summary>
    /// Seconds left in the run; it advances only while timeScale is nonzero.
    /// </summary>
    private float Counter = 90;
    /// <summary>
    /// Hit cooldown in seconds. A hit counts only once this reaches 0, and each counted hit sets it
    /// back to 2.
    /// </summary>
    private float Hit_cooldown = 2f;
    public bool left, right;
    public Text Asteroid_text;
    int asteroid;
    public Text Counter_text;
    public Text[] Space_scene_language;
    public GameObject Play_panel;
    public GameObject Finish_panel;
    public GameObject Dead_panel;
    public GameObject Watch_ad;
    public GameObject Wacth_ad_button;

    void Start()
    {
        ReklamScript.BannerGoster();
        Finish_panel.SetActive(false);
        Dead_panel.SetActive(false);
        // Scaled time stops here, so the counters, physics and spawning all wait for Start_button.
        Time.timeScale = 0;
        if (PlayerPrefs.GetInt("Language") == 1)
        {
            Space_scene_language[0].text = "Başla";
            Space_scene_language[1].text = "Eğitimi tamamlamak için, 90 saniye asteroid yağmurunda hayatta kalman lazım. Sağ-sol yaparak mekiği hareket ettir.Eğer 90 saniye içinde 5 asteroide çarparsan eğitim biter ve tekrarlaman gerekir.";
            Space_scene_language[2].text = "Geri Dön";
            Space_scene_language[3].text = "Coin Kazan";
            Space_scene_language[4].text = "Tebrikler. Eğitimi başarıyla tamamladınız.";
            Space_scene_language[5].text = "Reklam İzle";
            Space_scene_language[6].text = "Geri Dön";
            Space_scene_language[7].text = "Maalesef başaramadın. 5 asteroide çarptın.";
            Space_scene_language[8].text = "Bir şans daha ister misin? Bir reklam izle.";
        }
        else if (PlayerPrefs.GetInt("Language") == 2)
        {
            Space_scene_language[0].text = "Start";
            Space_scene_language[1].text = "To complete the training, you have to survive the asteroid rain for 90 seconds. Move the shuttle by making right-left. If you hit 5 asteroids within 90 seconds, the training ends and must be repeated.";
            Space_scene_language[2].text = "Back";
            Space_scene_language[3].text = "Earn Coin";
            Space_scene_language[4].text = "Congratulations. You have successfully completed the training.";
            Space_scene_language[5].text = "Wacth Ads";
            Space_scene_language[6].text = "Back";
            Space_scene_language[7].text = "Unfortunately, you failed. You hit five asteroids.";
            Space_scene_language[8].text = "Want another chance? Watch an ad.";
        }
        rb = GetComponent<Rigidbody2D>();
    }

    void Update()
    {
        Hit_cooldown -= Time.deltaTime;
        Counter -= Time.deltaTime;
        Counter_text.text = "Time: " + (int)Counter;
        // This fires when about one second is shown. Finish sets timeScale to 0, which makes
        // deltaTime 0, so Counter stays at or below 1 and Finish runs again on every later frame
        // with the same effects.
        if(Counter<=1)
        {
            Finish();
        }
        // Keeps the shuttle within x of plus or minus 2.6 and y of plus or minus 4.6; Spawvner
        // spawns across the same x range.
        transform.position = new Vector3(Mathf.Clamp(transform.position.x, -2.6f, 2.6f), Mathf.Clamp(transform.position.y, -4.6f, 4.6f), transform.position.z);
    }

    private void FixedUpdate()
    {
        if (left)
        {
            steeringAmount = 1;
        }
        // If both buttons are held, right wins because it is assigned second.
        if (right)
        {
            steeringAmount = -1;
        }
        if (!left && !right)
        {
            steeringAmount = 0;
        }
        speed = 1f * accelerationPower;

        // direction is +1 when the velocity points along the shuttle's up axis and -1 when it
        // points backward, so steering flips while moving backward. Example: steeringPower 5,
        // speed 2, left held and moving forward give +10 degrees in this step.
        direction = Mathf.Sign(Vector2.Dot(rb.velocity, rb.GetRelativeVector(Vector2.up)));
        rb.rotation += (steeringAmount * steeringPower) * rb.velocity.magnitude * direction;

        rb.AddRelativeForce(Vector2.up * speed);
        // The sideways push grows with speed and follows the sign of the steering.
        rb.AddRelativeForce(-Vector2.right * rb.velocity.magnitude * steeringAmount / 2f);
    }
    private void OnTriggerEnter2D(Collider2D coll)
    {
        // Hit_cooldown also starts at 2, so hits during the first two seconds of play are ignored.
        if(coll.gameObject.tag=="Asteroid" && Hit_cooldown<=0)
        {
            asteroid++;
            Asteroid_text.text = "Asteroid: " + asteroid;
            // Above 4 means the fifth counted hit ends the run.
            if(asteroid>4)
            {
                Dead();
            }
            Hit_cooldown = 2;
        }
    }
    public void Start_button()
    {
        Play_panel.SetActive(false);
        Time.timeScale = 1;
    }
    public void Finish()
    {
        Time.timeScale = 0;
        Finish_panel.SetActive(true);
        PlayerPrefs.SetInt("Space", 1);
    }
    public void Dead()
    {
        Time.timeScale = 0;
        Dead_panel.SetActive(true);
        // The integer overload of Random.Range excludes its upper bound, so it returns 1 or 2, and
        // half of all deaths hide the second-chance ad.
        if(Random.Range(1,3)==1)
        {
            Wacth_ad_button.SetActive(false);
            Watch_ad.SetActive(false);
        }
    }

    public void Turn_back_button()
    {
        ReklamScript.BannerGizle();
        ReklamScript.InsterstitialGoster();
        // Once finished, Update calls Finish every frame and would pause again before the scene changes.
        enabled = false;
        Time.timeScale = 1;
        Application.LoadLevel("Status_scene");
    }
    public void Watch_ads()
    {
        ReklamScript.RewardedReklamGoster(RewardedReklamGosterildi2);
    }

    void RewardedReklamGosterildi2(Reward odul)
    {
        // Reloading the scene rebuilds this component with fresh counters, which is the second
        // chance.
        Application.LoadLevel("Space_science_scene");
    }

    public void Coin_kazan()
    {
        ReklamScript.RewardedReklamGoster(RewardedReklamGosterildi);
    }

    void RewardedReklamGosterildi(Reward odul)
    {
        // Same grant as in Shop: the new coin balance is saved under "Coin".
        PlayerPrefs.SetInt("Coin", Caracter_bar_script.Coin += 1);
    }

    /// <summary>
    /// Each press and break pair sets and clears a flag that FixedUpdate reads on every physics
    /// step.
    /// </summary>
    public void Left_press()
    {
        left = true;
    }
    public void Left_break()
    {
        left = false;
    }
    public void Right_press()
    {
        right = true;
    }
    public void Right_break()
    {
        right = false;
    }


}
