/*
 * On start, tells the sibling GPUAnimationCustomPlayer to play "run" once.
 */
using UnityEngine;

public class MapEditorGpuAnim : MonoBehaviour
{
    private void Start()
    {
        GetComponent<GPUAnimationCustomPlayer>().PlayAnimation("run", WrapMode.Once);
    }

}
