/*
 * Holds one Facebook Audience Network interstitial. LoadInterstitial readies it, isLoaded tells
 * whether a show would play, and ShowInterstitial uses it up.
 */
using UnityEngine;
using AudienceNetwork;

/// <summary>
/// Facebook Audience Network interstitial.
/// </summary>
public class AdsFBInterstitialController : MonoBehaviour
{
    public static AdsFBInterstitialController instance;
    readonly InterstitialAd interstitialAd = new InterstitialAd();

    public bool isLoaded
    {
        get { return interstitialAd.IsLoaded; }
    }

    void Awake()
    {
        // Published here so other scripts can reach this component.
        instance = this;
    }
    public void LoadInterstitial()
    {
        interstitialAd.Load();
    }
    public void ShowInterstitial()
    {
        interstitialAd.Show();
    }
}
