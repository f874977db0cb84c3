using System;
using System.Collections.Generic;
using ByteDance.Union;
using UnityBase.Event;
using Xunit;

public class J26_AdTests : IDisposable
{
    readonly List<string> got = new List<string>();
    readonly EvtCallback closed, error;

    /// <summary>
    /// GI is shared between tests, so each test starts and ends with no ad held, its own handlers
    /// on, and the AdNative statics at their defaults.
    /// </summary>
    public J26_AdTests()
    {
        J21_EventTests.Boot();
        GI.adMgr.DisposeAds();
        closed = (v, p) => got.Add("8200:" + v);
        error = (v, p) => got.Add("8201:" + v);
        GI.evtMgr.On(8200, closed);
        GI.evtMgr.On(8201, error);
    }

    public void Dispose()
    {
        GI.evtMgr.Off(8200, closed);
        GI.evtMgr.Off(8201, error);
        GI.adMgr.DisposeAds();
        AdNative.rewardVideoAdToDeliver = null;
        AdNative.noFillCode = AdNative.NoFillCode;
    }

    [Fact]
    public void J26_LoadShowClose_Raises8200_ThenDisposeDropsTheAd()
    {
        // onShow plays a full watch: show, reward, then close. Only the close raises an event,
        // 8200.
        var ad = new RewardVideoAd { onShow = (l, d) => { l.OnAdShow(); l.OnRewardVerify(true, 3, "gold"); l.OnAdClose(); } };
        AdNative.rewardVideoAdToDeliver = ad;
        GI.adMgr.LoadRewardAd("901");
        Assert.Same(ad, GI.adMgr.rewardAd);

        GI.adMgr.LoadRewardAd("902");  // refused while an ad is held: the stand-in would answer no fill
        Assert.Same(ad, GI.adMgr.rewardAd);
        Assert.Empty(got);

        GI.adMgr.ShowRewardAd();
        Assert.Equal(new[] { "8200:" }, got);

        GI.adMgr.DisposeAds();
        Assert.Null(GI.adMgr.rewardAd);
        GI.adMgr.ShowRewardAd();  // refused: nothing loaded
        // Still just the one event from the earlier show.
        Assert.Single(got);
    }

    [Fact]
    public void J26_LoadErrors_Raise8201WithTheCode_PlaybackErrorWithout()
    {
        GI.adMgr.ShowRewardAd();  // before any load: refused
        GI.adMgr.LoadRewardAd("901");  // the stand-in's default: no fill
        AdNative.noFillCode = 40018;
        GI.adMgr.LoadRewardAd("901");
        // Each load error raises 8201 with its code, and a failed load leaves no ad held.
        Assert.Equal(new[] { "8201:" + AdNative.NoFillCode, "8201:40018" }, got);
        Assert.Null(GI.adMgr.rewardAd);

        AdNative.rewardVideoAdToDeliver = new RewardVideoAd { onShow = (l, d) => l.OnVideoError() };
        GI.adMgr.LoadRewardAd("901");
        GI.adMgr.ShowRewardAd();
        // A playback error raises 8201 with an empty value.
        Assert.Equal("8201:", got[2]);
    }
}
