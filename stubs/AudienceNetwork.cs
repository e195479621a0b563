// Stand-in for Facebook's Audience Network SDK (an ad service, not here): its three ads, each a
// StandInAd.
using AdStandIn;

namespace AudienceNetwork
{
    public class InterstitialAd : StandInAd
    {
        public InterstitialAd() : base("fb", "interstitial") { }
    }

    public class RewardedVideoAd : StandInAd
    {
        public RewardedVideoAd() : base("fb", "rewarded video") { }
    }

    public class AdView : StandInAd
    {
        public AdView() : base("fb", "banner") { }
    }
}
