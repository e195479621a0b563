using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using PelderixAdSdk;
using UnityEngine.Advertisements;
using Facebook.Unity;
using Analytics;
using StartApp;

using HeyzapAds;

/// <summary>
/// Process-wide ad coordinator reached through the static instance field. It holds the rotation
/// counters, so every placement call must go through the same object for the rotations to advance
/// consistently.
/// </summary>
public class AdsMainManagerController : MonoBehaviour
{
    /// <summary>
    /// Assigned in Awake, so whichever copy ran Awake last is the one the other scripts reach; it
    /// stays null until some copy has awoken.
    /// </summary>
    public static AdsMainManagerController instance;
    Boolean  do_ban_load = true;
    public enum AdType
    {
        SELECTION,
        GP,
        EXIT
    }

    /// <summary>
    /// Rotation position shared by Load_Instertitial_Selection_Ad, Load_Instertitial_GP_Ad and
    /// Load_Instertitial. It is taken modulo total_AdNetwork to pick slot 0–7, so a Selection call
    /// that ends on slot 3 makes the next GP call begin at slot 3. Slot 7 resets it to 0.
    /// </summary>
    int count_Network;
    /// <summary>
    /// Failed slots counted inside one round-robin interstitial call. Every exit path either shows
    /// an ad or reaches total_attempt, and both set it back to 0, so it is 0 again when each such
    /// call returns.
    /// </summary>
    int max_attempt;
    /// <summary>
    /// Step pointer for Load_BuitinInstertitial_real: 0 tries StartApp, 1 tries the home ad, and 2
    /// or more wraps back to 0. It keeps its value between calls, so a fallback can resume
    /// mid-cycle.
    /// </summary>
    int lastattempt;
    /// <summary>
    /// Fallback steps taken since the last successful fallback show. Reaching lasttotalattempt ends
    /// the fallback and resets it to 0.
    /// </summary>
    int countlastattempt;
    int ban_lastattempt;
    /// <summary>
    /// Banner rotation position: 0 means AdMob, 1 means Facebook, 2 means AppLovin. Load_Banner_Ad
    /// moves it forward on failures and leaves it where a banner was shown.
    /// </summary>
    int ban_attempt;

    /// <summary>
    /// Number of round-robin interstitial slots. Each interstitial method has one if-block for
    /// every remainder 0–7 of count_Network, so this value and the block count must change
    /// together.
    /// </summary>
    int total_AdNetwork = 8;
    /// <summary>
    /// Failed slots allowed before an interstitial rotation gives up and runs the fallback. With 8
    /// slots, 18 means two full rotations plus two more slots.
    /// </summary>
    int total_attempt = 18;
    /// <summary>
    /// Fallback steps allowed per exhausted fallback run. Six steps alternate between StartApp and
    /// the home ad, giving three tries of each when neither is ready.
    /// </summary>
    int lasttotalattempt = 6;
    /// <summary>
    /// Set to false in Awake. The banner and hide gates below read Elnovexlocal.Ads_purchase, not
    /// this property.
    /// </summary>
    public bool Ads_Purchase
    {
        get;
        set;
    }
    public bool is_banner
    {
        get;
        set;
    }
    /// <summary>
    /// Per-network banner readiness flags, all cleared in Start. This class only reads them, in
    /// show_netowrk_banner_* and the banner rotation, so they become true only when other code sets
    /// them.
    /// </summary>
    public bool is_admobbaner
    {
        get;
        set;
    }
    public bool is_ApLovinbaner
    {
        get;
        set;
    }
    public bool is_unitybanner
    {
        get;
        set;
    }
    public bool is_facebookbaner
    {
        get;
        set;
    }
    public bool is_mpbaner
    {
        get;
        set;
    }
    public bool is_nativebanercheck
    {
        get;
        set;
    }

    /// <summary>
    /// Awake runs before any Start, so instance is already assigned when other scripts look it up
    /// in their Start.
    /// </summary>
    void Awake()
    {
        instance = this;
        // DontDestroyOnLoad on a component keeps its whole GameObject through scene loads, so the
        // rotation counters persist across scenes. A second copy placed in a later scene would
        // also survive and take over instance.
        DontDestroyOnLoad(instance);
        Ads_Purchase = false;
    }
    void Start()
    {
        is_nativebanercheck = false;
        is_banner = false;
        is_admobbaner = false;
        is_ApLovinbaner = false;
        is_mpbaner = false;
        is_facebookbaner = false;
        is_unitybanner = false;
        // Initializes ironSource with no arguments and subscribes give_Reward to its rewarded
        // event. A finished ironSource rewarded video therefore raises videocomplete and preloads
        // the next video.
        IronSource.Agent.init();
        IronSource.Agent.rewardedVideo.Rewarded += give_Reward;
    }
    /// <summary>
    /// Raises crossbtn with null sender and arguments. The null check matters because invoking an
    /// event with no subscribers throws a NullReferenceException.
    /// </summary>
    public void raise_fullinster_crossbtn_Event()
    {
        if (crossbtn != null)
        {
            crossbtn(null, null);
        }
    }
    static public string priorityNative = "";
    /// <summary>
    /// Maps a configured network name to its interstitial helper by exact, case-sensitive match. An
    /// unknown name, including the "no_namefound" sentinel, returns false, so the caller moves on
    /// to the next order.
    /// </summary>
    bool show_ADnetworks(string adnetwork_Name)
    {

        if (adnetwork_Name == "admob")
        {
            return show_netowrkAdmob();
        }
        else if (adnetwork_Name == "fb")
        {
            return show_netowrkFB();
        }
        else if (adnetwork_Name == "unityad")
        {
            return show_netowrkUnityAd();
        }
        else if (adnetwork_Name == "chartboost")
        {
            print("Showing chartboost");
            return show_netowrkChartboostAd();
        }
        else if (adnetwork_Name == "ironsource")
        {
            return show_netowrkIronSource();
        }
        else if (adnetwork_Name == "applovin")
        {
            return show_netowrkApplovin();
        }
        else if (adnetwork_Name == "startapp")
        {
            return show_startapp();
        }
        else if (adnetwork_Name == "homead")
        {
            print("homead showing . . . .");
            return show_homead();
        }

        return false;
    }

    /// <summary>
    /// Same dispatch as show_ADnetworks, with two differences: StartApp shows its splash screen
    /// instead of an interstitial, and the home ad is not offered.
    /// </summary>
    bool show_SplashADnetworks(string adnetwork_Name)
    {

        if (adnetwork_Name == "admob")
        {
            return show_netowrkAdmob();
        }
        else if (adnetwork_Name == "fb")
        {
            return show_netowrkFB();
        }
        else if (adnetwork_Name == "unityad")
        {
            return show_netowrkUnityAd();
        }
        else if (adnetwork_Name == "chartboost")
        {
            print("Showing chartboost");
            return show_netowrkChartboostAd();
        }
        else if (adnetwork_Name == "ironsource")
        {
            return show_netowrkIronSource();
        }
        else if (adnetwork_Name == "applovin")
        {
            return show_netowrkApplovin();
        }
        else if (adnetwork_Name == "startapp")
        {
            // The splash is shown without any readiness check and always counts as success.
            // Networks ordered after startapp in the splash list are therefore never reached, and
            // AD_DisableStartApp is not consulted here.
            StartAppWrapper.showSplash();
            return true;
        }

        return false;
    }

    /// <summary>
    /// Rewarded-video dispatch. There are no startapp or homead entries, so those names return
    /// false and the walk continues.
    /// </summary>
    bool show_VideoNetworks(string adnetwork_Name)
    {

        if (adnetwork_Name == "admob")
        {
            return show_netowrk_video_Admob();
        }
        else if (adnetwork_Name == "fb")
        {
            return show_netowrk_video_FB();
        }
        else if (adnetwork_Name == "unityad")
        {
            return show_netowrk_video_UnityAd();
        }
        else if (adnetwork_Name == "chartboost")
        {
            return show_netowrk_video_Chartboost();
        }
        else if (adnetwork_Name == "ironsource")
        {
            return show_netowrk_video_IronSource();
        }

        else if (adnetwork_Name == "applovin")
        {
            return show_netowrk_video_Applovin();
        }
        return false;
    }

    /// <summary>
    /// Banner dispatch covers only admob, fb and applovin. Any other configured banner name returns
    /// false and is skipped.
    /// </summary>
    bool show_bannerNetworks(string adnetwork_Name)
    {

        if (adnetwork_Name == "admob")
        {
            Debug.Log("show admob network");
            return show_netowrk_banner_Admob();
        }
        else if (adnetwork_Name == "fb")
        {
            return show_netowrk_banner_FB();
        }

        else if (adnetwork_Name == "applovin")
        {
            return show_netowrk_banner_ApLovin();
        }

        return false;
    }

    /// <summary>
    /// Helper pattern used by most show_netowrk* methods. If the AdMob interstitial is ready, it
    /// logs and shows it and returns true. Otherwise it only requests one and returns false, so the
    /// caller tries its next network and the requested ad can only serve a later call.
    /// </summary>
    bool show_netowrkAdmob()
    {
        print("Admob Func Called . . . . .");
        if (AdsManagerMainMenu.instance.check_interestitialAdmob)
        {
            // Facebook app events are sent only once the Facebook SDK is initialized; the Flurry
            // event below is logged unconditionally.
            if (FB.IsInitialized)
            {
                FB.LogAppEvent("ADShow Admob", 1.0f, null);
            }

            MonoSingleton<Flurry>.Instance.LogEvent("ADShow Admob");
            AdsManagerMainMenu.instance.show_interestitial();
            return true;
        }
        else
        {
            AdsManagerMainMenu.instance.request_interestitial();
        }
        return false;
    }
    /// <summary>
    /// AdMob rewarded video: shows it when AdsManagerMainMenu reports one ready; otherwise it
    /// requests one for a later call.
    /// </summary>
    bool show_netowrk_video_Admob()
    {
        if (AdsManagerMainMenu.instance.check_VideoAdmob)
        {
            if (FB.IsInitialized)
            {
                FB.LogAppEvent("RewardVideo Admob", 1.0f, null);
            }
            MonoSingleton<Flurry>.Instance.LogEvent("RewardVideo Admob");
            AdsManagerMainMenu.instance.showrewardvideo();
            return true;
        }
        else
        {
            AdsManagerMainMenu.instance.request_rewardvideo();
        }
        return false;
    }

    /// <summary>
    /// Readiness comes from this class's is_admobbaner flag rather than from AdsManagerMainMenu.
    /// When the flag is false, a banner is requested and the method reports failure.
    /// </summary>
    bool show_netowrk_banner_Admob()
    {
        print("admob banner called");
        if (is_admobbaner)
        {
            if (FB.IsInitialized)
            {
                FB.LogAppEvent("ADShow Banner Admob", 1.0f, null);
            }

            MonoSingleton<Flurry>.Instance.LogEvent("ADShow Banner Admob");
            AdsManagerMainMenu.instance.show_normal_banner();
            return true;
        }
        else
        {
            AdsManagerMainMenu.instance.request_normal_banner();
        }
        return false;
    }
    /// <summary>
    /// Unity banner: shows it when is_unitybanner is true; otherwise it asks UnityBanner to load
    /// one and returns false.
    /// </summary>
    bool show_netowrk_banner_Unity()
    {
        print("unity banner");
        if (is_unitybanner)
        {
            if (FB.IsInitialized)
            {
                FB.LogAppEvent("ADShow Banner unity", 1.0f, null);
            }

            MonoSingleton<Flurry>.Instance.LogEvent("ADShow Banner unity");
            UnityBanner.BannerAds_ins.ShowUnityBanner();
            return true;
        }
        else
        {
            UnityBanner.BannerAds_ins.LoadBanner();
        }
        return false;
    }
    /// <summary>
    /// Unlike the other banner helpers, this one issues no load request when AppLovin's banner is
    /// not ready; it simply returns false.
    /// </summary>
    bool show_netowrk_banner_ApLovin()
    {
        if (is_ApLovinbaner)
        {
            if (FB.IsInitialized)
            {
                FB.LogAppEvent("ADShow Banner Aplovin", 1.0f, null);
            }

            MonoSingleton<Flurry>.Instance.LogEvent("ADShow Banner Aplovin");
            ApplovinMainMenu.ApplovinMainMenu_ins.ShowBanner();
            return true;
        }
        return false;
    }
    /// <summary>
    /// Readiness is read straight from the AppLovin static API with a null placement. A miss
    /// preloads an interstitial for a later call.
    /// </summary>
    bool show_netowrkApplovin()
    {
        print("applovin Func Called . . . . .");
        if (AppLovin.HasPreloadedInterstitial(null))
        {
            if (FB.IsInitialized)
            {
                FB.LogAppEvent("ADShow Aplovin", 1.0f, null);
            }

            MonoSingleton<Flurry>.Instance.LogEvent("ADShow Aplovin");
            ApplovinMainMenu.ApplovinMainMenu_ins.ShowInterstitial();
            return true;
        }
        else
        {
            AppLovin.PreloadInterstitial(null);
        }
        return false;
    }
    /// <summary>
    /// When StartApp is disabled, it returns false before logging or requesting anything, so the
    /// caller moves straight to its next network.
    /// </summary>
    bool show_startapp()
    {
        if (PelderixAdSdk.MelrovikAds.AD_DisableStartApp)
        {
            return false;
        }
        print("show_startapp Func Called . . . . .");
        if (AdsStartappAdController.instance.is_interstAvailable)
        {
            if (FB.IsInitialized)
            {
                FB.LogAppEvent("ADShow StartApp", 1.0f, null);
            }

            MonoSingleton<Flurry>.Instance.LogEvent("ADShow StartApp");
            AdsStartappAdController.instance.show_interestitialad();
            return true;
        }
        else
        {
            AdsStartappAdController.instance.request_interstad();
        }
        return false;

    }
    /// <summary>
    /// AppLovin rewarded (incentivized) interstitial. A miss asks ApplovinMainMenu to load one.
    /// </summary>
    bool show_netowrk_video_Applovin()
    {
        if (AppLovin.IsIncentInterstitialReady(null))
        {
            if (FB.IsInitialized)
            {
                FB.LogAppEvent("RewardVideo Applovin", 1.0f, null);
            }

            MonoSingleton<Flurry>.Instance.LogEvent("RewardVideo Applovin");
            ApplovinMainMenu.ApplovinMainMenu_ins.ShowRewardedInterstitial();
            return true;
        }
        else
        {
            ApplovinMainMenu.ApplovinMainMenu_ins.LoadRewardedInterstitial();
        }
        return false;
    }

    /// <summary>
    /// ironSource interstitial: shows it if ready; otherwise starts a load and returns false.
    /// </summary>
    bool show_netowrkIronSource()
    {
        print("show_netowrkIronSource");
        if (IronSource.Agent.isInterstitialReady())
        {
            print("IronSource sInterstitialReady");
            if (FB.IsInitialized)
            {
                FB.LogAppEvent("ADShow ironsource", 1.0f, null);
            }

            MonoSingleton<Flurry>.Instance.LogEvent("ADShow ironsource");
            IronSource.Agent.showInterstitial();
            return true;
        }
        else
        {
            print("IronSource loadInterstitial");
            IronSource.Agent.loadInterstitial();
        }
        return false;
    }
    /// <summary>
    /// No load request on a miss: this code only checks ironSource's rewarded-video availability
    /// and never asks it to load.
    /// </summary>
    bool show_netowrk_video_IronSource()
    {
        print("show_netowrk_video_IronSource");
        if (IronSource.Agent.isRewardedVideoAvailable())
        {
            print("isRewardedVideoAvailable");
            if (FB.IsInitialized)
            {
                FB.LogAppEvent("RewardVideo ironsource", 1.0f, null);
            }

            MonoSingleton<Flurry>.Instance.LogEvent("RewardVideo ironsource");
            IronSource.Agent.showRewardedVideo();
            return true;
        }
        print("NotAvailable");
        return false;
    }

    /// <summary>
    /// Stub that always reports that no banner was shown.
    /// </summary>
    bool show_netowrk_banner_Mopub()
    {
        return false;
    }

    /// <summary>
    /// Stub that always reports that no video was shown.
    /// </summary>
    bool show_netowrk_video_Mopub()
    {
        return false;
    }
    /// <summary>
    /// Facebook banner, gated on this class's is_facebookbaner flag. A miss asks
    /// AdsFB_BannerController to load one.
    /// </summary>
    bool show_netowrk_banner_FB()
    {
        print("fb banner called");
        if (is_facebookbaner)
        {
            if (FB.IsInitialized)
            {
                FB.LogAppEvent("ADShow Banner Facebook", 1.0f, null);
            }

            MonoSingleton<Flurry>.Instance.LogEvent("ADShow Banner Facebook");
            AdsFB_BannerController.instance.showBanner();
            return true;
        }
        else
        {
            AdsFB_BannerController.instance.loadbanner();
        }
        return false;
    }
    /// <summary>
    /// Facebook interstitial, gated on AdsFBInterstitialController.isLoaded. A miss starts a load
    /// for a later call.
    /// </summary>
    bool show_netowrkFB()
    {
        print("facebook Func Called . . . . .");
        if (AdsFBInterstitialController.instance.isLoaded)
        {
            if (FB.IsInitialized)
            {
                FB.LogAppEvent("ADShow Facebook", 1.0f, null);
            }

            MonoSingleton<Flurry>.Instance.LogEvent("ADShow Facebook");
            AdsFBInterstitialController.instance.ShowInterstitial();
            return true;
        }
        else
        {
            AdsFBInterstitialController.instance.LoadInterstitial();
        }
        return false;
    }

    /// <summary>
    /// Facebook rewarded video, gated on AdsFB_RewardVideoController.isLoaded. A miss starts a
    /// load.
    /// </summary>
    bool show_netowrk_video_FB()
    {
        if (AdsFB_RewardVideoController.instance.isLoaded)
        {
            if (FB.IsInitialized)
            {
                FB.LogAppEvent("RewardVideo Facebook", 1.0f, null);
            }


            MonoSingleton<Flurry>.Instance.LogEvent("RewardVideo Facebook");
            AdsFB_RewardVideoController.instance.ShowRewardedVideo();
            return true;
        }
        else
        {
            AdsFB_RewardVideoController.instance.LoadRewardedVideo();
        }
        return false;
    }

    /// <summary>
    /// Unity Ads interstitial. No load request on a miss; readiness depends entirely on
    /// AdsUnityAdsController.
    /// </summary>
    bool show_netowrkUnityAd()
    {
        print("unity Func Called . . . . .");
        if (AdsUnityAdsController.instance.is_unityadready())
        {
            if (FB.IsInitialized)
            {
                FB.LogAppEvent("ADShow UnityAD", 1.0f, null);
            }

            MonoSingleton<Flurry>.Instance.LogEvent("ADShow UnityAD");
            AdsUnityAdsController.instance.show_interestAd();
            return true;
        }
        return false;
    }
    /// <summary>
    /// Unity rewarded video. No load request on a miss.
    /// </summary>
    bool show_netowrk_video_UnityAd()
    {
        if (AdsUnityAdsController.instance.is_unityrewardvideo_Available())
        {
            if (FB.IsInitialized)
            {
                FB.LogAppEvent("RewardVideo Unity", 1.0f, null);
            }

            MonoSingleton<Flurry>.Instance.LogEvent("RewardVideo Unity");
            AdsUnityAdsController.instance.ShowRewardedAd();
            return true;
        }
        return false;
    }

    /// <summary>
    /// Chartboost interstitial. A miss caches one through casheinstertital for a later call.
    /// </summary>
    bool show_netowrkChartboostAd()
    {
        print("In Showing chartboost Fun");

        if (AdsChartboostController.instance.is_Chartboost_interestAvailable())
        {
            print(" Available chartboost");
            if (FB.IsInitialized)
            {
                FB.LogAppEvent("ADShow Chartboost", 1.0f, null);
            }

            MonoSingleton<Flurry>.Instance.LogEvent("ADShow Chartboost");

            AdsChartboostController.instance.showinstertitial();
            return true;
        }
        else
        {
            print(" cache chartboost");
            AdsChartboostController.instance.casheinstertital();
        }
        return false;
    }
    /// <summary>
    /// Chartboost rewarded video. It logs the same "ADShow Chartboost" event name as the
    /// interstitial, so that event alone does not distinguish the two.
    /// </summary>
    private bool show_netowrk_video_Chartboost()
    {
        if (AdsChartboostController.instance.is_Chartboost_VideoAvailable())
        {
            if (FB.IsInitialized)
            {
                FB.LogAppEvent("ADShow Chartboost", 1.0f, null);
            }

            MonoSingleton<Flurry>.Instance.LogEvent("ADShow Chartboost");
            AdsChartboostController.instance.showrewardedvideo();
            return true;
        }
        else
        {
            AdsChartboostController.instance.cacherewardedvideo();
        }
        return false;
    }

    /// <summary>
    /// The home ad needs at least one entry in arlistfullinster and the first image reported
    /// available by FuLLInster_ImageSaver. Banners are hidden first, then the scene at build index
    /// 3 is loaded additively on top of the current one. The method returns true as soon as the
    /// asynchronous load starts.
    /// </summary>
    bool show_homead()
    {
        if (PelderixAdSdk.MelrovikAds.arlistfullinster.Count > 0)
        {
            if (FuLLInster_ImageSaver.instance.is_firstAvailable)
            {
                if (FB.IsInitialized)
                {
                    FB.LogAppEvent("ADShow fullscreen", 1.0f, null);
                }

                MonoSingleton<Flurry>.Instance.LogEvent("ADShow fullscreen");
                hide_Banner();
                SceneManager.LoadSceneAsync(3, LoadSceneMode.Additive);
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Linear scan of the configured network list for the entry whose placement id and order both
    /// match. Only the first match counts, so a duplicate id and order pair hides the later one.
    /// The sentinel "no_namefound" signals a miss. Placement ids used here: 0 Selection, 1 GP, 2
    /// general interstitial, 3 banner, 4 rewarded video, 5–7 native, 8 splash. For example, with
    /// entries (3,0,"fb") and (3,1,"admob"), the call get_adnetworkname(3,1) returns "admob".
    /// </summary>
    string get_adnetworkname(int mp_id, int order)
    {

        foreach (PelderixAdSdk.ADNetwork mp in PelderixAdSdk.MelrovikAds.ni.idnetowrk.adnetwork)
        {
            if (mp.mp_id == mp_id)
            {
                if (mp.netowrk_adorder == order)
                {
                    return mp.network_adname;
                }
            }

        }
        return "no_namefound";
    }

    /// <summary>
    /// Always looks up order 0, giving only the top-priority network for the native placement.
    /// "Loading" maps to 5, "Splash" to 6 and "Panal" to 7; any other tag also uses 5. The caller
    /// receives "no_namefound" when nothing is configured.
    /// </summary>
    public string Get_Native_Priority(string tag)
    {
        string adnetwork_Name = "";
        int order = 0;
        print("********************************** tag " + tag);
        if (tag == "Loading")
        {
            adnetwork_Name = get_adnetworkname(5, order);
        }
        else if (tag == "Splash")
        {
            adnetwork_Name = get_adnetworkname(6, order);
        }
        else if (tag == "Panal")
        {
            adnetwork_Name = get_adnetworkname(7, order);
        }
        else
        {
            adnetwork_Name = get_adnetworkname(5, order);
        }
        print("**********************************" + adnetwork_Name);
        return adnetwork_Name;
    }

    /// <summary>
    /// For Banner Ads
    /// </summary>
    public void Load_Banner_Ad()
    {
        // No banner is loaded once the purchase flag in Elnovexlocal is set.
        if (Elnovexlocal.Ads_purchase)
        {
            return;
        }
        // Returns if an AppLovin, AdMob or Facebook banner is already up, so at most one of these
        // three is requested to show at a time.
        if (ApplovinMainMenu.ApplovinMainMenu_ins.bannershow)
        {
            return;
        }
        if (AdsManagerMainMenu.instance.is_admobban_show)
        {
            return;
        }
        if (AdsFB_BannerController.instance.is_fb_bannershow)
        {
            return;
        }
        print("No Banner Showing Calling Banner");
        if (FB.IsInitialized)
        {
            FB.LogAppEvent("First Banner", 1.0f, null);
        }

        MonoSingleton<Flurry>.Instance.LogEvent("First Banner");
        // Ordered mode: a single pass over the banner list (placement 3). Unlike the interstitial
        // walks, there is no three-pass retry.
        if (PelderixAdSdk.MelrovikAds.BannerAd_RoundRobin == false)
        {
            int order = 0;

            string adnetwork_Name = "";

            adnetwork_Name = get_adnetworkname(3, order);

            // The walk stops at the first missing order, so a gap ends it. For example, with
            // orders 0 and 2 configured, the network at order 2 is never tried.
            while (adnetwork_Name != "no_namefound")
            {
                if (show_bannerNetworks(adnetwork_Name))
                {
                    return;
                }
                order++;

                adnetwork_Name = get_adnetworkname(3, order);

            }

            // Load_Buitin_Banner only logs an analytics event; it does not display a banner.
            Load_Buitin_Banner();
        }
        else
        {
            // Round-robin mode tries up to three networks in one call because the checks are
            // separate ifs. For example, starting at 0 with nothing ready: AdMob fails and
            // ban_attempt becomes 1, Facebook fails and it becomes 2, the AppLovin step resets it
            // to 0, then fails and sets it to 1. The next call therefore starts at Facebook.
            if (ban_attempt == 0)
            {
                if (is_admobbaner)
                {
                    // ban_attempt stays 0 after an AdMob show, so the Facebook and AppLovin checks
                    // below are skipped and the next call starts at AdMob again.
                    ban_attempt = 0;
                    if (FB.IsInitialized)
                    {
                        FB.LogAppEvent("ADShow Banner Admob", 1.0f, null);
                    }

                    MonoSingleton<Flurry>.Instance.LogEvent("ADShow Banner Admob");
                    AdsManagerMainMenu.instance.show_normal_banner();
                }
                else
                {
                    AdsManagerMainMenu.instance.request_normal_banner();
                    ban_attempt = ban_attempt + 1;
                }
            }
            // This runs in the same call as a failed AdMob attempt, because that failure moved
            // ban_attempt to 1.
            if (ban_attempt == 1)
            {
                if (is_facebookbaner)
                {
                    if (FB.IsInitialized)
                    {
                        FB.LogAppEvent("ADShow Banner Facebook", 1.0f, null);
                    }

                    MonoSingleton<Flurry>.Instance.LogEvent("ADShow Banner Facebook");
                    AdsFB_BannerController.instance.showBanner();
                }
                else
                {
                    // Advancing to 2 before the load lets the AppLovin check below run in this
                    // same call.
                    ban_attempt = ban_attempt + 1;
                    AdsFB_BannerController.instance.loadbanner();
                }
            }

            // Reset first, so an AppLovin show leaves the rotation at AdMob for the next call.
            if (ban_attempt == 2)
            {
                ban_attempt = 0;
                if (is_ApLovinbaner)
                {
                    if (FB.IsInitialized)
                    {
                        FB.LogAppEvent("ADShow Banner applovin", 1.0f, null);
                    }

                    MonoSingleton<Flurry>.Instance.LogEvent("ADShow Banner applovin");
                    ApplovinMainMenu.ApplovinMainMenu_ins.ShowBanner();
                }
                else
                {
                    // After a failed AppLovin attempt, ban_attempt is 0 + 1 = 1, so the next call
                    // skips AdMob and begins with Facebook.
                    ban_attempt = ban_attempt + 1;

                    Load_Buitin_Banner();
                }
            }
        }
    }
    /// <summary>
    /// Last banner resort. It logs "NotATALL Banner" unless StartApp is disabled and requests no ad
    /// itself.
    /// </summary>
    private void Load_Buitin_Banner()
    {
        if (PelderixAdSdk.MelrovikAds.AD_DisableStartApp)
        {
            return;
        }
        if (FB.IsInitialized)
        {
            FB.LogAppEvent("NotATALL Banner", 1.0f, null);
        }

        MonoSingleton<Flurry>.Instance.LogEvent("NotATALL Banner");

    }
    /// <summary>
    /// Hides AdMob and AppLovin banners unconditionally. A Facebook banner currently showing is
    /// destroyed and a new one is loaded right away, so one is ready for the next Load_Banner_Ad
    /// call.
    /// </summary>
    public void hide_Banner()
    {
        if (Elnovexlocal.Ads_purchase)
        {
            return;
        }

        AdsManagerMainMenu.instance.hide_normal_banner();
        AdsManagerMainMenu.instance.hidebanner();

        if (is_facebookbaner)
        {
            if (AdsFB_BannerController.instance.is_fb_bannershow)
            {
                AdsFB_BannerController.instance.DestroyBanner();
                AdsFB_BannerController.instance.loadbanner();
            }
        }
        ApplovinMainMenu.ApplovinMainMenu_ins.hideBanner();
    }
    /// <summary>
    /// Walks the splash list (placement 8) up to three full passes: v counts how many times the
    /// list ran out. For example, with orders 0 and 1 and nothing ready, it tries 0,1,0,1,0,1 and
    /// then stops. A missing order 0 skips the loop entirely, and no fallback runs afterwards.
    /// </summary>
    public void Load_Splash_Ad()
    {
        int order = 0;
        int v = 0;
        string adnetwork_Name = "";

        adnetwork_Name = get_adnetworkname(8, order);

        while (adnetwork_Name != "no_namefound")
        {
            if (show_SplashADnetworks(adnetwork_Name))
            {
                break;
            }
            order++;

            adnetwork_Name = get_adnetworkname(8, order);

            if (adnetwork_Name == "no_namefound")
            {
                v++;
                // Passes 1 and 2 restart at order 0. On the third exhaustion adnetwork_Name stays
                // "no_namefound", which ends the loop.
                if (v != 3)
                {
                    order = 0;
                    adnetwork_Name = get_adnetworkname(8, order);
                }
            }

        }
    }
    /// <summary>
    /// For Instertitial ADs
    /// </summary>
    public void Load_Instertitial_Selection_Ad()
    {

        // Ordered mode for the Selection placement (id 0), using the same three-pass walk as the
        // splash. Each failed helper also issues its own load request, so one network may be asked
        // to load up to three times in a single call.
        if (PelderixAdSdk.MelrovikAds.Ad_RoundRobin == false)
        {
            int order = 0;
            int v = 0;
            string adnetwork_Name = "";

            adnetwork_Name = get_adnetworkname(0, order);

            while (adnetwork_Name != "no_namefound")
            {
                if (show_ADnetworks(adnetwork_Name))
                {
                    return;
                }
                order++;

                adnetwork_Name = get_adnetworkname(0, order);

                if (adnetwork_Name == "no_namefound")
                {
                    v++;
                    if (v != 3)
                    {
                        order = 0;
                        adnetwork_Name = get_adnetworkname(0, order);
                    }
                }

            }

            // Reached only when three passes, or an empty list, showed nothing.
            Load_BuitinInstertitial_real();
        }
        else
        {

            // Round-robin mode: the slot is count_Network % 8. The order is 0 Facebook, 1 Unity, 2
            // AdMob, 3 Chartboost, 4 ironSource, 5 AppLovin, 6 StartApp, 7 home ad. Each failed
            // slot adds one to max_attempt, and the blocks are separate ifs, so one call falls
            // through the remaining slots. Example from count 0 with nothing ready: slots 0–7 give
            // 8 failures, the recursive call adds 8 more (16), then slots 0 and 1 reach 18. The
            // fallback then runs with count_Network left at 2.
            if (count_Network % total_AdNetwork == 0)
            {
                // Advanced before the readiness check, so even after a show the next call starts
                // at the following network.
                count_Network++;
                if (AdsFBInterstitialController.instance.isLoaded)
                {
                    if (FB.IsInitialized)
                    {
                        FB.LogAppEvent("ADShow Facebook", 1.0f, null);
                    }

                    MonoSingleton<Flurry>.Instance.LogEvent("ADShow Facebook");
                    AdsFBInterstitialController.instance.ShowInterstitial();
                    max_attempt = 0;
                    return;
                }
                else
                {
                    AdsFBInterstitialController.instance.LoadInterstitial();
                    max_attempt = max_attempt + 1;
                    if (max_attempt >= total_attempt)
                    {
                        max_attempt = 0;
                        Load_BuitinInstertitial_real();
                        return;
                    }
                }

            }
            // Unity gets no load request on a miss; only the failure is counted.
            if (count_Network % total_AdNetwork == 1)
            {
                count_Network++;
                if (AdsUnityAdsController.instance.is_unityadready())
                {
                    if (FB.IsInitialized)
                    {
                        FB.LogAppEvent("ADShow UnityAD", 1.0f, null);
                    }

                    MonoSingleton<Flurry>.Instance.LogEvent("ADShow UnityAD");
                    AdsUnityAdsController.instance.show_interestAd();
                    max_attempt = 0;
                    return;
                }
                else
                {
                    max_attempt = max_attempt + 1;
                    if (max_attempt >= total_attempt)
                    {
                        max_attempt = 0;
                        Load_BuitinInstertitial_real();
                        return;
                    }
                }
            }

            // Readiness here comes from the same AdMob flag that show_netowrkAdmob reads.
            if (count_Network % total_AdNetwork == 2)
            {
                count_Network++;
                if (AdsManagerMainMenu.instance.check_interestitialAdmob)
                {
                    max_attempt = 0;
                    if (FB.IsInitialized)
                    {
                        FB.LogAppEvent("ADShow Admob", 1.0f, null);
                    }

                    MonoSingleton<Flurry>.Instance.LogEvent("ADShow Admob");
                    AdsManagerMainMenu.instance.show_interestitial();
                    return;
                }
                else
                {
                    AdsManagerMainMenu.instance.request_interestitial();
                    max_attempt = max_attempt + 1;
                    if (max_attempt >= total_attempt)
                    {
                        max_attempt = 0;
                        Load_BuitinInstertitial_real();
                        return;
                    }
                }
            }

            if (count_Network % total_AdNetwork == 3)
            {
                count_Network++;
                if (AdsChartboostController.instance.is_Chartboost_interestAvailable())
                {
                    if (FB.IsInitialized)
                    {
                        FB.LogAppEvent("Chartboost Ad show", 1.0f, null);
                    }

                    MonoSingleton<Flurry>.Instance.LogEvent("Chartboost Ad show");
                    AdsChartboostController.instance.showinstertitial();
                    max_attempt = 0;
                    return;
                }
                else
                {
                    AdsChartboostController.instance.casheinstertital();
                    max_attempt = max_attempt + 1;
                    if (max_attempt >= total_attempt)
                    {
                        max_attempt = 0;
                        Load_BuitinInstertitial_real();
                        return;
                    }

                }
            }
            if (count_Network % total_AdNetwork == 4)
            {
                count_Network++;
                if (IronSource.Agent.isInterstitialReady())
                {
                    if (FB.IsInitialized)
                    {
                        FB.LogAppEvent("ironSource Ad show", 1.0f, null);
                    }

                    MonoSingleton<Flurry>.Instance.LogEvent("ironSource Ad show");
                    IronSource.Agent.showInterstitial();
                    max_attempt = 0;
                    return;
                }
                else
                {
                    IronSource.Agent.loadInterstitial();

                    max_attempt = max_attempt + 1;
                    if (max_attempt >= total_attempt)
                    {
                        max_attempt = 0;
                        Load_BuitinInstertitial_real();
                        return;
                    }

                }
            }
            if (count_Network % total_AdNetwork == 5)
            {
                count_Network++;
                if (AppLovin.HasPreloadedInterstitial(null))
                {
                    if (FB.IsInitialized)
                    {
                        FB.LogAppEvent("aplovin Ad show", 1.0f, null);
                    }

                    MonoSingleton<Flurry>.Instance.LogEvent("aplovin Ad show");
                    ApplovinMainMenu.ApplovinMainMenu_ins.ShowInterstitial();
                    max_attempt = 0;
                    return;
                }
                else
                {
                    AppLovin.PreloadInterstitial(null);
                    max_attempt = max_attempt + 1;
                    if (max_attempt >= total_attempt)
                    {
                        max_attempt = 0;
                        Load_BuitinInstertitial_real();
                        return;
                    }
                }
            }

            // StartApp is tried here even when AD_DisableStartApp is set, because this block does
            // not read that flag.
            if (count_Network % total_AdNetwork == 6)
            {
                count_Network++;
                if (AdsStartappAdController.instance.is_interstAvailable)
                {
                    if (FB.IsInitialized)
                    {
                        FB.LogAppEvent("startapp Ad show", 1.0f, null);
                    }

                    MonoSingleton<Flurry>.Instance.LogEvent("startapp Ad show");
                    AdsStartappAdController.instance.show_interestitialad();
                    max_attempt = 0;
                    return;
                }
                else
                {
                    AdsStartappAdController.instance.request_interstad();
                    max_attempt = max_attempt + 1;
                    if (max_attempt >= total_attempt)
                    {
                        max_attempt = 0;
                        Load_BuitinInstertitial_real();
                        return;
                    }

                }
            }

            // The last slot sets count_Network back to 0 instead of incrementing it, which wraps
            // the rotation.
            if (count_Network % total_AdNetwork == 7)
            {
                count_Network = 0;
                if (PelderixAdSdk.MelrovikAds.arlistfullinster.Count > 0)
                {
                    if (FuLLInster_ImageSaver.instance.is_firstAvailable)
                    {
                        if (FB.IsInitialized)
                        {
                            FB.LogAppEvent("homead Ad show", 1.0f, null);
                        }

                        MonoSingleton<Flurry>.Instance.LogEvent("homead Ad show");
                        hide_Banner();
                        SceneManager.LoadSceneAsync(3, LoadSceneMode.Additive);

                        max_attempt = 0;
                        return;
                    }
                    else
                    {
                        max_attempt = max_attempt + 1;
                        if (max_attempt >= total_attempt)
                        {
                            max_attempt = 0;
                            Load_BuitinInstertitial_real();
                            return;
                        }
                    }
                }
                else
                {
                    max_attempt = max_attempt + 1;
                    if (max_attempt >= total_attempt)
                    {
                        max_attempt = 0;
                        Load_BuitinInstertitial_real();
                        return;
                    }
                }
            }
            // Recursing restarts at slot 0 with max_attempt carried over. This always ends,
            // because each pass adds at least one failure until max_attempt reaches total_attempt
            // or a network shows an ad.
            Load_Instertitial_Selection_Ad();
        }
    }
    /// <summary>
    /// Same as Load_Instertitial_Selection_Ad but with placement id 1 in ordered mode. It shares
    /// count_Network and max_attempt with the other interstitial methods, so calls to each of them
    /// advance one common rotation.
    /// </summary>
    public void Load_Instertitial_GP_Ad()
    {
        // Three-pass ordered walk over the GP list, ending in the fallback when nothing shows.
        if (PelderixAdSdk.MelrovikAds.Ad_RoundRobin == false)
        {
            int order = 0;
            int v = 0;
            string adnetwork_Name = "";

            adnetwork_Name = get_adnetworkname(1, order);

            while (adnetwork_Name != "no_namefound")
            {
                if (show_ADnetworks(adnetwork_Name))
                {
                    return;
                }
                order++;

                adnetwork_Name = get_adnetworkname(1, order);

                if (adnetwork_Name == "no_namefound")
                {
                    v++;
                    if (v != 3)
                    {
                        order = 0;
                        adnetwork_Name = get_adnetworkname(1, order);
                    }
                }
            }

            Load_BuitinInstertitial_real();
        }
        else
        {
            // The same eight-slot rotation as the Selection method, with the same slot-to-network
            // mapping and the same limit of total_attempt.
            if (count_Network % total_AdNetwork == 0)
            {
                count_Network++;
                if (AdsFBInterstitialController.instance.isLoaded)
                {
                    if (FB.IsInitialized)
                    {
                        FB.LogAppEvent("ADShow Facebook", 1.0f, null);
                    }

                    MonoSingleton<Flurry>.Instance.LogEvent("ADShow Facebook");
                    AdsFBInterstitialController.instance.ShowInterstitial();
                    max_attempt = 0;
                    return;
                }
                else
                {
                    AdsFBInterstitialController.instance.LoadInterstitial();
                    max_attempt = max_attempt + 1;
                    if (max_attempt >= total_attempt)
                    {
                        max_attempt = 0;
                        Load_BuitinInstertitial_real();
                        return;
                    }
                }

            }
            if (count_Network % total_AdNetwork == 1)
            {
                count_Network++;
                if (AdsUnityAdsController.instance.is_unityadready())
                {
                    if (FB.IsInitialized)
                    {
                        FB.LogAppEvent("ADShow UnityAD", 1.0f, null);
                    }

                    MonoSingleton<Flurry>.Instance.LogEvent("ADShow UnityAD");
                    AdsUnityAdsController.instance.show_interestAd();
                    max_attempt = 0;
                    return;
                }
                else
                {
                    max_attempt = max_attempt + 1;
                    if (max_attempt >= total_attempt)
                    {
                        max_attempt = 0;
                        Load_BuitinInstertitial_real();
                        return;
                    }
                }
            }

            if (count_Network % total_AdNetwork == 2)
            {
                count_Network++;
                if (AdsManagerMainMenu.instance.check_interestitialAdmob)
                {
                    max_attempt = 0;
                    if (FB.IsInitialized)
                    {
                        FB.LogAppEvent("ADShow Admob", 1.0f, null);
                    }

                    MonoSingleton<Flurry>.Instance.LogEvent("ADShow Admob");
                    AdsManagerMainMenu.instance.show_interestitial();
                    return;
                }
                else
                {
                    AdsManagerMainMenu.instance.request_interestitial();
                    max_attempt = max_attempt + 1;
                    if (max_attempt >= total_attempt)
                    {
                        max_attempt = 0;
                        Load_BuitinInstertitial_real();
                        return;
                    }
                }
            }

            if (count_Network % total_AdNetwork == 3)
            {
                count_Network++;
                if (AdsChartboostController.instance.is_Chartboost_interestAvailable())
                {
                    if (FB.IsInitialized)
                    {
                        FB.LogAppEvent("Chartboost Ad show", 1.0f, null);
                    }

                    MonoSingleton<Flurry>.Instance.LogEvent("Chartboost Ad show");
                    AdsChartboostController.instance.showinstertitial();
                    max_attempt = 0;
                    return;
                }
                else
                {
                    AdsChartboostController.instance.casheinstertital();
                    max_attempt = max_attempt + 1;
                    if (max_attempt >= total_attempt)
                    {
                        max_attempt = 0;
                        Load_BuitinInstertitial_real();
                        return;
                    }

                }
            }

            if (count_Network % total_AdNetwork == 4)
            {
                count_Network++;
                if (IronSource.Agent.isInterstitialReady())
                {
                    if (FB.IsInitialized)
                    {
                        FB.LogAppEvent("ironSource Ad show", 1.0f, null);
                    }

                    MonoSingleton<Flurry>.Instance.LogEvent("ironSource Ad show");
                    IronSource.Agent.showInterstitial();
                    max_attempt = 0;
                    return;
                }
                else
                {
                    IronSource.Agent.loadInterstitial();

                    max_attempt = max_attempt + 1;
                    if (max_attempt >= total_attempt)
                    {
                        max_attempt = 0;
                        Load_BuitinInstertitial_real();
                        return;
                    }

                }
            }
            if (count_Network % total_AdNetwork == 5)
            {
                count_Network++;
                if (AppLovin.HasPreloadedInterstitial(null))
                {
                    if (FB.IsInitialized)
                    {
                        FB.LogAppEvent("aplovin Ad show", 1.0f, null);
                    }

                    MonoSingleton<Flurry>.Instance.LogEvent("aplovin Ad show");
                    ApplovinMainMenu.ApplovinMainMenu_ins.ShowInterstitial();
                    max_attempt = 0;
                    return;
                }
                else
                {
                    AppLovin.PreloadInterstitial(null);
                    max_attempt = max_attempt + 1;
                    if (max_attempt >= total_attempt)
                    {
                        max_attempt = 0;
                        Load_BuitinInstertitial_real();
                        return;
                    }
                }
            }

            if (count_Network % total_AdNetwork == 6)
            {
                count_Network++;
                if (AdsStartappAdController.instance.is_interstAvailable)
                {
                    if (FB.IsInitialized)
                    {
                        FB.LogAppEvent("startapp Ad show", 1.0f, null);
                    }

                    MonoSingleton<Flurry>.Instance.LogEvent("startapp Ad show");
                    AdsStartappAdController.instance.show_interestitialad();
                    max_attempt = 0;
                    return;
                }
                else
                {
                    AdsStartappAdController.instance.request_interstad();
                    max_attempt = max_attempt + 1;
                    if (max_attempt >= total_attempt)
                    {
                        max_attempt = 0;
                        Load_BuitinInstertitial_real();
                        return;
                    }

                }
            }
            if (count_Network % total_AdNetwork == 7)
            {
                count_Network = 0;
                if (PelderixAdSdk.MelrovikAds.arlistfullinster.Count > 0)
                {
                    if (FuLLInster_ImageSaver.instance.is_firstAvailable)
                    {
                        if (FB.IsInitialized)
                        {
                            FB.LogAppEvent("homead Ad show", 1.0f, null);
                        }

                        MonoSingleton<Flurry>.Instance.LogEvent("homead Ad show");
                        hide_Banner();
                        SceneManager.LoadSceneAsync(3, LoadSceneMode.Additive);
                        max_attempt = 0;
                        return;
                    }
                    else
                    {
                        max_attempt = max_attempt + 1;
                        if (max_attempt >= total_attempt)
                        {
                            max_attempt = 0;
                            Load_BuitinInstertitial_real();
                            return;
                        }
                    }
                }
                else
                {
                    max_attempt = max_attempt + 1;
                    if (max_attempt >= total_attempt)
                    {
                        max_attempt = 0;
                        Load_BuitinInstertitial_real();
                        return;
                    }
                }
            }
            // Recursion continues the rotation from slot 0 until a show or the attempt limit ends
            // it.
            Load_Instertitial_GP_Ad();

        }
    }
    /// <summary>
    /// General interstitial, placement id 2 in ordered mode. Its round-robin differs from the other
    /// two methods: slot 1 has no network, and Unity moves to slot 2.
    /// </summary>
    public void Load_Instertitial()
    {
        if (PelderixAdSdk.MelrovikAds.Ad_RoundRobin == false)
        {
            int order = 0;
            int v = 0;
            string adnetwork_Name = "";

            adnetwork_Name = get_adnetworkname(2, order);

            // Same three-pass ordered walk as the other interstitial methods.
            while (adnetwork_Name != "no_namefound")
            {
                if (show_ADnetworks(adnetwork_Name))
                {
                    return;
                }
                order++;
                adnetwork_Name = get_adnetworkname(2, order);

                if (adnetwork_Name == "no_namefound")
                {
                    v++;
                    if (v != 3)
                    {
                        order = 0;
                        adnetwork_Name = get_adnetworkname(2, order);
                    }
                }

            }

            Load_BuitinInstertitial_real();
        }
        else
        {
            // Slot 0 is Facebook here as well.
            if (count_Network % total_AdNetwork == 0)
            {
                count_Network++;
                if (AdsFBInterstitialController.instance.isLoaded)
                {
                    if (FB.IsInitialized)
                    {
                        FB.LogAppEvent("ADShow Facebook", 1.0f, null);
                    }

                    MonoSingleton<Flurry>.Instance.LogEvent("ADShow Facebook");
                    AdsFBInterstitialController.instance.ShowInterstitial();
                    max_attempt = 0;
                    return;
                }
                else
                {
                    AdsFBInterstitialController.instance.LoadInterstitial();
                    max_attempt = max_attempt + 1;
                    if (max_attempt >= total_attempt)
                    {
                        max_attempt = 0;
                        Load_BuitinInstertitial_real();
                        return;
                    }
                }

            }
            // Empty slot: it only counts a failure. Because the ifs are separate, slot 2 is then
            // checked in the same call.
            if (count_Network % total_AdNetwork == 1)
            {
                count_Network++;
                max_attempt = max_attempt + 1;
                if (max_attempt >= total_attempt)
                {
                    max_attempt = 0;
                    Load_BuitinInstertitial_real();
                    return;
                }
            }

            // Unity slot. As in the other rotations, a miss issues no load request.
            if (count_Network % total_AdNetwork == 2)
            {
                count_Network++;
                if (AdsUnityAdsController.instance.is_unityadready())
                {
                    if (FB.IsInitialized)
                    {
                        FB.LogAppEvent("ADShow UnityAD", 1.0f, null);
                    }

                    MonoSingleton<Flurry>.Instance.LogEvent("ADShow UnityAD");
                    AdsUnityAdsController.instance.show_interestAd();
                    max_attempt = 0;
                    return;
                }
                else
                {
                    max_attempt = max_attempt + 1;
                    if (max_attempt >= total_attempt)
                    {
                        max_attempt = 0;
                        Load_BuitinInstertitial_real();
                        return;
                    }
                }
            }
            if (count_Network % total_AdNetwork == 3)
            {
                count_Network++;
                if (AdsChartboostController.instance.is_Chartboost_interestAvailable())
                {
                    if (FB.IsInitialized)
                    {
                        FB.LogAppEvent("Chartboost Ad show", 1.0f, null);
                    }

                    MonoSingleton<Flurry>.Instance.LogEvent("Chartboost Ad show");
                    AdsChartboostController.instance.showinstertitial();
                    max_attempt = 0;
                    return;
                }
                else
                {
                    AdsChartboostController.instance.casheinstertital();
                    max_attempt = max_attempt + 1;
                    if (max_attempt >= total_attempt)
                    {
                        max_attempt = 0;
                        Load_BuitinInstertitial_real();
                        return;
                    }

                }
            }
            if (count_Network % total_AdNetwork == 4)
            {
                count_Network++;
                if (IronSource.Agent.isInterstitialReady())
                {
                    if (FB.IsInitialized)
                    {
                        FB.LogAppEvent("ironSource Ad show", 1.0f, null);
                    }

                    MonoSingleton<Flurry>.Instance.LogEvent("ironSource Ad show");
                    IronSource.Agent.showInterstitial();
                    max_attempt = 0;
                    return;
                }
                else
                {
                    IronSource.Agent.loadInterstitial();

                    max_attempt = max_attempt + 1;
                    if (max_attempt >= total_attempt)
                    {
                        max_attempt = 0;
                        Load_BuitinInstertitial_real();
                        return;
                    }

                }
            }
            if (count_Network % total_AdNetwork == 5)
            {
                count_Network++;
                if (AppLovin.HasPreloadedInterstitial(null))
                {
                    if (FB.IsInitialized)
                    {
                        FB.LogAppEvent("aplovin Ad show", 1.0f, null);
                    }

                    MonoSingleton<Flurry>.Instance.LogEvent("aplovin Ad show");
                    ApplovinMainMenu.ApplovinMainMenu_ins.ShowInterstitial();
                    max_attempt = 0;
                    return;
                }
                else
                {
                    AppLovin.PreloadInterstitial(null);
                    max_attempt = max_attempt + 1;
                    if (max_attempt >= total_attempt)
                    {
                        max_attempt = 0;
                        Load_BuitinInstertitial_real();
                        return;
                    }
                }
            }

            if (count_Network % total_AdNetwork == 6)
            {
                count_Network++;
                if (AdsStartappAdController.instance.is_interstAvailable)
                {
                    if (FB.IsInitialized)
                    {
                        FB.LogAppEvent("startapp Ad show", 1.0f, null);
                    }

                    MonoSingleton<Flurry>.Instance.LogEvent("startapp Ad show");
                    AdsStartappAdController.instance.show_interestitialad();
                    max_attempt = 0;
                    return;
                }
                else
                {
                    AdsStartappAdController.instance.request_interstad();
                    max_attempt = max_attempt + 1;
                    if (max_attempt >= total_attempt)
                    {
                        max_attempt = 0;
                        Load_BuitinInstertitial_real();
                        return;
                    }

                }
            }
            // Wrap slot: the home ad is tried after count_Network is reset to 0.
            if (count_Network % total_AdNetwork == 7)
            {
                count_Network = 0;
                if (PelderixAdSdk.MelrovikAds.arlistfullinster.Count > 0)
                {
                    if (FuLLInster_ImageSaver.instance.is_firstAvailable)
                    {
                        if (FB.IsInitialized)
                        {
                            FB.LogAppEvent("homead Ad show", 1.0f, null);
                        }

                        MonoSingleton<Flurry>.Instance.LogEvent("homead Ad show");
                        hide_Banner();

                        SceneManager.LoadSceneAsync(3, LoadSceneMode.Additive);

                        max_attempt = 0;
                        return;
                    }
                    else
                    {
                        max_attempt = max_attempt + 1;
                        if (max_attempt >= total_attempt)
                        {
                            max_attempt = 0;
                            Load_BuitinInstertitial_real();
                            return;
                        }
                    }
                }
                else
                {
                    max_attempt = max_attempt + 1;
                    if (max_attempt >= total_attempt)
                    {
                        max_attempt = 0;
                        Load_BuitinInstertitial_real();
                        return;
                    }
                }
            }
            // Recursion continues until a show or the attempt limit.
            Load_Instertitial();
        }
    }
    /// <summary>
    /// Always returns false and shows nothing.
    /// </summary>
    public bool Load_BuitinInstertitial()
    {
        return false;
    }
    /// <summary>
    /// Fallback that alternates StartApp (step 0) and the home ad (step 1), giving up after
    /// lasttotalattempt steps. Trace from lastattempt 0 and countlastattempt 0 with nothing ready:
    /// the steps bring the count to 1 and 2, then it wraps and recurses, giving 3 and 4, then
    /// recurses to 5 and 6. At 6 the count resets and the method returns with lastattempt left at
    /// 2, so the next call first wraps it to 0 and recurses.
    /// </summary>
    public void Load_BuitinInstertitial_real()
    {
        print("static fullscreen AD");
        if (FB.IsInitialized)
        {
            FB.LogAppEvent("ADShow Not AT ALL", 1.0f, null);
        }

        MonoSingleton<Flurry>.Instance.LogEvent("ADShow Not AT ALL");
        if (lastattempt == 0)
        {
            lastattempt = lastattempt + 1;
            countlastattempt = countlastattempt + 1;
            // With StartApp disabled, the method returns here with lastattempt at 1, so the next
            // fallback call begins at the home-ad step.
            if (PelderixAdSdk.MelrovikAds.AD_DisableStartApp)
            {
                return;
            }
            if (AdsStartappAdController.instance.is_interstAvailable)
            {
                if (FB.IsInitialized)
                {
                    FB.LogAppEvent("ADShow StartApp", 1.0f, null);
                }

                MonoSingleton<Flurry>.Instance.LogEvent("ADShow StartApp");
                AdsStartappAdController.instance.show_interestitialad();
                // A successful show clears the step count, so the next fallback run gets a full
                // six steps.
                countlastattempt = 0;
                return;
            }
            else
            {
                AdsStartappAdController.instance.request_interstad();
                // Give-up check. It matches only when a failed step lands the count on exactly
                // six.
                if (countlastattempt == lasttotalattempt)
                {
                    countlastattempt = 0;
                    return;
                }
            }
        }
        // Reached in the same call after a failed StartApp step, because lastattempt was just
        // advanced to 1.
        if (lastattempt == 1)
        {
            lastattempt = lastattempt + 1;
            countlastattempt = countlastattempt + 1;
            if (PelderixAdSdk.MelrovikAds.arlistfullinster.Count > 0)
            {
                if (FuLLInster_ImageSaver.instance.is_firstAvailable)
                {
                    if (FB.IsInitialized)
                    {
                        FB.LogAppEvent("ADShow fullscreen", 1.0f, null);
                    }

                    MonoSingleton<Flurry>.Instance.LogEvent("ADShow fullscreen");
                    hide_Banner();
                    SceneManager.LoadSceneAsync(3, LoadSceneMode.Additive);

                    countlastattempt = 0;
                    return;
                }
                else
                {
                    if (countlastattempt == lasttotalattempt)
                    {
                        countlastattempt = 0;
                        return;
                    }
                }
            }
            else
            {
                if (countlastattempt == lasttotalattempt)
                {
                    countlastattempt = 0;
                    return;
                }
            }
        }

        // Wraps the step pointer. Without a give-up, it recurses to retry StartApp in the same
        // call.
        if (lastattempt >= 2)
        {
            lastattempt = 0;
            if (countlastattempt == lasttotalattempt)
            {
                countlastattempt = 0;
                return;
            }
            // Terminates because each pass adds two to countlastattempt, or one and returns when
            // StartApp is disabled, until it hits six.
            Load_BuitinInstertitial_real();
        }
    }

    /// <summary>

    /// For RewardVideo Ads
    /// </summary>

    void Load_RewardedVideoAd()
    {


        // Clears every videocomplete subscriber before trying, so handlers attached earlier will
        // not hear about this video's reward. The networks are then tried in fixed order:
        // Facebook, Unity, StartApp, AdMob, ironSource, AppLovin.
        removeall_rewardevent();
        if (FB.IsInitialized)
        {
            FB.LogAppEvent("First RewardVideo Call", 1.0f, null);
        }

        MonoSingleton<Flurry>.Instance.LogEvent("First RewardVideo Call");

        if (AdsFB_RewardVideoController.instance.isLoaded)
        {
            if (FB.IsInitialized)
            {
                FB.LogAppEvent("RewardVideo Facebook", 1.0f, null);
            }


            MonoSingleton<Flurry>.Instance.LogEvent("RewardVideo Facebook");
            AdsFB_RewardVideoController.instance.ShowRewardedVideo();
            return;
        }
        else
        {
            AdsFB_RewardVideoController.instance.LoadRewardedVideo();
        }

        // No load request is issued for Unity on a miss.
        if (AdsUnityAdsController.instance.is_unityrewardvideo_Available())
        {
            if (FB.IsInitialized)
            {
                FB.LogAppEvent("RewardVideo Unity", 1.0f, null);
            }

            MonoSingleton<Flurry>.Instance.LogEvent("RewardVideo Unity");
            AdsUnityAdsController.instance.ShowRewardedAd();
            return;
        }
        if (AdsStartappAdController.instance.is_videoAvailble)
        {
            if (FB.IsInitialized)
            {
                FB.LogAppEvent("RewardVideo StartApp", 1.0f, null);
            }

            MonoSingleton<Flurry>.Instance.LogEvent("RewardVideo StartApp");
            AdsStartappAdController.instance.show_rewardad();
            return;
        }
        else
        {
            AdsStartappAdController.instance.request_rewardvideoad();
        }
        if (AdsManagerMainMenu.instance.check_VideoAdmob)
        {
            if (FB.IsInitialized)
            {
                FB.LogAppEvent("RewardVideo Admob", 1.0f, null);
            }

            MonoSingleton<Flurry>.Instance.LogEvent("RewardVideo Admob");
            AdsManagerMainMenu.instance.showrewardvideo();
            return;
        }
        else
        {
            // This branch runs when AdMob reports no video ready. It calls the show method, not
            // request_rewardvideo.
            AdsManagerMainMenu.instance.showrewardvideo();
        }
        if (IronSource.Agent.isRewardedVideoAvailable())
        {
            if (FB.IsInitialized)
            {
                FB.LogAppEvent("RewardVideo ironsource", 1.0f, null);
            }

            MonoSingleton<Flurry>.Instance.LogEvent("RewardVideo ironsource");
            IronSource.Agent.showRewardedVideo();
            return;
        }

        if (AppLovin.IsIncentInterstitialReady(null))
        {
            if (FB.IsInitialized)
            {
                FB.LogAppEvent("RewardVideo Applovin", 1.0f, null);
            }

            MonoSingleton<Flurry>.Instance.LogEvent("RewardVideo Applovin");
            ApplovinMainMenu.ApplovinMainMenu_ins.ShowRewardedInterstitial();
            return;
        }
        else
        {
            ApplovinMainMenu.ApplovinMainMenu_ins.LoadRewardedInterstitial();
        }
    }
    /// <summary>
    /// Preloads rewarded video after a reward has been given. Walking the same network order as the
    /// show path, it returns at the first network already reporting a video. It asks Facebook,
    /// AdMob and AppLovin to load when they are not ready, but never Unity or ironSource.
    /// </summary>
    void Request_RewardedVideoAd()
    {



        // Prints each network's current availability in one line.
        print("fb-" + AdsFB_RewardVideoController.instance.isLoaded
            + "Un-" + AdsUnityAdsController.instance.is_unityrewardvideo_Available()
            + "St-" + AdsStartappAdController.instance.is_videoAvailble
            + "Ad-" + AdsManagerMainMenu.instance.check_VideoAdmob
            + "Mp-irs" + IronSource.Agent.isRewardedVideoAvailable()
            );

        // Facebook already having a video stops the preload, so no other network is asked to load.
        if (AdsFB_RewardVideoController.instance.isLoaded)
        {
            return;
        }
        else
        {
            AdsFB_RewardVideoController.instance.LoadRewardedVideo();
        }

        // A ready Unity video also ends the preload, before AdMob or AppLovin are asked.
        if (AdsUnityAdsController.instance.is_unityrewardvideo_Available())
        {
            return;
        }

        if (AdsManagerMainMenu.instance.check_VideoAdmob)
        {
            return;
        }
        else
        {
            AdsManagerMainMenu.instance.request_rewardvideo();
        }

        if (IronSource.Agent.isRewardedVideoAvailable())
        {
            return;
        }
        if (AppLovin.IsIncentInterstitialReady(null))
        {
            return;
        }
        else
        {
            ApplovinMainMenu.ApplovinMainMenu_ins.LoadRewardedInterstitial();
        }
    }
    /// <summary>
    /// Public rewarded-video entry point.
    /// </summary>
    public void loadReward_VideoAd()
    {
        if (FB.IsInitialized)
        {
            FB.LogAppEvent("First RewardVideo Call", 1.0f, null);
        }

        MonoSingleton<Flurry>.Instance.LogEvent("First RewardVideo Call");
        // Ordered mode walks the video list (placement 4) once, with no three-pass retry, and
        // stops at the first missing order.
        if (PelderixAdSdk.MelrovikAds.VideoAd_RoundRobin == false)
        {
            int order = 0;

            string adnetwork_Name = "";

            adnetwork_Name = get_adnetworkname(4, order);

            while (adnetwork_Name != "no_namefound")
            {
                if (show_VideoNetworks(adnetwork_Name))
                {
                    return;
                }
                order++;

                adnetwork_Name = get_adnetworkname(4, order);

            }

            // Reached when no listed network showed a video. The fallback only requests a StartApp
            // video, so nothing plays during this call.
            Load_BuiltinVideo();
        }
        else
        {
            // Round-robin mode here is a fixed waterfall with no saved position. Every call starts
            // at Facebook, then tries Unity, AdMob, Chartboost, StartApp, ironSource and AppLovin,
            // requesting loads on most misses.
            if (AdsFB_RewardVideoController.instance.isLoaded)
            {
                if (FB.IsInitialized)
                {
                    FB.LogAppEvent("RewardVideo Facebook", 1.0f, null);
                }


                MonoSingleton<Flurry>.Instance.LogEvent("RewardVideo Facebook");
                AdsFB_RewardVideoController.instance.ShowRewardedVideo();
                return;
            }
            else
            {
                AdsFB_RewardVideoController.instance.LoadRewardedVideo();
            }

            if (AdsUnityAdsController.instance.is_unityrewardvideo_Available())
            {
                if (FB.IsInitialized)
                {
                    FB.LogAppEvent("RewardVideo Unity", 1.0f, null);
                }

                MonoSingleton<Flurry>.Instance.LogEvent("RewardVideo Unity");
                AdsUnityAdsController.instance.ShowRewardedAd();
                return;
            }

            if (AdsManagerMainMenu.instance.check_VideoAdmob)
            {
                if (FB.IsInitialized)
                {
                    FB.LogAppEvent("RewardVideo Admob", 1.0f, null);
                }

                MonoSingleton<Flurry>.Instance.LogEvent("RewardVideo Admob");
                AdsManagerMainMenu.instance.showrewardvideo();
                return;
            }
            else
            {
                AdsManagerMainMenu.instance.request_rewardvideo();
            }


            if (AdsChartboostController.instance.is_Chartboost_VideoAvailable())
            {
                if (FB.IsInitialized)
                {
                    FB.LogAppEvent("RewardVideo Chartboost", 1.0f, null);
                }

                MonoSingleton<Flurry>.Instance.LogEvent("RewardVideo Chartboost");
                AdsChartboostController.instance.showrewardedvideo();
                return;
            }
            else
            {
                AdsChartboostController.instance.cacherewardedvideo();
            }

            // StartApp rewarded video is tried here without checking AD_DisableStartApp.
            if (AdsStartappAdController.instance.is_videoAvailble)
            {
                if (FB.IsInitialized)
                {
                    FB.LogAppEvent("RewardVideo StartApp", 1.0f, null);
                }

                MonoSingleton<Flurry>.Instance.LogEvent("RewardVideo StartApp");
                AdsStartappAdController.instance.show_rewardad();
                return;
            }
            else
            {

                AdsStartappAdController.instance.request_rewardvideoad();
            }
            if (IronSource.Agent.isRewardedVideoAvailable())
            {
                if (FB.IsInitialized)
                {
                    FB.LogAppEvent("RewardVideo ironsource", 1.0f, null);
                }

                MonoSingleton<Flurry>.Instance.LogEvent("RewardVideo ironsource");
                IronSource.Agent.showRewardedVideo();
                return;
            }

            if (AppLovin.IsIncentInterstitialReady(null))
            {
                if (FB.IsInitialized)
                {
                    FB.LogAppEvent("RewardVideo Applovin", 1.0f, null);
                }

                MonoSingleton<Flurry>.Instance.LogEvent("RewardVideo Applovin");
                ApplovinMainMenu.ApplovinMainMenu_ins.ShowRewardedInterstitial();
                return;
            }
            else
            {
                ApplovinMainMenu.ApplovinMainMenu_ins.LoadRewardedInterstitial();
            }

        }
    }
    /// <summary>
    /// Requests a StartApp rewarded video and logs it, unless StartApp is disabled. It logs the
    /// same event name that a StartApp video show uses.
    /// </summary>
    void Load_BuiltinVideo()
    {
        if (PelderixAdSdk.MelrovikAds.AD_DisableStartApp)
        {
            return;
        }
        if (FB.IsInitialized)
        {
            FB.LogAppEvent("RewardVideo StartApp", 1.0f, null);
        }

        MonoSingleton<Flurry>.Instance.LogEvent("RewardVideo StartApp");
        AdsStartappAdController.instance.request_rewardvideoad();
    }
    /// <summary>
    /// Reward callback, wired to ironSource in Start. It logs the reward, notifies every
    /// videocomplete subscriber with null arguments, and then starts preloading the next video.
    /// </summary>
    public void give_Reward()
    {
        print("Manager Controller Give Reward.");
        if (FB.IsInitialized)
        {
            FB.LogAppEvent("Video Reward", 1.0f, null);
        }

        MonoSingleton<Flurry>.Instance.LogEvent("Video Reward");
        // The null check avoids a NullReferenceException when no one is subscribed, which can
        // happen after removeall_rewardevent.
        if (videocomplete != null)
        {
            videocomplete(null, null);
        }

        // Preloading right after the reward aims to have another video ready for the next request.
        Request_RewardedVideoAd();
    }
    /// <summary>
    /// Static events, so subscribers attach without holding instance. Both are raised with a null
    /// sender and null arguments.
    /// </summary>
    public static event EventHandler crossbtn;
    public static event EventHandler videocomplete;
    /// <summary>
    /// Assigning null to a field-like event from inside its own class drops all subscribers at
    /// once.
    /// </summary>
    public void removeall_rewardevent()
    {
        videocomplete = null;
    }
    public static int adcount = 1;
}
