// Stand-in for Google's AdMob SDK (an ad service, not here): its three ads, each a StandInAd.
using AdStandIn;

namespace GoogleMobileAds
{
    public class InterstitialAd : StandInAd
    {
        public InterstitialAd() : base("admob", "interstitial") { }
    }

    public class RewardedAd : StandInAd
    {
        public RewardedAd() : base("admob", "rewarded video") { }
    }

    public class BannerView : StandInAd
    {
        public BannerView() : base("admob", "banner") { }
    }
}
