/*
 * Boots the game through Host and the inherited GameTest helpers, then feeds it player commands.
 * Checks the loaded scene, the saved prefs, the printed output and object state for the first
 * start, the story, the menu buttons, the sound setting and the screen fit.
 */
using UnityEngine;
using Xunit;

public class BootTests : GameTest
{
    [Fact]
    public void A_first_start_requests_an_ad_and_opens_the_story()
    {
        Start();

        Assert.Contains("AdMob interstitial requested", Output);
        Assert.Equal("AnimScene", Engine.Scene);
        Assert.Equal(1, Pref("isFirstTime"));
    }

    [Fact]
    public void With_the_story_shown_boot_waits_half_a_second_and_opens_the_menu_and_FirstLoad_chooses_alike()
    {
        // With the story already shown and NoAdsBuy set, boot must neither open the story nor
        // request an ad.
        Prefs("StoryShown=1 NoAdsBuy=1");
        Host.Boot(1280, 720);
        // 0.4 s is 20 frames, and the scene is still unset then. After 0.2 s more, 30 frames in
        // all, the menu is loaded, so its load falls between 0.4 s and 0.6 s.
        Do("wait 0.4");
        Assert.Null(Engine.Scene);
        Do("wait 0.2");

        Assert.Equal("MainMenu", Engine.Scene);
        Assert.DoesNotContain("AdMob interstitial requested", Output);

        Prefs("");
        Host.Boot(1280, 720);
        // Engine.Awaken wakes just this new script, because the boot's scripts were already
        // released.
        new GameObject("FirstLoad").AddComponent<FirstLoad>();
        Engine.Awaken();
        Assert.Equal("AnimScene", Engine.Scene);
    }

    [Fact]
    public void The_story_plays_to_its_end_and_PlayGame_makes_the_next_start_open_the_menu()
    {
        Start();
        // The story is checked at 4.5 s, 22 s and 25 s of game time, the running sums of the
        // waits.
        Do("wait 4.5");
        Assert.True(Active("ZoomCamera"));
        Assert.Equal("EyesClose", Obj("Player").GetComponent<Animator>().state);

        Do("wait 17.5");
        Assert.True(Active("Ball"));
        Assert.False(Active("Canvas"));

        Do("wait 3");
        Assert.False(Active("Ball"));
        Assert.False(Active("SwitchOnBtn"));
        Assert.False(Active("ZoomCamera"));
        Assert.Equal(new Vector3(-0.68f, -5.19f, -10f), Position("ZoomCamera"));
        Assert.Equal("Idle", Obj("Player").GetComponent<Animator>().state);
        Assert.Equal(1f, Obj("FadeImage").GetComponent<UnityEngine.UI.Image>().color.a);
        Assert.True(Active("Canvas"));

        Do("tap PlayGame");
        Assert.Equal("MainMenu", Engine.Scene);
        Restart();
        Assert.Equal("MainMenu", Engine.Scene);
    }

    [Fact]
    public void The_menu_opens_play_levels_store_and_rate_and_asks_for_an_ad()
    {
        // Level 3 shows as "03", so the level number is padded to two digits.
        StartAtMenu("isFirstTime=2 CurrentLevel=3");
        Do("wait 0.5");
        Assert.Contains("AdMob interstitial shown", Output);

        Do("tap RateBtn");
        Assert.Contains("Opened https://play.google.com/store/apps/details?id=com.example.hitlight", Output);
        Do("tap LevelsBtn");
        Assert.Equal("LevelSelection", Engine.Scene);
        // Each string is one command, run in order.
        Do("tap HomeBtn", "tap StoreBtn");
        Assert.Equal("Store", Engine.Scene);
        Do("tap Home", "tap PlayBtn");
        Assert.Equal("Scene", Engine.Scene);
        Assert.Equal("03", Text("LevelNumber"));
        Assert.False(MenuButtonActions.Instance.FromLevelSelection);
    }

    [Fact]
    public void Play_opens_the_level_below_level_50_and_level_selection_from_50_on()
    {
        // 49 and 50 sit on either side of the point where Play switches from opening the level to
        // opening level selection.
        StartAtMenu("CurrentLevel=49 TotalUnlockedLevels=50");
        Do("tap PlayBtn");
        Assert.Equal("Scene", Engine.Scene);

        StartAtMenu("CurrentLevel=50 TotalUnlockedLevels=50");
        Do("tap PlayBtn");
        Assert.Equal("LevelSelection", Engine.Scene);
    }

    [Fact]
    public void Sound_is_on_by_default_and_the_button_flips_it_and_the_setting_holds_on_the_next_start()
    {
        StartAtMenu();
        // A fresh start saves SoundVal 1 with the On sprite. The tap flips both and mutes
        // AudioListener, and after a restart the saved 0 still mutes it until the button is tapped
        // again.
        Assert.Equal(1, Pref("SoundVal"));
        Assert.Equal("SoundOn", Sprite("SoundBtnImage"));

        Do("tap SoundBtn");
        Assert.Equal(0, Pref("SoundVal"));
        Assert.Equal("SoundOff", Sprite("SoundBtnImage"));
        Assert.Equal(0f, AudioListener.volume);

        Restart();
        Assert.Equal("SoundOff", Sprite("SoundBtnImage"));
        Assert.Equal(0f, AudioListener.volume);
        Do("tap SoundBtn");
        Assert.Equal(1f, AudioListener.volume);
    }

    [Fact]
    public void The_screen_fit_scales_positions_and_sizes_by_the_aspect()
    {
        // 1920x720 gives a factor of (1920/720)/(1280/720) = 1.5 for the x of position and scale;
        // the logo, with scalexy, also grows by it in y.
        StartAtMenu(width: 1920, height: 720);

        Assert.Equal(new Vector3(3, 0, 0), Position("Background"));
        Assert.Equal(new Vector3(1.5f, 1, 1), Obj("Background").transform.localScale);
        Assert.Equal(new Vector3(-1.5f, 2, 0), Position("Logo"));
        Assert.Equal(new Vector3(1.5f, 1.5f, 1), Obj("Logo").transform.localScale);
    }

    [Fact]
    public void More_games_opens_the_developer_page()
    {
        StartAtMenu();
        Do("tap ShowMoreGames");
        Assert.Contains("Opened https://play.google.com/store/apps/developer?id=Example+Studio", Output);
    }
}
