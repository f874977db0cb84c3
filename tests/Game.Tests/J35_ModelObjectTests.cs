/*
 * Checks that ModelObject.SetModelUrl finds the asset's bundle through the contains list, loads it
 * over frames, parents the body under the object and raises SO_MAINBODY_ATTACHED. It then checks
 * three cases: repeating the url keeps the body, recycling drops the bundle reference and pools
 * the body for the next object, and an unknown url attaches nothing.
 */
using System.IO;
using SceneBase.SceneObjects;
using UnityBase.Event;
using UnityEngine;
using Xunit;

public class J35_ModelObjectTests
{
    [Fact]
    public void J35_SetModelUrl_LoadsBundleAttachesBodyAndRaises1001()
    {
        string local = SceneTestEnv.BootWithLocalFolder();
        // The contains list maps bundle model/hero to asset Model/hero.prefab, and the bundle file
        // is written next to it under the local folder.
        File.WriteAllText(Path.Combine(local, "ab_contains_assets.txt"), "model/hero\n\tModel/hero.prefab\n");
        Directory.CreateDirectory(Path.Combine(local, "model"));
        File.WriteAllText(Path.Combine(local, "model/hero"), "GameObject|hero\n");
        GI.resMgr.SetAbContains(GI.resMgr.Load("ab_contains_assets.txt", null, true));

        var mo = SceneTestEnv.Add<ModelObject>(1, new Vector3(1, 0, 2));
        mo.Init();
        mo.layer = 9;
        mo.SetMainBodyOffectPos(new Vector3(0, 0.5f, 0));
        object attached = null;
        mo.evtCtrl.On(EvtEnum.SO_MAINBODY_ATTACHED, (v, p) => attached = v);
        mo.SetModelUrl("Model/hero.prefab");
        SceneTestEnv.FramesUntil(() => mo.mainBody != null);

        // The event's value is the model object itself.
        Assert.Same(mo, attached);
        Assert.Equal("hero(Clone)", mo.mainBody.name);
        Assert.Same(mo.transform, mo.mainBody.transform.parent);
        // The object position (1, 0, 2) plus the body offset (0, 0.5, 0).
        Assert.Equal(new Vector3(1, 0.5f, 2), mo.mainBody.transform.position);
        Assert.Equal(9, mo.mainBody.layer);

        // Asking again for the model already shown keeps it.
        GameObject body = mo.mainBody;
        attached = null;
        mo.SetModelUrl("Model/hero.prefab");
        SceneTestEnv.Frames(5);
        Assert.Same(body, mo.mainBody);
        Assert.Null(attached);
        // Still one reference: the repeated url loaded nothing more.
        Assert.Equal(1, GI.resMgr.GetResData("model/hero").referCount);

        // Recycling releases the bundle; with needRecycleRes the body goes to the scene GameObject pool.
        mo.needRecycleRes = true;
        GI.soMgr.RemoveObjFromList(mo);
        Assert.Equal(0, GI.resMgr.GetResData("model/hero").referCount);
        Assert.False(body.activeSelf);

        var mo2 = SceneTestEnv.Add<ModelObject>(2, Vector3.zero);
        mo2.SetModelUrl("Model/hero.prefab");
        // No frames run here, because the pooled body is handed out at once and activated again.
        Assert.Same(body, mo2.mainBody);
        Assert.True(body.activeSelf);

        // An unknown url attaches nothing.
        var mo3 = SceneTestEnv.Add<ModelObject>(3, Vector3.zero);
        mo3.SetModelUrl("Model/none.prefab");
        SceneTestEnv.Frames(5);
        Assert.Null(mo3.mainBody);
    }
}
