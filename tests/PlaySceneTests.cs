/*
 * Covers the first scene: choosing a language, creating a character, a returning player going
 * straight to the status scene, and the rate button. A Session with nothing saved starts on
 * Play_scene, while Session.Player saves First=1 and starts past it.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class PlaySceneTests
{
    [Fact]
    public void J1_ChoosingALanguageLocksTheOtherButton()
    {
        Session game = new Session();
        // Choosing Turkish saves Language 1 and disables the English button.
        Assert.Contains("Play_button_script.English_button: disabled", game.Run("click Play_button_script.Turk"));
        Assert.Equal(1, PlayerPrefs.GetInt("Language"));

        // A disabled button does not react, so Language stays 1.
        Assert.Contains("Play_button_script.Eng is not interactable", game.Run("click Play_button_script.Eng"));
        Assert.Equal(1, PlayerPrefs.GetInt("Language"));
    }

    [Fact]
    public void J2_NewCharacterIsSavedAndStatusSceneOpens()
    {
        Session game = new Session();
        // Play without a chosen language is refused, and the scene does not change.
        Assert.Contains("Choose a Language", game.Run("click Play_button_script.Play_button"));
        Assert.Equal("Play_scene", SceneManager.activeScene);

        string shown = game.Run("click Play_button_script.Eng", "type Play_button_script.Caracter_name Ali", "click Play_button_script.Play_button");

        Assert.Equal("Status_scene", SceneManager.activeScene);
        Assert.Equal("Ali", PlayerPrefs.GetString("Carakter_name"));
        // A new character starts at 5840 days, 16 years at 365 days a year. Health and hunger
        // start at 60 of a 300 maximum, which gives the 0.2 fills.
        Assert.Equal(5840, PlayerPrefs.GetInt("Caracter_age"));
        Assert.Equal(60f, PlayerPrefs.GetFloat("Health_bar"));
        Assert.Equal(60f, PlayerPrefs.GetFloat("Hunger_bar"));
        Assert.Equal(0.5f, PlayerPrefs.GetFloat("Game_money"));
        Assert.Equal(1, PlayerPrefs.GetInt("First"));
        Assert.Contains("Caracter.Caracter_name_text: Name: Ali", shown);
        Assert.Contains("Caracter.Caracter_age_text: Age: 16 year, 0 day's", shown);
        Assert.Contains("Caracter_bar_script.Game_money_text: 0.5", shown);
        Assert.Contains("Status_bar_text_script.Health_bar_image: fill 0.2", shown);
        Assert.Contains("Status_bar_text_script.Hunger_bar_image: fill 0.2", shown);
    }

    [Fact]
    public void J3_AReturningPlayerGoesStraightOnToTheStatusScene()
    {
        // With First saved as 1, the start skips Play_scene and prints the saved name at once.
        Session game = Session.Player(7400, 0);
        Assert.Equal("Status_scene", SceneManager.activeScene);
        Assert.Contains("Name: Ali", game.Printed);
        Assert.Equal(7400, PlayerPrefs.GetInt("Caracter_age"));
    }

    [Fact]
    public void J4_RateOpensTheStoreAddress()
    {
        Session game = new Session();
        // The rate button prints the store address it asks the application to open.
        Assert.Contains("[application] open market://details?id=com.WorldForHomeless.GalraLin", game.Run("click Play_button_script.Rate_button"));
    }
}
