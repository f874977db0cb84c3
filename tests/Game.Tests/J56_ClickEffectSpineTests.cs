/*
 * Tests ScreenClickEffect and SpineController, partly from Lua with their wraps registered on a
 * fresh LuaState. CameraCanvas builds an 800x600 screen-space-camera canvas whose RectTransform
 * receives the effect copies. The click tests check that a held mouse button spawns one copy of
 * fxSample at the pointer, which lives for fxLifeTime. They also check that each began touch
 * spawns its own copy and that the mouse adds none while touches are present. The Spine test
 * checks the animation and loop flag that Play sets, and the clip duration or 0 that GetClipTime
 * returns.
 */
using LuaInterface;
using Spine.Unity;
using UnityEngine;
using Xunit;

public class J56_ClickEffectSpineTests
{
    // A Lua state with the two wraps bound, as LuaBinder binds them.
    static LuaState NewLua()
    {
        var lua = new LuaState();
        lua.BeginModule(null);
        ScreenClickEffectWrap.Register(lua);
        SpineControllerWrap.Register(lua);
        lua.EndModule();
        // The wraps are registered between BeginModule and EndModule, before Start.
        lua.Start();
        return lua;
    }

    static RectTransform CameraCanvas(out Camera cam)
    {
        Screen.width = 800;
        Screen.height = 600;
        cam = new GameObject("uicam").AddComponent<Camera>();
        var canvas = new GameObject("canvas").AddComponent<Canvas>();
        canvas.worldCamera = cam;
        canvas.renderMode = RenderMode.ScreenSpaceCamera;
        return (RectTransform)canvas.transform;
    }

    [Fact]
    public void J56_ScreenClickEffect_ClickSpawnsOneCopyAtPointerGoneAfterLifeTime()
    {
        FrameDriver.Reset();
        Camera cam;
        RectTransform box = CameraCanvas(out cam);
        var sample = new GameObject("fx");
        sample.AddComponent<RectTransform>();
        sample.SetActive(false);
        var effect = new GameObject("clicks").AddComponent<ScreenClickEffect>();
        using (LuaState lua = NewLua())
        {
            // The fields are set from Lua, so the wrap's property setters are the ones used.
            lua.DoString("function setup(e, box, cam, fx) e.fxLifeTime = 0.5; e.fxContainer = box; e.fxRenderCamera = cam; e.fxSample = fx end");
            lua.GetFunction("setup").Call(effect, box, cam, sample);
        }

        // (500, 400) is 100 right of and 100 above the 800x600 centre (400, 300).
        Input.SetMousePosition(new Vector3(500, 400, 0));
        Input.SetMouseButton(0, true);
        FrameDriver.Step(0.25f);
        // After 0.5 s, equal to fxLifeTime, the copy is still there; it is gone after the third
        // step, at 0.75 s.
        FrameDriver.Step(0.25f);
        // Held down: still one copy, active, 100 px right of and above the centre.
        Assert.Equal(1, box.childCount);
        Transform copy = box.GetChild(0);
        Assert.True(copy.gameObject.activeSelf);
        Assert.Equal(100f, copy.localPosition.x, 3);
        Assert.Equal(100f, copy.localPosition.y, 3);
        FrameDriver.Step(0.25f);
        Assert.Equal(0, box.childCount);
        // Only the copy is removed; the sample itself remains.
        Assert.False(sample == null);
    }

    [Fact]
    public void J56_ScreenClickEffect_OneCopyPerBeganTouchAndNoMouseWhileTouching()
    {
        FrameDriver.Reset();
        Camera cam;
        RectTransform box = CameraCanvas(out cam);
        var effect = new GameObject("clicks").AddComponent<ScreenClickEffect>();
        effect.fxContainer = box;
        effect.fxRenderCamera = cam;
        effect.fxSample = new GameObject("fx");
        Input.SetMouseButton(0, true);
        // The Moved touch spawns nothing. The touch at (400, 300) lands on the centre and the one
        // at (0, 0) lands 400 to its left, while the held mouse spawns no copy.
        Input.SetTouches(new Touch { phase = TouchPhase.Began, position = new Vector2(400, 300) },
            new Touch { phase = TouchPhase.Moved }, new Touch { phase = TouchPhase.Began, position = new Vector2(0, 0) });
        FrameDriver.Step(0.1f);
        Assert.Equal(2, box.childCount);
        Assert.Equal(Vector3.zero, box.GetChild(0).localPosition);
        Assert.Equal(-400f, box.GetChild(1).localPosition.x, 3);
    }

    [Fact]
    public void J56_SpineController_PlaySetsAnimationAndLoop_GetClipTimeGivesDuration()
    {
        FrameDriver.Reset();
        var go = new GameObject("hero");
        var skeleton = go.AddComponent<SkeletonAnimation>();
        skeleton.Skeleton.Data.Animations.Add(new Spine.Animation("idle", 1.5f));
        skeleton.Skeleton.Data.Animations.Add(new Spine.Animation("attack", 0.75f));
        var ctrl = go.AddComponent<SpineController>();
        using (LuaState lua = NewLua())
        {
            lua.DoString("function play(c) c:Play('attack', false); return c:GetClipTime('attack'), c:GetClipTime('nope') end");
            object[] r = lua.GetFunction("play").LazyCall(ctrl);
            Assert.Equal(0.75, (double)r[0], 5);
            // An unknown clip name gives 0.
            Assert.Equal(0.0, (double)r[1]);
        }
        Spine.TrackEntry entry = skeleton.AnimationState.GetCurrent(0);
        Assert.Equal("attack", entry.Animation.Name);
        Assert.False(entry.Loop);

        ctrl.Play("idle", true);
        // An unknown name keeps the current animation.
        ctrl.Play("nope", false);
        entry = skeleton.AnimationState.GetCurrent(0);
        Assert.Equal("idle", entry.Animation.Name);
        Assert.True(entry.Loop);
        // With no SkeletonAnimation on the object, GetClipTime gives 0.
        Assert.Equal(0f, new GameObject("bare").AddComponent<SpineController>().GetClipTime("idle"));
    }
}
