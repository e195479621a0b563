// Stand-in helper behind every ad SDK stand-in in stubs/ (the ad networks are ad services and are
// not here). One ad of one network: a load is answered at once with an ad, unless the network is
// named in the environment variable ADS_NOFILL (comma-separated), where it fails as a no-fill. A
// show prints one line naming the network and what it showed and uses the ad up (a banner stays
// until hidden or destroyed), then fires the callbacks: rewarded at the end of a rewarded video,
// then closed.
using System;
using System.Linq;

namespace AdStandIn
{
    public class StandInAd
    {
        readonly string network;
        readonly string kind;

        public StandInAd(string network, string kind)
        {
            this.network = network;
            this.kind = kind;
        }

        public bool IsLoaded { get; private set; }
        public bool IsShowing { get; private set; }
        public event Action Loaded;
        public event Action Rewarded;
        public event Action Closed;

        public void Load()
        {
            string nofill = Environment.GetEnvironmentVariable("ADS_NOFILL") ?? "";
            IsLoaded = !nofill.Split(',').Select(name => name.Trim()).Contains(network);
            if (IsLoaded && Loaded != null)
            {
                Loaded();
            }
        }

        // Unity Ads and ironSource's rewarded video: loads now and again after every show.
        public StandInAd LoadingByItself()
        {
            Closed += Load;
            Load();
            return this;
        }

        public void Show()
        {
            if (!IsLoaded)
            {
                return;
            }
            Console.WriteLine(network + ": " + kind + " shown");
            if (kind == "banner")
            {
                IsShowing = true;
                return;
            }
            IsLoaded = false;
            if (kind == "rewarded video" && Rewarded != null)
            {
                Rewarded();
            }
            if (Closed != null)
            {
                Closed();
            }
        }

        public void Hide()
        {
            if (IsShowing)
            {
                IsShowing = false;
                Console.WriteLine(network + ": " + kind + " hidden");
            }
        }

        public void Destroy()
        {
            Hide();
            IsLoaded = false;
        }
    }
}
