/*
 * Drives WalkComponent through straight moves, a multi-point path and a move along a direction.
 * Each case checks position, facing and the end callback, which gets the object id and whether the
 * move finished. From the asserted numbers, the test frame step works out to about 0.1 s.
 */
using System.Collections.Generic;
using Game.Comp;
using SceneBase.SceneObjects;
using UnityEngine;
using Xunit;

public class J36_WalkTests
{
    [Fact]
    public void J36_MoveDirectlyTo_ReachesTargetAtSpeedAndCallsBack()
    {
        SceneTestEnv.Boot();
        var so = SceneTestEnv.Add<SceneObject>(7, Vector3.zero);
        var walk = so.AddComponent<WalkComponent>("walk");
        var ends = new List<string>();
        walk.MoveDirectlyTo(new Vector3(10, 0, 0), 5, (id, ok) => ends.Add(id + ":" + ok));

        SceneTestEnv.Frames(10);
        // Speed 5 for 10 frames is about 5 units along x, half the way.
        Assert.InRange(so.x, 4.4f, 5.1f);
        Assert.True(walk.isRun);
        SceneTestEnv.Frames(12);
        Assert.Equal(new Vector3(10, 0, 0), so.position);
        // One callback, with id 7 and true, once the target is reached.
        Assert.Equal(new[] { "7:True" }, ends);
        Assert.False(walk.isRun);
        // It turned to face the way it went.
        Assert.Equal(90f, so.eulerAnglesY, 2);

        // A move started from the end callback goes on.
        walk.MoveDirectlyTo(new Vector3(10, 0, 2), 5, (id, ok) => walk.MoveDirectlyTo(new Vector3(12, 0, 2), 5));
        SceneTestEnv.Frames(30);
        Assert.Equal(new Vector3(12, 0, 2), so.position);
    }

    [Fact]
    public void J36_Path_FollowsPointsInMoveTime()
    {
        SceneTestEnv.Boot();
        var so = SceneTestEnv.Add<SceneObject>(7, Vector3.zero);
        var walk = so.AddComponent<WalkComponent>("walk");
        walk.ReadyMove();
        walk.AddMovePt(0, 0);
        walk.AddMovePt(3, 0);
        walk.AddMovePt(3, 4);
        bool done = false;
        walk.StartMove(1.4f, (id, ok) => done = ok);
        SceneTestEnv.Frames(8);
        // The path is 7 units long and must take 1.4 s, so the speed is 5. After 8 frames the
        // object is 3.5 units along it: 3 along x, then 0.5 up the z leg.
        Assert.Equal(3f, so.x, 3);
        Assert.Equal(0.5f, so.z, 3);
        SceneTestEnv.Frames(10);
        Assert.True(done);
        Assert.Equal(new Vector3(3, 0, 4), so.position);
        // It faces +z, along the last leg.
        Assert.Equal(0f, so.eulerAnglesY, 2);
    }

    [Fact]
    public void J36_MoveByDirection_GoesOnUntilStopAndMoveEndReportsFailure()
    {
        SceneTestEnv.Boot();
        var so = SceneTestEnv.Add<SceneObject>(7, Vector3.zero);
        var walk = so.AddComponent<WalkComponent>("walk");
        walk.MoveByDirection(new Vector3(0, 9, 1), 2);
        SceneTestEnv.Frames(30);
        // The direction's y part is dropped, so the object stays at y 0 and moves along z at speed
        // 2, about 6 units in 30 frames.
        Assert.Equal(0f, so.y, 4);
        Assert.InRange(so.z, 5.6f, 6.2f);
        walk.Stop();
        float z = so.z;
        SceneTestEnv.Frames(3);
        Assert.Equal(z, so.z);

        var ends = new List<bool>();
        walk.MoveDirectlyTo(new Vector3(0, 0, 20), 1, (id, ok) => ends.Add(ok));
        walk.MoveEnd();
        walk.SetData(new List<Vector3> { Vector3.zero }, 1, (id, ok) => ends.Add(ok));
        // Exactly one false is recorded across these calls, and nothing is left running.
        Assert.Equal(new[] { false }, ends);
        Assert.False(walk.isRun);
    }
}
