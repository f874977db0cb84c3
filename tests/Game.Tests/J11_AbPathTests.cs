/*
 * Tests path-based lookup: ab_contains_assets.txt maps project asset paths to bundles, and
 * GetAbUrl, GetAbAssetNode, LoadSync and LoadAsync resolve a path to a bundle and a sub-object in
 * it.
 */
using UnityBase.Res;
using UnityEngine;
using Xunit;

public class J11_AbPathTests
{
    [Fact]
    public void J11_AbContains_Map_Then_LoadSync_And_LoadAsync_By_Path()
    {
        using (var env = new ResTestEnv())
        {
            ResTestEnv.Write(env.local, "ab_contains_assets.txt",
                "ui/texture\n\tUI/Texture/bg.png\n\tUI/Texture/logo.jpg\r\nsound/ui\n\tSound/click.wav\n");
            ResTestEnv.Write(env.local, "ui/texture", "Sprite|bg\nTexture2D|bg\nTexture|logo\n");
            ResTestEnv.Write(env.local, "sound/ui", "AudioClip|click|length=0.25\n");
            GI.resMgr.SetAbContains(GI.resMgr.Load("ab_contains_assets.txt", null, true));

            Assert.Equal("ui/texture", GI.resMgr.GetAbUrl("UI/Texture/logo.jpg"));
            var node = GI.resMgr.GetAbAssetNode("Sound/click.wav");
            Assert.Equal("sound/ui", node.bundleUrl);
            // The asset name is the file name without folder or extension.
            Assert.Equal("click", node.assetName);
            Assert.Null(GI.resMgr.GetAbUrl("UI/none.png"));

            Assert.IsType<Sprite>(GI.resMgr.LoadSync("UI/Texture/bg.png")); // png maps to Sprite
            Assert.IsType<Texture>(GI.resMgr.LoadSync("UI/Texture/logo.jpg"));
            Assert.Equal("bg", GI.resMgr.LoadSync<Texture2D>("UI/Texture/bg.png").name);
            // bg.xyz is neither mapped nor a known extension, and LoadSync returns null.
            Assert.Null(GI.resMgr.LoadSync("UI/Texture/bg.xyz"));

            AudioClip clip = null; bool unknownCalled = false;
            GI.resMgr.LoadAsync<AudioClip>("Sound/click.wav", c => clip = c);
            GI.resMgr.LoadAsync<AudioClip>("Sound/none.wav", c => unknownCalled = c == null);
            // An unmapped path calls back with null at once, before any frame runs.
            Assert.True(unknownCalled);
            ResTestEnv.Frames(() => clip != null);
            Assert.Equal(0.25f, clip.length);
            // The async load holds one reference on the bundle.
            Assert.Equal(1, GI.resMgr.GetResData("sound/ui").referCount);
        }
    }
}
