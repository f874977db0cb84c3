// Stand-in for ByteDance.Union.AdNative (the ad SDK's loader): no ad service. A load answers at
// once: with the ad a test has put in rewardVideoAdToDeliver (taken, so it is delivered once), or
// else with the error in noFillCode/noFillMessage (no fill).
namespace ByteDance.Union
{
    public sealed class AdNative
    {
        public const int NoFillCode = 20001;

        // Set by a test to make the next load deliver this ad.
        public static RewardVideoAd rewardVideoAdToDeliver;
        // The error a load answers with when nothing is to be delivered; a test may change it.
        public static int noFillCode = NoFillCode;
        public static string noFillMessage = "no fill";

        public void LoadRewardVideoAd(AdSlot adSlot, IRewardVideoAdListener listener)
        {
            RewardVideoAd ad = rewardVideoAdToDeliver;
            rewardVideoAdToDeliver = null;
            if (ad == null)
            {
                listener.OnError(noFillCode, noFillMessage);
                return;
            }
            listener.OnRewardVideoAdLoad(ad);
            listener.OnRewardVideoCached();
        }
    }
}
