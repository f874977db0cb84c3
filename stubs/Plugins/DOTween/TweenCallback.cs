// Stand-in for DOTween's DG.Tweening.TweenCallback and TweenCallback<T>: the callbacks a tween calls.
namespace DG.Tweening
{
    public delegate void TweenCallback();
    public delegate void TweenCallback<in T>(T value);
}
