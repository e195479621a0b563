using UnityEngine;

/// <summary>
/// AppLovin interstitial, rewarded interstitial and banner. It starts AppLovin and loads the
/// banner, which the manager never requests, and a loaded banner sets the manager's
/// is_ApLovinbaner.
/// </summary>
public class ApplovinMainMenu : MonoBehaviour
{
    public static ApplovinMainMenu ApplovinMainMenu_ins;

    public bool bannershow
    {
        get { return AppLovin.Banner.IsShowing; }
    }

    void Awake()
    {
        ApplovinMainMenu_ins = this;
    }
    void Start()
    {
        AppLovin.InitializeSdk();
        AppLovin.IncentInterstitial.Rewarded += () => AdsMainManagerController.instance.give_Reward();
        AppLovin.Banner.Loaded += () => AdsMainManagerController.instance.is_ApLovinbaner = true;
        AppLovin.Banner.Load();
    }
    public void ShowBanner()
    {
        AppLovin.Banner.Show();
    }
    public void hideBanner()
    {
        AppLovin.Banner.Hide();
    }
    public void ShowInterstitial()
    {
        AppLovin.Interstitial.Show();
    }
    public void LoadRewardedInterstitial()
    {
        AppLovin.IncentInterstitial.Load();
    }
    public void ShowRewardedInterstitial()
    {
        AppLovin.IncentInterstitial.Show();
    }
}
