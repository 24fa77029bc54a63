// Stand-in for DOTween (DG.Tweening), the tween engine: Tween, Tweener, Sequence, DOTween.To/Sequence and the
// settings the game calls (SetEase, SetLoops, OnComplete, OnKill, SetLink). Tweens run on the engine loop: a hidden
// "[DOTween]" GameObject (DontDestroyOnLoad) advances every playing tween by Time.deltaTime in its Update.
// Start values are read when a tween first plays (for a tween in a Sequence: when the Sequence reaches it).
// A tween whose target was destroyed is killed silently; exceptions in callbacks are logged and play goes on.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
    public delegate void TweenCallback();
    public delegate T DOGetter<out T>();
    public delegate void DOSetter<in T>(T pNewValue);

    public enum Ease { Linear, OutQuad }
    public enum LoopType { Restart, Yoyo }

    /// <summary>A timeline of one loop (duration seconds) played loops times (-1: without end).</summary>
    public abstract class Tween
    {
        const double Eps = 1e-5;
        internal UnityEngine.Object target;    // a tween on a destroyed target is killed silently
        internal Sequence parent;              // set once nested: the sequence drives it
        internal double duration;
        internal int loops = 1;
        internal LoopType loopType;
        internal Ease ease = Ease.OutQuad;
        internal TweenCallback onComplete, onKill;
        internal bool alive = true, started;
        double loopPos;                        // position in the current loop, 0..duration
        int doneLoops;
        bool backwards;                        // playing a Yoyo loop back

        internal Tween() { }

        internal bool TargetGone => !(target is null) && target == null;
        internal double FullDuration => duration * Math.Max(loops, 1);   // nested: endless loops count once

        /// <summary>Shows the timeline at the eased fraction f (0..1) of one loop.</summary>
        internal abstract void Show(double f);
        internal virtual void Startup() { }
        internal virtual void Rewind() { }
        internal virtual void Killed(bool silent) { }

        void ShowAt(double p)
        {
            double f = duration <= 0 ? 1 : Math.Min(1, Math.Max(0, p / duration));
            if (ease == Ease.OutQuad) f = f * (2 - f);
            Show(f);
        }

        /// <summary>Shows position t of the whole tween (all loops); used for a tween nested in a sequence.</summary>
        internal void ShowFull(double t)
        {
            if (!started) { started = true; Startup(); }
            if (duration <= 0) { ShowAt(0); return; }
            int n = Math.Max(loops, 1), k = Math.Min((int)(t / duration), n - 1);
            double p = Math.Min(duration, t - k * duration);
            ShowAt(loopType == LoopType.Yoyo && k % 2 == 1 ? duration - p : p);
        }

        /// <summary>Plays dt seconds of a top-level tween: loops, completes and kills itself at the end.</summary>
        internal void Advance(double dt)
        {
            if (!started) { started = true; Startup(); }
            if (duration <= 0) { ShowAt(0); if (alive) Complete(); return; }
            while (alive)
            {
                double step = Math.Min(duration - loopPos, dt);
                loopPos += step; dt -= step;
                bool end = loopPos >= duration - Eps;
                if (end) loopPos = duration;
                ShowAt(backwards ? duration - loopPos : loopPos);
                if (!end || !alive) return;
                if (loops >= 0 && ++doneLoops >= loops) { Complete(); return; }
                loopPos = 0;
                if (loopType == LoopType.Yoyo) backwards = !backwards; else Rewind();
                if (dt <= 0) return;
            }
        }

        void Complete()
        {
            alive = false;
            Fire(onComplete);
            Killed(false);
            Fire(onKill);
        }

        internal void Kill(bool silent)
        {
            if (!alive) return;
            alive = false;
            Killed(silent);
            if (!silent) Fire(onKill);
        }

        internal static void Fire(TweenCallback cb)
        {
            if (cb == null) return;
            try { cb(); } catch (Exception e) { Debug.LogException(e); }
        }
    }

    public abstract class Tweener : Tween
    {
        internal Tweener() { }
    }

    /// <summary>Moves one value from its start (read when the tween starts) to an end value.</summary>
    sealed class ValueTweener<T> : Tweener
    {
        readonly DOGetter<T> getter;
        readonly DOSetter<T> setter;
        readonly T end;
        readonly Func<T, T, float, T> lerp;
        T start;

        internal ValueTweener(DOGetter<T> getter, DOSetter<T> setter, T end, Func<T, T, float, T> lerp)
        {
            this.getter = getter; this.setter = setter; this.end = end; this.lerp = lerp;
        }
        internal override void Startup() => start = getter();
        internal override void Show(double f) => setter(lerp(start, end, (float)f));
    }

    /// <summary>Tweens, intervals and callbacks on one timeline: Append places after everything so far, Join
    /// with the last item added. Looping restarts it (nested values back to their starts) or, Yoyo, plays it back.</summary>
    public sealed class Sequence : Tween
    {
        sealed class Item { public double start; public Tween tween; public TweenCallback callback; public bool done; }
        readonly List<Item> items = new List<Item>();
        double lastStart, pos = -1;            // pos: timeline position shown last; -1 before the start

        internal Sequence() { ease = Ease.Linear; }

        public Sequence Append(Tween t) => Insert(duration, t);
        public Sequence Join(Tween t) => Insert(lastStart, t);
        public Sequence AppendInterval(float interval)
        {
            lastStart = duration;
            duration += Math.Max(0, interval);
            return this;
        }
        public Sequence AppendCallback(TweenCallback callback)
        {
            lastStart = duration;
            if (callback != null) items.Add(new Item { start = duration, callback = callback });
            return this;
        }

        Sequence Insert(double at, Tween t)
        {
            if (t is null || !t.alive || t.parent != null || t == this)
            {
                Debug.LogWarning("DOTween: a killed or already nested tween can't be added to a Sequence");
                return this;
            }
            TweenManager.Remove(t);
            t.parent = this;
            items.Add(new Item { start = at, tween = t });
            lastStart = at;
            duration = Math.Max(duration, at + t.FullDuration);
            return this;
        }

        internal override void Show(double f) => MoveTo(f * duration);

        void MoveTo(double to)
        {
            if (to >= pos)
            {
                foreach (var it in items)
                {
                    if (!alive) return;                      // a callback killed the sequence
                    if (it.callback != null) { if (pos < it.start && it.start <= to) Fire(it.callback); continue; }
                    if (to < it.start || it.done || it.tween.TargetGone) continue;
                    double full = it.tween.FullDuration, local = Math.Min(to - it.start, full);
                    it.tween.ShowFull(local);
                    if (local >= full) { it.done = true; Fire(it.tween.onComplete); }
                }
            }
            else
            {
                for (int i = items.Count - 1; i >= 0; i--)
                {
                    var it = items[i];
                    if (it.tween == null || !it.tween.started || it.tween.TargetGone || to >= it.start + it.tween.FullDuration) continue;
                    it.tween.ShowFull(Math.Max(0, to - it.start));
                    it.done = false;
                }
            }
            pos = to;
        }

        internal override void Rewind()
        {
            MoveTo(0);
            foreach (var it in items) it.done = false;
            pos = -1;
        }

        internal override void Killed(bool silent)
        {
            foreach (var it in items) it.tween?.Kill(silent);
        }
    }

    /// <summary>Keeps the playing top-level tweens and drives them from a hidden GameObject.</summary>
    static class TweenManager
    {
        static readonly List<Tween> tweens = new List<Tween>();
        static GameObject host;

        sealed class Driver : MonoBehaviour
        {
            void Update() => TweenManager.Update(Time.deltaTime);
        }

        internal static void Add(Tween t)
        {
            tweens.Add(t);
            if (host == null)
            {
                host = new GameObject("[DOTween]");
                host.AddComponent<Driver>();
                UnityEngine.Object.DontDestroyOnLoad(host);
            }
        }
        internal static void Remove(Tween t) => tweens.Remove(t);

        internal static Tweener Make<T>(UnityEngine.Object target, DOGetter<T> getter, DOSetter<T> setter, T end, float duration, Func<T, T, float, T> lerp)
        {
            var t = new ValueTweener<T>(getter, setter, end, lerp) { target = target, duration = Math.Max(0f, duration) };
            Add(t);
            return t;
        }

        static void Update(float dt)
        {
            foreach (var t in tweens.ToArray())
            {
                if (!t.alive || t.parent != null) continue;
                if (t.TargetGone) { t.Kill(true); continue; }
                try { t.Advance(dt); }
                catch (Exception e)
                {
                    Debug.LogWarning("DOTween: a tween's getter or setter failed; the tween is killed: " + e.GetType().Name + ": " + e.Message);
                    t.Kill(true);
                }
            }
            tweens.RemoveAll(t => !t.alive || t.parent != null);
        }

        internal static int KillTarget(object target)
        {
            int n = 0;
            foreach (var t in tweens.ToArray())
                if (t.alive && t.parent == null && ReferenceEquals(t.target, target)) { t.Kill(false); n++; }
            return n;
        }
    }

    public static class DOTween
    {
        public static Sequence Sequence()
        {
            var s = new Sequence();
            TweenManager.Add(s);
            return s;
        }
        public static Tweener To(DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration) =>
            TweenManager.Make(null, getter, setter, endValue, duration, Lerp.Float);
        public static Tweener To(DOGetter<Color> getter, DOSetter<Color> setter, Color endValue, float duration) =>
            TweenManager.Make(null, getter, setter, endValue, duration, Lerp.Col);
    }

    public static class TweenSettingsExtensions
    {
        public static T SetEase<T>(this T t, Ease ease) where T : Tween { if (!(t is null)) t.ease = ease; return t; }
        public static T SetLoops<T>(this T t, int loops) where T : Tween { if (!(t is null)) t.loops = loops < 0 ? -1 : loops; return t; }
        public static T SetLoops<T>(this T t, int loops, LoopType loopType) where T : Tween
        {
            if (!(t is null)) { t.loops = loops < 0 ? -1 : loops; t.loopType = loopType; }
            return t;
        }
        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween { if (!(t is null)) t.onComplete = action; return t; }
        public static T OnKill<T>(this T t, TweenCallback action) where T : Tween { if (!(t is null)) t.onKill = action; return t; }
        public static T SetLink<T>(this T t, GameObject gameObject) where T : Tween { if (!(t is null)) t.target = gameObject; return t; }
    }

    static class Lerp
    {
        internal static float Float(float a, float b, float f) => a + (b - a) * f;
        internal static Vector3 V3(Vector3 a, Vector3 b, float f) => new Vector3(Float(a.x, b.x, f), Float(a.y, b.y, f), Float(a.z, b.z, f));
        internal static Color Col(Color a, Color b, float f) => new Color(Float(a.r, b.r, f), Float(a.g, b.g, f), Float(a.b, b.b, f), Float(a.a, b.a, f));
        internal static Func<T, T, float, T> Snapped<T>(Func<T, T, float, T> lerp, Func<T, T> round, bool snapping) =>
            snapping ? (a, b, f) => round(lerp(a, b, f)) : lerp;
        internal static Vector3 Round(Vector3 v) => new Vector3(Mathf.Round(v.x), Mathf.Round(v.y), Mathf.Round(v.z));
    }
}
