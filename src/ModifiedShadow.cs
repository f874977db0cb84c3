using System.Collections.Generic;

using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Base Shadow effect class that all other Shadows are derived from.
/// </summary>
public class ModifiedShadow : Shadow
{
    public override void ModifyMesh(VertexHelper vh)
    {
        if (!IsActive())
            return;

        List<UIVertex> verts = ListPool<UIVertex>.Get();
        // A triangle stream uses three vertices per triangle with none shared, so a subclass can
        // duplicate whole blocks.
        vh.GetUIVertexStream(verts);

        ModifyVertices(verts);

        // Clear before re-adding, or the old mesh would stay under the modified one.
        vh.Clear();
        vh.AddUIVertexTriangleStream(verts);
        ListPool<UIVertex>.Release(verts);
    }

    /// <summary>
    /// Modifies the supplied vertex list
    /// </summary>
    /// <param name="verts">Vertex list to modify</param>
    public virtual void ModifyVertices(List<UIVertex> verts) { }
}
