/*
 * Stores baked animation data as a ScriptableObject asset: bones, per-frame data, texture size,
 * frame rate, clip length and playback flags that the player reads each frame.
 */
using UnityEngine;

public class GPUAnimationConfig : ScriptableObject
{
    public string animationName;
    public GPUAnimationBone[] bones;
    public int rootBoneIndex;
    public int textureWidth;
    public int textureHeight;
    public int fps;
    public float length;
    public GPUAnimationFrame[] frames;
    public bool isLoop;
    public bool rootMotionEnabled;
    public bool individualDifferenceEnabled;
}
