// Example host: does the Unity engine's part for the ad scripts, and no more. It reads the ad
// settings, wakes and starts the scripts on one GameObject as the engine does, listens to the
// manager's events as the game's scenes do, then calls the manager's public methods named on the
// command line (Name, or Name:argument), printing what a method returns.
using System;
using System.Reflection;
using PelderixAdSdk;
using UnityEngine;

public static class AdsHost
{
    public static void Setup(string settingsPath)
    {
        MelrovikAds.LoadSettings(settingsPath);
        GameObject ads = new GameObject();
        ads.AddComponent<AdsMainManagerController>();
        ads.AddComponent<AdsManagerMainMenu>();
        ads.AddComponent<AdsFBInterstitialController>();
        ads.AddComponent<AdsFB_BannerController>();
        ads.AddComponent<AdsFB_RewardVideoController>();
        ads.AddComponent<AdsUnityAdsController>();
        ads.AddComponent<UnityBanner>();
        ads.AddComponent<AdsChartboostController>();
        ads.AddComponent<AdsStartappAdController>();
        ads.AddComponent<ApplovinMainMenu>();
        ads.AddComponent<FuLLInster_ImageSaver>();
        ads.SendMessage("Start");
    }

    static void Main(string[] args)
    {
        Setup(args[0]);
        AdsMainManagerController.videocomplete += (sender, e) => Console.WriteLine("videocomplete: reward the player");
        AdsMainManagerController.crossbtn += (sender, e) => Console.WriteLine("crossbtn: house ad closed");
        for (int i = 1; i < args.Length; i++)
        {
            string[] call = args[i].Split(':', 2);
            MethodInfo method = typeof(AdsMainManagerController).GetMethod(call[0]);
            Console.WriteLine("> " + args[i]);
            object result = method.Invoke(AdsMainManagerController.instance, call.Length == 2 ? new object[] { call[1] } : null);
            if (method.ReturnType != typeof(void))
            {
                Console.WriteLine(call[0] + " returned " + result);
            }
        }
    }
}
