// Stand-in for DOTween's uGUI shortcuts (DOTween46): only DOText, which puts the end text in place once the
// duration has passed. No easing and no scrambled frames in between.
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
    public enum ScrambleMode
    {
        None,
        All,
    }

    public class Tweener : MonoBehaviour
    {
        private Text target;
        private string endValue;
        private float timeLeft;

        internal void Play(Text _target, string _endValue, float duration)
        {
            target = _target;
            endValue = _endValue;
            timeLeft = duration;
        }

        void Update()
        {
            timeLeft -= Time.deltaTime;
            if (timeLeft <= 0f)
            {
                target.text = endValue;
                Destroy(this);
            }
        }
    }

    public static class ShortcutExtensions46
    {
        public static Tweener DOText(this Text target, string endValue, float duration, bool richTextEnabled = true, ScrambleMode scrambleMode = ScrambleMode.None, string scrambleChars = null)
        {
            Tweener tweener = target.gameObject.AddComponent<Tweener>();
            tweener.Play(target, endValue, duration);
            return tweener;
        }
    }
}
