using UnityEngine;

/// <summary>
/// Plays a monster's clips on the GPUAnimationCustomPlayer beside it by EnumAniType; each type's
/// clip is named after it ("Idle", "Run", "Death", "Skill"). Switching to the type already
/// playing does nothing, so a caller may switch every frame without restarting the clip.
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
        player.PlayAnimation(type.ToString());
    }
}
