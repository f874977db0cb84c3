// Stand-in for DOTween's DG.Tweening.Core.DOGetter<T>: the getter a tween reads its value through.
namespace DG.Tweening.Core
{
    public delegate T DOGetter<out T>();
}
