// Stand-in for UnityEngine.Events: UnityEvent with runtime listeners and persistent calls (from the views).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 a);
    public delegate void UnityAction<T0, T1>(T0 a, T1 b);

    public abstract class UnityEventBase
    {
        internal class PersistentCall { public Object target; public string method; public string arg; public Object objArg; }
        internal List<PersistentCall> persistent = new List<PersistentCall>();
        internal readonly List<Delegate> listeners = new List<Delegate>();

        /// <summary>Adds a call set in a view: method on target, with an optional fixed argument.</summary>
        public void AddPersistentCall(Object target, string method, string arg) =>
            persistent.Add(new PersistentCall { target = target, method = method, arg = arg });
        /// <summary>Adds a call set in a view with an object argument (a GameObject or component of the view).</summary>
        public void AddPersistentCall(Object target, string method, Object arg) =>
            persistent.Add(new PersistentCall { target = target, method = method, objArg = arg });
        public void RemoveAllListeners() => listeners.Clear();

        internal UnityEventBase CloneWith(Func<Object, Object> remap)
        {
            var c = (UnityEventBase)Activator.CreateInstance(GetType(), true);
            c.persistent = persistent.Select(p => new PersistentCall { target = remap(p.target), method = p.method, arg = p.arg, objArg = remap(p.objArg) }).ToList();
            return c;
        }

        protected void InvokeAll(object[] args)
        {
            foreach (var p in persistent.ToList())
            {
                if (!p.target) continue;
                var m = Engine.FindMethod(p.target.GetType(), p.method);
                if (m == null) { Debug.LogError("Missing method " + p.method + " on " + p.target.GetType().Name); continue; }
                var ps = m.GetParameters();
                object[] a = null;
                if (ps.Length == 1)
                    a = new[] { p.objArg != null ? p.objArg : p.arg != null ? Convert(p.arg, ps[0].ParameterType) : (args.Length > 0 ? args[0] : null) };
                else if (ps.Length > 1) a = args;
                // Exceptions thrown by persistent calls and by listeners are caught and logged, so
                // the remaining calls still run; in Unity an exception from a call propagates out
                // of Invoke and stops the rest.
                try { m.Invoke(p.target, a); }
                catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); }
            }
            foreach (var l in listeners.ToList())
            {
                try { l.DynamicInvoke(l.Method.GetParameters().Length == 0 ? null : args); }
                catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); }
            }
        }
        static object Convert(string s, Type t)
        {
            if (t == typeof(string)) return s;
            if (t.IsEnum) return Enum.Parse(t, s);
            if (t == typeof(bool)) return bool.Parse(s);
            if (typeof(Object).IsAssignableFrom(t)) return null;
            return System.Convert.ChangeType(s, t, System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    [Serializable]
    public class UnityEvent : UnityEventBase
    {
        public void AddListener(UnityAction a) => listeners.Add(a);
        public void Invoke() => InvokeAll(new object[0]);
    }
    [Serializable]
    public class UnityEvent<T0> : UnityEventBase
    {
        public void AddListener(UnityAction<T0> a) => listeners.Add(a);
        public void Invoke(T0 v) => InvokeAll(new object[] { v });
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene { }
    public enum LoadSceneMode { Single }

    /// <summary>Stand-in for Unity's scene manager: a scene is Scenes/NAME.json in the host's folder, built at the end of the frame.</summary>
    public static class SceneManager
    {
        public static event Events.UnityAction<Scene, LoadSceneMode> sceneLoaded;
        public static void LoadScene(string name) => Engine.pendingScene = name;
        internal static void Loaded(string name)
        {
            // Handlers always get an empty Scene and LoadSceneMode.Single, whereas Unity passes
            // the scene that was loaded and the mode it was loaded with.
            sceneLoaded?.Invoke(new Scene(), LoadSceneMode.Single);
        }
    }
}

namespace UnityEngine.Rendering
{
    public class SortingGroup : Behaviour
    {
        public int sortingOrder;
    }
}
