/*
 * Draws an outline made of rings of shifted copies of a uGUI mesh. The copies sit on circleCount
 * concentric ellipses whose radii are set by effectDistance, and each copy is tinted effectColor.
 * ModifyVertices gets the vertex stream from the inherited ModifyMesh. It calls the base Shadow's
 * ApplyShadow once per sample point on each ring. Each property setter clamps its value and marks
 * the graphic's vertices dirty, so the mesh is rebuilt with the new settings.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Shadow effect used for uGUI elements that samples the shadow on concentric circles
/// </summary>
public class CircleOutline : ModifiedShadow
{
    /// <summary>
    /// Ring count, the number of samples on the innermost ring, and how many samples each later
    /// ring adds.
    /// </summary>
    [SerializeField] private int m_circleCount = 2;
    [SerializeField] private int m_firstSample = 4;
    [SerializeField] private int m_sampleIncrement = 2;

    public int circleCount
    {
        get
        {
            return this.m_circleCount;
        }

        set
        {
            this.m_circleCount = Mathf.Max(value, 1);
            if (this.graphic != null) this.graphic.SetVerticesDirty();
        }
    }
    public int firstSample
    {
        get
        {
            return this.m_firstSample;
        }

        set
        {
            this.m_firstSample = Mathf.Max(value, 2);
            if (this.graphic != null) this.graphic.SetVerticesDirty();
        }
    }

    public int sampleIncrement
    {
        get
        {
            return this.m_sampleIncrement;
        }

        set
        {
            this.m_sampleIncrement = Mathf.Max(value, 1);
            if (this.graphic != null) this.graphic.SetVerticesDirty();
        }
    }

    public override void ModifyVertices(List<UIVertex> verts)
    {
        if (!this.IsActive()) return;
        // Total samples over all rings is an arithmetic series; e.g. firstSample 4, increment 2,
        // circleCount 2 gives (8 + 2) * 2 / 2 = 10, which is 4 + 6.
        var maxVertsEstimate = ((m_firstSample * 2 + m_sampleIncrement * (m_circleCount - 1)) * m_circleCount) / 2; // Guass http://www.wolframalpha.com/input/?i=Sum%5Bn%2BX*%28k-1%29%2C%7Bk%2C1%2Cx%7D%5D%2FY
        // Each sample adds one more copy of the original stream, and the original itself is kept,
        // hence the + 1.
        int allVertsEstimate = verts.Count * (maxVertsEstimate + 1);
        if (verts.Capacity < allVertsEstimate) verts.Capacity = allVertsEstimate;
        var start = verts.Count;
        var last = 0;
        int currentSample = m_firstSample;
        // Rings are evenly spaced; e.g. effectDistance.x 2 with 2 circles gives radii 1 and 2 on
        // the x axis.
        float incX = effectDistance.x / circleCount;
        float incY = effectDistance.y / circleCount;
        for (int i = 1; i <= m_circleCount; i++)
        {
            float eX = incX * i;
            float eY = incY * i;
            float dT = Mathf.PI * 2 / currentSample;
            // stagger offsets every alternative circle
            float theta = (i % 2) * dT * 0.5f;
            for (int j = 0; j < currentSample; j++)
            {
                // Each call works on a block of start vertices beginning at last, and the list
                // grows by start, so the next block begins one original length further on.
                int newStart = last + start;
                ApplyShadow(verts, effectColor, last, newStart, eX * Mathf.Cos(theta), eY * Mathf.Sin(theta));
                last = newStart;
                theta += dT;
            }
            // Increment by sampleIncr every circle, allow distribution of points
            currentSample += m_sampleIncrement;
        }
    }
}
