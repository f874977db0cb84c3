/*
 * Loads and shows rewarded video ads through an ad SDK and reports results as game events.
 * LoadRewardAd builds an ad slot from the code id in args[0] and asks the lazily created AdNative
 * to load it. On load, RewardVideoAdListener attaches the interaction and download listeners and
 * stores the ad on GI.adMgr. ShowRewardAd plays the stored ad. Closing it raises event 8200, and
 * load or playback errors raise 8201. DisposeAds clears the stored ad so that another can be
 * loaded.
 */
using UnityEngine;
using UnityEngine.UI;
using ByteDance.Union;

namespace Game.Platform
{
    public class AdMgr
    {
        /// <summary>
        /// OnRewardVideoAdLoad writes to GI.adMgr rather than to the instance that started the
        /// load, so the stored ad lands on that shared instance.
        /// </summary>
        private class RewardVideoAdListener : IRewardVideoAdListener
        {
            public void OnError(int code, string message)
            {
                Debug.LogError($"OnRewardError: {code}{message}");
                // The error code goes out as the event value, while the playback error path sends
                // null instead.
                GI.evtMgr.Event(8201, code);
            }

            public void OnRewardVideoAdLoad(RewardVideoAd ad)
            {
                Debug.Log("OnRewardVideoAdLoad");
                // Both listeners are attached before the ad is stored, so they are in place before
                // ShowRewardAd can play it.
                ad.SetRewardAdInteractionListener(new RewardAdInteractionListener(ad));
                ad.SetDownloadListener(new AppDownloadListener(ad));
                GI.adMgr.rewardAd = ad;
            }

            public void OnExpressRewardVideoAdLoad(ExpressRewardVideoAd ad)
            {

            }

            public void OnRewardVideoCached()
            {
                Debug.Log("OnRewardVideoCached");
            }
        }

        private class RewardAdInteractionListener : IRewardAdInteractionListener
        {
            private RewardVideoAd m_rewardAd;

            public RewardAdInteractionListener(RewardVideoAd rewardAd)
            {
                m_rewardAd = rewardAd;
            }

            public void OnAdShow()
            {
                Debug.Log("rewardVideoAd show");
            }

            public void OnAdVideoBarClick()
            {
                Debug.Log("rewardVideoAd bar click");
            }

            public void OnAdClose()
            {
                Debug.Log("rewardVideoAd close");
                GI.evtMgr.Event(8200, null);
            }

            public void OnVideoComplete()
            {
                Debug.Log("rewardVideoAd complete");
            }

            public void OnVideoError()
            {
                Debug.LogError("rewardVideoAd error");
                GI.evtMgr.Event(8201, null);
            }
            public void OnRewardVerify(bool rewardVerify, int rewardAmount, string rewardName)
            {
                Debug.Log($"verify:{rewardVerify} amount:{rewardAmount} name:{rewardName}");
            }
        }

        private class AppDownloadListener : IAppDownloadListener
        {
            private RewardVideoAd m_rewardAd;

            public AppDownloadListener(RewardVideoAd rewardAd)
            {
                m_rewardAd = rewardAd;
            }

            public void OnIdle()
            {
            }

            public void OnDownloadActive(long totalBytes, long currBytes, string fileName, string appName)
            {
                Debug.Log($"下载中，点击下载区域暂停fileName:{fileName}appName:{appName}");
            }
            public void OnDownloadPaused(long totalBytes, long currBytes, string fileName, string appName)
            {
                Debug.Log($"下载暂停，点击下载区域继续fileName:{fileName}appName:{appName}");
            }
            public void OnDownloadFailed(long totalBytes, long currBytes, string fileName, string appName)
            {
                Debug.LogError($"下载失败，点击下载区域重新下载fileName:{fileName}appName:{appName}");
            }
            public void OnDownloadFinished(long totalBytes, string fileName, string appName)
            {
                Debug.Log($"下载完成，点击下载区域重新下载fileName:{fileName}appName:{appName}");
            }
            public void OnInstalled(string fileName, string appName)
            {
                Debug.Log($"安装完成，点击下载区域打开fileName:{fileName}appName:{appName}");
            }
        }

        AdNative adNative;
        public RewardVideoAd rewardAd;

        /// <summary>
        /// The AdNative is created on first use and reused after that.
        /// </summary>
        AdNative AdNative
        {
            get
            {
                if (adNative == null)
                {
                    adNative = SDK.CreateAdNative();
                }
                return adNative;
            }
        }

        /// <summary>
        /// args needs at least one element, the ad code id; every other slot setting is fixed here.
        /// </summary>
        public void LoadRewardAd(params string[] args)
        {
            Debug.Log("lua call c#");
            // Only one ad is held at a time. While rewardAd is set, a new load is refused until
            // DisposeAds clears it.
            if (rewardAd != null)
            {
                Debug.LogError("广告已经加载");
                return;
            }
            AdSlot slot = new AdSlot.Builder()
                .SetCodeId(args[0])
                .SetSupportDeepLink(true)
                .SetImageAcceptedSize(1024, 2048)
                .SetRewardName("金币") // 奖励的名称
                .SetRewardAmount(3) // 奖励的数量
                .SetUserID("user123") // 用户id,必传参数
                .SetMediaExtra("1")  // 附加参数，可选
                .SetOrientation(AdOrientation.Vertical)  //必填参数，期望视频的播放方向：横屏或竖屏
                .Build();
            AdNative.LoadRewardVideoAd(slot, new RewardVideoAdListener());
        }

        public void ShowRewardAd()
        {
            Debug.Log("lua call c#");
            // Showing without a loaded ad logs an error and does nothing else.
            if (rewardAd == null)
            {
                Debug.LogError("请先加载广告");
                return;
            }
            else
            {
                rewardAd.ShowRewardVideoAd();
            }
        }

        public void DisposeAds()
        {
            Debug.Log("lua call c#");
            if (rewardAd != null)
            {
                rewardAd = null;
            }
        }
    }
}
