/*
 * Drives the game through level selection, play, winning, failing, pausing and moving obstacles
 * with scripted taps, drags, waits and collisions. It then checks scene names, stored PlayerPrefs,
 * object state and console lines. Each test boots through GameTest, mostly at the menu with
 * StoryShown=1. A later StartAtMenu or Start in the same test reboots from the prefs that call
 * writes. Waits add up, so each timing assertion is read against the total time since the last tap
 * or hit.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class LevelTests : GameTest
{
    [Fact]
    public void Level_selection_labels_pages_and_starts_unlocked_levels()
    {
        // With twelve levels unlocked, labels 1 to 12 show their numbers and 13 reads Locked.
        // Stars show on level 11 but not on 12, the newest unlocked level, and the level strip
        // opens at -4000.
        StartAtMenu("TotalUnlockedLevels=12");
        Do("tap LevelsBtn", "wait 0.1");
        Assert.Equal("Level-01", Text("LockText1"));
        Assert.Equal("Level-12", Text("LockText12"));
        Assert.Equal("Locked", Text("LockText13"));
        Assert.True(Active("Stars11"));
        Assert.False(Active("Stars12"));
        Assert.Equal(-4000f, Position("Levels").x);

        // Pages sit 2000 units apart: Next moves the strip from -4000 to -6000, and two Prevs from
        // there land on -2000, each read 0.6 s after the tap.
        Do("tap NextBtn", "wait 0.6");
        Assert.Equal(-6000f, Position("Levels").x);
        Do("tap PrevBtn", "wait 0.6", "tap PrevBtn", "wait 0.6");
        Assert.Equal(-2000f, Position("Levels").x);

        // Tapping locked level 13 leaves the scene at LevelSelection. Unlocked level 12 loads
        // Scene, stores CurrentLevel 12 and records that play came from level selection.
        Do("tap Level13");
        Assert.Equal("LevelSelection", Engine.Scene);
        Do("tap Level12");
        Assert.Equal("Scene", Engine.Scene);
        Assert.Equal(12, Pref("CurrentLevel"));
        Assert.Equal("12", Text("LevelNumber"));
        Assert.True(MenuButtonActions.Instance.FromLevelSelection);
    }

    [Fact]
    public void Level_selection_paging_stops_at_both_ends_and_an_unlocked_count_past_100_opens_the_first_page()
    {
        // With all 100 levels unlocked, the strip opens on the last page at -38000, which is 19
        // pages of 2000, and Next leaves it there.
        StartAtMenu("TotalUnlockedLevels=100");
        Do("tap LevelsBtn", "wait 0.1", "tap NextBtn", "wait 0.6");
        Assert.Equal(-38000f, Position("Levels").x);

        // A count of 101, which winning level 100 stores (see below), opens the first page at 0,
        // and Prev leaves it there.
        StartAtMenu("TotalUnlockedLevels=101");
        Do("tap LevelsBtn", "wait 0.1", "tap PrevBtn", "wait 0.6");
        Assert.Equal(0f, Position("Levels").x);
    }

    [Fact]
    public void A_level_shows_its_number_theme_ball_and_timer_and_the_player_drops_balls()
    {
        // Stored theme 2 and ball 3 pick the background and ball sprites. With nothing else
        // unlocked, Play enables only the first of the 100 level objects and logs an analytics
        // event.
        StartAtMenu("SelectedTheme=2 SelectedBall=3");
        Do("tap PlayBtn");
        Assert.Equal(new[] { "Levels1" }, Enumerable.Range(1, 100).Select(i => "Levels" + i).Where(Active));
        Assert.Equal("01", Text("LevelNumber"));
        Assert.True(Active("HelpCanvas"));
        Assert.Equal("GameBGs2", Sprite("GameBg"));
        Assert.Equal("BallTextures3", Sprite("Ball1"));
        Assert.Contains("Analytics event LevelNumber = 1", Output);

        // Two seconds in the level read as 00 : 03; the pause test likewise reads 00 : 02 after
        // one second.
        Do("wait 2");
        Assert.Equal("00 : 03", Text("TimeText"));

        // Dragging moves Ball1 sideways (checked to 2 decimals) without bringing out Ball2. The
        // release gives Ball1 gravity scale 2 and hides its shadow. Ball2 shows only after the
        // later release and 0.2 s wait, while Ball3 stays hidden.
        Do("drag 900");
        Assert.Equal(3.61f, Position("Ball1").x, 2);
        Assert.False(Active("Ball2"));
        Do("release");
        Assert.Equal(2f, Obj("Ball1").GetComponent<Rigidbody2D>().gravityScale);
        Assert.False(Active("Ball1Shadow"));
        Do("release", "wait 0.2");
        Assert.True(Active("Ball2"));
        Assert.False(Active("Ball3"));
        Assert.False(Active("Ball1Img"));
    }

    [Fact]
    public void The_timer_shows_minutes_past_a_minute()
    {
        // 64 seconds of play read as 65, split into 01 minute and 05 seconds.
        StartAtMenu();
        Do("tap PlayBtn", "wait 64");
        Assert.Equal("01 : 05", Text("TimeText"));
    }

    [Fact]
    public void A_ball_reaching_the_switch_wins_and_Next_plays_the_next_level()
    {
        StartAtMenu();
        // Ball1 hitting the switch turns off SwitchOn and LightGlow and untags the switch at once.
        Do("tap PlayBtn", "hit Ball1 switch");
        Assert.False(Active("SwitchOn"));
        Assert.False(Active("LightGlow"));
        Assert.Equal("Untagged", Obj("switch").tag);

        // Timeline after the hit: fade by 0.9 s, LevelComplete by 2.1 s with level 2 unlocked,
        // interstitial shown by 2.6 s.
        Do("wait 0.9");
        Assert.True(Active("BlackFade"));
        Do("wait 1.2");
        Assert.Equal("LevelComplete", Engine.Scene);
        Assert.Equal(2, Pref("TotalUnlockedLevels"));
        Do("wait 0.5");
        Assert.Contains("AdMob interstitial shown", Output);

        // Next plays level 2, and winning it then tapping Home returns to MainMenu.
        Do("tap NextBtn");
        Assert.Equal("02", Text("LevelNumber"));
        Do("hit Ball1 switch", "wait 2.1", "tap HomeButton");
        Assert.Equal("MainMenu", Engine.Scene);
    }

    [Fact]
    public void Other_objects_reaching_the_switch_win_by_trigger_with_the_fade_and_by_collision_without()
    {
        StartAtMenu();
        // A trigger entry (enter) by a non-ball object fades by 0.9 s and completes by 2.1 s.
        Do("tap PlayBtn", "enter Box switch", "wait 0.9");
        Assert.True(Active("BlackFade"));
        Do("wait 1.2");
        Assert.Equal("LevelComplete", Engine.Scene);

        StartAtMenu();
        // A collision (hit) by the same object shows no fade at 1.4 s, yet the level still
        // completes by 1.6 s.
        Do("tap PlayBtn", "hit Box switch", "wait 1.4");
        Assert.False(Active("BlackFade"));
        Do("wait 0.2");
        Assert.Equal("LevelComplete", Engine.Scene);
    }

    [Fact]
    public void Winning_unlocks_only_from_the_newest_level_and_Next_after_100_goes_home()
    {
        // Winning level 2 while 5 are unlocked keeps the count at 5, and Next still plays level 3,
        // one past the level just played.
        StartAtMenu("TotalUnlockedLevels=5");
        Do("tap LevelsBtn", "tap Level2", "hit Ball1 switch", "wait 2.1");
        Assert.Equal(5, Pref("TotalUnlockedLevels"));
        Do("tap NextBtn");
        Assert.Equal("03", Text("LevelNumber"));

        StartAtMenu("TotalUnlockedLevels=100");
        // Winning level 100 raises the count to 101, and Next then goes to MainMenu instead of a
        // level 101.
        Do("tap LevelsBtn", "tap Level100", "hit Ball1 switch", "wait 2.1");
        Assert.Equal(101, Pref("TotalUnlockedLevels"));
        Do("tap NextBtn");
        Assert.Equal("MainMenu", Engine.Scene);
    }

    [Fact]
    public void Play_after_finishing_the_newest_level_plays_and_stores_the_next_one()
    {
        StartAtMenu();
        // After level 1 is won, Play from the menu plays level 2, enables its level object and
        // stores it as CurrentLevel, so winning it unlocks level 3.
        Do("tap PlayBtn", "hit Ball1 switch", "wait 2.1", "tap HomeButton", "tap PlayBtn");
        Assert.Equal("02", Text("LevelNumber"));
        Assert.True(Active("Levels2"));
        Assert.Equal(2, Pref("CurrentLevel"));

        Do("hit Ball1 switch", "wait 2.1");
        Assert.Equal(3, Pref("TotalUnlockedLevels"));
        Do("tap NextBtn");
        Assert.Equal("03", Text("LevelNumber"));
    }

    [Fact]
    public void A_bomb_blast_fails_the_level_and_Retry_and_Home_leave_it()
    {
        StartAtMenu();
        // The bomb hit shows BombAnim and hides the bomb. The animation ends by 0.5 s and
        // LevelFail loads by 1.5 s. Count matches whole lines, so 2 means two separate Ad
        // displayed lines by 2 s.
        Do("tap PlayBtn", "hit Ball1 bomb");
        Assert.True(Active("BombAnim"));
        Assert.False(Active("bomb"));
        Do("wait 0.5");
        Assert.False(Active("BombAnim"));
        Do("wait 1");
        Assert.Equal("LevelFail", Engine.Scene);
        Do("wait 0.5");
        Assert.Equal(2, Count("Ad displayed"));

        // Retry reloads Scene, and a second blast followed by Home leaves for MainMenu.
        Do("tap RetryBtn");
        Assert.Equal("Scene", Engine.Scene);
        Do("hit Ball1 bomb", "wait 1.5", "tap HomeBtn");
        Assert.Equal("MainMenu", Engine.Scene);
    }

    [Fact]
    public void A_broken_or_fallen_ball_is_lost_and_only_losing_ball_5_fails_at_once()
    {
        StartAtMenu();
        // ballbreak destroys Ball1 outright, so Obj returns null, and plays a 0.5 s break
        // animation without ending the level.
        Do("tap PlayBtn", "hit Ball1 ballbreak");
        Assert.Null(Obj("Ball1"));
        Assert.True(Active("BallBreakAnim"));
        Do("wait 0.5");
        Assert.False(Active("BallBreakAnim"));
        Assert.Equal("Scene", Engine.Scene);

        UseBalls(1);
        // balldestroy removes Ball2 and plays the miss sound once, and the level goes on.
        Do("hit Ball2 balldestroy");
        Assert.Null(Obj("Ball2"));
        Assert.Equal(1, Obj("BallMissSound").GetComponent<AudioSource>().plays);
        // After three more balls, losing Ball5 switches to LevelFail with no wait.
        UseBalls(3);
        Do("hit Ball5 balldestroy");
        Assert.Equal("LevelFail", Engine.Scene);
    }

    [Fact]
    public void All_five_balls_used_fail_after_five_seconds_unless_the_level_is_won_in_time()
    {
        StartAtMenu();
        Do("tap PlayBtn");
        // Each UseBalls round ends with a 0.2 s wait. After the fifth round the level is still
        // running at 4.9 s and has failed by 5.1 s.
        UseBalls(5);
        Do("wait 4.9");
        Assert.Equal("Scene", Engine.Scene);
        Do("wait 0.2");
        Assert.Equal("LevelFail", Engine.Scene);

        StartAtMenu();
        Do("tap PlayBtn");
        UseBalls(5);
        // A win at 4 s overrides the pending fail: the scene is still Scene 1.5 s after the hit
        // and reaches LevelComplete by 2.1 s, as in the switch test.
        Do("wait 4", "hit Ball5 switch", "wait 1.5");
        Assert.Equal("Scene", Engine.Scene);
        Do("wait 0.6");
        Assert.Equal("LevelComplete", Engine.Scene);
    }

    [Fact]
    public void Springs_jump_platforms_falling_platforms_and_platforms_act_on_the_ball()
    {
        StartAtMenu();
        // A spring hit enables the spring's animator and sets the ball's upward force to 2000; by
        // 2.1 s the animator is off again.
        Do("tap PlayBtn", "hit Ball1 spring");
        var spring = Obj("spring").GetComponent<Animator>();
        Assert.True(spring.enabled);
        Assert.Equal(2000f, Obj("Ball1").GetComponent<Rigidbody2D>().force.y);
        Do("wait 2.1");
        Assert.False(spring.enabled);

        // After the jump platform, falling platform and plain platform hits, the upward force
        // reads 3500. The falling platform also gains gravity scale 2, and the bounce sound has
        // played once.
        Do("hit Ball1 jumpplatform", "hit Ball1 fallingplatform", "hit Ball1 Platforms");
        Assert.Equal(3500f, Obj("Ball1").GetComponent<Rigidbody2D>().force.y);
        Assert.Equal(2f, Obj("fallingplatform").GetComponent<Rigidbody2D>().gravityScale);
        Assert.Equal(1, Obj("BallBounceSound").GetComponent<AudioSource>().plays);
    }

    [Fact]
    public void Pause_holds_the_timer_invokes_and_tweens_and_each_way_out_restores_time()
    {
        StartAtMenu();
        // Paused after 1 s, the timer holds at 00 : 02 for the 3 s wait. The moving platform stays
        // put, and the released ball does not bring out Ball2.
        Do("tap PlayBtn", "wait 1", "tap PauseBtn");
        Assert.True(Active("PausePage"));
        float x = Position("MovingPlatform").x;
        Do("drag 700", "release", "wait 3");
        Assert.Equal("00 : 02", Text("TimeText"));
        Assert.Equal(x, Position("MovingPlatform").x);
        Assert.False(Active("Ball2"));

        // After Resume, one more second moves the timer to 00 : 03 and Ball2 appears.
        Do("tap ResumeBtn", "wait 1");
        Assert.False(Active("PausePage"));
        Assert.Equal("00 : 03", Text("TimeText"));
        Assert.True(Active("Ball2"));

        // Retry and Home from the pause page each leave Time.timeScale back at 1.
        Do("tap PauseBtn", "tap RetryBtn");
        Assert.Equal(1f, Time.timeScale);
        Do("tap PauseBtn", "tap HomeBtn");
        Assert.Equal(1f, Time.timeScale);
        Assert.Equal("MainMenu", Engine.Scene);
    }

    [Fact]
    public void Moving_parts_go_between_their_stops_on_their_timing()
    {
        StartAtMenu();
        // Times count from the Play tap: 1.1, 1.9, 2.0, 2.1, 2.5, 3.5 and 4.5 s. The third
        // argument to Assert.Equal is the number of decimal places compared, so RotateSaw's 110 is
        // checked exactly.
        Do("tap PlayBtn", "wait 1.1");
        Assert.Equal(30f, Obj("SwingSaw").transform.localEulerAngles.z, 2);
        Assert.Equal(110f, Obj("RotateSaw").transform.localEulerAngles.z);
        Do("wait 0.8");
        Assert.Equal(-100f, Position("Hand").x, 2);
        Do("wait 0.1");
        Assert.Equal(1f, Position("MoveObjectY").y, 2);
        Do("wait 0.1");
        // SwingSaw has gone from 30 to -30 between 1.1 s and 2.1 s.
        Assert.Equal(-30f, Obj("SwingSaw").transform.localEulerAngles.z, 2);
        Do("wait 0.4");
        // MovingPlatform reads 2 at 2.5 s and -2 at 4.5 s, while MoveObjectY reads 1 at 2.0 s and
        // -1 at 3.5 s.
        Assert.Equal(2f, Position("MovingPlatform").x, 2);
        Assert.Equal(5.71f, Obj("LightObj").transform.localEulerAngles.z, 1);
        Do("wait 1");
        Assert.Equal(-1f, Position("MoveObjectY").y, 2);
        Assert.Equal(68.9f, Position("Hand").x, 1);
        Do("wait 1");
        Assert.Equal(-2f, Position("MovingPlatform").x, 2);
        Assert.Equal(-0.2f, Obj("LightObj").transform.localEulerAngles.z, 1);

        // A plain Start, without StoryShown=1, gives a LightObj that reads 25 at 2.5 s and -25 at
        // 5 s.
        Start();
        Do("wait 2.5");
        Assert.Equal(25f, Obj("LightObj").transform.localEulerAngles.z, 2);
        Do("wait 2.5");
        Assert.Equal(-25f, Obj("LightObj").transform.localEulerAngles.z, 2);
    }
}
