using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Shadow effect used for uGUI elements that draws the shadow in all eight directions.
/// </summary>
public class Outline8 : ModifiedShadow
{
    public override void ModifyVertices(List<UIVertex> verts)
    {
        if (!IsActive()) return;
        // Eight shadow copies plus the original block.
        var maxVertsEstimate = verts.Count * 9;
        if (verts.Capacity < maxVertsEstimate) verts.Capacity = maxVertsEstimate;
        var start = verts.Count;
        var last = 0;
        for (int x = -1; x <= 1; x++)
        {
            for (int y = -1; y <= 1; y++)
            {
                // A zero offset would only duplicate the original.
                if (x == 0 && y == 0) continue;
                // Each direction works on the previous block, so every pass adds one block of
                // start vertices.
                int newStart = last + start;
                ApplyShadow(verts, effectColor, last, newStart, effectDistance.x * x, effectDistance.y * y);
                last = newStart;
            }
        }
    }
}
