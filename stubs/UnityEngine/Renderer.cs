// Stand-in for UnityEngine.Renderer: holds the drawing settings the code sets (draws nothing).
namespace UnityEngine
{
    public class Renderer : Component
    {
        public int sortingOrder { get; set; }
    }
}
