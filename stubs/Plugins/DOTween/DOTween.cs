// Stand-in for DOTween's DG.Tweening.DOTween: the tween engine (no members yet; MyUnity only names
// the namespace).
namespace DG.Tweening
{
    public class DOTween
    {
    }
}
