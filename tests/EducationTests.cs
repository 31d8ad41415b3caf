using UnityEngine;
using Xunit;

public class EducationTests
{
    [Fact]
    public void SoftwareTrainingCostsHealthThatStaysSaved()
    {
        Session game = Session.Player(7400, 1000, "page=1", "vehicle=2", "Acedemic_education=2");
        game.Run("click Education.Software", "click Menubar.health_scene", "click Health.health1");
        Assert.Equal(195f, PlayerPrefs.GetFloat("Health_bar"));
        Assert.Equal(1, PlayerPrefs.GetInt("Software"));
    }
}
