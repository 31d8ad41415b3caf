/*
 * Plays the two scene-based trainings through touch, wait and click commands. The driving licence
 * is won by parking and lost on the fifth traffic cone. The space training is won by surviving
 * until the timer ends and lost on the fifth counted asteroid hit. Both stop time at the end and
 * may offer a rewarded ad for a fresh attempt. Afterwards the status scene must again show the age
 * changes from jobs done elsewhere.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class MiniGameTests
{
    /// <summary>
    /// Slices of these arrays supply the four cones or four hits that come before the deciding one.
    /// </summary>
    static readonly string[] FiveCones = { "touch Traffic_cone", "touch Traffic_cone", "touch Traffic_cone", "touch Traffic_cone", "touch Traffic_cone" };
    /// <summary>
    /// Every touch is preceded by a 2.1 second wait, which the hit test below shows is long enough
    /// for each touch to count.
    /// </summary>
    static readonly string[] FiveHits = { "wait 2.1", "touch Asteroid", "wait 2.1", "touch Asteroid", "wait 2.1", "touch Asteroid", "wait 2.1", "touch Asteroid", "wait 2.1", "touch Asteroid" };

    [Fact]
    public void J19_TheCarWaitsForStartThenDrivesTurnsAndParksForTheLicence()
    {
        Session game = Session.Player(7400, 100, "page=1");
        // Until Start is pressed the car prints no position, and touching the park area reports no
        // contact.
        game.Run("click Education.Driving", "click Driving_lisans.Next_press");
        Assert.DoesNotContain("Car: at", game.Run("wait 1"));
        Assert.Contains("no contact", game.Run("touch Park"));

        // After Start and a left press, the car has moved up and turned past 10 degrees, and the
        // camera follows its height.
        game.Run("click Driving_lisans.Start_button", "wait 1", "click Driving_lisans.Left_press", "wait 0.5");
        Rigidbody2D car = game.host.Find<Driving_lisans>().GetComponent<Rigidbody2D>();
        Assert.True(car.transform.position.y > -3 && car.rotation > 10);
        Assert.Equal(car.transform.position.y, game.host.Find<Camera>().transform.position.y);

        // Parking after Start wins: the congratulations panel shows, Driving is saved as 1 and
        // time stops at 0.
        string shown = game.Run("touch Park");
        Assert.Contains("Driving_lisans.Congratulations: shown", shown);
        Assert.Equal(1, PlayerPrefs.GetInt("Driving"));
        Assert.Equal(0f, Time.timeScale);
    }

    [Fact]
    public void TheFifthConeEndsTheTestAndTheAdGivesAFreshAttempt()
    {
        // The large cash pays for up to 50 attempts, because the ad button does not appear on
        // every failure.
        Session game = Session.Player(7400, 10000, "page=1");
        string shown = "";
        for (int i = 0; i < 50 && !shown.Contains("Watch_ads_button: shown"); i++)
        {
            game.Run("click Education.Driving", "click Driving_lisans.Start_button");
            // Four cones leave the test running at normal time; the fifth fails it and stops time.
            Assert.Contains("Rule Violation= 4", game.Run(FiveCones[..4]));
            Assert.Equal(1f, Time.timeScale);
            shown = game.Run("touch Traffic_cone");
            Assert.Contains("Driving_lisans.Failed: shown", shown);
            Assert.Equal(0f, Time.timeScale);
            // Without the ad offer, turning back lets the next pass pay for a new attempt.
            if (!shown.Contains("Watch_ads_button: shown")) game.Run("click Driving_lisans.Turn_back_button");
        }
        // Watching the ad reloads the driving scene with the play panel and a violation count that
        // starts over, so one cone prints 1. The licence stays unsaved.
        shown = game.Run("click Driving_lisans.Watch_ads");
        Assert.Contains("[ad] rewarded shown", shown);
        Assert.Contains("scene Driving_licance_scene", shown);
        Assert.Contains("Driving_lisans.Play_panel: shown", shown);
        Assert.Contains("Rule Violation= 1", game.Run("click Driving_lisans.Start_button", "touch Traffic_cone"));
        Assert.Equal(0, PlayerPrefs.GetInt("Driving"));
    }

    [Fact]
    public void J20_TheShuttleSurvivesNinetySecondsForTheSpaceTraining()
    {
        Session game = Session.Player(9000, 500, "page=1", "Acedemic_education=4");
        game.Run("click Education.Space");
        // Before Start, five seconds pass with no asteroids spawned and no countdown.
        string shown = game.Run("wait 5");
        Assert.DoesNotContain("Asteroid(Clone)", shown);
        Assert.DoesNotContain("Time: 88", shown);

        // Two seconds after Start the timer reads 87, asteroids are spawning, and the left press
        // has turned the shuttle past 10 degrees.
        shown = game.Run("click Space_science.Start_button", "click Space_science.Left_press", "wait 2");
        Assert.Contains("Asteroid(Clone): at", shown);
        Assert.Contains("Space_science.Counter_text: Time: 87", shown);
        Assert.True(game.host.Find<Space_science>().GetComponent<Rigidbody2D>().rotation > 10);

        // At 88.5 seconds after Start the finish panel is not shown yet; by 89.5 seconds it is,
        // and Space becomes 1.
        Assert.DoesNotContain("Finish_panel", game.Run("wait 86.5"));
        Assert.Equal(0, PlayerPrefs.GetInt("Space"));
        Assert.Contains("Space_science.Finish_panel: shown", game.Run("wait 1"));
        Assert.Equal(1, PlayerPrefs.GetInt("Space"));

        // Claiming the coin and turning back adds one coin and returns to Status_scene.
        Assert.Contains("Caracter_bar_script.Coin_text: 1", game.Run("click Space_science.Coin_kazan", "click Space_science.Turn_back_button"));
        Assert.Equal(1, PlayerPrefs.GetInt("Coin"));
        Assert.Equal("Status_scene", SceneManager.activeScene);
    }

    [Fact]
    public void HitsCountAfterTheGraceTimeAndTheFifthKillsWithAnAdRetry()
    {
        Session game = Session.Player(9000, 100000, "page=1", "Acedemic_education=4");
        string shown = "";
        for (int i = 0; i < 50 && !shown.Contains("Wacth_ad_button: shown"); i++)
        {
            game.Run("click Education.Space", "click Space_science.Start_button", "wait 1");
            // A touch 1 second after Start falls in the grace time and is not counted. At 2.1
            // seconds it counts, and an immediate second touch does not.
            Assert.DoesNotContain("Asteroid: 1", game.Run("touch Asteroid"));
            Assert.Contains("Asteroid: 1", game.Run("wait 1.1", "touch Asteroid"));
            Assert.DoesNotContain("Asteroid: 2", game.Run("touch Asteroid"));
            // The eight commands are four waited hits, bringing the count to 5. That shows the
            // dead panel without saving Space.
            shown = game.Run(FiveHits[..8]);
            Assert.Contains("Asteroid: 5", shown);
            Assert.Contains("Space_science.Dead_panel: shown", shown);
            Assert.Equal(0, PlayerPrefs.GetInt("Space"));
            if (!shown.Contains("Wacth_ad_button: shown")) game.Run("click Space_science.Turn_back_button");
        }
        shown = game.Run("click Space_science.Watch_ads");
        Assert.Contains("scene Space_science_scene", shown);
        Assert.Contains("Space_science.Play_panel: shown", shown);
    }

    [Fact]
    public void AfterTheLicenceTestTheStatusScreenFollowsJobsAgain()
    {
        Session game = Session.Player(7400, 100, "page=1", "Invi_police=1");
        // Invi_police keeps the beg from being caught, so the age change is predictable.
        game.Run("click Education.Driving", "click Driving_lisans.Start_button", "touch Park", "click Driving_lisans.Turn_back_button",
            "click Menubar.Jop_button", "click Jops.Beg", "click Menubar.Status_button");
        Assert.Equal("Status_scene", SceneManager.activeScene);
        // After the 1.1 second refresh, age shows 7461 days: 7400 plus the 61 days the licence
        // attempt and the beg add, at 365 days a year.
        Assert.Contains("Age: 20 year, 161 day's", game.Run("wait 1.1"));
    }

    [Fact]
    public void AfterTheSpaceTrainingTheStatusScreenFollowsJobsAgain()
    {
        Session game = Session.Player(9000, 500, "page=1", "Acedemic_education=4", "Invi_police=1");
        game.Run("click Education.Space", "click Space_science.Start_button", "wait 90", "click Space_science.Turn_back_button",
            "click Menubar.Jop_button", "click Jops.Beg", "click Menubar.Status_button");
        Assert.Equal("Status_scene", SceneManager.activeScene);
        // The same refresh shows 9061 days, which is 9000 plus 61.
        Assert.Contains("Age: 24 year, 301 day's", game.Run("wait 1.1"));
    }
}
