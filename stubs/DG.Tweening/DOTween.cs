// Stand-in for DOTween: a tween sets its end value and calls OnComplete once its duration has passed
// in game time; the frames in between are not drawn, so no value in between is set.
using System;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

namespace DG.Tweening
{
    public delegate void TweenCallback();

    public enum Ease { Unset, Linear, InSine, OutSine, InOutSine, InQuad, OutQuad, InOutQuad, InExpo, OutExpo, InOutExpo, InBack, OutBack, InOutBack }

    public class Tween
    {
        internal Object target;
        internal Action finish;
        internal float duration, elapsed, delay;
        internal TweenCallback onComplete;
        internal Ease ease;
        public bool active { get; internal set; } = true;
        public void Kill(bool complete = false)
        {
            if (complete && active) Complete();
            active = false;
        }
        internal void Complete()
        {
            active = false;
            if (target is null || target) finish();
            onComplete?.Invoke();
        }
    }

    public class Tweener : Tween { }

    public static class DOTween
    {
        static readonly List<Tween> running = new List<Tween>();
        static bool hooked;

        internal static Tweener Start(Object target, float duration, Action finish)
        {
            if (!hooked) { hooked = true; Engine.frameEnded += Update; }
            var t = new Tweener { target = target, duration = duration, finish = finish };
            running.Add(t);
            return t;
        }

        static void Update()
        {
            foreach (Tween t in running.ToArray())
            {
                if (!t.active || (!(t.target is null) && !t.target)) { running.Remove(t); continue; }
                t.elapsed += Time.deltaTime;
                if (t.elapsed + 1e-5f < t.duration + t.delay) continue;
                running.Remove(t);
                t.Complete();
            }
        }

        public static int KillAll(bool complete = false)
        {
            int n = running.Count;
            foreach (Tween t in running.ToArray()) t.Kill(complete);
            running.Clear();
            return n;
        }
    }

    public static class TweenSettingsExtensions
    {
        /// <summary>
        /// The ease is only stored in this stub and never read, while in DOTween it shapes the
        /// values between the start and the end.
        /// </summary>
        public static T SetEase<T>(this T t, Ease ease) where T : Tween { t.ease = ease; return t; }
        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween { t.onComplete = action; return t; }
        public static T SetDelay<T>(this T t, float delay) where T : Tween { t.delay = delay; return t; }
    }

    public static class ShortcutExtensions
    {
        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration) => DOTween.Start(target, duration, () => target.localScale = endValue);
        public static Tweener DOScale(this Transform target, float endValue, float duration) => target.DOScale(new Vector3(endValue, endValue, endValue), duration);
        /// <summary>
        /// The snapping argument is ignored here, while in DOTween true rounds the tweened values
        /// to whole numbers.
        /// </summary>
        public static Tweener DOMove(this Transform target, Vector3 endValue, float duration, bool snapping = false) => DOTween.Start(target, duration, () => target.position = endValue);
        public static Tweener DOLocalMove(this Transform target, Vector3 endValue, float duration, bool snapping = false) => DOTween.Start(target, duration, () => target.localPosition = endValue);
        public static Tweener DOLocalMoveY(this Transform target, float endValue, float duration, bool snapping = false)
            => DOTween.Start(target, duration, () => target.localPosition = new Vector3(target.localPosition.x, endValue, target.localPosition.z));
        public static Tweener DOFade(this CanvasGroup target, float endValue, float duration) => DOTween.Start(target, duration, () => target.alpha = endValue);
        public static Tweener DOFade(this SpriteRenderer target, float endValue, float duration)
            => DOTween.Start(target, duration, () => target.color = new Color(target.color.r, target.color.g, target.color.b, endValue));
        public static Tweener DOFade(this UnityEngine.UI.Graphic target, float endValue, float duration)
            => DOTween.Start(target, duration, () => target.color = new Color(target.color.r, target.color.g, target.color.b, endValue));
    }
}
