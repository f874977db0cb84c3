// Stand-in for UnityEngine.UI.IMeshModifier: a component that changes its Graphic's mesh.
namespace UnityEngine.UI
{
    public interface IMeshModifier
    {
        void ModifyMesh(VertexHelper verts);
    }
}
