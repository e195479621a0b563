/*
 * Wraps StartApp's interstitial and rewarded video, one ad object each. The request_ methods load
 * them, the show_ methods play them, and the two properties tell whether a show would play. A
 * finished video credits the player through the manager's give_Reward.
 */
using UnityEngine;
using StartApp;

/// <summary>
/// StartApp interstitial and rewarded video.
/// </summary>
public class AdsStartappAdController : MonoBehaviour
{
    public static AdsStartappAdController instance;
    readonly InterstitialAd interstitialAd = new InterstitialAd();
    readonly VideoAd videoAd = new VideoAd();

    public bool is_interstAvailable
    {
        get { return interstitialAd.IsLoaded; }
    }
    public bool is_videoAvailble
    {
        get { return videoAd.IsLoaded; }
    }

    void Awake()
    {
        // Published here so other scripts can reach this component.
        instance = this;
        videoAd.Rewarded += () => AdsMainManagerController.instance.give_Reward();
    }
    public void request_interstad()
    {
        interstitialAd.Load();
    }
    public void show_interestitialad()
    {
        interstitialAd.Show();
    }
    public void request_rewardvideoad()
    {
        videoAd.Load();
    }
    public void show_rewardad()
    {
        videoAd.Show();
    }
}
