/*
 * Checks the store page, in-app purchases and ads by tapping through the menu and reading stored
 * PlayerPrefs, sprites and console lines. Purchases come from GoogleIAB.testPurchases, which
 * GameTest empties before each test, so a product counts as bought only once a test adds its id.
 * An id added before StartAtMenu is seen at start; one added later is seen by the next purchase or
 * Restore.
 */
using System.Linq;
using Prime31;
using UnityEngine;
using Xunit;

public class StoreTests : GameTest
{
    [Fact]
    public void The_store_switches_tabs_and_selects_unlocked_balls_and_themes()
    {
        // With every ball (12) and theme (9) unlocked, both lock overlays are hidden and the Balls
        // tab starts selected.
        StartAtMenu("TotalBallsUnlocked=12 TotalThemesUnlocked=9");
        Do("tap StoreBtn");
        Assert.False(Active("BallsLock"));
        Assert.False(Active("ThemesLock"));
        Assert.Equal("SelectedImage", Sprite("BallsBtn"));

        // Selecting a ball stores it and shows only its arrow among the 12.
        Do("tap Ball3");
        Assert.Equal(3, Pref("SelectedBall"));
        Assert.Equal(new[] { "BallSelArrow3" }, Enumerable.Range(1, 12).Select(i => "BallSelArrow" + i).Where(Active));

        // The tab buttons swap the pages and their SelectedImage and UnSelectedImage sprites.
        Do("tap ThemesBtnFunc");
        Assert.True(Active("ThemesPage"));
        Assert.False(Active("BallsPage"));
        Assert.Equal("SelectedImage", Sprite("ThemesBtn"));
        Assert.Equal("UnSelectedImage", Sprite("BallsBtn"));
        Do("tap Theme9");
        Assert.Equal(9, Pref("SelectedTheme"));
        Assert.Equal(new[] { "ThemeSelArrow9" }, Enumerable.Range(1, 9).Select(i => "ThemeSelArrow" + i).Where(Active));

        Do("tap BallsBtnFunc");
        Assert.True(Active("BallsPage"));
        // The stored theme carries into play as the background sprite GameBGs9.
        Do("tap Home");
        Assert.Equal("MainMenu", Engine.Scene);
        Do("tap PlayBtn");
        Assert.Equal("GameBGs9", Sprite("GameBg"));
    }

    [Fact]
    public void Locked_balls_and_themes_show_their_locks_and_refuse_selection_but_the_first_of_each()
    {
        // With default unlock counts, taps on ball 2 and theme 3 change nothing and the locks
        // show, while theme 1 is still selectable.
        StartAtMenu("SelectedBall=1 SelectedTheme=2");
        Do("tap StoreBtn", "tap Ball2", "tap Theme3");
        Assert.True(Active("BallsLock"));
        Assert.True(Active("ThemesLock"));
        Assert.Equal(1, Pref("SelectedBall"));
        Assert.Equal(2, Pref("SelectedTheme"));

        Do("tap Theme1");
        Assert.Equal(1, Pref("SelectedTheme"));
        Assert.True(Active("ThemeSelArrow1"));
    }

    [Fact]
    public void An_unpaid_purchase_sets_nothing_and_queries_the_inventory_and_a_bought_one_unlocks()
    {
        StartAtMenu();
        // With no purchases listed, NoAds leaves NoAdsBuy at 0, and by then two inventory query
        // lines have been written, each reporting 3 skus.
        Do("tap StoreBtn", "tap NoAds");
        Assert.Equal(0, Pref("NoAdsBuy"));
        Assert.Equal(2, Count("queryInventorySucceededEvent. total purchases: 0, total skus: 3"));

        // Once the balls product is listed, buying it sets TotalBallsUnlocked to 12.
        GoogleIAB.testPurchases.Add("com.lighthit.unlockballs");
        Do("tap UnlockAllBalls");
        Assert.Equal(12, Pref("TotalBallsUnlocked"));
    }

    [Fact]
    public void Products_bought_before_are_restored_at_start_and_by_the_Restore_button()
    {
        // Listed before start, the themes product is restored at boot (9 themes) while NoAdsBuy
        // stays 0. The noads id added later is picked up by Restore.
        GoogleIAB.testPurchases.Add("com.lighthit.unlockthemes");
        StartAtMenu();
        Assert.Equal(9, Pref("TotalThemesUnlocked"));
        Assert.Equal(0, Pref("NoAdsBuy"));

        Do("tap StoreBtn");
        GoogleIAB.testPurchases.Add("com.lighthit.noads");
        Do("tap Restore");
        Assert.Equal(1, Pref("NoAdsBuy"));
    }

    [Fact]
    public void Ads_skip_the_first_call_show_the_interstitial_when_ready_else_a_Unity_ad()
    {
        // A fresh start sets isFirstTime to 2 within 0.5 s and shows no ad.
        StartAtMenu();
        Do("wait 0.5");
        Assert.Equal(2, Pref("isFirstTime"));
        Assert.DoesNotContain(" shown", Output);

        // The win shows one AdMob interstitial by 2.6 s, and the next ad call, from Home, shows a
        // Unity ad instead.
        Do("tap PlayBtn", "hit Ball1 switch", "wait 2.6");
        Assert.Equal(1, Count("AdMob interstitial shown"));
        Do("tap HomeButton", "wait 0.6");
        Assert.Equal(1, Count("Unity ad shown"));
        // After 120 s the interstitial has been requested twice in all, and Unity Ads was
        // initialised just once.
        Do("wait 120");
        Assert.Equal(2, Count("AdMob interstitial requested"));
        Assert.Equal(1, Count("Unity Ads initialised for ANDROID_GAME_ID"));
    }

    [Fact]
    public void No_ad_is_requested_or_shown_once_no_ads_is_bought()
    {
        // isFirstTime=2 is the value the first start above leaves, so this run is not a first
        // start. With noads bought, no AdMob line and no shown ad appear.
        GoogleIAB.testPurchases.Add("com.lighthit.noads");
        StartAtMenu("isFirstTime=2");
        Do("tap PlayBtn", "hit Ball1 switch", "wait 2.6");
        Assert.DoesNotContain("AdMob", Output);
        Assert.DoesNotContain("ad shown", Output);
    }
}
