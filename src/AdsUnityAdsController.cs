using UnityEngine;
using UnityEngine.Advertisements;

/// <summary>
/// Unity Ads interstitial and rewarded video. Both load by themselves once Unity Ads is started.
/// </summary>
public class AdsUnityAdsController : MonoBehaviour
{
    public static AdsUnityAdsController instance;

    void Awake()
    {
        instance = this;
    }
    void Start()
    {
        Advertisement.Initialize();
        Advertisement.RewardedVideo.Rewarded += () => AdsMainManagerController.instance.give_Reward();
    }
    public bool is_unityadready()
    {
        return Advertisement.Interstitial.IsLoaded;
    }
    public void show_interestAd()
    {
        Advertisement.Interstitial.Show();
    }
    public bool is_unityrewardvideo_Available()
    {
        return Advertisement.RewardedVideo.IsLoaded;
    }
    public void ShowRewardedAd()
    {
        Advertisement.RewardedVideo.Show();
    }
}
