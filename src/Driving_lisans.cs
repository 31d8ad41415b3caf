/*
 * Runs the licence test: Start localises the texts, freezes time until the start button is pressed
 * and shows a banner. Button handlers set direction flags that FixedUpdate turns into force and
 * rotation on the car's Rigidbody2D. Touching a cone counts a violation, and the fifth ends the
 * test with a failure panel. Reaching the park trigger saves the licence in PlayerPrefs and shows
 * the success panel.
 */
using UnityEngine;
using UnityEngine.UI;
using GoogleMobileAds.Api;

public class Driving_lisans : MonoBehaviour
{

    public Text Rule_violation_text;
    private int Rule_violation;
    
    [SerializeField] private float accelerationPower=5f;
    [SerializeField] private float steeringPower=5f;
    private Rigidbody2D rb;
    private float steeringAmount, speed, direction;
    public GameObject Play_panel;
    public GameObject Finish_panel;
    public GameObject Turn_back_text;
    public GameObject Watch_ads_text;
    public GameObject Watch_ads_button;
    public GameObject Failed;
    public GameObject Congratulations;
    private int ads_watch;
    public bool next =false;
    public bool back=false;
    public bool left=false;
    public bool right=false;
    public Text[] Driving_scene_language;
    // Start is called before the first frame update
    void Start()
    {
        if(PlayerPrefs.GetInt("Language")==1)
        {
            Driving_scene_language[0].text="Başla";
            Driving_scene_language[1].text="Ehliyetini almak için, parkuru bitirmelisin ve engellere çarpmadan park etmelisin. 5 engele çarparsanız, sınav geçersiz sayılır ve tekrar girmeniz gerekir.";
            Driving_scene_language[2].text="Tebrikler. Artık ehliyetin var.";
            Driving_scene_language[3].text="Üzgünüm, Başaramadın.";
            Driving_scene_language[4].text="5 engele çarptın. Para biriktir ve tekrar dene.";
            Driving_scene_language[5].text="Başka bir şans mı istiyorsun :) Reklamı izle, para ödemeden sınava tekrar gir.";
            Driving_scene_language[6].text="Reklam İzle";
            Driving_scene_language[7].text="Geri Dön";
        }
        else if(PlayerPrefs.GetInt("Language")==2)
        {
            Driving_scene_language[0].text="Start";
            Driving_scene_language[1].text="To get your license, you must finish the course and park without hitting the obstacles. If you hit 5 obstacles;The exam is considered invalid and you must re-enter it.";
            Driving_scene_language[2].text="Congratulations. You got the driver's license";
            Driving_scene_language[3].text="Sorry, you failed";
            Driving_scene_language[4].text="You hit 5 obstacles. You must collect money and try again";
            Driving_scene_language[5].text="Do you want another chance :) Watch the ad, make the exam again without paying money.";
            Driving_scene_language[6].text="Watch Ads";
            Driving_scene_language[7].text="Turn Back";
        }
    // With timeScale at 0 FixedUpdate does not run, so the car stays still until Start_button sets
    // it back to 1.
    Time.timeScale=0f;
    Finish_panel.SetActive(false);
    rb=GetComponent<Rigidbody2D>();
    
    //ad
    ReklamScript.BannerGoster();
    }

    // Update is called once per frame
    void Update()
    {
        // Clamps x to -2.5..2.5 by setting the transform directly.
        transform.position=new Vector3(Mathf.Clamp(transform.position.x,-2.5f,2.5f),transform.position.y,transform.position.z);
    }

    private void FixedUpdate()
    {
        if(next==true)
        {
            speed=1*accelerationPower;
        }

        if(back==true)
        {
            // When both next and back are set this later assignment wins, so the car reverses.
            speed=-1*accelerationPower;
        }

        if(next==false && back==false)
        {
            speed=0;
        }
        

        //left or right

        if(left==true)
        {
           steeringAmount=1;
        }

        if(right==true)
        {
            // Likewise right overrides left when both are held.
            steeringAmount=-1;
        }
        if(left==false && right==false)
        {
            steeringAmount=0;
        }
        

        // The result is +1 when moving along the car's local up axis and -1 when reversing, so
        // steering flips in reverse; Mathf.Sign gives +1 at zero.
        direction=Mathf.Sign(Vector2.Dot(rb.velocity,rb.GetRelativeVector(Vector2.up)));
        // Turn rate grows with speed, so a stopped car cannot turn: steering left at speed 2 with
        // steeringPower 5 going forward adds 1*5*2*1 = 10 degrees per physics step.
        rb.rotation+=steeringAmount*steeringPower * rb.velocity.magnitude*direction;
        rb.AddRelativeForce(Vector2.up*speed);
        // Sideways push toward the steering side at half the current speed: at speed 2 steering
        // left gives a force of 1 along local -x.
        rb.AddRelativeForce(-Vector2.right * rb.velocity.magnitude *steeringAmount/2);



    }
    private void OnTriggerEnter2D(Collider2D coll)
    {
        if(coll.gameObject.tag=="Traffic_cone")
        {
         Rule_violation ++;
         Rule_violation_text.text="Rule Violation= "+Rule_violation.ToString();
         // Greater than 4 means the fifth cone ends the test.
         if(Rule_violation>4)
         {
           Time.timeScale=0f;
           Finish();  
         }       
        }

        if(coll.gameObject.tag=="Park")
        {
            Time.timeScale=0f;
            Finish_panel.SetActive(true);
            Congratulations.SetActive(true);
            Watch_ads_text.SetActive(false);
            Watch_ads_button.SetActive(false);
            Turn_back_text.SetActive(false);
            Failed.SetActive(false);
            
            // Saves 1 under Driving to record the passed test.
            PlayerPrefs.SetInt("Driving",1);
        }

    }
    
    public void Start_button()
    {
     Play_panel.SetActive(false);
     Time.timeScale=1f;

    }

    public void Finish()
    {
         Finish_panel.SetActive(true);
         Congratulations.SetActive(false);
            
        // The int overload excludes the upper bound, so this is 1 or 2 with equal chance: 1 keeps
        // the ad retry offer, while 2 leaves only the turn-back message.
        ads_watch=Random.Range(1,3);
        if(ads_watch==1)
        {
            Turn_back_text.SetActive(false);
        }
        else
        {
            Watch_ads_text.SetActive(false);
            Watch_ads_button.SetActive(false);
        }
    }

    public void Turn_back_button()
    {
        ReklamScript.BannerGizle();
        ReklamScript.InsterstitialGoster();
        Time.timeScale=1f;
     Application.LoadLevel("Status_scene");
    }

    public void Watch_ads()
    {
     // The reward callback reloads this scene for a fresh attempt with counters reset.
     ReklamScript.RewardedReklamGoster(RewardedReklamGosterildi);
    }

    private void RewardedReklamGosterildi(Reward odul) 
    {
        Application.LoadLevel("Driving_licance_scene");
    }

    //move 
    public void Next_press()
    {
        // The flag stays set until the matching break method clears it, so FixedUpdate keeps
        // pushing between the two calls.
        next=true;
    }

    public void Next_break()
    {
       next=false;
    }

    public void  Back_press()
    {
    back=true;
    }   

    public void Back_break()
    {
        back=false;
    }

    public void Left_press()
    {
        left=true;
    }

    public void Left_break()
    {
       left=false;
    }

    public void Right_press()
    {
        right=true;
    }
    public void Right_break()
    {
        right=false;
    }

    



}
