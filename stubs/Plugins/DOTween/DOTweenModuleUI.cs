// Stand-in for DOTween: the UI shortcuts src calls (Image.DOFillAmount).
using UnityEngine.UI;

namespace DG.Tweening
{
    public static class DOTweenModuleUI
    {
        // Moves the image's fillAmount to endValue over duration seconds.
        public static Tweener DOFillAmount(this Image target, float endValue, float duration)
        {
            return new Tweener(() => target.fillAmount, x => target.fillAmount = x, endValue, duration);
        }
    }
}
