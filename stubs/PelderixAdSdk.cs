// Stand-in for the game's ad-settings SDK and the settings server behind it (a game's server, not
// here): the server's answer is read from a JSON file on this machine, whose house-ad creatives
// name image files relative to it in place of the server's image addresses.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace PelderixAdSdk
{
    public class ADNetwork
    {
        public int mp_id;
        public int netowrk_adorder;
        public string network_adname;
    }

    public class IdNetwork
    {
        public List<ADNetwork> adnetwork = new List<ADNetwork>();
    }

    public class NetworkInfo
    {
        public IdNetwork idnetowrk = new IdNetwork();
    }

    public class FullInster
    {
        public string image;
    }

    public static class MelrovikAds
    {
        public static NetworkInfo ni = new NetworkInfo();
        public static bool Ad_RoundRobin;
        public static bool BannerAd_RoundRobin;
        public static bool VideoAd_RoundRobin;
        public static bool AD_DisableStartApp;
        public static List<FullInster> arlistfullinster = new List<FullInster>();

        public static void LoadSettings(string path)
        {
            JsonSerializerOptions options = new JsonSerializerOptions { IncludeFields = true };
            JsonElement answer = JsonDocument.Parse(File.ReadAllText(path)).RootElement;
            ni = answer.GetProperty("ni").Deserialize<NetworkInfo>(options);
            Ad_RoundRobin = answer.GetProperty("Ad_RoundRobin").GetBoolean();
            BannerAd_RoundRobin = answer.GetProperty("BannerAd_RoundRobin").GetBoolean();
            VideoAd_RoundRobin = answer.GetProperty("VideoAd_RoundRobin").GetBoolean();
            AD_DisableStartApp = answer.GetProperty("AD_DisableStartApp").GetBoolean();
            arlistfullinster = answer.GetProperty("arlistfullinster").Deserialize<List<FullInster>>(options);
            foreach (FullInster creative in arlistfullinster)
            {
                creative.image = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(path)), creative.image);
            }
        }
    }
}
