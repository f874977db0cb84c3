/// <summary>
/// One baked bone of a GPU animation; the player only counts them (three texture pixels per bone
/// and frame).
/// </summary>
[System.Serializable]
public class GPUAnimationBone
{
}
