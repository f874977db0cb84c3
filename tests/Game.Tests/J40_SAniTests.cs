/*
 * Tests SAniComp, a hub whose child curve components drive the position, rotation, scale and alpha
 * of their own GameObjects over time. Child builds one curve component under the hub and writes
 * its non-public curve with Set, since the test has no other way to supply it. The first test
 * builds the tree, copies it with Instantiate, fetches every child again from the copy, and then
 * compares samples after 5 and 15 frames with Smooth. The second test sets runMaxTime and checks
 * the hub's timeScale, the collider hits passed to the Init callback, and that hits stop once the
 * object moves away.
 */
using System.Collections.Generic;
using System.Reflection;
using Game.Comp.SAni;
using SceneBase.SceneObjects;
using UnityEngine;
using Xunit;

public class J40_SAniTests
{
    /// <summary>
    /// The child is parented with worldPositionStays false, so its local transform starts at
    /// identity under the hub; maxTime is set on its own, apart from the curve keys.
    /// </summary>
    static T Child<T>(SAniComp hub, string name, AnimationCurve curve, float maxTime) where T : SAniCurveComp
    {
        var go = new GameObject(name);
        go.transform.SetParent(hub.transform, false);
        var c = go.AddComponent<T>();
        Set(c, "m_curve", curve);
        c.maxTime = maxTime;
        return c;
    }

    static void Set(object o, string field, object value)
    {
        // Walks from the runtime type up through its base types, using DeclaredOnly at each level,
        // because GetField on the derived type does not return a private field declared on a base
        // class. If no type in the chain declares the field, it throws MissingFieldException.
        for (var t = o.GetType(); t != null; t = t.BaseType)
        {
            var f = t.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
            if (f != null) { f.SetValue(o, value); return; }
        }
        throw new System.MissingFieldException(field);
    }

    [Fact]
    public void J40_SAni_ChildrenFollowTheirCurvesOverTime()
    {
        SceneTestEnv.Boot();
        var hub = new GameObject("fx").AddComponent<SAniComp>();
        var up = new AnimationCurve(new Keyframe(0, 0), new Keyframe(1, 1));
        var posX = Child<SPosXCurve>(hub, "x", new AnimationCurve(new Keyframe(0, 0), new Keyframe(1, 10)), 1);
        var rotY = Child<SRotateYCurve>(hub, "ry", new AnimationCurve(new Keyframe(0, 0), new Keyframe(2, 0.9f)), 2);
        Child<SRotateXCurve>(hub, "rx", new AnimationCurve(new Keyframe(0, 0), new Keyframe(2, 1.8f)), 2);
        var scale = Child<SScaleCurve>(hub, "s", new AnimationCurve(new Keyframe(0, 1), new Keyframe(1, 3)), 1);
        var alpha = Child<SAlphaCurve>(hub, "a", new AnimationCurve(new Keyframe(0, 1), new Keyframe(1, 0)), 1);
        // Tagging the scale curve "big" lets SetValScale("big", 2) multiply its output, so scale z
        // is expected to be 2 * (1 + 2 * Smooth(t)) while the curve runs from 1 to 3.
        Set(scale, "m_valFlag", "big");
        hub = Object.Instantiate(hub); // spawned from the effect prefab, as the game does
        // After the copy, the earlier references still point at the template's children, so each
        // one is read again from the copy; rotX is only ever fetched here.
        posX = hub.GetComponentInChildren<SPosXCurve>();
        rotY = hub.GetComponentInChildren<SRotateYCurve>();
        var rotX = hub.GetComponentInChildren<SRotateXCurve>();
        scale = hub.GetComponentInChildren<SScaleCurve>();
        alpha = hub.GetComponentInChildren<SAlphaCurve>();
        hub.SetValScale("big", 2);

        SceneTestEnv.Frames(5);
        float t = hub.runTime;
        // runTime is read back instead of assumed from the frame count, and hub.maxTime is
        // expected to be 2, the longest child duration.
        Assert.InRange(t, 0.3f, 0.5f);
        Assert.Equal(2f, hub.maxTime);
        Assert.Equal(10 * Smooth(t), posX.transform.localPosition.x, 3);
        // The rotation curves turn 0.9 into 90 degrees and 1.8 into 180. At t = 0.4, for example,
        // Smooth(0.2) = 0.104, which gives 9.36 degrees on Y.
        Assert.Equal(90 * Smooth(t / 2), rotY.transform.localEulerAngles.y, 2);
        Assert.Equal(2 * (1 + 2 * Smooth(t)), scale.transform.localScale.z, 3);
        Assert.Equal(1 - Smooth(t), alpha.GetComponent<CanvasGroup>().alpha, 3);

        // One-shot curves hold their end value; the longer one goes on.
        SceneTestEnv.Frames(10);
        // After 15 frames runTime is past 1, so the one-second curves have stopped (isRun false)
        // and hold their last keys: x 10, alpha 0.
        Assert.Equal(10f, posX.transform.localPosition.x, 4);
        Assert.False(posX.isRun);
        Assert.True(rotY.isRun);
        Assert.Equal(0f, alpha.GetComponent<CanvasGroup>().alpha, 4);
        // Past 90 degrees on X the turn goes on, not mirrored back.
        Assert.True(hub.runTime > 1f);
        // The test compares with Quaternion.Angle, because localEulerAngles would report an X turn
        // past 90 as a different angle triple.
        Assert.True(Quaternion.Angle(Quaternion.Euler(180 * Smooth(hub.runTime / 2), 0, 0), rotX.transform.localRotation) < 0.1f);
    }

    [Fact]
    public void J40_SAni_RunMaxTimeSpeedsUpAndColliderReportsHits()
    {
        SceneTestEnv.Boot();
        // Object 5 sits 0.3 from the hub at x 2, and object 6 sits 3 away; only id 5 is expected
        // to be reported.
        var near = SceneTestEnv.Add<SceneObject>(5, new Vector3(2.3f, 0, 0));
        SceneTestEnv.Add<SceneObject>(6, new Vector3(5, 0, 0));
        var hub = new GameObject("fx").AddComponent<SAniComp>();
        var hits = new List<string>();
        // The callback receives the hit ids, and each report is joined into one comma-separated
        // string.
        hub.Init(ids => hits.Add(string.Join(",", ids)));
        var posZ = Child<SPosZCurve>(hub, "z", new AnimationCurve(new Keyframe(0, 0), new Keyframe(2, 4)), 2);
        var col = new GameObject("col");
        col.transform.SetParent(hub.transform, false);
        col.AddComponent<SAniColliderComp>();
        hub.transform.position = new Vector3(2, 0, 0);
        // runMaxTime 1 against the hub's own length of 2 gives timeScale 2. The two-second Z curve
        // therefore reaches its end value of 4 within the later 12 frames.
        hub.runMaxTime = 1;
        SceneTestEnv.Frames(1);
        Assert.Equal(2f, hub.timeScale);
        Assert.Equal(new[] { "5" }, hits);
        SceneTestEnv.Frames(11);
        Assert.Equal(4f, posZ.transform.localPosition.z, 4);

        hits.Clear();
        // At x 3 the object is 1 from the hub, and the following frame reports nothing.
        near.positionX = 3;
        SceneTestEnv.Frames(1);
        Assert.Empty(hits);
    }

    // Keys with flat tangents: Hermite 3t^2 - 2t^3.
    static float Smooth(float t)
    {
        // Clamping makes the value hold at 0 or 1 outside the keys, the same way the curves hold
        // their end values.
        t = Mathf.Clamp01(t);
        return t * t * (3 - 2 * t);
    }
}
