// Stand-in for the ironSource SDK (an ad service, not here): once initialized, its rewarded video
// loads by itself, and again after each show; its interstitial is loaded on request.
using AdStandIn;

public class IronSource
{
    public static IronSource Agent { get; } = new IronSource();

    StandInAd interstitial;

    public StandInAd rewardedVideo { get; private set; }

    public void init()
    {
        interstitial = new StandInAd("ironsource", "interstitial");
        rewardedVideo = new StandInAd("ironsource", "rewarded video").LoadingByItself();
    }

    public bool isInterstitialReady()
    {
        return interstitial.IsLoaded;
    }

    public void loadInterstitial()
    {
        interstitial.Load();
    }

    public void showInterstitial()
    {
        interstitial.Show();
    }

    public bool isRewardedVideoAvailable()
    {
        return rewardedVideo.IsLoaded;
    }

    public void showRewardedVideo()
    {
        rewardedVideo.Show();
    }
}
