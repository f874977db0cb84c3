/*
 * Wraps a scene model object whose body carries a legacy Unity Animation. Playback requests go to
 * an AnimationComp that Init adds, while a direct reference is kept to the Animation found under
 * the attached body. Init must run first, because InitAniComp creates the component; before that
 * the name accessors return empty or drop writes, and the play methods do nothing.
 * SetAttachGameObject finds the Animation and applies the stored culling type, and the visible
 * setter restarts the remembered clip whenever the object is shown again. Clip queries and direct
 * add, remove and play calls go straight to the Animation and return defaults or do nothing when
 * none was found.
 */
using UnityEngine;

namespace Game.Scene.Ani
{
    public class AnimationObject : SceneBase.SceneObjects.ModelObject
    {
        /// <summary>
        /// Set in SetAttachGameObject from the attached body's children; null when there is no body
        /// or the body has no Animation.
        /// </summary>
        protected Animation m_Animation;

        private AnimationComp m_animComp;

        public bool lockAnimation
        {
            get
            {
                return m_animComp.lockAnimation;
            }
            set
            {
                m_animComp.lockAnimation = value;
            }
        }

        public AnimationState CurQueuedAnimationState
        {
            get
            {
                return m_animComp.CurQueuedAnimationState;
            }
        }

        public AnimationComp animComp
        {
            get
            {
                return m_animComp;
            }
            set
            {
                m_animComp = value;
            }
        }

        /// <summary>
        /// Applied only when a body is attached, so changing it afterwards does not update an
        /// Animation that was already found.
        /// </summary>
        protected AnimationCullingType m_cullType = AnimationCullingType.BasedOnRenderers;
        public AnimationCullingType animCullType
        {
            get { return m_cullType; }
            set { m_cullType = value; }
        }

        public string animName
        {
            get
            {
                if (m_animComp != null)
                {
                    return m_animComp.animName;
                }

                return string.Empty;
            }
            set
            {
                if (m_animComp != null)
                {
                    m_animComp.animName = value;
                }
            }
        }
        public string preAnimName
        {
            get
            {
                if (m_animComp != null)
                {
                    return m_animComp.preAnimName;
                }

                return string.Empty;
            }
        }

        public AnimationObject()
        {
            ClassType = "AnimationObject";
        }
        public override void Init()
        {
            base.Init();
            InitAniComp();
        }

        public virtual void InitAniComp()
        {
            // Each call replaces the component held here with the newly added one.
            m_animComp = this.AddComponent<AnimationComp>("AnimationComp");
        }

        public override bool visible
        {
            set
            {
                // The old visibility is read before the base setter changes m_bVisible, so the
                // restart below fires only when the object goes from hidden to shown.
                bool bVisible = m_bVisible;
                base.visible = value;

                if (value && bVisible != value && animName != "" && m_animComp != null && m_Animation != null)
                {
                    // Restarts the remembered clip at once with no fade and stores the returned
                    // state in the component. With an empty name, for example after
                    // PauseAnimation(true), nothing restarts.
                    m_animComp.CurQueuedAnimationState = m_Animation.CrossFadeQueued(animName, 0f, QueueMode.PlayNow);
                }
            }

            get
            {
                return base.visible;
            }
        }

        public bool IsAnimationPlay()
        {
            return m_Animation != null && m_Animation.isPlaying;
        }
        /// <summary>
        /// 添加一个动画，用于给当前角色播放新动作
        /// </summary>
        /// <param name="ac"></param>
        /// <param name="clipName"></param>
        public void AddAniClip(AnimationClip ac, string clipName)
        {
            if (m_Animation != null) m_Animation.AddClip(ac, clipName);
        }

        public void RemoveAniClip(AnimationClip ac)
        {
            if (m_Animation != null) m_Animation.RemoveClip(ac);
        }

        public Animation GetAnimation()
        {
            return m_Animation;
        }


        protected override void SetAttachGameObject(GameObject go)
        {
            base.SetAttachGameObject(go);
            // GetComponentInChildren also checks the body itself and, by default, skips inactive
            // children.
            m_Animation = m_MainBody != null ? m_MainBody.GetComponentInChildren<Animation>() : null;

            if (m_Animation != null)
            {
                m_Animation.cullingType = m_cullType;
            }
        }

        /// <summary>
        /// 播放一次性动作 执行完成后为最后一帧结束
        /// </summary>
        public virtual void PlayOnceAnimation(string sName, float fFadeTime = 0.1f, bool ClearPreAnim = false, float speed = 1.0f)
        {
            // Once wrap mode stops the clip after a single pass; the fade, clear flag and speed
            // are passed on unchanged.
            PlayAnimation(sName, fFadeTime, WrapMode.Once, ClearPreAnim, speed);
        }

        /// <summary>
        /// 播放循环动画 无法叠加需要清掉之前播放的非循环动作
        /// </summary>
        public virtual void PlayLoopAnimation(string sName, float fFadeTime = 0.1f, bool ClearPreAnim = false)
        {
            PlayAnimation(sName, fFadeTime, WrapMode.Loop, ClearPreAnim);
        }

        /// <summary>
        /// 播放动画
        /// </summary>
        /// <param name="sName"></param>
        /// <param name="fFadeTime"></param>
        /// <param name="wrapMode"></param>
        /// <param name="ClearPreAnim"></param>
        public virtual void PlayAnimation(string sName, float fFadeTime, WrapMode wrapMode = WrapMode.Default, bool ClearPreAnim = false, float speed = 1.0f)
        {
            // Reads the property, which is null until InitAniComp has run or after animComp is set
            // to null.
            if (animComp != null)
            {
                animComp.PlayAnimation(sName, fFadeTime, wrapMode, ClearPreAnim, speed);
            }
        }

        public void PlayBackAnimation(string sName, float fFadeTime, WrapMode wrapMode = WrapMode.Default, bool ClearPreAnim = false)
        {
            if (animComp != null)
            {
                // Speed is fixed at 1 here, unlike PlayAnimation.
                animComp.PlayBackAnimation(sName, fFadeTime, wrapMode, ClearPreAnim, 1.0f);
            }
        }

        public void PauseAnimation(bool clearName)
        {
            // Clearing the name also stops the visible setter from restarting a clip on the next
            // show.
            if (clearName)
                animName = "";
            if (m_Animation != null)
                m_Animation.Stop();
        }

        public void PlayAnimation()
        {
            if (m_Animation != null)
            {
                // Plays the Animation's default clip directly, bypassing the component and its
                // remembered name.
                m_Animation.Play();
            }
        }


        /// <summary>
        /// 获得动画长度
        /// </summary>
        /// <param name="clipName"></param>
        /// <returns></returns>
        public float GetClipLength(string clipName)
        {
            if (m_Animation == null)
            {
                // Returns 0 both for a missing Animation and for an unknown clip, so callers
                // cannot tell these cases from a zero-length clip.
                return 0;
            }
            AnimationClip clip = m_Animation.GetClip(clipName);
            if (clip == null)
            {
                return 0;
            }

            return clip.length;
        }

        public bool ExsitAnimation(string anim)
        {
            if (m_Animation == null || string.IsNullOrEmpty(anim))
            {
                return false;
            }
            if (m_Animation.GetClip(anim) == null)
            {
                return false;
            }
            return true;
        }

    }
}
