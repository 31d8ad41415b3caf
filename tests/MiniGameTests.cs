using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class MiniGameTests
{
    [Fact]
    public void AfterTheLicenceTestTheStatusScreenFollowsJobsAgain()
    {
        Session game = Session.Player(7400, 100, "page=1");
        game.Run("click Education.Driving", "click Driving_lisans.Start_button", "touch Park", "click Driving_lisans.Turn_back_button",
            "click Menubar.Jop_button", "click Jops.Beg", "click Menubar.Status_button");
        Assert.Equal("Status_scene", SceneManager.activeScene);
        Assert.Contains("Age: 20 year, 161 day's", game.Run("wait 1.1"));
    }

    [Fact]
    public void AfterTheSpaceTrainingTheStatusScreenFollowsJobsAgain()
    {
        Session game = Session.Player(9000, 500, "page=1", "Acedemic_education=4");
        game.Run("click Education.Space", "click Space_science.Start_button", "wait 90", "click Space_science.Turn_back_button",
            "click Menubar.Jop_button", "click Jops.Beg", "click Menubar.Status_button");
        Assert.Equal("Status_scene", SceneManager.activeScene);
        Assert.Contains("Age: 24 year, 301 day's", game.Run("wait 1.1"));
    }
}
