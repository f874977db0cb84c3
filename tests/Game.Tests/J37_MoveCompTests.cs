/*
 * Checks four movement components on scene objects. One turns at a fixed angular speed, one makes
 * a timed parabolic move that lands on ground colliders, one follows a scene object or transform
 * at a fixed offset, and one walks to a formation slot around a leader transform.
 */
using Game.Comp;
using SceneBase.SceneObjects;
using UnityEngine;
using Xunit;

public class J37_MoveCompTests
{
    [Fact]
    public void J37_FixedSpeedRotate_TurnsAtItsSpeed()
    {
        SceneTestEnv.Boot();
        var so = SceneTestEnv.Add<SceneObject>(1, Vector3.zero);
        var rot = so.AddComponent<FixedSpeedRotateComp>("rot");
        rot.speed = 90;
        rot.SetForward(Vector3.right);
        Assert.Equal(0f, so.eulerAnglesY, 3);
        SceneTestEnv.Frames(5);
        // At 90 degrees per second, 5 frames of 0.1 s turn half of the 90 degrees.
        Assert.Equal(45f, so.eulerAnglesY, 1);
        SceneTestEnv.Frames(6);
        Assert.Equal(90f, so.eulerAnglesY, 2);
        // It stops at the target yaw after 11 frames and is no longer running.
        Assert.False(rot.isRun);

        // Under one degree nothing starts.
        rot.SetForward(Quaternion.Euler(0, 90.5f, 0) * Vector3.forward);
        Assert.False(rot.isRun);
    }

    [Fact]
    public void J37_Parabola_ArcsAndLandsOnGround()
    {
        SceneTestEnv.Boot();
        var ground = new GameObject("ground");
        ground.layer = 8;
        // The box is 1 high and centred on y 1.5, so its top is at y 2, which is where the landing
        // heights below come from.
        ground.transform.position = new Vector3(0, 1.5f, 0);
        ground.AddComponent<BoxCollider>().size = new Vector3(100, 1, 100);
        var so = SceneTestEnv.Add<SceneObject>(4, new Vector3(0, 5, 0));
        var para = so.AddComponent<ParabolaMoveComp>("para");
        long landed = 0;
        para.MoveTo(new Vector3(10, 0, 0), 3, 1, (id, ok) => landed = id);
        Assert.Equal(90f, so.eulerAnglesY, 2);
        SceneTestEnv.Frames(5);
        Assert.InRange(so.x, 3.5f, 5.5f);
        // Mid-flight it is above its start height of 5.
        Assert.True(so.y > 7.5f);
        SceneTestEnv.Frames(7);
        Assert.Equal(4, landed);
        Assert.InRange(so.x, 9.99f, 11f);
        // It has landed on the box top at y 2, and the callback was given the object id 4.
        Assert.Equal(2f, so.y, 1);

        // With no time given it lands at once.
        landed = 0;
        para.MoveTo(new Vector3(0, 0, 3), 3, 0f, (id, ok) => landed = id);
        SceneTestEnv.Frames(1);
        Assert.Equal(4, landed);
        // After a single frame it is at the target x and z, with y on the ground top.
        Assert.Equal(new Vector3(0, 2, 3), so.position);
    }

    [Fact]
    public void J37_Follow_KeepsOffsetToTarget()
    {
        SceneTestEnv.Boot();
        var leader = SceneTestEnv.Add<SceneObject>(1, new Vector3(5, 0, 5));
        var so = SceneTestEnv.Add<SceneObject>(2, new Vector3(3, 0, 5));
        var follow = so.AddComponent<FollowComponent>("follow");
        follow.SetTargetSo(leader);
        leader.position = new Vector3(10, 1, 0);
        SceneTestEnv.Frames(1);
        // The offset is taken when the target is set: (3, 0, 5) - (5, 0, 5) = (-2, 0, 0), so the
        // leader at (10, 1, 0) puts the follower at (8, 1, 0).
        Assert.Equal(new Vector3(8, 1, 0), so.position);

        // A transform target wins over the scene object target.
        var t = new GameObject("t").transform;
        t.position = new Vector3(8, 1, 1);
        follow.SetTargetTransform(t);
        t.position = new Vector3(0, 0, 0);
        SceneTestEnv.Frames(1);
        // The new offset is (8, 1, 0) - (8, 1, 1) = (0, 0, -1), kept as t moves to the origin.
        Assert.Equal(new Vector3(0, 0, -1), so.position);
    }

    [Fact]
    public void J37_RoleFollow_WalksToFormationSlot()
    {
        SceneTestEnv.Boot();
        var mo = SceneTestEnv.Add<ModelObject>(2, new Vector3(5, 0, 5));
        var body = SceneTestEnv.AttachBody(mo, "role");
        var rf = mo.AddComponent<RoleFollowComp>("rf");
        // Adding the component disables the body's capsule collider; the object radius reads 0.4.
        Assert.False(body.GetComponent<CapsuleCollider>().enabled);
        Assert.Equal(0.4f, mo.radius);

        var leader = new GameObject("leader").transform;
        leader.position = new Vector3(0, 1, 0);
        leader.eulerAngles = new Vector3(0, 90, 0);
        rf.speed = 4;
        rf.SetTarget(leader, 3);
        // Slot (0.6, -0.6) turned by the leader's 90 degrees.
        var slot = new Vector3(-0.6f, 1, -0.6f);
        SceneTestEnv.Frames(1);
        // A single frame already brings it to the leader's height of y 1.
        Assert.Equal(1f, mo.y);
        SceneTestEnv.Frames(30);
        Assert.True((mo.position - slot).magnitude <= 0.45f);
        rf.Stop();
        var p = mo.position;
        leader.position = new Vector3(20, 1, 0);
        SceneTestEnv.Frames(2);
        // After Stop, leader moves no longer move the object.
        Assert.Equal(p, mo.position);

        rf.SetTarget(leader, 5, true);
        // With true, the object is placed at the slot for index 5 without any frame running.
        SceneTestEnv.Near(new Vector3(20.6f, 1, -0.6f), mo.position);
    }
}
