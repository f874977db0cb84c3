/*
 * Tests UIResouse reference counts: loading a UI prefab instantiates it and references its bundle
 * and UI dependencies, atlas sprite and atlas texture requests add one reference per owning panel,
 * and UnLoadUIPrefab drops them all so the next clear check empties the bundles.
 */
using UnityEngine;
using UnityEngine.U2D;
using Xunit;

public class J13_UIResourceTests
{
    [Fact]
    public void J13_UIPrefab_And_Atlas_Reference_Counts()
    {
        using (var env = new ResTestEnv())
        {
            ResTestEnv.Write(env.local, "ui/main", "GameObject|Main\n");
            ResTestEnv.Write(env.local, "ui/common", "Font|Arial\n");
            ResTestEnv.Write(env.local, "ui/spriteatlas/icons", "SpriteAtlas|icons|sprites=a,b\n");
            ResTestEnv.Write(env.local, "ui/texture", "Texture2D|bg\n");
            ResTestEnv.Write(env.local, "prefab_depends.txt", "ui/main|ui/common\n");
            ResTestEnv.Write(env.local, "ab_contains_assets.txt", "ui/texture\n\tUI/Texture/bg.png\n");
            GI.resMgr.SetUIDepends(GI.resMgr.Load("prefab_depends.txt", null, true));
            GI.resMgr.SetAbContains(GI.resMgr.Load("ab_contains_assets.txt", null, true));

            // UI/Main resolves to bundle id ui/main, and the returned instance carries Unity's
            // (Clone) suffix.
            var panel = UIResouse.LoadUIPrefab("UI/Main");
            Assert.Equal("Main(Clone)", panel.name);
            Assert.Equal(1, GI.resMgr.GetResData("ui/main").referCount);
            Assert.Equal(1, GI.resMgr.GetResData("ui/common").referCount);
            Assert.Null(UIResouse.LoadUIPrefab("UI/None"));

            SpriteAtlas atlas = null; Texture2D tex = null;
            // Atlas Icons resolves to ui/spriteatlas/icons; both requests name the same panel, so
            // they share one reference.
            UIResouse.GetAtlasSprite("Icons", "a", "UI/Main", a => atlas = a);
            UIResouse.GetAtlasSprite("Icons", "b", "UI/Main", a => atlas = a);
            // The bare name bg reaches bundle ui/texture, the bundle mapped for UI/Texture/bg.png.
            UIResouse.GetAtlasTexture("bg", "UI/Main", t => tex = t);
            ResTestEnv.Frames(() => atlas != null && tex != null);
            Assert.Equal("a", atlas.GetSprite("a").name);
            Assert.Null(atlas.GetSprite("c"));
            Assert.Equal("bg", tex.name);
            Assert.Equal(1, GI.resMgr.GetResData("ui/spriteatlas/icons").referCount); // once per panel
            Assert.Equal(1, GI.resMgr.GetResData("ui/texture").referCount);

            // One unload drops every bundle tied to UI/Main to zero references, the atlas and
            // texture included.
            UIResouse.UnLoadUIPrefab("UI/Main");
            foreach (var id in new[] { "ui/main", "ui/common", "ui/spriteatlas/icons", "ui/texture" })
                Assert.Equal(0, GI.resMgr.GetResData(id).referCount);
            FrameDriver.Run(1.5f, 0.05f);
            Assert.True(GI.resMgr.GetResData("ui/spriteatlas/icons").isEmpty && GI.resMgr.GetResData("ui/main").isEmpty);
        }
    }
}
