/*
 * Checks the Health and Hunger pages, where paid activities and meals trade cash for bar points
 * and treatments clear the saved disease. Refusals leave the bars and cash unchanged.
 */
using UnityEngine;
using Xunit;

public class HealthHungerTests
{
    [Fact]
    public void J17_ActivitiesBuyHealthAndTreatmentsCureTheSavedDisease()
    {
        Session game = Session.Player(7400, 650, "page=4", "diseases=1");
        // The health5 activity raises health from 200 to 250 and costs 20 hunger.
        game.Run("click Health.health5");
        Assert.Equal(250f, PlayerPrefs.GetFloat("Health_bar"));
        Assert.Equal(180f, PlayerPrefs.GetFloat("Hunger_bar"));
        Assert.Contains("No disease", game.Run("click Health.Flu"));
        // Only the saved disease can be treated. Pneumonia clears diseases to 0 and leaves 70 of
        // the 650 cash.
        Assert.Contains("The disease was treated.", game.Run("click Health.Pneumonia"));
        Assert.Equal(0, PlayerPrefs.GetInt("diseases"));
        Assert.Equal(70f, PlayerPrefs.GetFloat("Game_money"));
        Assert.Contains("You don't have enough money", game.Run("click Health.Pneumonia"));
        game.Run("click Health.health6");
        Assert.Equal(250f, PlayerPrefs.GetFloat("Health_bar"));
    }

    [Fact]
    public void J18_EatingBuysHungerForHealthAndNeedsMoney()
    {
        Session game = Session.Player(7400, 62, "page=5");
        // The eat6 trace: hunger 200 to 260, health 200 to 165, cash 62 to 2.
        game.Run("click Hunger.eat6");
        Assert.Equal(260f, PlayerPrefs.GetFloat("Hunger_bar"));
        Assert.Equal(165f, PlayerPrefs.GetFloat("Health_bar"));
        Assert.Equal(2f, PlayerPrefs.GetFloat("Game_money"));
        Assert.Contains("You don't have enough money", game.Run("click Hunger.eat2"));
        // With 2 cash, eat1 is still affordable and adds 10 hunger.
        game.Run("click Hunger.eat1");
        Assert.Equal(270f, PlayerPrefs.GetFloat("Hunger_bar"));
    }
}
