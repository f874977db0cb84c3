using UnityEngine;

/// <summary>
/// Plays a monster's clips on the GPUAnimationCustomPlayer beside it by EnumAniType; each type's
/// clip is its name in lower case ("idle", "run", "death", "skill"), as the other clips are named.
/// Switching to the type already playing does nothing, so a caller may switch every frame without
/// restarting the clip.
/// </summary>
public class GPUAnimation : MonoBehaviour
{
    private GPUAnimationCustomPlayer player;
    private EnumAniType? current;

    public void SwitchAnimation(EnumAniType type)
    {
        if (current == type) return;

        if (player == null)
        {
            player = GetComponent<GPUAnimationCustomPlayer>();
        }
        current = type;
        player.PlayAnimation(type.ToString().ToLowerInvariant());
    }
}
