// Stand-in for the AppLovin SDK (an ad service, not here): its interstitial, rewarded
// ("incentivized") interstitial and banner, each a StandInAd made when the SDK is initialized.
using AdStandIn;

public static class AppLovin
{
    public static StandInAd Interstitial { get; private set; }
    public static StandInAd IncentInterstitial { get; private set; }
    public static StandInAd Banner { get; private set; }

    public static void InitializeSdk()
    {
        Interstitial = new StandInAd("applovin", "interstitial");
        IncentInterstitial = new StandInAd("applovin", "rewarded video");
        Banner = new StandInAd("applovin", "banner");
    }

    public static bool HasPreloadedInterstitial(string zoneId)
    {
        return Interstitial.IsLoaded;
    }

    public static void PreloadInterstitial(string zoneId)
    {
        Interstitial.Load();
    }

    public static bool IsIncentInterstitialReady(string zoneId)
    {
        return IncentInterstitial.IsLoaded;
    }
}
