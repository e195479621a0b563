/*
 * Wraps Chartboost's interstitial and rewarded video. Each is one ad object that lives as long as
 * the component: a Load readies it, the IsLoaded checks tell whether a show would play, and a Show
 * uses it up.
 */
using UnityEngine;
using ChartboostSDK;

/// <summary>
/// Chartboost interstitial and rewarded video.
/// </summary>
public class AdsChartboostController : MonoBehaviour
{
    public static AdsChartboostController instance;
    readonly ChartboostInterstitial interstitial = new ChartboostInterstitial();
    readonly ChartboostRewardedVideo rewardedvideo = new ChartboostRewardedVideo();

    void Awake()
    {
        instance = this;
        // The lambda reads the manager's instance only when a video finishes, so a finished video
        // credits the player through give_Reward.
        rewardedvideo.Rewarded += () => AdsMainManagerController.instance.give_Reward();
    }
    public bool is_Chartboost_interestAvailable()
    {
        return interstitial.IsLoaded;
    }
    public void casheinstertital()
    {
        interstitial.Load();
    }
    public void showinstertitial()
    {
        interstitial.Show();
    }
    public bool is_Chartboost_VideoAvailable()
    {
        return rewardedvideo.IsLoaded;
    }
    public void cacherewardedvideo()
    {
        rewardedvideo.Load();
    }
    public void showrewardedvideo()
    {
        rewardedvideo.Show();
    }
}
