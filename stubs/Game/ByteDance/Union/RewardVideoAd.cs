// Stand-in for ByteDance.Union.RewardVideoAd (a loaded rewarded video): plays nothing. Showing it
// runs onShow, the listener calls a test asked for (none by default).
using System;

namespace ByteDance.Union
{
    public sealed class RewardVideoAd
    {
        IRewardAdInteractionListener m_interactionListener;
        IAppDownloadListener m_downloadListener;

        // Set by a test: what the viewer does when the ad is shown, told through the listeners.
        public Action<IRewardAdInteractionListener, IAppDownloadListener> onShow;

        public void SetRewardAdInteractionListener(IRewardAdInteractionListener listener)
        {
            m_interactionListener = listener;
        }

        public void SetDownloadListener(IAppDownloadListener listener)
        {
            m_downloadListener = listener;
        }

        public void ShowRewardVideoAd()
        {
            if (onShow != null)
                onShow(m_interactionListener, m_downloadListener);
        }
    }
}
