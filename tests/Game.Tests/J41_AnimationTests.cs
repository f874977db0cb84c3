/*
 * Tests AnimationObject and CreatureAniComp against an Animation on a pooled body. Setup boots a
 * scene, adds an object with id 1 and logs its four animation events as strings. It then recycles
 * a body whose child holds idle and attack under "Model/hero.prefab", so SetModelUrl with that url
 * attaches it. Plays asked before attaching are kept and replayed once the body is there.
 */
using System.Collections.Generic;
using System.IO;
using Game.Scene.Ani;
using UnityEngine;
using Xunit;

public class J41_AnimationTests
{
    class Creature : AnimationObject
    {
        /// <summary>
        /// Swaps in CreatureAniComp as the animation component; the last test casts animComp back
        /// to it.
        /// </summary>
        public override void InitAniComp() { animComp = AddComponent<CreatureAniComp>("CreatureAniComp"); }
    }

    /// <summary>Clips idle 1 s, attack 0.5 s, walk 0.8 s from a stand-in bundle file.</summary>
    static Dictionary<string, AnimationClip> Clips()
    {
        string path = Path.Combine(Path.GetTempPath(), "clips_" + System.Guid.NewGuid().ToString("N"));
        // Each line gives an asset type, a name and a length in seconds as LoadAllAssets reads it;
        // every call writes a new temp file.
        File.WriteAllText(path, "AnimationClip|idle|length=1\nAnimationClip|attack|length=0.5\nAnimationClip|walk|length=0.8\n");
        var clips = new Dictionary<string, AnimationClip>();
        foreach (Object o in AssetBundle.LoadFromFile(path).LoadAllAssets()) clips[o.name] = (AnimationClip)o;
        return clips;
    }

    /// <summary>A booted scene with an animation object T (events logged) and a body holding an Animation with idle and attack.</summary>
    static T Setup<T>(out Animation anim, out GameObject body, out List<string> log) where T : AnimationObject, new()
    {
        SceneTestEnv.Boot();
        var ao = SceneTestEnv.Add<T>(1, Vector3.zero);
        ao.Init();
        var events = log = new List<string>();
        // Each event becomes one string built from its payload, so tests compare whole sequences;
        // start and change name the previous state, then the new one.
        ao.evtCtrl.On((int)E_Ani.AnimationStart, (v, p) => { var d = (AniEventData)v; events.Add("start " + d.preAnimName + ">" + d.nowAnimName); });
        ao.evtCtrl.On((int)E_Ani.AniChange, (v, p) => { var d = (AniChangeEventData)v; events.Add("change " + d.preAnimName + ">" + d.nowAnimName + " " + d.wrapMode + " " + d.queueMode); });
        ao.evtCtrl.On((int)E_Ani.AnimationEnd, (v, p) => { var d = (AniEventData)v; events.Add("end " + d.preAnimName + ">" + d.nowAnimName + " " + d.preWrapMode); });
        ao.evtCtrl.On((int)E_Ani.AniStateIsNull, (v, p) => events.Add("null " + ((AniIsNullEventData)v).playAnimName));
        body = new GameObject("hero");
        var model = new GameObject("model");
        model.transform.SetParent(body.transform);
        // The Animation sits on a child rather than on the body itself, yet GetAnimation finds it.
        anim = model.AddComponent<Animation>();
        var clips = Clips();
        anim.AddClip(clips["idle"], "idle");
        anim.AddClip(clips["attack"], "attack");
        // Pooling the body under this url is what lets SetModelUrl pick it up in the tests.
        GI.soMgr.RecycleSceneGo("Model/hero.prefab", body);
        return ao;
    }

    [Fact]
    public void J41_AnimationObject_PlaysStatesAndRaisesEvents()
    {
        var ao = Setup<AnimationObject>(out Animation anim, out GameObject body, out List<string> log);
        // Set while no Animation is attached; it reaches the Animation on attach, as checked
        // below.
        ao.animCullType = AnimationCullingType.BasedOnRenderers;

        // Asked before the body exists: kept, and played the frame after the body is attached.
        ao.PlayLoopAnimation("idle");
        ao.SetModelUrl("Model/hero.prefab");
        Assert.Same(anim, ao.GetAnimation());
        Assert.Equal(AnimationCullingType.BasedOnRenderers, anim.cullingType);
        Assert.Empty(log);
        SceneTestEnv.Frames(2);
        Assert.True(anim["idle"].enabled);
        Assert.Equal(WrapMode.Loop, anim["idle"].wrapMode);
        // The previous name is empty because nothing played before; Loop and CompleteOthers come
        // with PlayLoopAnimation.
        Assert.Equal(new[] { "start >idle", "change >idle Loop CompleteOthers" }, log);

        // Once at double speed: idle fades out over 0.1 s, the 0.5 s attack ends after 0.25 s and
        // AnimationEnd reports the names and the wrap mode of the state played before.
        log.Clear();
        ao.PlayOnceAnimation("attack", 0.1f, false, 2f);
        Assert.Equal(new[] { "start idle>attack", "change idle>attack Once CompleteOthers" }, log);
        Assert.Equal(2f, anim["attack"].speed);
        SceneTestEnv.Frames(1);
        Assert.False(anim["idle"].enabled);
        Assert.True(anim["attack"].enabled);
        SceneTestEnv.Frames(3);
        Assert.False(anim["attack"].enabled);
        Assert.Contains("end idle>attack Loop", log);
        SceneTestEnv.Frames(2);
        // Two further frames raise no second end event: one AnimationEnd per play.
        Assert.Single(log, e => e.StartsWith("end"));
        // Ending a once-played clip leaves both names as they were.
        Assert.Equal("attack", ao.animName);
        Assert.Equal("idle", ao.preAnimName);

        // ClearPreAnim queues with PlayNow and keeps the returned state.
        ao.PlayAnimation("idle", 0f, WrapMode.Loop, true);
        Assert.Same(anim["idle"], ao.CurQueuedAnimationState);
        Assert.True(ao.IsAnimationPlay());

        // Unknown clips raise AniStateIsNull; a locked object ignores plays; Pause stops and forgets the name.
        log.Clear();
        // fly was never added to the Animation, so only the null event is logged.
        ao.PlayAnimation("fly", 0f);
        Assert.Equal(new[] { "null fly" }, log);
        ao.lockAnimation = true;
        ao.PlayOnceAnimation("attack");
        Assert.False(anim["attack"].enabled);
        ao.lockAnimation = false;
        ao.PauseAnimation(true);
        Assert.False(ao.IsAnimationPlay());
        Assert.Equal("", ao.animName);
    }

    [Fact]
    public void J41_Clips_LengthExistAddRemove()
    {
        var ao = Setup<AnimationObject>(out Animation anim, out GameObject body, out List<string> log);
        // Before SetModelUrl there is no Animation, so lengths read 0 and no clip exists; later an
        // unknown name also gives 0 and an empty name gives false.
        Assert.Equal(0f, ao.GetClipLength("attack"));
        Assert.False(ao.ExsitAnimation("attack"));
        ao.SetModelUrl("Model/hero.prefab");
        Assert.Equal(0.5f, ao.GetClipLength("attack"));
        Assert.Equal(0f, ao.GetClipLength("fly"));
        Assert.True(ao.ExsitAnimation("attack"));
        Assert.False(ao.ExsitAnimation(""));
        AnimationClip walk = Clips()["walk"];
        // walk comes from a separate clip set, added at run time and removed by clip object rather
        // than by name.
        ao.AddAniClip(walk, "walk");
        Assert.Equal(0.8f, ao.GetClipLength("walk"));
        ao.RemoveAniClip(walk);
        Assert.False(ao.ExsitAnimation("walk"));
    }

    [Fact]
    public void J41_PlayBack_StartsAtTheEndAndRunsBackwards()
    {
        var ao = Setup<AnimationObject>(out Animation anim, out GameObject body, out List<string> log);
        ao.SetModelUrl("Model/hero.prefab");
        SceneTestEnv.Frames(2); // the frame after attaching resets every state's speed to the speed factor
        // Played back, attack starts at its full 0.5 s length and runs at -1; with no wrap mode
        // given, the change event shows Default.
        ao.PlayBackAnimation("attack", 0f);
        Assert.Equal(-1f, anim["attack"].speed);
        Assert.Equal(0.5f, anim["attack"].time);
        Assert.True(anim["attack"].enabled);
        Assert.Equal(new[] { "start >attack", "change >attack Default CompleteOthers" }, log);

        // Again with ClearPreAnim: from the end at speed -1, ending when the time passes 0.
        ao.PlayBackAnimation("attack", 0f, WrapMode.Once, true);
        Assert.Equal(-1f, anim["attack"].speed);
        Assert.Equal(0.5f, anim["attack"].time);
        Assert.True(anim["attack"].enabled);
        // Three frames in, the time has dropped below 0.5 with the state still on; three more end
        // it.
        SceneTestEnv.Frames(3);
        Assert.True(anim["attack"].time < 0.5f && anim["attack"].enabled);
        SceneTestEnv.Frames(3);
        Assert.False(anim["attack"].enabled);
        Assert.Equal(-1f, ao.animComp.GetPlayAnimationSpeed());
    }

    [Fact]
    public void J41_PlayAfterPlayBack_RunsForwards()
    {
        // Both asked before the body exists: the later forward request is the one replayed.
        var ao = Setup<AnimationObject>(out Animation anim, out GameObject body, out List<string> log);
        ao.PlayBackAnimation("attack", 0f);
        ao.PlayLoopAnimation("idle");
        ao.SetModelUrl("Model/hero.prefab");
        SceneTestEnv.Frames(2);
        Assert.Equal(new[] { "start >idle", "change >idle Loop CompleteOthers" }, log);
        // The replayed forward idle runs at 1: the earlier backward request leaves no -1 behind.
        Assert.Equal(1f, anim["idle"].speed);
        Assert.Equal(1f, ao.animComp.GetPlayAnimationSpeed());
    }

    [Fact]
    public void J41_PlayBackBeforeTheBody_RunsBackwards()
    {
        var ao = Setup<AnimationObject>(out Animation anim, out GameObject body, out List<string> log);
        ao.PlayBackAnimation("attack", 0f);
        ao.SetModelUrl("Model/hero.prefab");
        SceneTestEnv.Frames(2);
        // With only the backward request kept, the replay keeps speed -1.
        Assert.Equal(-1f, anim["attack"].speed);
    }

    [Fact]
    public void J41_CreatureAniComp_PlaysNamedActions()
    {
        var ao = Setup<Creature>(out Animation anim, out GameObject body, out List<string> log);
        ao.SetModelUrl("Model/hero.prefab");
        var comp = (CreatureAniComp)ao.animComp;
        // Attack is played once; the stand request looks for stand1, which the body lacks, so only
        // the null event follows.
        comp.PlayAttackAnimation();
        Assert.True(anim["attack"].enabled);
        Assert.Equal(WrapMode.Once, anim["attack"].wrapMode);
        comp.PlayStandAnimation();
        Assert.Contains("null stand1", log);

        // A hidden object shown again restarts its animation.
        SceneTestEnv.Frames(6);
        Assert.False(anim["attack"].enabled);
        ao.visible = false;
        ao.visible = true;
        Assert.True(anim["attack"].enabled);
    }
}
