using Spine.Unity;
using UnityEngine;

/// <summary>
/// Plays named animations on the SkeletonAnimation of this object (track 0) and reports their
/// lengths.
/// </summary>
public class SpineController : MonoBehaviour
{
    SkeletonAnimation m_SkeletonAnimation;

    SkeletonAnimation skeletonAnimation
    {
        get
        {
            if (m_SkeletonAnimation == null)
            {
                m_SkeletonAnimation = GetComponent<SkeletonAnimation>();
            }
            return m_SkeletonAnimation;
        }
    }

    public void Play(string name, bool loop)
    {
        // An unknown name leaves the current animation playing instead of raising an error.
        if (GetAnimation(name) == null)
        {
            Debug.LogWarning("SpineController: no animation " + name + " on " + gameObject.name);
            return;
        }
        skeletonAnimation.AnimationState.SetAnimation(0, name, loop);
    }

    // Seconds; 0 for an unknown name or without a SkeletonAnimation.
    public float GetClipTime(string name)
    {
        Spine.Animation animation = GetAnimation(name);
        return animation != null ? animation.Duration : 0f;
    }

    Spine.Animation GetAnimation(string name)
    {
        if (skeletonAnimation == null || string.IsNullOrEmpty(name))
        {
            return null;
        }
        return skeletonAnimation.Skeleton.Data.FindAnimation(name);
    }
}
