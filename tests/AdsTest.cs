using System;
using System.IO;
using System.Linq;
using PelderixAdSdk;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the scripts from a fresh setup of the example host, with the sample settings and ADS_NOFILL
/// given, and reads what the stand-ins print.
/// </summary>
public abstract class AdsTest : IDisposable
{
    readonly TextWriter console = Console.Out;
    readonly StringWriter output = new StringWriter();
    protected AdsMainManagerController manager;

    protected void Start(string nofill = "")
    {
        Environment.SetEnvironmentVariable("ADS_NOFILL", nofill);
        Console.SetOut(output);
        AdsHost.Setup(Path.Combine(AppContext.BaseDirectory, "sample", "adsettings.json"));
        manager = AdsMainManagerController.instance;
    }

    /// <summary>Sets the networks of one placement, in order from 0.</summary>
    protected static void Placement(int mp_id, params string[] names)
    {
        MelrovikAds.ni.idnetowrk.adnetwork.RemoveAll(network => network.mp_id == mp_id);
        MelrovikAds.ni.idnetowrk.adnetwork.AddRange(names.Select((name, order) =>
            new ADNetwork { mp_id = mp_id, netowrk_adorder = order, network_adname = name }));
    }

    protected string Output
    {
        get { return output.ToString(); }
    }

    /// <summary>The networks that showed an ad of this kind, in order; the house ad is "homead".</summary>
    protected string[] Shown(string kind)
    {
        return Output.Split('\n').Select(line => line.Trim())
            .Where(line => line.EndsWith(": " + kind + " shown") || (kind == "interstitial" && line.StartsWith("SceneManager: loading scene 3")))
            .Select(line => line.StartsWith("SceneManager") ? "homead" : line.Split(':')[0]).ToArray();
    }

    protected int Count(string line)
    {
        return Output.Split('\n').Count(l => l.Trim() == line);
    }

    public void Dispose()
    {
        Console.SetOut(console);
        Environment.SetEnvironmentVariable("ADS_NOFILL", null);
        Elnovexlocal.Ads_purchase = false;
    }
}
