/*
 * Drives two blend shapes of a skinned mesh in a repeating cycle from a timer that adds
 * Time.deltaTime each frame. Start caches the SkinnedMeshRenderer on the same object, and Update
 * relies on that cache being set.
 */
using UnityEngine;

public class AQUAS_BubbleMorph : MonoBehaviour
{
    /// <summary>
    /// Seconds into the current loop, reset to zero once the loop ends.
    /// </summary>
    float t;
    float t2;
    [Header("Duration of a full morphing cycle")]
    [Space(5)]
    public float tTarget;
    SkinnedMeshRenderer skinnedMeshRenderer;

	// Use this for initialization
	void Start ()
    {
        // This must find a SkinnedMeshRenderer on this object, because Update uses it with no null
        // check.
        skinnedMeshRenderer = GetComponent<SkinnedMeshRenderer>();
	}
	
	// Update is called once per frame
	void Update ()
    {
        t += Time.deltaTime;
        t2 += Time.deltaTime;

        // In each phase the weights rise or fall linearly between 0, 50 and 100. With tTarget = 2,
        // shape 0 goes 0, 50, 100, 50, 0 at t = 0, 1, 2, 3, 4, and shape 1 goes 50, 0, 50, 100,
        // 50.
        if (t < tTarget/2)
        {
            skinnedMeshRenderer.SetBlendShapeWeight(0, Mathf.Lerp(0, 50, t / (tTarget / 2)));
            skinnedMeshRenderer.SetBlendShapeWeight(1, Mathf.Lerp(50, 0, t / (tTarget / 2)));
        }
        else if (t>= tTarget / 2 && t<tTarget)
        {
            skinnedMeshRenderer.SetBlendShapeWeight(0, Mathf.Lerp(50, 100, (t - tTarget / 2) / (tTarget / 2)));
            skinnedMeshRenderer.SetBlendShapeWeight(1, Mathf.Lerp(0, 50, (t - tTarget / 2) / (tTarget / 2)));
        }
        else if (t >= tTarget && t < tTarget*1.5f)
        {
            skinnedMeshRenderer.SetBlendShapeWeight(0, Mathf.Lerp(100, 50, (t - tTarget) / (tTarget / 2)));
            skinnedMeshRenderer.SetBlendShapeWeight(1, Mathf.Lerp(50, 100, (t - tTarget) / (tTarget / 2)));
        }
        else if (t >= tTarget*1.5f && t < tTarget*2)
        {
            skinnedMeshRenderer.SetBlendShapeWeight(0, Mathf.Lerp(50, 0, (t - tTarget*1.5f) / (tTarget / 2)));
            skinnedMeshRenderer.SetBlendShapeWeight(1, Mathf.Lerp(100, 50, (t - tTarget*1.5f) / (tTarget / 2)));
        }
        else
        {
            // The loop restarts here and no weight is written on this frame. If tTarget is zero or
            // negative, every frame lands here and the weights never change.
            t = 0f;
        }
    }
}
