/*
 * Exercises the Jobs page, where each job checks its item, shelter, vehicle or education
 * requirements, then pays and takes health, hunger and one day of age. Random outcomes, a police
 * catch or a disease, are tested by clicking many times through ClickUntil. ClickUntil refills
 * health and hunger before every click so the player cannot die during the loop.
 */
using UnityEngine;
using Xunit;

public class JobsTests
{
    /// <summary>Clicks, keeping the player alive, until the text is printed or after that many times.</summary>
    static string ClickUntil(Session game, string click, string text, int times)
    {
        // Starts empty so the loop condition can call Contains on the first pass. With a null text
        // the loop runs the full count and returns only the last click's output.
        string printed = "";
        for (int i = 0; i < times && (text == null || !printed.Contains(text)); i++)
        {
            PlayerPrefs.SetFloat("Health_bar", 200);
            PlayerPrefs.SetFloat("Hunger_bar", 200);
            printed = game.Run(click);
        }
        return printed;
    }

    [Fact]
    public void J12_AnIllegalJobNeedsItsToolsThenPaysAndCosts()
    {
        // Invi_police keeps the police out of this test, so the payout is the same on every run.
        Session game = Session.Player(7400, 0, "page=2", "Invi_police=1", "vehicle=1");
        Assert.Contains("Requirements: Knife, Shoes", game.Run("click Jops.Extortion"));
        PlayerPrefs.SetInt("knife", 1);
        // Extortion trace: cash 0 to 1, health 200 to 195, hunger 200 to 193, age plus one day.
        game.Run("click Jops.Extortion");
        Assert.Equal(1f, PlayerPrefs.GetFloat("Game_money"));
        Assert.Equal(195f, PlayerPrefs.GetFloat("Health_bar"));
        Assert.Equal(193f, PlayerPrefs.GetFloat("Hunger_bar"));
        Assert.Equal(7401, PlayerPrefs.GetInt("Caracter_age"));
    }

    [Fact]
    public void PoliceCatchTakesTheCashShownAndSpent()
    {
        Session game = Session.Player(7400, 0, "page=2");
        // Begging repeats up to 3000 times until a catch prints. The catch must zero both the
        // saved cash and the static cash, and print that 0.
        string printed = ClickUntil(game, "click Jops.Beg", "Police!!!", 3000);
        Assert.Contains("Police!!! 2 months in prison", printed);
        Assert.Equal(0f, PlayerPrefs.GetFloat("Game_money"));
        Assert.Equal(0f, Caracter_bar_script.Game_money);
        Assert.Contains("Caracter_bar_script.Game_money_text: 0", printed);
    }

    [Fact]
    public void InvisibleToThePoliceIsNeverCaught()
    {
        Session game = Session.Player(7400, 0, "page=2", "Invi_police=1");
        // 1000 begs at 0.5 each give 500 cash and 1000 days of age, and no catch is printed.
        Assert.DoesNotContain("Police!!!", ClickUntil(game, "click Jops.Beg", null, 1000));
        Assert.Equal(500f, PlayerPrefs.GetFloat("Game_money"));
        Assert.Equal(8400, PlayerPrefs.GetInt("Caracter_age"));
    }

    [Fact]
    public void J13_AProfessionChecksItsRequirementsThenPays()
    {
        Session game = Session.Player(7400, 0, "page=2", "vehicle=1");
        Assert.Contains("Requirements: Tent, Shoes", game.Run("click Jops.Worker"));
        // Shelter tier 1 is the tent the refusal asked for. After it is saved, one shift pays 7.5
        // and costs 8 health and 3 hunger.
        PlayerPrefs.SetInt("shelter", 1);
        game.Run("click Jops.Worker");
        Assert.Equal(7.5f, PlayerPrefs.GetFloat("Game_money"));
        Assert.Equal(192f, PlayerPrefs.GetFloat("Health_bar"));
        Assert.Equal(197f, PlayerPrefs.GetFloat("Hunger_bar"));
        Assert.Equal(7401, PlayerPrefs.GetInt("Caracter_age"));
    }

    [Fact]
    public void AProfessionMayMakeThePlayerIll()
    {
        Session game = Session.Player(7400, 0, "page=2", "vehicle=1");
        // Each pass clicks once through ClickUntil so the bars are refilled, and the loop stops at
        // the first disease.
        for (int i = 0; i < 3000 && PlayerPrefs.GetInt("diseases") == 0; i++) ClickUntil(game, "click Jops.Car_washing", null, 1);
        Assert.Equal(1, PlayerPrefs.GetInt("diseases"));
    }

    [Fact]
    public void TranslatorNeedsTheLanguageTrainingAndHighSchoolOrMore()
    {
        Session game = Session.Player(7400, 0, "page=2", "vehicle=1", "Acedemic_education=3");
        // Level 3 alone earns nothing; only after the Languagee flag is saved does the same click
        // pay 12.
        game.Run("click Jops.Translator");
        Assert.Equal(0f, PlayerPrefs.GetFloat("Game_money"));

        PlayerPrefs.SetInt("Languagee", 1);
        game.Run("click Jops.Translator");
        Assert.Equal(12f, PlayerPrefs.GetFloat("Game_money"));
    }

    [Fact]
    public void ArchitectWithUniversityIsPaid()
    {
        // Every flag the architect job checks is saved up front, so a single click pays 15.
        Session game = Session.Player(7400, 0, "page=2", "vehicle=1", "Acedemic_education=3", "office=1", "Architecture=1", "building=1");
        game.Run("click Jops.Architec");
        Assert.Equal(15f, PlayerPrefs.GetFloat("Game_money"));
    }
}
