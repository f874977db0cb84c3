/*
 * Tests AbData bundle loads, with each bundle written as text lines of Type|name plus optional
 * key=value fields, as in Hero. The tests cover sync and async loads with sub-object lookup by
 * exact type and name, fetches from a served web folder that are saved into the data folder or end
 * LoadError on bad or absent content, and dependency lists from a manifest and from
 * prefab_depends.txt that must be ready before the owner's callback and are released after it.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityBase.Res;
using UnityEngine;
using Xunit;

public class J10_AssetBundleTests
{
    /// <summary>
    /// Hero has both a Sprite and a Texture2D named icon, so lookups must tell them apart by type.
    /// </summary>
    const string Hero = "GameObject|hero\nAudioClip|hit|length=0.5\nSprite|icon\nTexture2D|icon\n";

    [Fact]
    public void J10_Bundle_Sync_And_Async_With_SubObjs_By_Type_And_Name()
    {
        using (var env = new ResTestEnv())
        {
            ResTestEnv.Write(env.local, "role/hero", Hero);
            ResTestEnv.Write(env.data, "role/boss.ab", "GameObject|boss\n");
            // role/hero has no .ab extension and sits in the local folder, role/boss.ab in the
            // data folder; both load as AbData.
            var hero = GI.resMgr.Load<AbData>("role/hero", null, true);
            Assert.Equal(ResState.LoadedSuccess, hero.state);
            // With no name given, GetSubObj still finds the lone GameObject.
            Assert.Equal("hero", hero.GetSubObj<GameObject>().name);
            Assert.Equal(0.5f, hero.GetSubObj<AudioClip>("hit").length);
            Assert.IsType<Texture2D>(hero.GetSubObj(typeof(Texture2D), "icon"));
            Assert.Null(hero.GetSubObj<Texture>("icon")); // exact type only
            Assert.Null(hero.GetSubObj<Sprite>("none"));

            AbData boss = null;
            GI.resMgr.Load<AbData>("role/boss.ab", rd => boss = (AbData)rd);
            // The async callback has not run yet when Load returns.
            Assert.Null(boss);
            ResTestEnv.Frames(() => boss != null);
            Assert.Equal("boss", boss.GetSubObj<GameObject>("boss").name);

            var prefab = hero.GetSubObj<GameObject>();
            hero.Clear(); // unloads the bundle with its assets
            // prefab == null uses Unity's overloaded equality, which is true for a destroyed
            // object, not a plain C# null check.
            Assert.True(prefab == null);
        }
    }

    [Fact]
    public void J10_Bundle_From_Web_Bytes_Is_Loaded_And_Saved()
    {
        using (var env = new ResTestEnv())
        {
            var web = Path.Combine(env.root, "web");
            ResTestEnv.Write(web, "role/hero", Hero);
            // This body is served successfully but is not a bundle, so it must end LoadError;
            // role/none is not served at all.
            ResTestEnv.Write(web, "role/bad", "<html>not found</html>");
            env.Serve(web);
            var got = new List<ResData>();
            var hero = GI.resMgr.Load<AbData>("role/hero", rd => got.Add(rd));
            var bad = GI.resMgr.Load<AbData>("role/bad", rd => got.Add(rd));
            var none = GI.resMgr.Load<AbData>("role/none", rd => got.Add(rd));
            ResTestEnv.Frames(() => got.Count == 3);
            Assert.Equal("hero", hero.GetSubObj<GameObject>().name);
            Assert.Equal(Hero, File.ReadAllText(Path.Combine(env.data, "role/hero"))); // fetched files are kept in the data folder
            Assert.Equal(ResState.LoadError, bad.state);
            Assert.Equal(ResState.LoadError, none.state);
            // A failed fetch leaves no file behind in the data folder.
            Assert.False(File.Exists(Path.Combine(env.data, "role/none")));
        }
    }

    [Fact]
    public void J10_Depends_From_Manifest_And_UIDepends_Load_Before_Owner()
    {
        using (var env = new ResTestEnv())
        {
            // Each manifest entry maps a bundle to its direct dependency: scene/a needs
            // scene/common, which needs shader/all, and GetDepends for scene/a returns both, so
            // the list is transitive.
            ResTestEnv.Write(env.local, "manifest", "AssetBundleManifest|AssetBundleManifest|scene/a=scene/common|scene/common=shader/all\n");
            // prefab_depends.txt holds owner|dependency pairs, one per line, giving ui/main two
            // dependencies.
            ResTestEnv.Write(env.local, "prefab_depends.txt", "ui/main|ui/common\nui/main|ui/font\n");
            foreach (var ab in new[] { "scene/a", "scene/common", "shader/all", "ui/main", "ui/common", "ui/font" })
                ResTestEnv.Write(env.local, ab, "GameObject|" + ab + "\n");
            GI.resMgr.SetAbManifest(GI.resMgr.Load<AbData>("manifest", null, true));
            GI.resMgr.SetUIDepends(GI.resMgr.Load("prefab_depends.txt", null, true));
            Assert.Equal(new[] { "scene/common", "shader/all" }, GI.resMgr.GetDepends(GI.resMgr.GetResData("scene/a")));

            var depsReady = new Dictionary<string, bool>();
            // Per owner, records whether every dependency was already ready when the owner
            // finished loading.
            OnResLoadEnd log = rd => depsReady[rd.id] = GI.resMgr.GetDepends(rd).All(d => GI.resMgr.GetResData(d).isReady);
            var a = GI.resMgr.Load<AbData>("scene/a", log);
            var main = GI.resMgr.Load<AbData>("ui/main", log);
            ResTestEnv.Frames(() => depsReady.Count == 2);
            Assert.True(depsReady["scene/a"] && depsReady["ui/main"]);

            // Dependencies stay while their owner is loaded; released after it.
            a.AddResRefer(); main.AddResRefer();
            FrameDriver.Run(1.5f, 0.05f);
            Assert.True(GI.resMgr.GetResData("shader/all").isReady && GI.resMgr.GetResData("ui/font").isReady);
            a.RemoveResRefer(); main.RemoveResRefer();
            // After the references drop, 3 s of frames clear the owners and their dependencies
            // alike.
            FrameDriver.Run(3f, 0.05f);
            Assert.Equal(ResState.Empty, a.state);
            Assert.Equal(ResState.Empty, GI.resMgr.GetResData("shader/all").state);
            Assert.Equal(ResState.Empty, GI.resMgr.GetResData("ui/font").state);
        }
    }
}
