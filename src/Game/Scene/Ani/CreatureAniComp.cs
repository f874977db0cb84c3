/*
 * Adds fixed creature actions on top of AnimationComp. Each one asks the owning AnimationObject to
 * play a hard-coded clip name with a 0.3-second fade: stand and run loop, while attack and death
 * play once.
 */
using UnityEngine;
using UnityBase.Event;
using UnityBase.ObjPool;
using UnityBase.Timer;



namespace Game.Scene.Ani
{
    /// <summary>
    /// 角色动画状态
    /// </summary>
    public class CreatureAniComp : AnimationComp
    {

        public CreatureAniComp()
        {
            compName = "CreatureAniComp";
        }

        /// <summary>
        /// 玩家默认站立状态
        /// </summary>
        public virtual void PlayStandAnimation()
        {
            m_AnimObject.PlayAnimation("stand1", 0.3f, WrapMode.Loop);
        }
        /// <summary>
        /// 玩家默认跑步状态
        /// </summary>
        public virtual void PlayMoveAnimation()
        {
            m_AnimObject.PlayAnimation("run", 0.3f, WrapMode.Loop);
        }
        /// <summary>
        /// 播放攻击动作
        /// </summary>
        public virtual void PlayAttackAnimation()
        {
            m_AnimObject.PlayAnimation("attack", 0.3f, WrapMode.Once);
        }
        /// <summary>
        /// 死亡动作
        /// </summary>
        public virtual void PlayDeathAnimation()
        {
            m_AnimObject.PlayAnimation("death", 0.3f, WrapMode.Once);
        }

    }
}
