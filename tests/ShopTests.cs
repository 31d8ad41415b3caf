/*
 * Tests the Shop page. Vehicles and shelters are tiers bought in order, one-off items are bought
 * once, and coin items set flags. Rewarded ad packages pay coin and cash, and some purchases are
 * followed by interstitial ads. The vehicle and shelter tiers saved here are the same ones the job
 * and education requirements read.
 */
using UnityEngine;
using Xunit;

public class ShopTests
{
    [Fact]
    public void J14_VehiclesAndSheltersGoUpOneTierAtATime()
    {
        // Cash trace: 20400 minus shoes, bicycle, tent and house leaves 50, and vehicle and
        // shelter each reach tier 2.
        Session game = Session.Player(7400, 20400, "page=3");
        // Both refusals happen before the tier below is owned.
        Assert.Contains("Requirements: 150$, Shoes", game.Run("click Shop.Bicycle"));
        Assert.Contains("Requirements: 20000$, Tent", game.Run("click Shop.Hause"));
        game.Run("click Shop.Shoes", "click Shop.Bicycle", "click Shop.Tent", "click Shop.Hause");
        Assert.Equal(2, PlayerPrefs.GetInt("vehicle"));
        Assert.Equal(2, PlayerPrefs.GetInt("shelter"));
        Assert.Equal(50f, PlayerPrefs.GetFloat("Game_money"));
        Assert.Contains("You've bought before.", game.Run("click Shop.Shoes"));
        // The car needs the bicycle tier and 15000; with 50 cash it is refused and vehicle stays
        // 2.
        Assert.Contains("Requirements: 15000$, Bicycle", game.Run("click Shop.Car"));
        Assert.Equal(2, PlayerPrefs.GetInt("vehicle"));
    }

    [Fact]
    public void OneOffItemsAreBoughtOnceAndNeedTheirPrice()
    {
        Session game = Session.Player(7400, 10, "page=3");
        // The knife costs 5 of the 10 cash; the building needs 100 and is refused.
        Assert.Contains("Purchased", game.Run("click Shop.Knife"));
        Assert.Contains("You've bought before.", game.Run("click Shop.Knife"));
        Assert.Contains("Requirements: 100$", game.Run("click Shop.Building"));
        Assert.Equal(1, PlayerPrefs.GetInt("knife"));
        Assert.Equal(0, PlayerPrefs.GetInt("building"));
        Assert.Equal(5f, PlayerPrefs.GetFloat("Game_money"));
    }

    [Fact]
    public void AnAirplaneNeedsACarAndAge20()
    {
        // At 7200 days the airplane is refused; at 7300 days it is bought and vehicle goes from 3
        // to 4.
        Session game = Session.Player(7200, 60000, "page=3", "vehicle=3");
        Assert.Contains("Requirements: 60000$, Age>20 Car", game.Run("click Shop.Airplane"));
        game = Session.Player(7300, 60000, "page=3", "vehicle=3");
        game.Run("click Shop.Airplane");
        Assert.Equal(4, PlayerPrefs.GetInt("vehicle"));
    }

    [Fact]
    public void J15_CoinItemsSetTheirFlagsAndRaiseTheBarsOnTheNextStart()
    {
        // 25 coins exactly cover Extrahealth and Invi_police, leaving none for Extrahunger.
        Session game = Session.Player(7400, 0, "page=3", "Coin=25");
        game.Run("click Shop.Extrahealth", "click Shop.Invi_police");
        Assert.Equal(0, PlayerPrefs.GetInt("Coin"));
        Assert.Equal(1, PlayerPrefs.GetInt("Extrahealth"));
        Assert.Equal(1, PlayerPrefs.GetInt("Invi_police"));
        Assert.Contains("Not enough coin. Buy from Coin Shop.", game.Run("click Shop.Extrahunger"));

        // On a new start with both extras, a bar of 300 fills 0.5, so each maximum has doubled to
        // 600.
        game = new Session("Language=2", "First=1", "Health_bar=300f", "Hunger_bar=300f", "Extrahealth=1", "Extrahunger=1");
        Assert.Contains("Status_bar_text_script.Health_bar_image: fill 0.5", game.Printed);
        Assert.Contains("Status_bar_text_script.Hunger_bar_image: fill 0.5", game.Printed);
    }

    [Fact]
    public void J16_RewardedAdPackagesGiveCoinAndCash()
    {
        // Package1 gives one coin and Package2 gives 10 cash: coin 7 to 8, cash 40 to 50.
        Session game = Session.Player(7400, 40, "page=3", "Coin=7");
        Assert.Contains("[ad] rewarded shown", game.Run("click Shop.Package1"));
        game.Run("click Shop.Package2");
        Assert.Equal(8, PlayerPrefs.GetInt("Coin"));
        Assert.Equal(50f, PlayerPrefs.GetFloat("Game_money"));

        // Calling the rewarded ad directly uses up the loaded ad, so the next package click is
        // told to wait and gives no coin.
        ReklamScript.RewardedReklamGoster(reward => { });
        Assert.Contains("Loading ad. Try again after 2 seconds.", game.Run("click Shop.Package1"));
        Assert.Equal(8, PlayerPrefs.GetInt("Coin"));
    }

    [Fact]
    public void J21_BannerOnEachScreenInterstitialsAfterPurchasesAndExitHidesTheBanner()
    {
        // A banner shows on start. The knife and the shoes are followed by an interstitial, but
        // the bicycle bought right after is not.
        Session game = Session.Player(7400, 100, "page=3");
        Assert.Contains("[ad] banner shown", game.Printed);
        Assert.Contains("[ad] interstitial shown", game.Run("click Shop.Knife"));
        Assert.Contains("[ad] interstitial shown", game.Run("click Shop.Shoes"));
        Assert.DoesNotContain("[ad]", game.Run("click Shop.Bicycle"));
        Assert.Contains("[ad] banner hidden", game.Run("click Menubar.Exit_button"));
    }
}
