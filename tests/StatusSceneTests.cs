/*
 * Checks the status screen, the balance bar and the page menu. It covers the texts and fills shown
 * from saved data and their refresh about once a second. It also covers the bars' 300 maximum, or
 * 600 with extras, death at zero health, bank transfers and the page remembered across starts.
 * Many asserts read the printed UI output rather than PlayerPrefs, because they check what the
 * player sees.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class StatusSceneTests
{
    [Fact]
    public void J5_StatusScreenShowsTheSavedLifeAndReReadsItAboutOnceASecond()
    {
        // Language 1 gives the Turkish texts. Age 7400 days shows as 20 years 100 days, level 3
        // fills 0.5, and Education_status 23 fills 1.
        Session game = Session.Player(7400, 0, "Language=1", "diseases=2", "vehicle=2", "shelter=1", "Acedemic_education=3", "Education_status=23");
        string shown = game.Printed;
        Assert.Contains("Caracter.Status_scene_language[0]: Vasıta:", shown);
        Assert.Contains("Caracter.Caracter_name_text: İsim: Ali", shown);
        Assert.Contains("Caracter.Caracter_age_text: Yaş: 20 yıl, 100 gün'ler", shown);
        Assert.Contains("Caracter.Diseases_status: Grip oldun! Sağlığın azalıyor.", shown);
        Assert.Contains("Caracter.Vehicle_image[2]: shown", shown);
        Assert.Contains("Caracter.Shelter_image[1]: shown", shown);
        Assert.Contains("Caracter.Academic_status_image: fill 0.5", shown);
        Assert.Contains("Caracter.Education_status_image: fill 1", shown);

        PlayerPrefs.SetInt("Caracter_age", 7401);
        // A saved age change is not shown after 0.5 seconds but is after 1.1, so the screen
        // re-reads saved values on a timer, not on every frame.
        Assert.DoesNotContain("Yaş", game.Run("wait 0.5"));
        Assert.Contains("Caracter.Caracter_age_text: Yaş: 20 yıl, 101 gün'ler", game.Run("wait 0.6"));
    }

    [Fact]
    public void J6_BalanceBarFollowsEveryChange()
    {
        // At start the balance bar shows the saved bank and coin values and the default
        // notification.
        Session game = Session.Player(7400, 10, "Bank=5f", "Coin=3", "page=2", "Invi_police=1");
        Assert.Contains("Caracter_bar_script.Bank_text: 5", game.Printed);
        Assert.Contains("Caracter_bar_script.Coin_text: 3", game.Printed);
        Assert.Contains("Caracter_bar_script.Dialog_message_text: Follow the notifications here!", game.Printed);

        // The refused extortion's message goes to the notification text, and begging adds 0.5
        // cash, 10 to 10.5.
        string shown = game.Run("click Jops.Extortion", "click Jops.Beg");
        Assert.Contains("Caracter_bar_script.Dialog_message_text: Requirements: Knife, Shoes", shown);
        Assert.Contains("Caracter_bar_script.Game_money_text: 10.5", shown);
    }

    [Fact]
    public void J7_BarsFillAgainstTheirMaximumWarnAndKillAtZero()
    {
        // Fills are measured against 300: 35/300 is about 0.117 and 150/300 is 0.5.
        Session game = Session.Player(7400, 0, "Health_bar=35f", "Hunger_bar=150f", "page=2", "Invi_police=1");
        Assert.Contains("Status_bar_text_script.Health_bar_image: fill 0.117", game.Printed);
        Assert.Contains("Status_bar_text_script.Hunger_bar_image: fill 0.5", game.Printed);

        // Each beg costs 5 health, so two take 35 to 25, a fill of 0.083, and print the low-health
        // warning.
        string shown = game.Run("click Jops.Beg", "click Jops.Beg");
        Assert.Contains("Health is too low. You must rise before you die!", shown);
        Assert.Contains("Status_bar_text_script.Health_bar_image: fill 0.083", shown);

        // Five more begs take health from 25 to 0. Death returns to Play_scene and clears the
        // saved player, and the static message keeps the death notice.
        game.Run("click Jops.Beg", "click Jops.Beg", "click Jops.Beg", "click Jops.Beg", "click Jops.Beg");
        Assert.Equal("Play_scene", SceneManager.activeScene);
        Assert.Equal("Unfortunately, you're dead", Caracter_bar_script.Dialog_message);
        foreach (string key in new[] { "First", "Language", "vehicle", "page" }) Assert.Equal(0, PlayerPrefs.GetInt(key));
        Assert.Equal("", PlayerPrefs.GetString("Carakter_name"));
    }

    [Fact]
    public void BarsAreClampedToTheirMaximumWhichExtraItemsRaiseTo600()
    {
        // Both bars start at 290 and are clamped to 300 after eating and the health2 activity.
        Session game = Session.Player(7400, 1000, "Health_bar=290f", "Hunger_bar=290f", "page=5");
        game.Run("click Hunger.eat2");
        Assert.Equal(300f, PlayerPrefs.GetFloat("Hunger_bar"));
        game.Run("click Menubar.health_scene", "click Health.health2");
        Assert.Equal(300f, PlayerPrefs.GetFloat("Health_bar"));

        // With both extras the maximum is 600: 290/600 is about 0.483, and the same actions reach
        // 305 and 309 without clamping.
        game = Session.Player(7400, 1000, "Health_bar=290f", "Hunger_bar=290f", "page=5", "Extrahealth=1", "Extrahunger=1");
        Assert.Contains("Status_bar_text_script.Hunger_bar_image: fill 0.483", game.Printed);
        game.Run("click Hunger.eat2");
        Assert.Equal(305f, PlayerPrefs.GetFloat("Hunger_bar"));
        game.Run("click Menubar.health_scene", "click Health.health2");
        Assert.Equal(309f, PlayerPrefs.GetFloat("Health_bar"));
    }

    [Fact]
    public void J8_BankTransfersMoveMoneyOrAreRefused()
    {
        Session game = Session.Player(7400, 100, "Bank=20f");
        // Deposit 40 moves cash from 100 to 60 and bank from 20 to 60.
        game.Run("type Caracter.Money_transfer 40", "click Caracter.Cashtobank");
        Assert.Equal(60f, PlayerPrefs.GetFloat("Game_money"));
        Assert.Equal(60f, PlayerPrefs.GetFloat("Bank"));

        // Withdrawing 50 leaves bank 10 and cash 110, checked on the static fields the balance bar
        // shows.
        game.Run("type Caracter.Money_transfer 50", "click Caracter.Banktocash");
        Assert.Equal(110f, Caracter_bar_script.Game_money);
        Assert.Equal(10f, Caracter_bar_script.Bank);

        // The field still holds 50, which is more than the 10 in the bank.
        Assert.Contains("There's not that much money in your bank account.", game.Run("click Caracter.Banktocash"));
        // A negative amount is refused in both directions, with the same messages as an amount
        // that is too large.
        game.Run("type Caracter.Money_transfer -30");
        Assert.Contains("You don't have that much cash.", game.Run("click Caracter.Cashtobank"));
        Assert.Equal(10f, PlayerPrefs.GetFloat("Bank"));
        Assert.Contains("There's not that much money in your bank account.", game.Run("click Caracter.Banktocash"));
        Assert.Equal(110f, PlayerPrefs.GetFloat("Game_money"));
        game.Run("type Caracter.Money_transfer 111");
        Assert.Contains("You don't have that much cash.", game.Run("click Caracter.Cashtobank"));
        // An empty field makes parsing throw; the FormatException is printed and neither balance
        // changes.
        game.Run("type Caracter.Money_transfer");
        Assert.Contains("FormatException", game.Run("click Caracter.Cashtobank"));
        Assert.Equal(110f, PlayerPrefs.GetFloat("Game_money"));
        Assert.Equal(10f, PlayerPrefs.GetFloat("Bank"));
    }

    [Fact]
    public void J9_OnePageAtATimeRememberedAcrossLoadsAndExitQuits()
    {
        Session game = Session.Player(7400, 0);
        // Opening one page hides the others, and buttons on a hidden page cannot be clicked.
        string shown = game.Run("click Menubar.Education_button");
        Assert.Contains("Menubar.Page_button[0]: hidden", shown);
        Assert.Contains("Menubar.Page_button[1]: shown", shown);
        Assert.Contains("Education.Education_scene_language[1]: Primary School", shown);
        Assert.Contains("is not on screen", game.Run("click Jops.Beg"));
        foreach (string page in new[] { "Jop_button", "Buy_button", "health_scene", "hunger_scene" })
            Assert.Contains("]: hidden", game.Run("click Menubar." + page));
        // The last page opened, the hunger page, is saved as page 5 and is the one shown on the
        // next start.
        Assert.Equal(5, PlayerPrefs.GetInt("page"));

        game = new Session("Language=2", "First=1", "page=5");
        Assert.Contains("Menubar.Page_button[5]: shown", game.Printed);
        Assert.DoesNotContain("Menubar.Page_button[0]: shown", game.Printed);

        // Exit hides the banner before the application quits.
        shown = game.Run("click Menubar.Exit_button");
        Assert.Contains("[ad] banner hidden", shown);
        Assert.Contains("[application] quit", shown);
        Assert.True(game.host.quit);
    }
}
