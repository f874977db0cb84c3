// Stand-in for ByteDance.Union.InteractionAd: an ad type the listener interfaces name; never loaded here.
namespace ByteDance.Union
{
    public sealed class InteractionAd
    {
    }
}
