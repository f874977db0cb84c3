/*
 * Drives the input manager through simulated keyboard, mouse and touch state, one SceneTestEnv
 * frame at a time, and checks which numbered click types and key handlers fire, with which values.
 * Scene clicks use a downward camera and colliders on separate layers. A click can report a ground
 * point, a scene object id or another raycast hit, and a UI element under a touch blocks the scene
 * click.
 */
using System.Collections.Generic;
using Game.UAct;
using SceneBase.SceneObjects;
using UnityBase.Event;
using UnityBase.UAct;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class J24_InputTests
{
    readonly List<string> got = new List<string>();

    /// <summary>
    /// Records "name:value", adding "/param" when one was given, for example "down:97/P".
    /// </summary>
    EvtCallback Rec(string name) { return (v, p) => got.Add(name + ":" + v + (p == null ? "" : "/" + p)); }

    static void Step() { FrameDriver.Step(SceneTestEnv.dt); }

    void OnClicks(params int[] types)
    {
        foreach (int t in types)
            UB.inputMgr.OnClick(t, Rec(t.ToString()));
    }

    [Fact]
    public void J24_Keys_DownEvtUp_ToTheirHandler_OffKeyStops()
    {
        SceneTestEnv.Boot();
        EvtCallback down = Rec("down"), held = Rec("held"), up = Rec("up");
        // The key handlers get KeyCode.A as 97. KeyDown also gets its param "P".
        UB.inputMgr.OnKey((int)InputEvtType.KeyDown, KeyCode.A, down, "P");
        UB.inputMgr.OnKey((int)InputEvtType.KeyEvt, KeyCode.A, held);
        UB.inputMgr.OnKey((int)InputEvtType.KeyUp, KeyCode.A, up);
        Input.SetKey(KeyCode.A, true);
        Input.SetKey(KeyCode.B, true);  // nobody listens to B
        Step();
        Step();
        Input.SetKey(KeyCode.A, false);
        Step();
        // Down fires once, held fires on both pressed frames, and up fires on release.
        Assert.Equal(new[] { "down:97/P", "held:97", "held:97", "up:97" }, got);

        UB.inputMgr.OffKey(InputEvtType.KeyDown, KeyCode.A, down);
        UB.inputMgr.OffKey(InputEvtType.KeyEvt, KeyCode.A, held);
        UB.inputMgr.OffKey(InputEvtType.KeyUp, KeyCode.A, up);
        got.Clear();
        Input.SetKey(KeyCode.A, true);
        Step();
        Input.SetKey(KeyCode.A, false);
        Step();
        Assert.Empty(got);
    }

    [Fact]
    public void J24_Mouse_DownHeldUpDoubleClickMove_AndSceneDownUp()
    {
        SceneTestEnv.Boot();
        OnClicks(5, 6, 9, 11, 13, 18, 19);
        Input.SetMousePosition(new Vector3(10, 10, 0));
        Input.SetMouseButton(0, true);
        Step();
        Step();
        Input.SetMouseButton(0, false);
        Step();
        // Press, hold one more frame, and release yields 5, 18, 13, 9, 6, 19.
        Assert.Equal(new[] { "5:", "18:", "13:", "9:", "6:", "19:" }, got);
        got.Clear();
        Input.SetMouseButton(0, true);
        Step();
        Input.SetMouseButton(0, false);
        Step();  // a second release within 0.5 s
        // A second press and release within 0.5 s adds 11. With no extra held frame, 13 and 9 do
        // not appear.
        Assert.Equal(new[] { "5:", "18:", "6:", "19:", "11:" }, got);
    }

    [Fact]
    public void J24_Touches_ReachTouchInput_UiBlocksSceneClick()
    {
        SceneTestEnv.Boot();
        // With an 800×600 screen, a touch at (400,300) is the centre, over the UI image; (10,10)
        // is not.
        Screen.width = 800; Screen.height = 600;
        Boot.BuildScene();  // its EventSystem and the UIRoot canvas's raycaster
        new GameObject("button", typeof(Image)).transform.SetParent(UIRoot.Instance.normalRoot.transform, false);
        OnClicks(0, 1, 2, 3, 18, 19);
        // Adding TouchInput makes the simulated touches reach the manager.
        UB.inputMgr.AddInputSource<TouchInput>();
        Input.SetTouches(new Touch { fingerId = 3, phase = TouchPhase.Began, position = new Vector2(10, 10) });
        Step();
        Input.SetTouches(new Touch { fingerId = 3, phase = TouchPhase.Moved, position = new Vector2(20, 10) });
        Step();
        Input.SetTouches(new Touch { fingerId = 3, phase = TouchPhase.Ended, position = new Vector2(20, 10) });
        Step();
        // Over a touch's begin, move and end, the 18 and 19 types also fire, as for a scene click.
        Assert.Equal(new[] { "1:", "18:", "2:", "3:", "0:", "19:", "2:" }, got);

        got.Clear();
        Input.SetTouches(new Touch { fingerId = 4, phase = TouchPhase.Began, position = new Vector2(400, 300) });
        Step();  // over the UI image: no scene click
        // Over the image only 1 and 2 fire, so the scene click types are blocked.
        Assert.Equal(new[] { "1:", "2:" }, got);
    }

    [Fact]
    public void J24_SceneClick_GroundPoint_SceneObjectId_OtherHit_GetScenePos()
    {
        SceneTestEnv.Boot();
        Screen.width = 800; Screen.height = 600;
        var cam = new GameObject("cam", typeof(Camera)) { tag = "MainCamera" };
        cam.transform.position = new Vector3(0, 20, 0);
        cam.transform.eulerAngles = new Vector3(90, 0, 0);  // looking down
        // The ground box is 100 wide and 1 high at the origin, so its top face is at y = 0.5,
        // which is why the ground click point is (20, 0.5, 10).
        var ground = new GameObject("ground", typeof(BoxCollider)) { layer = 8 };
        ground.GetComponent<BoxCollider>().size = new Vector3(100, 1, 100);
        SceneObject so = SceneTestEnv.Add<SceneObject>(7, new Vector3(-5, 0, 0));
        so.renderObject.layer = 9;
        so.renderObject.AddComponent<BoxCollider>().size = new Vector3(2, 4, 2);
        var rock = new GameObject("rock", typeof(BoxCollider)) { layer = 0 };
        rock.transform.position = new Vector3(5, 0, 0);
        rock.GetComponent<BoxCollider>().size = new Vector3(2, 4, 2);
        var gin = (GInputMgr)UB.inputMgr;
        // The mask is 256 | 512 | 1 = 769: layers 8 (ground), 9 (scene object) and 0 (rock).
        gin.rayCastLayerMask = (1 << 8) | (1 << 9) | 1;
        OnClicks(21, 22);
        object ground20 = null; RaycastHit other = default(RaycastHit);
        UB.inputMgr.OnClick(20, (v, p) => ground20 = v);
        UB.inputMgr.OnClick(22, (v, p) => other = (RaycastHit)v);

        Vector3 ToScreen(Vector3 world) { return cam.GetComponent<Camera>().WorldToScreenPoint(world); }
        foreach (Vector3 at in new[] { new Vector3(20, 0.5f, 10), new Vector3(-5, 0, 0), new Vector3(5, 0, 0) })
        {
            Input.SetMousePosition(ToScreen(at));
            Input.SetMouseButton(0, true);
            Step();
            Input.SetMouseButton(0, false);
            Step();
        }
        // Type 21 gets scene object id 7, and type 22 gets the rock's RaycastHit; type 20 receives
        // the ground point directly.
        Assert.Equal(new[] { "21:7", "22:UnityEngine.RaycastHit" }, got);
        SceneTestEnv.Near(new Vector3(20, 0.5f, 10), (Vector3)ground20);
        Assert.Same(rock, other.collider.gameObject);

        Input.SetMousePosition(ToScreen(new Vector3(-10, 0.5f, 30)));
        // GetScenePos returns the ground point under the mouse; with a mask of 0 nothing is hit
        // and it returns Vector3.zero.
        SceneTestEnv.Near(new Vector3(-10, 0.5f, 30), gin.GetScenePos());
        gin.rayCastLayerMask = 0;  // nothing to hit
        Assert.Equal(Vector3.zero, gin.GetScenePos());
    }
}
