/*
 * Exercises PreLoadFolder on two layouts: a merged, LZMA-packed folder file in the local folder
 * (flag true) and loose files in the data folder (flag false). After both end callbacks, each
 * contained file is fetched by its full path through GetFileBytes or GetLuaBytes. The second test
 * expects a missing folder or an empty name to call the end callback at once.
 */
using System.IO;
using System.Text;
using UnityBase.Util;
using Xunit;

public class J08_FolderPreloadTests
{
    /// <summary>The merged folder file: per file its name, one byte, an int32 length and the bytes; LZMA-packed.</summary>
    static byte[] Merge(params (string name, string text)[] files)
    {
        var ms = new MemoryStream();
        // leaveOpen true keeps ms usable for ToArray after the writer is disposed and flushed.
        using (var w = new BinaryWriter(ms, Encoding.UTF8, true))
            foreach (var f in files) { var bs = Encoding.UTF8.GetBytes(f.text); w.Write(f.name); w.Write((byte)0); w.Write(bs.Length); w.Write(bs); }
        return new Compresser().CompressBytes(ms.ToArray());
    }

    [Fact]
    public void J08_PreLoadFolder_Merged_And_Split_Then_GetFileBytes()
    {
        using (var env = new ResTestEnv())
        {
            // The merged file is lua/ToLua.bytes and its entries are named from ToLua/ on, so each
            // entry is looked up below as lua/ToLua/<name>.
            ResTestEnv.Write(env.local, "lua/ToLua.bytes", Merge(("ToLua/tolua.lua", "return 1"), ("ToLua/list.lua", "return {}")));
            ResTestEnv.Write(env.data, "lua/lua1/LuaInit.lua", "print('init')");
            ResTestEnv.Write(env.data, "lua/lua1/ui/Main.lua", "local m = {}");
            int ends = 0;
            UB.resMgr.PreLoadFolder("lua/ToLua", true, () => ends++);
            UB.resMgr.PreLoadFolder("lua/lua1", false, () => ends++);
            // Frames pumps frames until both folder loads have called back.
            ResTestEnv.Frames(() => ends == 2);

            Assert.Equal("return 1", Encoding.UTF8.GetString(UB.resMgr.GetFileBytes("lua/ToLua/tolua.lua")));
            Assert.Equal("return {}", Encoding.UTF8.GetString(GI.resMgr.GetLuaBytes("lua/ToLua/list.lua")));
            Assert.Equal("print('init')", Encoding.UTF8.GetString(UB.resMgr.GetFileBytes("lua/lua1/LuaInit.lua")));
            Assert.Equal("local m = {}", Encoding.UTF8.GetString(UB.resMgr.GetFileBytes("lua/lua1/ui/Main.lua")));
            // Preloaded items stay (PreLoad release type) after the 1 s clear check.
            UnityEngine.FrameDriver.Run(1.5f, 0.05f);
            // The merged file's own ResData is still loaded after 1.5 s, past the clear check.
            Assert.Equal(UnityBase.Res.ResState.LoadedSuccess, UB.resMgr.GetResData("lua/ToLua.bytes").state);
            // RemoveFileBytes drops a single entry; reading it afterwards gives null.
            UB.resMgr.RemoveFileBytes("lua/lua1/LuaInit.lua");
            Assert.Null(UB.resMgr.GetFileBytes("lua/lua1/LuaInit.lua"));
        }
    }

    [Fact]
    public void J08_PreLoadFolder_Missing_Folder_Or_Empty_Name_Ends_At_Once()
    {
        using (var env = new ResTestEnv())
        {
            int ends = 0;
            UB.resMgr.PreLoadFolder("lua/none", false, () => ends++);
            UB.resMgr.PreLoadFolder("", true, () => ends++);
            // Both callbacks ran before PreLoadFolder returned, with no frames pumped.
            Assert.Equal(2, ends);
        }
    }
}
