/*
 * Drives the Education page through a Session started on saved data, clicking trainings and
 * checking both the printed requirement messages and the PlayerPrefs values each click leaves
 * behind. Each test builds a fresh player, so saved state does not carry from one test into the
 * next. Some tests change PlayerPrefs directly between clicks to meet a requirement, and the next
 * click sees the new value.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class EducationTests
{
    [Fact]
    public void J10_EachAcademicLevelNeedsShoesTheLevelBelowAndAnAge()
    {
        // The player is 6500 days old with no cash and no vehicle saved, so the first refusal
        // names shoes and the second names the level below.
        Session game = Session.Player(6500, 0, "page=1");
        Assert.Contains("Requirements: Shoes", game.Run("click Education.Primary_scool"));
        Assert.Contains("Requirements: Primary School", game.Run("click Education.High_scool"));

        // Vehicle tier 1 meets the shoes requirement that the first click reported, with no
        // restart needed.
        PlayerPrefs.SetInt("vehicle", 1);
        Assert.Contains("Complete the training. Congratulations.", game.Run("click Education.Primary_scool"));
        Assert.Contains("You've learned this training before", game.Run("click Education.Primary_scool"));
        // Completing both levels takes age from 6500 to 6620 days, 120 days in all, and takes
        // hunger from 200 to 160.
        game.Run("click Education.High_scool");
        Assert.Equal(2, PlayerPrefs.GetInt("Acedemic_education"));
        Assert.Equal(6620, PlayerPrefs.GetInt("Caracter_age"));
        Assert.Equal(160f, PlayerPrefs.GetFloat("Hunger_bar"));
        // The refusal leaves the academic level at 2, so a refused training changes nothing.
        Assert.Contains("Requirements: Age >= 18, High Scool", game.Run("click Education.Univerdity"));
        Assert.Equal(2, PlayerPrefs.GetInt("Acedemic_education"));
    }

    [Fact]
    public void J11_ATrainingTakesItsFeeSetsItsFlagAndCountsOnce()
    {
        // Fee trace: one training takes 100 cash down to 20, so the fee is 80, and takes age from
        // 7400 to 7520 days. The second click is refused, so the flag and Education_status stay at
        // 1.
        Session game = Session.Player(7400, 100, "page=1");
        game.Run("click Education.Locksmith", "click Education.Locksmith");
        Assert.Equal(1, PlayerPrefs.GetInt("Locksmith"));
        Assert.Equal(1, PlayerPrefs.GetInt("Education_status"));
        Assert.Equal(20f, PlayerPrefs.GetFloat("Game_money"));
        Assert.Equal(7520, PlayerPrefs.GetInt("Caracter_age"));
        // With 20 cash left, the 75 fee for the next training is refused.
        Assert.Contains("Requirements: 75$", game.Run("click Education.Music"));
    }

    [Fact]
    public void TrainingsCheckAgeLevelAndVehicle()
    {
        // Every training here is refused, so cash stays at 1000 and Education_status at 0. The
        // messages name the age, fee, vehicle or level rule each training checks.
        Session game = Session.Player(6500, 1000, "page=1", "Acedemic_education=2", "vehicle=1");
        Assert.Contains("Requirements: Age >= 18, 100$", game.Run("click Education.Sniper"));
        Assert.Contains("Requirements: 50$, Bicycle", game.Run("click Education.Fitness"));
        Assert.Contains("Requirements: Age >= 18, 75$, High School", game.Run("click Education.Cook"));
        Assert.Equal(1000f, PlayerPrefs.GetFloat("Game_money"));
        Assert.Equal(0, PlayerPrefs.GetInt("Education_status"));
    }

    [Fact]
    public void DrivingAndSpaceTrainingsOpenTheirMiniGames()
    {
        // Level 4 and 9000 days meet both requirements, and each training opens its own scene
        // instead of finishing at once.
        Session game = Session.Player(9000, 600, "page=1", "Acedemic_education=4");
        game.Run("click Education.Driving");
        Assert.Equal("Driving_licance_scene", SceneManager.activeScene);
        // The driving fee is 75 (600 to 525), and health drops 200 to 185.
        Assert.Equal(525f, PlayerPrefs.GetFloat("Game_money"));
        Assert.Equal(185f, PlayerPrefs.GetFloat("Health_bar"));

        // A fresh session resets cash to 600, so the space fee is measured on its own: 600 to 150
        // is 450.
        game = Session.Player(9000, 600, "page=1", "Acedemic_education=4");
        game.Run("click Education.Space");
        Assert.Equal("Space_science_scene", SceneManager.activeScene);
        Assert.Equal(150f, PlayerPrefs.GetFloat("Game_money"));
        // The space training counts toward Education_status as soon as it is paid, before its
        // mini-game is played.
        Assert.Equal(1, PlayerPrefs.GetInt("Education_status"));
    }

    [Fact]
    public void SoftwareTrainingCostsHealthThatStaysSaved()
    {
        // Vehicle tier 2 and level 2 meet the software training's requirements.
        Session game = Session.Player(7400, 1000, "page=1", "vehicle=2", "Acedemic_education=2");
        // Changing to the health page and clicking an activity must build on the health the
        // training took: the test expects 195 after both steps from 200.
        game.Run("click Education.Software", "click Menubar.health_scene", "click Health.health1");
        Assert.Equal(195f, PlayerPrefs.GetFloat("Health_bar"));
        Assert.Equal(1, PlayerPrefs.GetInt("Software"));
    }
}
