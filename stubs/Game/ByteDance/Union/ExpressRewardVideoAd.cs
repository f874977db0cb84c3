// Stand-in for ByteDance.Union.ExpressRewardVideoAd: the express form of a rewarded video; the
// stand-in's loader never delivers one.
namespace ByteDance.Union
{
    public sealed class ExpressRewardVideoAd
    {
    }
}
