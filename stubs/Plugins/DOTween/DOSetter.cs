// Stand-in for DOTween's DG.Tweening.Core.DOSetter<T>: the setter a tween writes its value through.
namespace DG.Tweening.Core
{
    public delegate void DOSetter<in T>(T pNewValue);
}
