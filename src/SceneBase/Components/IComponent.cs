/*
 * Contract for scene components: owner and name properties plus Added and Removed notifications.
 */
using SceneBase.SceneObjects;

namespace SceneBase.Components
{
    public interface IComponent
    {
        ComponentObject owner { get; set; }
        string compName { get; set; }
        void Added();
        void Removed();
    }
}
