/*
 * Checks movement through Unity's navigation agent and character controller. MonsterMoveComp waits
 * for the body attached event, then adds a NavMeshAgent to the render object, sized from the body
 * and using the component's speed, and drives it toward a target kept from before.
 * CharacterMoveForwardsComp moves a character controller by speed along a direction, with gravity
 * bringing it onto the ground.
 */
using Game.Comp;
using SceneBase.SceneObjects;
using UnityEngine;
using UnityEngine.AI;
using Xunit;

public class J38_AgentMoveTests
{
    [Fact]
    public void J38_MonsterMove_AgentFromCapsuleFollowsTarget()
    {
        SceneTestEnv.Boot();
        var mo = SceneTestEnv.Add<ModelObject>(3, Vector3.zero);
        // Added before the body: it sets up when the body attached event comes.
        var move = mo.AddComponent<MonsterMoveComp>("move");
        move.speed = 2;
        Assert.Null(move.m_agent);
        var target = new GameObject("target").transform;
        target.position = new Vector3(10, 0, 0);
        move.SetTarget(target);  // before the body: kept until the agent comes
        SceneTestEnv.AttachBody(mo, "monster");
        NavMeshAgent agent = move.m_agent;
        Assert.Same(agent, mo.renderObject.GetComponent<NavMeshAgent>());
        Assert.Equal(0.4f, agent.radius);
        Assert.Equal(1.8f, agent.height);
        Assert.Equal(0.9f, agent.stoppingDistance, 4);
        Assert.Equal(2f, agent.speed);
        Assert.False(mo.mainBody.GetComponent<CapsuleCollider>().enabled);

        move.SetTarget(target);
        SceneTestEnv.Frames(10);
        // Speed 2 over 10 frames of about 0.1 s is close to 2 units.
        Assert.InRange(mo.x, 1.7f, 2.1f);
        // The object faces +x, the way to the target.
        Assert.Equal(90f, mo.eulerAnglesY, 1);
        SceneTestEnv.Frames(50);
        // The agent halts its stoppingDistance of 0.9 short of the target x of 10.
        Assert.Equal(9.1f, mo.x, 3);

        // The target moves on; the agent follows until stopped.
        target.position = new Vector3(10, 0, 10);
        SceneTestEnv.Frames(10);
        Assert.True(mo.z > 1f);
        move.Stop();
        // Stop halts the agent itself, and the position then stays unchanged.
        Assert.True(agent.isStopped);
        var p = mo.position;
        SceneTestEnv.Frames(5);
        Assert.Equal(p, mo.position);
        // A new target sets it going again.
        move.SetTarget(target);
        SceneTestEnv.Frames(5);
        Assert.True(mo.z > p.z);
    }

    [Fact]
    public void J38_CharacterMoveForwards_MovesBySpeedWithGravityOntoGround()
    {
        SceneTestEnv.Boot();
        // A flat box collider at y 0 serves as the ground.
        new GameObject("ground").AddComponent<BoxCollider>().size = new Vector3(100, 0, 100);
        var mo = SceneTestEnv.Add<ModelObject>(5, new Vector3(0, 1, 0));
        SceneTestEnv.AttachBody(mo, "hero");
        var move = mo.AddComponent<CharacterMoveForwardsComp>("move");
        var cc = mo.renderObject.GetComponent<CharacterController>();
        Assert.Equal(0.4f, cc.radius);
        Assert.Equal(new Vector3(0, 0.9f, 0), cc.center);
        Assert.Equal(0.4f, mo.radius);

        move.speed = 3;
        move.MoveForward(new Vector3(2, 0, 0));
        SceneTestEnv.Frames(1);
        Assert.Equal(0.5f, mo.y, 4);
        // The direction sets only the way to go. Speed 3 over one 0.1 s frame gives 0.3, not
        // scaled by the vector's length of 2, while gravity has dropped y from 1 to 0.5.
        Assert.Equal(0.3f, mo.x, 4);
        SceneTestEnv.Frames(9);
        // After 10 frames it rests on the ground at y 0, 3 units along x.
        Assert.Equal(0f, mo.y, 4);
        Assert.Equal(3f, mo.x, 3);

        move.Stop();
        SceneTestEnv.Frames(2);
        Assert.Equal(3f, mo.x, 3);
    }
}
