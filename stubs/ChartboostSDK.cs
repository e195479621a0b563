// Stand-in for the Chartboost SDK (an ad service, not here): its two ads, each a StandInAd.
using AdStandIn;

namespace ChartboostSDK
{
    public class ChartboostInterstitial : StandInAd
    {
        public ChartboostInterstitial() : base("chartboost", "interstitial") { }
    }

    public class ChartboostRewardedVideo : StandInAd
    {
        public ChartboostRewardedVideo() : base("chartboost", "rewarded video") { }
    }
}
