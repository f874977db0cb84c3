/*
 * Callback contracts for an ad SDK bridge. Each load listener pairs OnError, which gets a numeric
 * code and message, with a success method that hands over the loaded ad or list of ads. The
 * interaction listeners report clicks and shows; splash ads also report skip and timeout, and
 * interaction ads report dismiss. The dislike listener reports the chosen position and value, or a
 * cancel.
 */
using System.Collections.Generic;
using UnityEngine;

namespace ByteDance.Union
{
    public interface IBannerAdInteractionListener
    {
        void OnAdClicked(int type);
        void OnAdShow(int type);
    }

    public interface IBannerAdListener
    {
        void OnError(int code, string message);
        void OnBannerAdLoad(BannerAd ad);
    }

    public interface IDislikeInteractionListener
    {
        void OnSelected(int position, string value);
        void OnCancel();
    }

    public interface IDrawFeedAdListener
    {
        void OnError(int code, string message);
        void OnDrawFeedAdLoad(IList<DrawFeedAd> ads);
    }

    public interface IExpressAdListener
    {
        void OnError(int code, string message);
        /// <summary>
        /// Takes the concrete List type, unlike the feed and draw-feed listeners, which take IList.
        /// </summary>
        void OnExpressAdLoad(List<ExpressAd> ads);
    }

    public interface IFeedAdListener
    {
        void OnError(int code, string message);
        void OnFeedAdLoad(IList<FeedAd> ads);
    }

    public interface IInteractionAdInteractionListener
    {
        void OnAdClicked();
        void OnAdShow();
        void OnAdDismiss();
    }

    public interface IInteractionAdListener
    {
        void OnError(int code, string message);
        void OnInteractionAdLoad(InteractionAd ad);
    }

    public interface INativeAdListener
    {
        void OnError(int code, string message);
        /// <summary>
        /// The AndroidJavaObject parameter ties this listener to Unity's Android Java bridge.
        /// </summary>
        void OnNativeAdLoad(AndroidJavaObject list, NativeAd ad);
    }

    public interface ISplashAdInteractionListener
    {
        void OnAdClicked(int type);
        void OnAdShow(int type);
        void OnAdSkip();
        void OnAdTimeOver();
    }

    public interface ISplashAdListener
    {
        void OnError(int code, string message);
        void OnSplashAdLoad(SplashAd ad);
    }
}
