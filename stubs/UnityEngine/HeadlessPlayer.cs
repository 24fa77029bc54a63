// Stand-in for the Unity player: runs the engine loop at 60 frames a second of real time and carries out the
// host's commands (click, press, release, drag, type, set, wait, screen, quit) between frames.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace UnityEngine
{
    public static class HeadlessPlayer
    {
        internal static volatile bool quit;
        static readonly Queue<Action> scripted = new Queue<Action>();
        public static string ScenesFolder = Path.Combine(AppContext.BaseDirectory, "Scenes");

        class MainThreadContext : SynchronizationContext
        {
            public override void Post(SendOrPostCallback d, object state) => Engine.Post(() => d(state));
            public override void Send(SendOrPostCallback d, object state) => Engine.Post(() => d(state));
            public override SynchronizationContext CreateCopy() => this;
        }

        static void BuildScene(string name)
        {
            var file = Path.Combine(ScenesFolder, name + ".json");
            ViewLoader.Build(JToken.Parse(File.ReadAllText(file)), false);
            SceneManager.Loaded(name);
            Console.WriteLine("scene " + name + " loaded");
        }

        /// <summary>Loads the first scene and runs frames, taking commands from the reader until quit or its end.</summary>
        public static void Run(string firstScene, TextReader commands)
        {
            SynchronizationContext.SetSynchronizationContext(new MainThreadContext());
            Engine.SceneBuilder = BuildScene;
            var queue = new BlockingCollection<string>();
            var reader = new Thread(() =>
            {
                string line;
                while ((line = commands.ReadLine()) != null) queue.Add(line);
                queue.CompleteAdding();
            }) { IsBackground = true };
            reader.Start();
            SceneManager.LoadScene(firstScene);
            Engine.EndOfFrame();
            float waitUntil = 0;
            var clock = System.Diagnostics.Stopwatch.StartNew();
            long frame = 0;
            while (!quit)
            {
                Engine.Frame();
                if (scripted.Count > 0) Safe(scripted.Dequeue());
                else
                    while (!quit && Time.time >= waitUntil && scripted.Count == 0 && queue.TryTake(out var cmd))
                    {
                        if (cmd.Trim() == "" || cmd.TrimStart().StartsWith("#")) continue;
                        Console.WriteLine("> " + cmd);
                        Safe(() => Execute(cmd.Trim(), ref waitUntil));
                    }
                if (queue.IsCompleted && scripted.Count == 0 && Time.time >= waitUntil) quit = true;
                Console.Out.Flush();
                frame++;
                var ahead = frame * 1000.0 / 60 - clock.Elapsed.TotalMilliseconds;
                if (ahead > 0) Thread.Sleep((int)ahead);
            }
            Console.Out.Flush();
        }

        static void Safe(Action a)
        {
            try { a(); } catch (Exception e) { Console.WriteLine("[Error] " + e.Message); }
        }

        static GameObject Target(string path)
        {
            var g = Engine.Find(path);
            if (g == null) throw new Exception("no active object at " + path);
            return g;
        }

        static void Execute(string line, ref float waitUntil)
        {
            var parts = line.Split(new[] { ' ' }, 2);
            string arg = parts.Length > 1 ? parts[1].Trim() : "";
            switch (parts[0])
            {
                case "quit": quit = true; break;
                case "wait": waitUntil = Time.time + float.Parse(arg, CultureInfo.InvariantCulture); break;
                case "screen": Screen(arg); break;
                case "click":
                {
                    // Pointer events go straight to the object named by path and bubble up its
                    // parents, whereas Unity's event system raycasts from the pointer position, so
                    // there an object covered by another would not receive them.
                    var g = Target(arg); var p = Pointer(g, Pos(g));
                    Bubble<IPointerDownHandler>(g, h => h.OnPointerDown(p));
                    Bubble<IPointerUpHandler>(g, h => h.OnPointerUp(p));
                    Bubble<IPointerClickHandler>(g, h => h.OnPointerClick(p));
                    break;
                }
                case "press":
                {
                    var g = Target(arg); var p = Pointer(g, Pos(g));
                    Press(p.position);
                    Bubble<IPointerDownHandler>(g, h => h.OnPointerDown(p));
                    break;
                }
                case "release":
                {
                    var g = Target(arg); var p = Pointer(g, Pos(g));
                    Input.current.Clear();
                    Bubble<IPointerUpHandler>(g, h => h.OnPointerUp(p));
                    break;
                }
                case "drag":
                {
                    var a = arg.Split(' ');
                    var g = Target(a[0]);
                    var n = a.Skip(1).Select(s => float.Parse(s, CultureInfo.InvariantCulture)).ToArray();
                    Drag(g, new Vector2(n[0], n[1]), new Vector2(n[2], n[3]));
                    break;
                }
                case "type":
                {
                    var a = arg.Split(new[] { ' ' }, 2);
                    var f = Target(a[0]).GetComponent<InputField>() ?? throw new Exception("no InputField at " + a[0]);
                    f.text = a.Length > 1 ? a[1] : "";
                    f.onEndEdit.Invoke(f.text);
                    break;
                }
                case "set":
                {
                    int sp = arg.LastIndexOf(' ');
                    var g = Target(arg.Substring(0, sp)); var v = arg.Substring(sp + 1);
                    if (g.GetComponent<Slider>() is Slider s && s) s.value = float.Parse(v, CultureInfo.InvariantCulture);
                    else if (g.GetComponent<Toggle>() is Toggle t && t) t.isOn = v == "true" || v == "on" || v == "1";
                    else if (g.GetComponent<Dropdown>() is Dropdown d && d) d.value = int.Parse(v);
                    else throw new Exception("nothing to set at " + arg);
                    break;
                }
                default: throw new Exception("unknown command " + parts[0]);
            }
        }

        static Vector2 Pos(GameObject g) => g.transform.position;
        static PointerEventData Pointer(GameObject g, Vector2 at) =>
            new PointerEventData(EventSystem.current) { position = at };
        static void Press(Vector2 at)
        {
            Input.mousePosition = at;
            Input.current.Clear(); Input.current.Add(new Touch { position = at });
        }

        /// <summary>Sends a pointer event to the object or its nearest ancestor that handles it, as Unity's event system does.</summary>
        static bool Bubble<T>(GameObject g, Action<T> send) where T : class
        {
            for (var t = g.transform; !(t is null); t = t.parentField)
            {
                var hs = t.gameObject.components.OfType<T>().Where(h => !(h is Behaviour b) || b.isActiveAndEnabled).ToList();
                if (hs.Count == 0) continue;
                foreach (var h in hs)
                    try { send(h); } catch (Exception e) { Debug.LogException(e); }
                return true;
            }
            return false;
        }

        static void Drag(GameObject g, Vector2 from, Vector2 to)
        {
            var p = Pointer(g, from);
            Press(from);
            Bubble<IPointerDownHandler>(g, h => h.OnPointerDown(p));
            // OnBeginDrag is sent at once on press, whereas Unity first sends
            // OnInitializePotentialDrag and sends OnBeginDrag only after the pointer has moved
            // past the drag threshold; this never sends OnInitializePotentialDrag.
            Bubble<IBeginDragHandler>(g, h => h.OnBeginDrag(p));
            const int steps = 10;
            for (int i = 1; i <= steps; i++)
            {
                int k = i;
                scripted.Enqueue(() =>
                {
                    var at = Vector2.Lerp(from, to, k / (float)steps);
                    p.delta = at - p.position; p.position = at;
                    Input.mousePosition = at;
                    Input.current.Clear(); Input.current.Add(new Touch { position = at });
                    Bubble<IDragHandler>(g, h => h.OnDrag(p));
                });
            }
            scripted.Enqueue(() =>
            {
                Bubble<IEndDragHandler>(g, h => h.OnEndDrag(p));
                Input.current.Clear();
                Bubble<IPointerUpHandler>(g, h => h.OnPointerUp(p));
            });
        }

        static void Screen(string path)
        {
            IEnumerable<Transform> tops;
            if (path == "") tops = Engine.roots.ToList().Select(r => r.transform);
            else tops = new[] { Target(path).transform };
            foreach (var top in tops)
                foreach (var t in top.Self(false))
                    Console.WriteLine(Describe(t));
        }

        static string PathOf(Transform t) => t.parentField is null ? t.gameObject.name : PathOf(t.parentField) + "/" + t.gameObject.name;

        static string Describe(Transform t)
        {
            var sb = new StringBuilder(PathOf(t));
            var g = t.gameObject;
            foreach (var c in g.components)
                switch (c)
                {
                    case Text x: sb.Append(" text=\"").Append(x.text?.Replace("\n", "\\n")).Append('"'); break;
                    case TextMesh x: sb.Append(" text=\"").Append(x.text?.Replace("\n", "\\n")).Append('"'); break;
                    case Image x: sb.Append(" sprite=").Append(x.sprite ? x.sprite.name : "none"); break;
                    case SpriteRenderer x: sb.Append(" sprite=").Append(x.sprite ? x.sprite.name : "none"); break;
                    case Toggle x: sb.Append(" toggle=").Append(x.isOn ? "on" : "off"); break;
                    case Slider x: sb.Append(" slider=").Append(x.value.ToString("0.###", CultureInfo.InvariantCulture)); break;
                    case InputField x: sb.Append(" input=\"").Append(x.text).Append('"'); break;
                    case Dropdown x: sb.Append(" dropdown=").Append(x.value); break;
                    case Spine.Unity.SkeletonGraphic x: sb.Append(" spine=").Append(x.skeletonDataAsset ? x.skeletonDataAsset.name : "none").Append(':').Append(x.AnimationState.CurrentAnimation()); break;
                    case Spine.Unity.SkeletonAnimation x: sb.Append(" spine=").Append(x.skeletonDataAsset ? x.skeletonDataAsset.name : "none").Append(':').Append(x.AnimationState.CurrentAnimation()); break;
                    case AudioSource x: sb.Append(" audio=").Append(x.lastPlayed ? x.lastPlayed.name : "none").Append(x.isPlaying ? "(playing)" : "").Append(" volume=").Append(x.volume.ToString("0.##", CultureInfo.InvariantCulture)); break;
                }
            var lp = t.localPosition;
            sb.Append(" @(").Append(lp.x.ToString("0.#", CultureInfo.InvariantCulture)).Append(", ").Append(lp.y.ToString("0.#", CultureInfo.InvariantCulture)).Append(')');
            var tint = g.GetComponent<Graphic>() is Graphic gr && gr ? gr.color : g.GetComponent<SpriteRenderer>() is SpriteRenderer sr && sr ? sr.color : Color.white;
            if (tint != Color.white)
            {
                Color32 c = tint;
                sb.Append(" color=#").Append(c.r.ToString("X2")).Append(c.g.ToString("X2")).Append(c.b.ToString("X2")).Append(c.a.ToString("X2"));
            }
            return sb.ToString();
        }
    }
}
