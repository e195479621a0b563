// Stand-in for Facebook's Unity SDK (a sign-in and analytics service, not here): FB.IsInitialized
// is true, standing for the SDK as the game's launch leaves it, and an app event is printed.
using System;
using System.Collections.Generic;

namespace Facebook.Unity
{
    public static class FB
    {
        public static bool IsInitialized
        {
            get { return true; }
        }

        public static void LogAppEvent(string logEvent, float? valueToSum, Dictionary<string, object> parameters)
        {
            Console.WriteLine("FB event: " + logEvent + " " + valueToSum);
        }
    }
}
