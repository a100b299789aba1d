// Stand-in for DOTween (DG.Tweening): only DOLocalMove, which the dialogs call with duration 0, so
// it moves the target at once.
using UnityEngine;

namespace DG.Tweening
{
    public static class ShortcutExtensions
    {
        public static void DOLocalMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
        {
            target.localPosition = endValue;
        }
    }
}
