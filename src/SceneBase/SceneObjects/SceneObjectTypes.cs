/*
 * Lifecycle states for scene objects, and object kinds whose numbering skips 1.
 */
namespace SceneBase.SceneObjects
{
    public enum SceneObjectState
    {
        None,
        Running,
        Destory,
    }

    public enum SoType
    {
        So = 0,
        Hero = 2,
        Monster = 3,
        Effect = 4,
        Bullet = 5,
        Trap = 6,
    }
}
