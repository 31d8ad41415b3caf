using UnityEngine;
using Xunit;

public class JobsTests
{
    [Fact]
    public void TranslatorNeedsTheLanguageTrainingAndHighSchoolOrMore()
    {
        Session game = Session.Player(7400, 0, "page=2", "vehicle=1", "Acedemic_education=3");
        game.Run("click Jops.Translator");
        Assert.Equal(0f, PlayerPrefs.GetFloat("Game_money"));

        PlayerPrefs.SetInt("Languagee", 1);
        game.Run("click Jops.Translator");
        Assert.Equal(12f, PlayerPrefs.GetFloat("Game_money"));
    }

    [Fact]
    public void ArchitectWithUniversityIsPaid()
    {
        Session game = Session.Player(7400, 0, "page=2", "vehicle=1", "Acedemic_education=3", "office=1", "Architecture=1", "building=1");
        game.Run("click Jops.Architec");
        Assert.Equal(15f, PlayerPrefs.GetFloat("Game_money"));
    }

    [Fact]
    public void PoliceCatchTakesTheCashShownAndSpent()
    {
        Session game = Session.Player(7400, 0, "page=2");
        string printed = "";
        for (int i = 0; i < 3000 && !printed.Contains("Police!!!"); i++)
        {
            PlayerPrefs.SetFloat("Health_bar", 200);
            PlayerPrefs.SetFloat("Hunger_bar", 200);
            printed = game.Run("click Jops.Beg");
        }
        Assert.Contains("Police!!! 2 months in prison", printed);
        Assert.Equal(0f, PlayerPrefs.GetFloat("Game_money"));
        Assert.Equal(0f, Caracter_bar_script.Game_money);
        Assert.Contains("Caracter_bar_script.Game_money_text: 0", printed);
    }
}
