using UnityEngine;
using AudienceNetwork;

/// <summary>
/// Facebook Audience Network banner. A loaded banner sets the manager's is_facebookbaner and a
/// destroyed one clears it.
/// </summary>
public class AdsFB_BannerController : MonoBehaviour
{
    public static AdsFB_BannerController instance;
    readonly AdView adView = new AdView();

    public bool is_fb_bannershow
    {
        get { return adView.IsShowing; }
    }

    void Awake()
    {
        instance = this;
        adView.Loaded += () => AdsMainManagerController.instance.is_facebookbaner = true;
    }
    public void loadbanner()
    {
        adView.Load();
    }
    public void showBanner()
    {
        adView.Show();
    }
    public void DestroyBanner()
    {
        adView.Destroy();
        AdsMainManagerController.instance.is_facebookbaner = false;
    }
}
