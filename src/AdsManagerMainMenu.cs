/*
 * Wraps AdMob's interstitial, rewarded video and normal banner, one ad object each for the
 * component's lifetime. The request_ methods load, the show_ methods play, and the three
 * properties report readiness or a showing banner. A finished video reaches the manager's
 * give_Reward.
 */
using UnityEngine;
using GoogleMobileAds;

/// <summary>
/// AdMob: interstitial, rewarded video and the normal banner.
/// </summary>
public class AdsManagerMainMenu : MonoBehaviour
{
    public static AdsManagerMainMenu instance;
    readonly InterstitialAd interstitial = new InterstitialAd();
    readonly RewardedAd rewardvideo = new RewardedAd();
    readonly BannerView normal_banner = new BannerView();

    public bool check_interestitialAdmob
    {
        get { return interstitial.IsLoaded; }
    }
    public bool check_VideoAdmob
    {
        get { return rewardvideo.IsLoaded; }
    }
    public bool is_admobban_show
    {
        get { return normal_banner.IsShowing; }
    }

    void Awake()
    {
        instance = this;
        rewardvideo.Rewarded += () => AdsMainManagerController.instance.give_Reward();
        // A banner that loads sets the manager's is_admobbaner. Nothing in this class clears that
        // flag, not even a hide.
        normal_banner.Loaded += () => AdsMainManagerController.instance.is_admobbaner = true;
    }
    public void request_interestitial()
    {
        interstitial.Load();
    }
    public void show_interestitial()
    {
        interstitial.Show();
    }
    public void request_rewardvideo()
    {
        rewardvideo.Load();
    }
    public void showrewardvideo()
    {
        rewardvideo.Show();
    }
    public void request_normal_banner()
    {
        normal_banner.Load();
    }
    public void show_normal_banner()
    {
        normal_banner.Show();
    }
    public void hide_normal_banner()
    {
        normal_banner.Hide();
    }
    /// <summary>
    /// Does the same as hide_normal_banner.
    /// </summary>
    public void hidebanner()
    {
        hide_normal_banner();
    }
}
