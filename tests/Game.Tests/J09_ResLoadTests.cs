/*
 * Covers the Load lifecycle: sync and async loads with their ResData states and callback order,
 * reference counting with timed auto release, preload kinds, error paths, and the loading-slot
 * limit with cancellation and batch Loads. Clear checks are timed, so each release check advances
 * 1.5 s of frame time in 0.05 s steps through FrameDriver.Run.
 */
using System.Collections.Generic;
using System.Text;
using UnityBase.Res;
using UnityEngine;
using Xunit;

public class J09_ResLoadTests
{
    [Fact]
    public void J09_Load_Sync_Async_RefCount_AutoRelease()
    {
        using (var env = new ResTestEnv())
        {
            ResTestEnv.Write(env.data, "cfg/a.bytes", "AAA");
            // The leading U+FEFF byte-order mark is written into the file to check it is stripped
            // when the .txt is read as a string.
            ResTestEnv.Write(env.local, "cfg/b.txt", "\uFEFFline b");
            var got = new List<ResData>();
            // Sync: done before Load returns, bytes for a non-text file.
            var a = UB.resMgr.Load("cfg/a.bytes", rd => got.Add(rd), true);
            Assert.Equal(ResState.LoadedSuccess, a.state);
            Assert.Equal("AAA", Encoding.UTF8.GetString((byte[])a.obj));
            // Async: a .txt reads as a string (BOM dropped), from StreamingAssets.
            var b = UB.resMgr.Load("cfg/b.txt", rd => got.Add(rd));
            Assert.Equal(ResState.Loading, b.state);
            ResTestEnv.Frames(() => got.Count == 2);
            // Callbacks arrive in call order: the sync load's result is already in got before the
            // async one.
            Assert.Equal(new[] { a, b }, got);
            Assert.Equal("line b", b.obj);

            b.AddResRefer();
            FrameDriver.Run(1.5f, 0.05f); // clear checks run; a is unreferenced Auto: released
            Assert.Equal(ResState.Empty, a.state);
            Assert.Null(a.obj);
            Assert.Equal(ResState.LoadedSuccess, b.state);
            // Dropping b's last reference lets the next clear check empty it as well.
            b.RemoveResRefer();
            FrameDriver.Run(1.5f, 0.05f);
            Assert.Equal(ResState.Empty, b.state);
            // A cleared item loads again.
            Assert.Equal("AAA", Encoding.UTF8.GetString((byte[])UB.resMgr.Load("cfg/a.bytes", null, true).obj));
        }
    }

    [Fact]
    public void J09_PreLoad_Stays_Until_UnPreLoad_And_ScenePreLoad_Until_Scene_Change()
    {
        using (var env = new ResTestEnv())
        {
            ResTestEnv.Write(env.data, "cfg/p.bytes", "P");
            ResTestEnv.Write(env.data, "cfg/s.bytes", "S");
            var p = UB.resMgr.PreLoad("cfg/p.bytes");
            ResData s = null;
            UB.resMgr.ScenePreLoad("cfg/s.bytes", rd => s = rd);
            ResTestEnv.Frames(() => s != null);
            FrameDriver.Run(1.5f, 0.05f);
            Assert.True(p.isReady && s.isReady);
            UB.resMgr.UnPreLoad("cfg/p.bytes");
            // BeforSceneChange empties scene-preloaded items at once, with no frame pumped, while
            // p is only released by a later clear check.
            UB.resMgr.BeforSceneChange();
            Assert.Equal(ResState.Empty, s.state);
            p.AddResRefer(); p.RemoveResRefer(); // a reference change queues it for the clear check
            FrameDriver.Run(1.5f, 0.05f);
            Assert.Equal(ResState.Empty, p.state);
        }
    }

    [Fact]
    public void J09_Empty_Id_Calls_Back_Null_Missing_File_Ends_LoadError()
    {
        using (var env = new ResTestEnv())
        {
            var got = new List<ResData>();
            // An empty id returns null yet still invokes the callback, with null, which is the
            // first entry in got.
            Assert.Null(UB.resMgr.Load("", rd => got.Add(rd)));
            var m = UB.resMgr.Load("cfg/none.bytes", rd => got.Add(rd));
            ResTestEnv.Frames(() => got.Count == 2);
            Assert.Equal(new ResData[] { null, m }, got);
            // A missing file ends in LoadError with obj null rather than throwing.
            Assert.Equal(ResState.LoadError, m.state);
            Assert.Null(m.obj);
        }
    }

    [Fact]
    public void J09_Loads_Wait_Past_MaxLoadingNum_And_A_Waiting_Load_Can_Be_Cancelled()
    {
        using (var env = new ResTestEnv())
        {
            for (int i = 0; i < 3; i++) { ResTestEnv.Write(env.data, "q/" + i + ".bytes", "" + i); }
            // With one slot, q0 loads while q1 and q2 wait in that order.
            UB.resMgr.loadCtrl.maxLoadingNum = 1;
            var ended = new List<string>();
            OnResLoadEnd end = rd => ended.Add(rd.id);
            var q0 = UB.resMgr.Load("q/0.bytes", end);
            var q1 = UB.resMgr.Load("q/1.bytes", end);
            var q2 = UB.resMgr.Load("q/2.bytes", end);
            q1.CancelLoading(end); // still waiting for a slot: dropped
            Assert.Equal(ResState.Empty, q1.state);
            // Only two callbacks come: the cancelled q1 never calls back, and q2 takes the freed
            // slot after q0.
            ResTestEnv.Frames(() => ended.Count == 2);
            Assert.Equal(new[] { "q/0.bytes", "q/2.bytes" }, ended);
            Assert.Equal(ResState.Empty, q1.state);

            // Batch: items one after another, end once.
            int batchEnds = 0;
            // q/1 loads afresh since the cancelled item was Empty; the single end callback fires
            // after both ids are done, so q1 is ready here.
            UB.resMgr.Loads(new List<string> { "q/0.bytes", "q/1.bytes" }, () => batchEnds++);
            ResTestEnv.Frames(() => batchEnds == 1);
            Assert.True(q1.isReady);
        }
    }
}
