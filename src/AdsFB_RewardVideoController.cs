/*
 * Holds one Facebook Audience Network rewarded video, which is loaded and shown on request and
 * reported ready through isLoaded.
 */
using UnityEngine;
using AudienceNetwork;

/// <summary>
/// Facebook Audience Network rewarded video.
/// </summary>
public class AdsFB_RewardVideoController : MonoBehaviour
{
    public static AdsFB_RewardVideoController instance;
    readonly RewardedVideoAd rewardedVideoAd = new RewardedVideoAd();

    public bool isLoaded
    {
        get { return rewardedVideoAd.IsLoaded; }
    }

    void Awake()
    {
        instance = this;
        // A finished video reaches the player only through the manager's give_Reward.
        rewardedVideoAd.Rewarded += () => AdsMainManagerController.instance.give_Reward();
    }
    public void LoadRewardedVideo()
    {
        rewardedVideoAd.Load();
    }
    public void ShowRewardedVideo()
    {
        rewardedVideoAd.Show();
    }
}
