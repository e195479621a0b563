// Stand-in for the Unity Ads SDK (an ad service, not here): once initialized, its interstitial and
// rewarded video load by themselves, and again after each show; its banner is loaded on request.
using AdStandIn;

namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        public static StandInAd Interstitial { get; private set; }
        public static StandInAd RewardedVideo { get; private set; }

        public static void Initialize()
        {
            Interstitial = new StandInAd("unityad", "interstitial").LoadingByItself();
            RewardedVideo = new StandInAd("unityad", "rewarded video").LoadingByItself();
        }
    }

    public class BannerAd : StandInAd
    {
        public BannerAd() : base("unityad", "banner") { }
    }
}
