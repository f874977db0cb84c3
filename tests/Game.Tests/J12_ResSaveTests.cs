/*
 * Tests Save, which fetches a resource from the served web folder into the data folder and ends in
 * ResState.Saved, and InitSyncCfgs, which loads only configured ids whose file is missing locally.
 */
using System.IO;
using UnityBase.Res;
using Xunit;

public class J12_ResSaveTests
{
    [Fact]
    public void J12_Save_Web_Resource_Into_Data_Folder()
    {
        using (var env = new ResTestEnv())
        {
            var web = Path.Combine(env.root, "web");
            ResTestEnv.Write(web, "cfg/remote.bytes", "R1");
            env.Serve(web);
            ResData saved = null;
            var rd = GI.resMgr.Save("cfg/remote.bytes", r => saved = r);
            Assert.Equal(ResState.Loading, rd.state);
            ResTestEnv.Frames(() => saved != null);
            Assert.Equal(ResState.Saved, rd.state);
            Assert.Equal("R1", File.ReadAllText(Path.Combine(env.data, "cfg/remote.bytes")));

            // Already in the data folder: nothing to save, called back at once.
            ResTestEnv.Write(env.data, "cfg/local.bytes", "L");
            ResData direct = null;
            GI.resMgr.Save("cfg/local.bytes", r => direct = r);
            // No frame was pumped, so the callback ran inside Save.
            Assert.NotNull(direct);
        }
    }

    [Fact]
    public void J12_InitSyncCfgs_Loads_Only_Ids_Missing_Locally()
    {
        using (var env = new ResTestEnv())
        {
            var web = Path.Combine(env.root, "web");
            ResTestEnv.Write(web, "sync/b.txt", "B");
            env.Serve(web);
            ResTestEnv.Write(env.local, "sync/a.txt", "A");
            // Both ids are flagged true; only b, with no local file, is expected to be loaded.
            GI.resMgr.SetResCfg("a", "sync/a.txt", true);
            GI.resMgr.SetResCfg("b", "sync/b.txt", true);
            bool done = false;
            GI.resMgr.InitSyncCfgs(() => done = true, null);
            ResTestEnv.Frames(() => done);
            // a exists in the local folder and stays Empty, while b is read as a string from the
            // web and also written to the data folder.
            Assert.Equal(ResState.Empty, GI.resMgr.GetResData("a").state);
            Assert.Equal("B", GI.resMgr.GetResData("b").obj);
            Assert.Equal("B", File.ReadAllText(Path.Combine(env.data, "sync/b.txt")));
        }
    }
}
