/*
 * Contract for effect parts exposing a readable, writable float progress value.
 */
namespace Game.Comp.SAni
{
    /// <summary>
    /// 带有进度数值的特效组件
    /// </summary>
    public interface ISAniProComp
    {
        float curValue { get; set; }
    }
}
