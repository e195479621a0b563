/*
 * Calls each entry point of AdsMainManagerController once from a fresh setup and checks it through
 * the printed lines: which network showed which ad, what was hidden, and which events fired.
 * Placement rewrites one placement's list before a call, so each test fixes its own priorities.
 */
using System;
using Xunit;

/// <summary>One test for each entry point the scenes call, through the example host.</summary>
public class EntryPointTests : AdsTest
{
    [Fact]
    public void Banner_shows_the_first_ready_network_of_placement_3_and_hide_Banner_hides_it()
    {
        Start();
        Placement(3, "admob", "applovin");
        // At setup only AppLovin's banner is loaded, by ApplovinMainMenu.Start, so this call is
        // expected to show AppLovin although AdMob comes first.
        manager.Load_Banner_Ad();
        manager.hide_Banner();
        // After the hide, AdMob is expected to be loaded and to show.
        manager.Load_Banner_Ad();
        Assert.Equal(new[] { "applovin", "admob" }, Shown("banner"));
        Assert.Equal(1, Count("applovin: banner hidden"));
    }

    [Fact]
    public void Splash_shows_the_StartApp_splash()
    {
        Start();
        manager.Load_Splash_Ad();
        Assert.Equal(new[] { "startapp" }, Shown("splash"));
    }

    [Theory]
    [InlineData(0, "Load_Instertitial_Selection_Ad")]
    [InlineData(1, "Load_Instertitial_GP_Ad")]
    [InlineData(2, "Load_Instertitial")]
    public void Interstitial_shows_a_network_of_its_own_placement(int placement, string method)
    {
        Start();
        Placement(placement, "applovin");
        typeof(AdsMainManagerController).GetMethod(method).Invoke(manager, null);
        Assert.Equal(new[] { "applovin" }, Shown("interstitial"));
    }

    [Fact]
    public void Builtin_interstitial_shows_the_house_ad_while_StartApp_loads_then_StartApp()
    {
        Start();
        // StartApp's interstitial is not loaded at setup, so the first call is expected to show
        // the house ad and the second StartApp.
        manager.Load_BuitinInstertitial_real();
        manager.Load_BuitinInstertitial_real();
        Assert.Equal(new[] { "homead", "startapp" }, Shown("interstitial"));
    }

    [Fact]
    public void Rewarded_video_ends_in_the_reward_and_requests_the_next_video()
    {
        Start();
        Placement(4, "unityad");
        int completed = 0;
        EventHandler listener = (sender, e) => completed++;
        // The events are static and outlive the test, so each listener is removed before the
        // asserts.
        AdsMainManagerController.videocomplete += listener;
        manager.loadReward_VideoAd();
        AdsMainManagerController.videocomplete -= listener;
        Assert.Equal(new[] { "unityad" }, Shown("rewarded video"));
        Assert.Equal(1, completed);
        // Facebook's video being loaded shows that the next video was requested after the show.
        Assert.True(AdsFB_RewardVideoController.instance.isLoaded);
    }

    [Fact]
    public void House_ad_close_button_reaches_crossbtn_listeners()
    {
        Start();
        int closed = 0;
        EventHandler listener = (sender, e) => closed++;
        AdsMainManagerController.crossbtn += listener;
        manager.raise_fullinster_crossbtn_Event();
        AdsMainManagerController.crossbtn -= listener;
        Assert.Equal(1, closed);
    }

    [Fact]
    public void Native_priority_is_the_order_0_network_of_the_tag_placement()
    {
        Start();
        // "Loading" and "Splash" read the sample settings. The empty placement 5 below turns
        // "Loading" into "no_namefound", which ties "Loading" to placement 5.
        Assert.Equal("admob", manager.Get_Native_Priority("Loading"));
        Assert.Equal("fb", manager.Get_Native_Priority("Splash"));
        Placement(7, "chartboost");
        Assert.Equal("chartboost", manager.Get_Native_Priority("Panal"));
        Assert.Equal("admob", manager.Get_Native_Priority("Other"));
        Placement(5);
        Assert.Equal("no_namefound", manager.Get_Native_Priority("Loading"));
    }
}
