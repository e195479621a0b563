/// <summary>
/// The game's local record of the bought "remove ads". Nothing here sells it, so it stays false.
/// </summary>
public static class Elnovexlocal
{
    public static bool Ads_purchase
    {
        get;
        set;
    }
}
