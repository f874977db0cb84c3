/*
 * Draws one 200×100 IMGUI button per clip of the required player, stacked down the screen;
 * clicking a button plays that clip by name.
 */
using UnityEngine;

[RequireComponent(typeof (GPUAnimationCustomPlayer))]
public class GPUAnimationCustomPlayerTest : MonoBehaviour
{
  private GPUAnimationCustomPlayer ani;
  void Awake()
  {
      ani = GetComponent<GPUAnimationCustomPlayer>();
  }
  private void OnGUI()
  {
    for (int i = 0; i < ani.clips.Count; i++)
    {
      if (GUI.Button(new Rect(0,i*100,200,100), ani.clips[i].name))
      {
        ani.PlayAnimation( ani.clips[i].name , WrapMode.Loop);
      }
    }
  }
}
