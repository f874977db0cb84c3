using UnityEngine;

/// <summary>
/// One baked frame of a GPU animation: the bone matrices of the frame and the root motion to apply
/// when the frame is shown.
/// </summary>
[System.Serializable]
public class GPUAnimationFrame
{
    /// <summary>
    /// Bone matrices of this frame, indexed like GPUAnimationConfig.bones.
    /// </summary>
    public Matrix4x4[] matrices;
    /// <summary>
    /// Direction of this frame's root movement, relative to the object's forward.
    /// </summary>
    public Quaternion rootMotionDeltaPositionQ;
    /// <summary>
    /// Distance of this frame's root movement.
    /// </summary>
    public float rootMotionDeltaPositionL;
    /// <summary>
    /// Turn of the root in this frame.
    /// </summary>
    public Quaternion rootMotionDeltaRotation;

    /// <summary>
    /// Inverse of the root bone's matrix, so the shader takes the baked root movement out of the
    /// vertices (the object's transform carries it instead).
    /// </summary>
    public Matrix4x4 RootMotionInv(int rootBoneIndex)
    {
        return matrices[rootBoneIndex].inverse;
    }
}
