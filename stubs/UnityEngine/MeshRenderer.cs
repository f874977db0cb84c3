// Stand-in for UnityEngine.MeshRenderer: a Renderer (see Renderer.cs).
namespace UnityEngine
{
    public class MeshRenderer : Renderer
    {
    }
}
