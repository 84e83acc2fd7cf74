using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;
using Object = UnityEngine.Object;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>One test a job, played through the start as a player would.</summary>
public class GameTests
{
    static string Scene => SceneManager.GetActiveScene().name;
    /// <summary>
    /// Null after the rocket is destroyed and removed at the end of that frame.
    /// </summary>
    static GameObject Rocket => GameObject.Find("Rocket");
    static GameObject[] All(string name) => Object.FindObjectsOfType<GameObject>().Where(g => g.name == name).ToArray();
    static bool Shown(GameObject thing) => Object.FindObjectsOfType<GameObject>().Contains(thing);
    static string Words(string name) => GameObject.Find(name).GetComponent<Text>().text;

    static void StartGame(string modeButton)
    {
        Program.Boot(1);
        Program.Do("click Startbutton");
        Program.Do("click " + modeButton);
    }

    /// <summary>
    /// Each name needs the scene of its mode; any name not listed, such as Bullet3, gives the hard
    /// enemy's bullet prefab.
    /// </summary>
    static GameObject Prefab(string name) => name switch
    {
        "Rock" => Object.FindObjectOfType<RockGenerator>().RockPrefab,
        "Fan2" => Object.FindObjectOfType<Fan2Generator>().Fan2Prefab,
        "Bullet2" => Object.FindObjectOfType<Ene2Generator>().EnePrefab.GetComponent<Ene2Controller>().BulletPrefab,
        "Fan" => Object.FindObjectOfType<FanGenerator>().fanPrefab,
        "Life" => Object.FindObjectOfType<LifeGenerator>().LifePrefab,
        "Ene" => Object.FindObjectOfType<EneController2>().EnePrefab,
        _ => Object.FindObjectOfType<EneController2>().EnePrefab.GetComponent<EneController>().BulletPrefab,
    };

    /// <summary>Puts a copy of the named prefab at the given distance above the rocket.</summary>
    static GameObject Place(string prefab, float above) =>
        Object.Instantiate(Prefab(prefab), Rocket.transform.position + new Vector3(0, above, 0), Quaternion.identity);

    static GameObject ShootAt(string prefab)
    {
        // 3 above is in the path of a shot fired straight up; half a second, 30 frames, must do
        // for the shot to reach the copy and for both to be gone.
        var target = Place(prefab, 3);
        Program.Do("key Space");
        Program.Do("wait 0.5");
        Assert.False(Shown(target));
        Assert.Empty(All("Bullet(Clone)"));
        return target;
    }

    /// <summary>One shot left the rocket with its sound and flew up until it was removed above top.</summary>
    static void AssertOneShotRemovedAbove(float top)
    {
        // Assert.Single fails on zero or several copies, so a press held for many frames must fire
        // just one shot.
        var shot = Assert.Single(All("Bullet(Clone)"));
        Assert.True(Rocket.GetComponent<AudioSource>().played);
        Assert.Equal(Rocket.transform.position.x, shot.transform.position.x);
        Program.Do("wait 3");
        Assert.False(Shown(shot));
        // The shot's last y must exceed top, 12 in Easy and 17 in Hard, so it was removed only
        // after climbing past that height.
        Assert.True(shot.transform.position.y > top);
    }

    [Fact]
    public void Startbutton_opens_the_mode_selection()
    {
        Program.Boot(1);
        // A button of a scene not loaded is refused with Do's message, and no frame runs.
        Assert.StartsWith("no button Easybutton is on screen", Program.Do("click Easybutton"));
        Assert.Equal("TitleScene", Scene);
        Program.Do("click Startbutton");
        Assert.Equal("SelectScene", Scene);
    }

    [Theory]
    [InlineData("Easybutton", "GameEasy")]
    [InlineData("Hardbutton", "GameHard")]
    public void Mode_buttons_start_their_game_with_time_running(string button, string scene)
    {
        Program.Boot(1);
        Program.Do("click Startbutton");
        // Time scale is set to 0 first, so the check below shows that choosing a mode sets it back
        // to 1.
        Time.timeScale = 0;
        Program.Do("click " + button);
        Assert.Equal(scene, Scene);
        Assert.Equal(1, Time.timeScale);
        Assert.NotNull(Rocket);
    }

    [Fact]
    public void Easy_rocket_steers_along_x_and_fires_once_per_press()
    {
        StartGame("Easybutton");
        var rocket = Rocket.transform;
        Program.Do("key DownArrow 10");
        // DownArrow moves the easy rocket toward +x at 0.064 a frame: 10 frames give 0.64, then
        // 110 frames of UpArrow give 0.64 - 7.04 = -6.4, with y left at -8.
        Assert.Equal(0.64f, rocket.position.x, 3);
        Program.Do("key UpArrow 110");
        Assert.Equal(-6.4f, rocket.position.x, 3);
        Assert.Equal(-8f, rocket.position.y);
        Program.Do("key Space 30");
        AssertOneShotRemovedAbove(12);
    }

    [Fact]
    public void Easy_hazards_fall_and_enemy_rows_fire_then_go()
    {
        StartGame("Easybutton");
        Program.Do("key UpArrow 100");
        var rock = Assert.Single(All("Rock(Clone)"));
        var fan = Assert.Single(All("Fan2(Clone)"));
        foreach (var hazard in new[] { rock, fan })
        {
            Assert.InRange(hazard.transform.position.y, 10, 17.99f);
            Assert.NotEqual(0, hazard.transform.eulerAngles.z);
        }
        Program.Do("wait 1");
        Assert.Equal(2, All("Rock(Clone)").Length);
        Program.Do("wait 13.1");
        var row = All("Ene2(Clone)");
        Assert.Equal(4, row.Select(e => e.transform.position.x).Distinct().Count());
        Assert.All(row, e => Assert.Equal(18, e.transform.position.y));
        Assert.All(row, e => Assert.Contains(e.transform.position.x, new[] { -8f, -4f, 0f, 4f, 8f }));
        Program.Do("wait 2");
        Assert.All(All("Bullet2(Clone)"), b => Assert.True(b.transform.position.y < 18));
        Assert.Equal(4, All("Bullet2(Clone)").Length);
        Program.Do("wait 8");
        Assert.Empty(All("Ene2(Clone)"));
        Program.Do("wait 20");
        Assert.Equal(4, All("Ene2(Clone)").Length);
    }

    [Fact]
    public void Easy_shots_clear_rocks_and_score_on_Fan2()
    {
        StartGame("Easybutton");
        ShootAt("Rock");
        // A rock shot down adds nothing; each Fan2 adds 10.
        Assert.Equal("Score;0000", Words("Score"));
        ShootAt("Fan2");
        Assert.Equal("Score;0010", Words("Score"));
        ShootAt("Fan2");
        Assert.Equal("Score;0020", Words("Score"));
    }

    /// <summary>
    /// For wall cases the second argument is a ';'-separated list of commands that drive the rocket
    /// into the wall named third; Wall2 at x 10, for one, is touched once the rocket passes x 9,
    /// which 0.064 a frame reaches in frame 141 of the 150.
    /// </summary>
    [Theory]
    [InlineData("Easybutton", "Rock")]
    [InlineData("Easybutton", "Fan2")]
    [InlineData("Easybutton", "Bullet2")]
    [InlineData("Easybutton", "key UpArrow 140;key Space;key UpArrow 10", "Wall")]
    [InlineData("Easybutton", "key DownArrow 150", "Wall2")]
    [InlineData("Hardbutton", "Fan")]
    [InlineData("Hardbutton", "Ene")]
    [InlineData("Hardbutton", "Bullet3")]
    [InlineData("Hardbutton", "key LeftArrow 60;key Space;key LeftArrow 20", "Wall3")]
    [InlineData("Hardbutton", "key RightArrow 80", "Wall4")]
    [InlineData("Hardbutton", "key RightArrow 64;key UpArrow 200", "Wall5")]
    [InlineData("Hardbutton", "key DownArrow 40", "Wall6")]
    public void A_hazard_on_the_rocket_ends_the_run(string modeButton, string hazard, string wall = null)
    {
        StartGame(modeButton);
        if (modeButton == "Hardbutton") Place("Life", 5);
        // A hazard copy placed right on the rocket overlaps it in the next frame's trigger check.
        GameObject hit = wall == null ? Place(hazard, 0) : GameObject.Find(wall);
        foreach (var command in wall == null ? new[] { "wait 0.1" } : hazard.Split(';')) Program.Do(command);
        Assert.True(hit.GetComponent<AudioSource>().played);
        Assert.Null(Rocket);
        // Easy game-over objects carry the suffix 2 and hard ones none.
        string suffix = modeButton == "Easybutton" ? "2" : "";
        foreach (var name in new[] { "GameOver", "Retrybutton", "SelectMbutton" }) Assert.NotNull(GameObject.Find(name + suffix));
        Assert.Equal(0, Time.timeScale);
        // With time scale 0 every deltaTime is 0 and game time stops, so no WaitForSeconds ends;
        // the 120 frames must then move, turn or remove nothing.
        var before = Object.FindObjectsOfType<GameObject>().ToDictionary(g => g, g => (g.transform.position, g.transform.eulerAngles));
        Program.Do("wait 2");
        Assert.Subset(before.Keys.ToHashSet(), Object.FindObjectsOfType<GameObject>().ToHashSet());
        Assert.All(before, thing => Assert.Equal(thing.Value, (thing.Key.transform.position, thing.Key.transform.eulerAngles)));
    }

    [Theory]
    [InlineData("Easybutton", "GameEasy", "2", "Fan2", "Rock", "Score;")]
    [InlineData("Hardbutton", "GameHard", "", "Life", "Fan", "Score")]
    public void Game_over_buttons_retry_afresh_or_go_to_the_title(string modeButton, string scene, string suffix, string scoring, string hazard, string score)
    {
        StartGame(modeButton);
        // No retry button exists before game over, so the click is refused.
        Assert.StartsWith("no button Retrybutton" + suffix, Program.Do("click Retrybutton" + suffix));
        ShootAt(scoring);
        Assert.NotEqual(score + "0000", Words("Score"));
        Place(hazard, 0);
        Program.Do("wait 0.1");
        // Retry reloads the mode's scene at the end of the click's frame: a new score label
        // reading zero, and time scale back at 1.
        Program.Do("click Retrybutton" + suffix);
        Program.Do("wait 0.1");
        Assert.Equal(scene, Scene);
        Assert.Equal(1, Time.timeScale);
        Assert.Equal(score + "0000", Words("Score"));
        Place(hazard, 0);
        Program.Do("wait 0.1");
        // Do's frame ends with the pending load, so the title is active without a wait.
        Program.Do("click SelectMbutton" + suffix);
        Assert.Equal("TitleScene", Scene);
    }

    [Fact]
    public void Hard_rocket_steers_four_ways_and_fires()
    {
        StartGame("Hardbutton");
        var rocket = Rocket.transform;
        Program.Do("key LeftArrow 50");
        Program.Do("key RightArrow 10");
        // The hard rocket moves 0.15 a frame each way: 50 left and 10 right give -7.5 + 1.5 = -6,
        // 10 up from -10 give -8.5, and 20 down give -11.5.
        Assert.Equal(-6f, rocket.position.x, 3);
        Program.Do("key UpArrow 10");
        Assert.Equal(-8.5f, rocket.position.y, 3);
        Program.Do("key DownArrow 20");
        Assert.Equal(-11.5f, rocket.position.y, 3);
        Program.Do("key Space");
        AssertOneShotRemovedAbove(17);
    }

    [Fact]
    public void Hard_hazards_fall_and_enemy_rows_fire_then_drift_down()
    {
        StartGame("Hardbutton");
        Program.Do("key RightArrow 64");
        Program.Do("wait 0.5");
        var fan = Assert.Single(All("Fan(Clone)"));
        Assert.InRange(fan.transform.position.y, 5, 16.99f);
        Assert.NotEqual(0, fan.transform.eulerAngles.z);
        Assert.Empty(All("Life(Clone)"));
        Program.Do("wait 4");
        Assert.Single(All("Life(Clone)"));
        var row = All("Ene(Clone)");
        Assert.Equal(6, row.Select(e => e.transform.position.x).Distinct().Count());
        Assert.All(row, e => Assert.Equal(17, e.transform.position.y));
        Program.Do("wait 3");
        Assert.NotEmpty(All("Bullet3(Clone)"));
        Assert.All(row, e => Assert.Equal(17, e.transform.position.y));
        Program.Do("wait 8");
        Assert.All(row, e => Assert.True(e.transform.position.y < 17));
        Program.Do("wait 4");
        Assert.Equal(6, All("Ene(Clone)").Count(e => e.transform.position.y == 17));
        Assert.All(row, e => Assert.False(Shown(e)));
    }

    [Fact]
    public void Hard_shots_explode_fans_and_score_on_life_pickups()
    {
        StartGame("Hardbutton");
        var fan = ShootAt("Fan");
        var explosion = Assert.Single(All("Explosion(Clone)"));
        Assert.Equal(0, explosion.transform.position.x);
        // The explosion is made where the shot met the fan: on x 0, and no higher than the fan
        // copy's last y.
        Assert.InRange(explosion.transform.position.y, -10, fan.transform.position.y);
        ShootAt("Life");
        // Each Life hit adds 15; the hard label has no semicolon after Score.
        Assert.Equal("Score0015", Words("Score"));
        ShootAt("Life");
        Assert.Equal("Score0030", Words("Score"));
    }
}
