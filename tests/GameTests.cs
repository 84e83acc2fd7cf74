using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>One test a job of ../shared/JOBS.md, played through the start as a player would.</summary>
public class GameTests
{
    static string Scene => SceneManager.GetActiveScene().name;
    static GameObject Rocket => GameObject.Find("Rocket");

    [Fact]
    public void J1_Startbutton_opens_the_mode_selection()
    {
        Program.Boot(1);
        Assert.StartsWith("no button Easybutton is on screen", Program.Do("click Easybutton"));
        Assert.Equal("TitleScene", Scene);
        Program.Do("click Startbutton");
        Assert.Equal("SelectScene", Scene);
    }

    [Theory]
    [InlineData("Easybutton", "GameEasy")]
    [InlineData("Hardbutton", "GameHard")]
    public void J2_mode_buttons_start_their_game_with_time_running(string button, string scene)
    {
        Program.Boot(1);
        Program.Do("click Startbutton");
        Time.timeScale = 0;
        Program.Do("click " + button);
        Assert.Equal(scene, Scene);
        Assert.Equal(1, Time.timeScale);
        Assert.NotNull(Rocket);
    }
}
