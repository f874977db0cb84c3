// Stand-in for ByteDance.Union.IRewardAdInteractionListener: what happens while a rewarded video
// is shown.
namespace ByteDance.Union
{
    public interface IRewardAdInteractionListener
    {
        void OnAdShow();
        void OnAdVideoBarClick();
        void OnAdClose();
        void OnVideoComplete();
        void OnVideoError();
        void OnRewardVerify(bool rewardVerify, int rewardAmount, string rewardName);
    }
}
