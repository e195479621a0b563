// Stand-in for the Heyzap ad SDK (an ad service, not here): the namespace alone, since nothing of
// it is called.
namespace HeyzapAds
{
}
