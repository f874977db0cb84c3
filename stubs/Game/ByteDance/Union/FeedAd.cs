// Stand-in for ByteDance.Union.FeedAd: an ad type the listener interfaces name; never loaded here.
namespace ByteDance.Union
{
    public sealed class FeedAd
    {
    }
}
