// Stand-in for the StartApp SDK (an ad service, not here): its two ads, each a StandInAd, and its
// splash, which is loaded and shown in one call.
using AdStandIn;

namespace StartApp
{
    public static class StartAppWrapper
    {
        public static void showSplash()
        {
            StandInAd splash = new StandInAd("startapp", "splash");
            splash.Load();
            splash.Show();
        }
    }

    public class InterstitialAd : StandInAd
    {
        public InterstitialAd() : base("startapp", "interstitial") { }
    }

    public class VideoAd : StandInAd
    {
        public VideoAd() : base("startapp", "rewarded video") { }
    }
}
