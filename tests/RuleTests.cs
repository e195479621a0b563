/*
 * Checks the manager's selection rules through the printed lines. These cover walking a
 * placement's priority list by order, rotating interstitials, banners and videos, the house-ad
 * fallback, and the gates of bought ads and a disabled StartApp. Networks named in the nofill
 * argument fail every load. MelrovikAds flags are set after Start, because Start reloads the
 * settings file and would reset them.
 */
using System;
using PelderixAdSdk;
using UnityEngine.Advertisements;
using Xunit;

/// <summary>Priority lists: walked by order from 0, three passes for interstitials, one for videos.</summary>
public class PriorityWalkTests : AdsTest
{
    [Fact]
    public void First_ready_network_wins_an_unknown_name_is_skipped_and_misses_are_requested()
    {
        Start();
        // mopub names no controller and is skipped. Unity Ads loads by itself but AdMob does not,
        // so the first call shows unityad and requests AdMob, which the second call shows.
        Placement(2, "mopub", "admob", "unityad");
        manager.Load_Instertitial();
        manager.Load_Instertitial();
        Assert.Equal(new[] { "unityad", "admob" }, Shown("interstitial"));
    }

    [Fact]
    public void Three_passes_without_a_show_end_in_the_fallback()
    {
        // AdMob fails every load, so each of the three passes reaches it once, printing its line,
        // before the house ad shows.
        Start("admob");
        Placement(2, "admob");
        manager.Load_Instertitial();
        Assert.Equal(3, Count("Admob Func Called . . . . ."));
        Assert.Equal(new[] { "homead" }, Shown("interstitial"));
    }

    [Fact]
    public void A_list_without_order_0_shows_nothing_from_it_and_falls_back()
    {
        Start();
        Placement(2);
        // This list has only order 1, so even a ready network in it is expected never to show.
        MelrovikAds.ni.idnetowrk.adnetwork.Add(new ADNetwork { mp_id = 2, netowrk_adorder = 1, network_adname = "unityad" });
        manager.Load_Instertitial();
        Assert.Equal(new[] { "homead" }, Shown("interstitial"));
    }

    [Fact]
    public void Video_list_is_walked_once_then_StartApp_is_asked_for_a_video()
    {
        Start();
        // AdMob's video is not loaded at setup, so the single pass shows nothing. It ends in a
        // StartApp video request, seen through is_videoAvailble.
        Placement(4, "admob");
        manager.loadReward_VideoAd();
        Assert.Empty(Shown("rewarded video"));
        Assert.True(AdsStartappAdController.instance.is_videoAvailble);
    }
}

/// <summary>Interstitial rotation and the fallback behind it.</summary>
public class RotationTests : AdsTest
{
    [Theory]
    [InlineData("Load_Instertitial_Selection_Ad", "unityad,homead,fb,unityad,admob,chartboost,ironsource,applovin,startapp,homead")]
    [InlineData("Load_Instertitial_GP_Ad", "unityad,homead,fb,unityad,admob,chartboost,ironsource,applovin,startapp,homead")]
    [InlineData("Load_Instertitial", "unityad,homead,fb,unityad,chartboost,ironsource,applovin,startapp,homead")]
    public void Each_call_goes_on_from_the_slot_after_the_last(string method, string expected)
    {
        Start();
        MelrovikAds.Ad_RoundRobin = true;
        string[] shows = expected.Split(',');
        foreach (string show in shows)
        {
            typeof(AdsMainManagerController).GetMethod(method).Invoke(manager, null);
        }
        Assert.Equal(shows, Shown("interstitial"));
    }

    [Fact]
    public void Eighteen_misses_end_in_the_fallback_and_the_next_call_goes_on_after_them()
    {
        Start("admob,fb,unityad,chartboost,ironsource,applovin,startapp");
        MelrovikAds.Ad_RoundRobin = true;
        // With every network failing and no house-ad creatives, the call is expected to end in the
        // static fullscreen line.
        MelrovikAds.arlistfullinster.Clear();
        manager.Load_Instertitial_Selection_Ad();
        Assert.Contains("static fullscreen AD", Output);
        Environment.SetEnvironmentVariable("ADS_NOFILL", "");
        // Four networks are refilled by hand. The next call is expected to show AdMob, going on
        // from where the misses stopped rather than from the first slot.
        AdsFBInterstitialController.instance.LoadInterstitial();
        Advertisement.Interstitial.Load();
        AdsManagerMainMenu.instance.request_interestitial();
        AdsChartboostController.instance.casheinstertital();
        manager.Load_Instertitial_Selection_Ad();
        Assert.Equal(new[] { "admob" }, Shown("interstitial"));
    }

    [Fact]
    public void Fallback_stops_after_six_steps_when_nothing_is_ready()
    {
        // StartApp fails and there are no creatives, so nothing can show. The fallback is expected
        // to give up after three static lines.
        Start("startapp");
        MelrovikAds.arlistfullinster.Clear();
        manager.Load_BuitinInstertitial_real();
        Assert.Equal(3, Count("static fullscreen AD"));
        Assert.Empty(Shown("interstitial"));
    }

    [Fact]
    public void Disabled_StartApp_is_skipped_in_the_list_and_in_the_fallback()
    {
        Start();
        MelrovikAds.AD_DisableStartApp = true;
        // StartApp is loaded by hand, so only the flag keeps it from showing. The first call shows
        // nothing and the second falls back to the house ad.
        AdsStartappAdController.instance.request_interstad();
        Placement(2, "startapp");
        manager.Load_Instertitial();
        Assert.Empty(Shown("interstitial"));
        manager.Load_Instertitial();
        Assert.Equal(new[] { "homead" }, Shown("interstitial"));
    }
}

/// <summary>Banners: refused while ads are bought or one shows, and the banner rotation.</summary>
public class BannerTests : AdsTest
{
    [Theory]
    [InlineData("admob")]
    [InlineData("fb")]
    [InlineData("applovin")]
    public void No_banner_is_loaded_while_one_shows(string network)
    {
        Start();
        Placement(3, network);
        // Three calls but one show: a banner that reports showing blocks further banner loads,
        // checked for each of the three networks.
        manager.Load_Banner_Ad();
        manager.Load_Banner_Ad();
        manager.Load_Banner_Ad();
        Assert.Equal(new[] { network }, Shown("banner"));
    }

    [Fact]
    public void Bought_ads_refuse_banners_and_leave_a_shown_one_alone()
    {
        Start();
        Placement(3, "applovin");
        Elnovexlocal.Ads_purchase = true;
        manager.Load_Banner_Ad();
        Assert.Empty(Shown("banner"));
        Elnovexlocal.Ads_purchase = false;
        manager.Load_Banner_Ad();
        // With ads bought, hide_Banner is expected to leave the shown AppLovin banner showing.
        Elnovexlocal.Ads_purchase = true;
        manager.hide_Banner();
        Assert.True(ApplovinMainMenu.ApplovinMainMenu_ins.bannershow);
    }

    [Fact]
    public void Rotation_after_an_AppLovin_miss_starts_at_Facebook_and_keeps_a_network_that_shows()
    {
        Start("applovin");
        MelrovikAds.BannerAd_RoundRobin = true;
        // AppLovin fails, so three rounds are expected to give two Facebook shows: the miss costs
        // one round, then Facebook keeps its slot.
        for (int i = 0; i < 3; i++)
        {
            manager.Load_Banner_Ad();
            manager.hide_Banner();
        }
        Assert.Equal(new[] { "fb", "fb" }, Shown("banner"));
    }
}

/// <summary>Rewarded video rotation and its listeners.</summary>
public class VideoTests : AdsTest
{
    [Fact]
    public void Rotation_shows_one_video_a_call_in_its_order()
    {
        // The first four networks fail, so one call each is expected to show ironSource and then
        // StartApp, with one reward line per video.
        Start("admob,fb,unityad,chartboost");
        MelrovikAds.VideoAd_RoundRobin = true;
        manager.loadReward_VideoAd();
        manager.loadReward_VideoAd();
        Assert.Equal(new[] { "ironsource", "startapp" }, Shown("rewarded video"));
        Assert.Equal(2, Count("Manager Controller Give Reward."));
    }

    [Fact]
    public void removeall_rewardevent_drops_every_videocomplete_listener()
    {
        Start();
        bool fired = false;
        // No handle to this handler is kept, so only removeall_rewardevent can drop it. After
        // that, give_Reward must not reach it.
        AdsMainManagerController.videocomplete += (sender, e) => fired = true;
        manager.removeall_rewardevent();
        manager.give_Reward();
        Assert.False(fired);
    }
}
