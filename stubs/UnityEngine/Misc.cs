// Stand-in for Unity's static services and plain components (UnityEngine: Time, Debug, Application, Screen,
// PlayerPrefs, Input, assets, AudioSource, renderers, AndroidJavaObject as the phone and its SDK, attributes).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace UnityEngine
{
    public static class Time
    {
        /// <summary>
        /// Each frame lasts a fixed sixtieth of a second: deltaTime is that times timeScale, and
        /// time advances by exactly that amount per frame, whereas Unity measures the real duration
        /// of each frame.
        /// </summary>
        public const float FrameTime = 1f / 60f;
        public static float time { get; private set; }
        public static float deltaTime => FrameTime * timeScale;
        public static float unscaledDeltaTime => FrameTime;
        public static float timeScale = 1f;
        public static int frameCount { get; private set; }
        internal static void Advance() { time += FrameTime; frameCount++; }
    }

    public enum LogType { Error, Warning, Log, Exception }

    public static class Debug
    {
        static readonly object gate = new object();
        public static void Log(object m) => Write(LogType.Log, m);
        public static void LogFormat(string f, params object[] a) => Write(LogType.Log, string.Format(f, a));
        public static void LogWarning(object m) => Write(LogType.Warning, m);
        public static void LogError(object m) => Write(LogType.Error, m);
        public static void LogException(Exception e) => Write(LogType.Exception, e.GetType().Name + ": " + e.Message, e.StackTrace);
        static void Write(LogType type, object m, string stack = null)
        {
            string msg = m?.ToString() ?? "Null";
            lock (gate) Console.WriteLine(type == LogType.Log ? msg : "[" + type + "] " + msg + (type == LogType.Exception ? "\n" + stack : ""));
            Application.Raise(msg, stack ?? Environment.StackTrace, type);
        }
    }

    public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }

    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);
        public static event LogCallback logMessageReceived;
        public static event LogCallback logMessageReceivedThreaded;
        internal static void Raise(string c, string s, LogType t)
        {
            try { logMessageReceivedThreaded?.Invoke(c, s, t); logMessageReceived?.Invoke(c, s, t); }
            catch (Exception e) { Console.WriteLine("[Exception] in log handler: " + e.Message); }
        }
        public static int targetFrameRate = 60;
        /// <summary>
        /// Always reports a local-area connection, whereas Unity reports the device's actual
        /// network state.
        /// </summary>
        public static NetworkReachability internetReachability => NetworkReachability.ReachableViaLocalAreaNetwork;
        /// <summary>
        /// Reads the UNITY_DATA_PATH environment variable and falls back to the working folder when
        /// it is unset or empty, whereas Unity gives a fixed per-application folder on the device.
        /// </summary>
        public static string persistentDataPath => Environment.GetEnvironmentVariable("UNITY_DATA_PATH") is string p && p != "" ? p : Directory.GetCurrentDirectory();
    }

    public static class Screen
    {
        /// <summary>
        /// Fixed at 1280 by 720, whereas Unity reports the actual screen or window size.
        /// </summary>
        public static int width => 1280;
        public static int height => 720;
    }

    public static class QualitySettings { public static int vSyncCount = 1; }

    public static class SystemInfo
    {
        public static string deviceUniqueIdentifier => "headless-device-0001";
        public static string deviceModel => "headless";
    }

    public static class PlayerPrefs
    {
        static Dictionary<string, JToken> data;
        static string FilePath => Path.Combine(Application.persistentDataPath, "PlayerPrefs.json");
        static Dictionary<string, JToken> Data
        {
            get
            {
                if (data == null)
                    data = File.Exists(FilePath) ? JsonConvert.DeserializeObject<Dictionary<string, JToken>>(File.ReadAllText(FilePath)) : new Dictionary<string, JToken>();
                return data;
            }
        }
        /// <summary>
        /// Every set rewrites the whole file at once, whereas Unity's PlayerPrefs keeps changes in
        /// memory until Save is called or the application quits.
        /// </summary>
        static void Set(string k, JToken v) { Data[k] = v; Save(); }
        public static void Save() => File.WriteAllText(FilePath, JsonConvert.SerializeObject(Data, Formatting.Indented));
        public static string GetString(string k, string d = "") => Data.TryGetValue(k, out var v) && v.Type == JTokenType.String ? (string)v : d;
        public static int GetInt(string k, int d = 0) => Data.TryGetValue(k, out var v) && v.Type == JTokenType.Integer ? (int)v : d;
        public static float GetFloat(string k, float d = 0) => Data.TryGetValue(k, out var v) && (v.Type == JTokenType.Float || v.Type == JTokenType.Integer) ? (float)v : d;
        public static void SetString(string k, string v) => Set(k, v);
        public static void SetFloat(string k, float v) => Set(k, v);
        public static void DeleteKey(string k) { if (Data.Remove(k)) Save(); }
    }

    public struct Touch
    {
        public Vector2 position;
    }
    public enum TouchScreenKeyboardType { Default = 0, NumberPad = 4 }

    public static class Input
    {
        internal static readonly List<Touch> current = new List<Touch>();
        public static Vector3 mousePosition { get; internal set; }
        public static Touch[] touches => current.ToArray();
    }

    public static class GUIUtility
    {
        static string copied = "";
        public static string systemCopyBuffer { get => copied; set { copied = value; Debug.Log("GUIUtility.systemCopyBuffer = " + value); } }
    }

    public static class Handheld
    {
        public static int vibrations { get; private set; }
        /// <summary>
        /// Counts and logs each call instead of vibrating; vibrations is not a member of Unity's
        /// Handheld.
        /// </summary>
        public static void Vibrate() { vibrations++; Debug.Log("Handheld.Vibrate"); }
    }

    // ---- assets ----
    public class TextAsset : Object
    {
        readonly byte[] data;
        internal TextAsset(byte[] bytes) { data = bytes; }
        public string text => System.Text.Encoding.UTF8.GetString(data);
    }
    public class Texture : Object
    {
        public virtual int width { get; set; } = 2;
        public virtual int height { get; set; } = 2;
    }
    public class Texture2D : Texture
    {
        public Texture2D() { }
        public Texture2D(int w, int h) { width = w; height = h; }
    }
    public class Sprite : Object
    {
        public static Sprite Create(Texture2D t, Rect r, Vector2 pivot) => new Sprite { name = t?.name ?? "" };
    }
    public class AudioClip : Object { }
    public class Material : Object
    {
        public Material() { }
        public Material(Shader s) { }
    }
    public class Shader : Object { public static Shader Find(string n) => new Shader { name = n }; }

    // ---- plain components ----
    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1f;
        public bool loop;
        public bool isPlaying { get; private set; }
        public AudioClip lastPlayed { get; private set; }
        /// <summary>
        /// isPlaying stays true until Stop, even for a clip that does not loop, whereas in Unity it
        /// turns false when the clip ends; PlayOneShot only records the clip.
        /// </summary>
        public void Play() { isPlaying = clip != null; lastPlayed = clip; }
        public void Stop() => isPlaying = false;
        public void PlayOneShot(AudioClip c) => lastPlayed = c;
    }
    public class AudioListener : Behaviour { }

    public class Renderer : Component
    {
        public int sortingOrder;
        public Material material = new Material();
    }
    public class SpriteRenderer : Renderer
    {
        public Sprite sprite;
        public Color color = Color.white;
    }
    public class LineRenderer : Renderer
    {
        public int positionCount;
        public float startWidth = 1, endWidth = 1;
        public Color startColor = Color.white, endColor = Color.white;
        readonly List<Vector3> points = new List<Vector3>();
        public void SetPosition(int i, Vector3 p) { while (points.Count <= i) points.Add(Vector3.zero); points[i] = p; }
    }
    public enum TextAnchor { UpperLeft }
    public class TextMesh : Component
    {
        public string text = "";
        public Color color = Color.white;
    }
    public class Animator : Behaviour
    {
        /// <summary>
        /// Does nothing and plays no state, unlike Unity's Animator.Play.
        /// </summary>
        public void Play(string state, int layer, float t) { }
        // animation events from the view, by time: once enabled, each is sent to the GameObject as SendMessage does
        internal List<(float time, string function)> events = new List<(float, string)>();
        float enabledAt; int next;
        void OnEnable() { enabledAt = Time.time; next = 0; if (events.Count > 0) Engine.animators.Add(this); }
        void OnDisable() => Engine.animators.Remove(this);
        internal void Tick()
        {
            while (next < events.Count && Time.time - enabledAt >= events[next].time) gameObject.SendMessage(events[next++].function);
        }
    }
    public class Canvas : Behaviour { }
    public class CanvasGroup : Behaviour
    {
        public float alpha = 1;
    }
    public class Camera : Behaviour
    {
        public float orthographicSize = 5;
    }

    public static class RectTransformUtility
    {
        /// <summary>
        /// Both conversions ignore the camera and always return true, whereas Unity projects the
        /// point through the camera onto the rectangle's plane and returns false when the ray
        /// misses it.
        /// </summary>
        public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screen, Camera cam, out Vector2 local)
        {
            local = rect.InverseTransformPoint(new Vector3(screen.x, screen.y));
            return true;
        }
        public static bool ScreenPointToWorldPointInRectangle(RectTransform rect, Vector2 screen, Camera cam, out Vector3 world)
        {
            world = new Vector3(screen.x, screen.y, rect.position.z);
            return true;
        }
    }

    // ---- the phone and its SDK ----
    /// <summary>Stand-in for the phone's Java SDK: answers sign-in for the account in the environment, payments unpaid.</summary>
    public class AndroidJavaObject : IDisposable
    {
        public AndroidJavaObject(string className, params object[] args) { }
        public void Dispose() { }
        /// <summary>
        /// Returns fixed answers for three method names and the default for every other name,
        /// whereas Unity calls the named static Java method.
        /// </summary>
        public T CallStatic<T>(string method, params object[] args)
        {
            switch (method)
            {
                case "getLoginTypes": return (T)(object)"";
                case "isWXAppInstalled": case "hasLocalAccount": return (T)(object)false;
                default: return default;
            }
        }
        public void CallStatic(string method, params object[] args)
        {
            if (method != "callSDKFunction" || args.Length == 0) return;
            var cmd = JObject.Parse(args[0].ToString());
            string c = (string)cmd["cmd"];
            Debug.Log("SDK " + c);
            JObject answer = null;
            if (c == "login" || c == "loginByType")
                answer = new JObject
                {
                    ["cmd"] = "login_success_ret",
                    ["userId"] = int.Parse(Env("SDK_USER_ID", "1001")),
                    ["userName"] = Env("SDK_USER_NAME", "guest1001"),
                    ["token"] = Env("SDK_TOKEN", "token1001"),
                    ["authorCode"] = Env("SDK_AUTHOR_CODE", ""),
                };
            else if (c != null && (c.Contains("pay") || c.Contains("Pay") || c.Contains("buy") || c.Contains("recharge")))
                answer = new JObject { ["cmd"] = "pay_failed_ret" };
            if (answer != null)
            {
                string json = answer.ToString(Formatting.None);
                Engine.Post(() => GameObject.Find("Framework4Unity")?.SendMessage("OnJavaMessage", json));   // at the next frame
            }
        }
        static string Env(string k, string d) => Environment.GetEnvironmentVariable(k) is string v && v != "" ? v : d;
    }

    // ---- immediate-mode GUI (drawn by nothing headless) ----
    public class GUIStyleState { public Color textColor; }
    public class GUIStyle
    {
        public TextAnchor alignment;
        public int fontSize;
        public GUIStyleState normal = new GUIStyleState();
    }
    public static class GUI { public static void Label(Rect r, string text, GUIStyle style) { } }

    // ---- attributes ----
    [AttributeUsage(AttributeTargets.Field)] public sealed class SerializeField : Attribute { }
    [AttributeUsage(AttributeTargets.Class)] public sealed class AddComponentMenu : Attribute { public AddComponentMenu(string m) { } }
}
