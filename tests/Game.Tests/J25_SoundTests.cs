using System;
using System.Collections.Generic;
using System.IO;
using Game.Sound;
using UnityEngine;
using Xunit;

public class J25_SoundTests : IDisposable
{
    const float dt = 0.05f;
    readonly string root = Path.Combine(Path.GetTempPath(), "snd_" + Guid.NewGuid().ToString("N"));

    /// <summary>Fresh managers over a StreamingAssets folder with two sound bundles in the path map.</summary>
    public J25_SoundTests()
    {
        string local = Path.Combine(root, "StreamingAssets");
        Directory.CreateDirectory(Path.Combine(local, "sound"));
        Directory.CreateDirectory(Path.Combine(root, "data"));
        File.WriteAllText(Path.Combine(local, "ab_contains_assets.txt"),
            "sound/click\n\tSound/click.wav\nsound/bgm\n\tSound/bgm.mp3\n\tSound/bgm2.mp3\n");
        File.WriteAllText(Path.Combine(local, "sound/click"), "AudioClip|click|length=0.5\n");
        File.WriteAllText(Path.Combine(local, "sound/bgm"), "AudioClip|bgm|length=2\n");
        FrameDriver.Reset();
        Application.dataPath = root; Application.streamingAssetsPath = local;
        Application.persistentDataPath = Path.Combine(root, "data");
        UB.ubUtil = null; UB.evtMgr = null; UB.resMgr = null; UB.inputMgr = null; UB.objPool = null; GI.soundMgr = null;
        GI.InstMgrs(); GI.Init();
        UB.timerMgr.StartUpdate();
        UB.resMgr.loadCtrl.webPathBase = null;
        GI.resMgr.SetAbContains(GI.resMgr.Load("ab_contains_assets.txt", null, true));
    }

    public void Dispose()
    {
        FrameDriver.Reset();
        try { Directory.Delete(root, true); } catch { }
    }

    static void Run(float seconds) { FrameDriver.Run(seconds, dt); }

    [Fact]
    public void J25_PlaySound_PlaysTheBundleClip_ThenWaitsInCache_ReusedThenRecycled()
    {
        SoundChannel ch = GI.soundMgr.PlaySound("Sound/click.wav");
        Run(0.1f);
        Assert.True(ch.isPlaying);
        Assert.Equal(0.5f, ch.length);
        Assert.Equal(1, GI.resMgr.GetResData("sound/click").referCount);

        Run(0.5f);  // played once: back in the cache for its url, bundle kept
        Assert.False(ch.isPlaying);
        Assert.Equal("Sound/click.wav", ch.url);
        Assert.Same(ch, GI.soundMgr.PlaySound("Sound/click.wav"));
        Assert.True(ch.isPlaying);  // at once: the clip is still attached

        Run(1f + SoundChannel.max_waited);  // finished, then unused for its wait: back to the pool
        Assert.True(string.IsNullOrEmpty(ch.url));
        Assert.Equal(0, GI.resMgr.GetResData("sound/click").referCount);
        Assert.Same(ch, GI.soundMgr.PlaySound("Sound/bgm.mp3"));  // the pool hands it out again
        Run(0.1f);
        Assert.Equal(2f, ch.length);
    }

    [Fact]
    public void J25_Loops_EndCallbackEachPass_ZeroLoopsKeepsPlaying()
    {
        var got = new List<object>();
        SoundChannel two = GI.soundMgr.PlaySound("Sound/click.wav", 2, p => got.Add(p), "P");
        SoundChannel forever = GI.soundMgr.PlaySound("Sound/bgm.mp3", 0);
        Run(0.35f);
        Assert.Empty(got);
        Run(0.5f);   // the first pass ended: the callback runs, the clip starts over
        Assert.Equal(new object[] { "P" }, got);
        Assert.True(two.isPlaying);
        Run(0.5f);   // the second pass ended: the channel stops and goes to the cache
        Assert.Equal(new object[] { "P", "P" }, got);
        Assert.False(two.isPlaying);
        Run(1f);
        Assert.Equal(2, got.Count);
        Run(5f);
        Assert.True(forever.isPlaying);
        Assert.True(forever.playedCount >= 3);
    }

    [Fact]
    public void J25_MuteVolumeStop_PerGroup_AndUnknownUrlDoesNotPlay()
    {
        SoundChannel music = GI.soundMgr.PlayMusic("Sound/bgm.mp3", 0);
        SoundChannel sound = GI.soundMgr.PlaySound("Sound/click.wav", 0);
        SoundChannel none = GI.soundMgr.PlaySound("Sound/none.wav");
        Run(0.1f);
        Assert.True(music.isPlaying && sound.isPlaying);
        Assert.False(none.isPlaying);
        Assert.Equal("", none.url);

        GI.soundMgr.soundMuted = true;
        GI.soundMgr.musicVolume = 1.4f;  // clamped
        GI.soundMgr.musicVolume = 0.3f;
        Assert.True(sound.muted);
        Assert.False(music.muted);
        Assert.Equal(0.3f, music.volume);
        Assert.Equal(1f, sound.volume);
        Assert.False(GI.soundMgr.muted);
        GI.soundMgr.TriggerMuted();      // half muted counts as not muted: mutes both
        Assert.True(music.muted && GI.soundMgr.muted);

        SoundChannel music2 = GI.soundMgr.PlayMusic("Sound/bgm2.mp3", 0);  // a new channel takes the group's state
        Run(0.1f);
        Assert.NotSame(music, music2);
        Assert.True(music2.isPlaying && music2.muted);
        Assert.Equal(0.3f, music2.volume);

        // From Lua, StopMusic by url stops that music only.
        GI.luaMgr.lua.DoString("function j25_stop(snd, url) snd:StopMusic(url) end");
        GI.luaMgr.lua.GetFunction("j25_stop").LazyCall(GI.soundMgr, "Sound/bgm.mp3");
        Assert.False(music.isPlaying);
        Assert.True(music2.isPlaying);
        GI.soundMgr.StopAllMusic();
        Assert.False(music2.isPlaying);
        Assert.True(sound.isPlaying);
        GI.soundMgr.StopAll();
        Run(1f);
        Assert.False(sound.isPlaying);
    }
}
