using UnityEngine;
using UnityEngine.Advertisements;

/// <summary>
/// Unity Ads banner. A loaded banner sets the manager's is_unitybanner.
/// </summary>
public class UnityBanner : MonoBehaviour
{
    public static UnityBanner BannerAds_ins;
    readonly BannerAd banner = new BannerAd();

    void Awake()
    {
        BannerAds_ins = this;
        banner.Loaded += () => AdsMainManagerController.instance.is_unitybanner = true;
    }
    public void LoadBanner()
    {
        banner.Load();
    }
    public void ShowUnityBanner()
    {
        banner.Show();
    }
}
