// Stand-in for Unity's Resources and the prefab/scene format: src/Resources/prefabs/**.json are views
// (the view format of DESIGN.md), other .txt/.json files are TextAssets, art is blank.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json.Linq;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine
{
    public static class Resources
    {
        static readonly Dictionary<string, Object> cache = new Dictionary<string, Object>();
        public static string Root = Path.Combine(AppContext.BaseDirectory, "Resources");

        public static Object Load(string path) => Load(path, typeof(Object));
        public static T Load<T>(string path) where T : Object => Load(path, typeof(T)) as T;
        public static Object Load(string path, Type type)
        {
            var full = Path.Combine(Root, path);
            if (path.StartsWith("prefabs/") && File.Exists(full + ".json"))
            {
                var key = path + ".json";
                if (!cache.TryGetValue(key, out var tpl))
                    cache[key] = tpl = ViewLoader.Build(JToken.Parse(File.ReadAllText(full + ".json")), true)[0];
                var g = (GameObject)tpl;
                return typeof(Component).IsAssignableFrom(type) ? g.GetComponent(type) : g;
            }
            foreach (var ext in new[] { ".txt", ".json", ".bytes" })
                if (File.Exists(full + ext) && (type == typeof(Object) || type == typeof(TextAsset)))
                    return new TextAsset(File.ReadAllBytes(full + ext)) { name = Path.GetFileName(path) };
            Type art = null;
            if (File.Exists(full + ".asset"))
                art = ViewLoader.FindType(File.ReadAllLines(full + ".asset").FirstOrDefault()?.Trim() ?? "");
            // Without an .asset file, a request for any type other than Object, GameObject,
            // TextAsset or a component gives a new blank instance of that type, even when nothing
            // exists at the path; Unity returns null for a path with no asset.
            if (art == null && type != typeof(Object) && type != typeof(GameObject) && type != typeof(TextAsset) && !typeof(Component).IsAssignableFrom(type))
                art = type;
            if (art == null || !type.IsAssignableFrom(art)) return null;
            var o = (Object)Activator.CreateInstance(art, true);
            o.name = Path.GetFileName(path);
            return o;
        }
        /// <summary>
        /// The operation is already done when it is returned, and nothing is unloaded, unlike
        /// Unity, which unloads unused assets asynchronously.
        /// </summary>
        public static AsyncOperation UnloadUnusedAssets() => new AsyncOperation { isDone = true };
    }

    /// <summary>Builds GameObjects from the view format (prefabs and scenes).</summary>
    public static class ViewLoader
    {
        static Dictionary<string, Type> types;

        public static Type FindType(string name)
        {
            if (types == null)
            {
                types = new Dictionary<string, Type>();
                var entry = Assembly.GetEntryAssembly();
                if (entry != null)
                    foreach (var r in entry.GetReferencedAssemblies()) { try { Assembly.Load(r); } catch { } }
                var all = AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic).ToList();
                foreach (var a in all.OrderBy(a => a == typeof(Engine).Assembly ? 1 : 0).Reverse())
                {
                    Type[] ts;
                    try { ts = a.GetTypes(); } catch (ReflectionTypeLoadException e) { ts = e.Types.Where(t => t != null).ToArray(); }
                    foreach (var t in ts)
                        if (t.IsPublic || t.IsNestedPublic || t.IsNotPublic && !t.IsNested)
                        {
                            if (a == typeof(Engine).Assembly) { if (t.IsPublic) types[t.Name] = t; }
                            else if (t.Namespace == null || !types.ContainsKey(t.Name)) types[t.Name] = t;
                        }
                }
            }
            return types.TryGetValue(name, out var found) ? found : null;
        }

        class Pending { public Component comp; public JObject spec; public GameObject root; }

        /// <summary>Builds one view (a JSON object) or a scene (a JSON array of roots). Templates stay out of the scene.</summary>
        public static List<GameObject> Build(JToken json, bool template)
        {
            var specs = json is JArray arr ? arr.OfType<JObject>().ToList() : new List<JObject> { (JObject)json };
            var pending = new List<Pending>();
            var built = specs.Select(s => BuildObject(s, null, pending, null)).ToList();
            foreach (var p in pending) Apply(p, built);
            if (!template)
                foreach (var g in built)
                {
                    foreach (var t in g.transform.Self(true)) t.gameObject.isAsset = false;
                    Engine.AddRoot(g);
                }
            if (!template)
                foreach (var g in built) if (g.activeInHierarchy) Engine.ActiveChanged(g, true);
            return built;
        }

        static GameObject BuildObject(JObject s, Transform parent, List<Pending> pending, GameObject root)
        {
            var g = new GameObject((string)s["name"] ?? "GameObject", true);
            g.activeSelfField = (bool?)s["active"] ?? true;
            if (s["tag"] != null) g.tag = (string)s["tag"];
            root = root ?? g;
            if (parent != null) { g.transform.parentField = parent; parent.children.Add(g.transform); }
            foreach (var c in (s["components"] as JArray) ?? new JArray())
            {
                string tn = c.Type == JTokenType.String ? (string)c : (string)c["type"];
                var type = FindType(tn) ?? throw new Exception("view " + root.name + ": unknown component type " + tn);
                Component comp;
                if (typeof(Transform).IsAssignableFrom(type)) comp = g.transform;
                else
                {
                    comp = (Component)Activator.CreateInstance(type, true);
                    comp.gameObject = g;
                    g.components.Add(comp);
                }
                if (c is JObject co) pending.Add(new Pending { comp = comp, spec = co, root = root });
            }
            foreach (var ch in (s["children"] as JArray) ?? new JArray())
                BuildObject((JObject)ch, g.transform, pending, root);
            return g;
        }

        static GameObject FindPath(GameObject root, string path, List<GameObject> scene)
        {
            if (path == "" || path == "/") return root;
            var t = root.transform.Find(path.Trim('/'));
            if (t != null) return t.gameObject;
            var parts = path.Trim('/').Split(new[] { '/' }, 2);
            foreach (var r in scene.Concat(Engine.roots))
                if (r.name == parts[0]) return parts.Length == 1 ? r : r.transform.Find(parts[1])?.gameObject;
            return null;
        }

        static void Apply(Pending p, List<GameObject> scene)
        {
            var type = p.comp.GetType();
            if (p.spec["fields"] is JObject fields)
                foreach (var f in fields.Properties())
                {
                    var m = Member(type, f.Name);
                    if (m == null) throw new Exception("view " + p.root.name + ": " + type.Name + " has no field " + f.Name);
                    var mt = m is FieldInfo fi ? fi.FieldType : ((PropertyInfo)m).PropertyType;
                    var v = Convert(f.Value, mt, p.root, scene);
                    if (m is FieldInfo ff) ff.SetValue(p.comp, v); else ((PropertyInfo)m).SetValue(p.comp, v);
                }
            foreach (var ev in new[] { "onClick", "onValueChanged", "onEndEdit" })
                if (p.spec[ev] is JArray calls)
                {
                    var m = Member(type, ev);
                    var e = (m is FieldInfo fi ? fi.GetValue(p.comp) : ((PropertyInfo)m).GetValue(p.comp)) as UnityEventBase;
                    foreach (var call in calls) AddCall(e, (string)call, p.root, scene);
                }
            if (p.spec["events"] is JArray events && p.comp is Animator an)
                an.events = events.Select(e => ((float)e["time"], (string)e["function"])).OrderBy(e => e.Item1).ToList();
            if (p.spec["triggers"] is JObject triggers && p.comp is EventTrigger et)
                foreach (var t in triggers.Properties())
                {
                    var entry = new EventTrigger.Entry { eventID = (EventTriggerType)Enum.Parse(typeof(EventTriggerType), t.Name) };
                    foreach (var call in (JArray)t.Value) AddCall(entry.callback, (string)call, p.root, scene);
                    et.triggers.Add(entry);
                }
        }

        static void AddCall(UnityEventBase e, string call, GameObject root, List<GameObject> scene)
        {
            var parts = call.Split(new[] { ':' }, 3);
            var g = FindPath(root, parts[0], scene) ?? throw new Exception("view " + root.name + ": no object at " + parts[0]);
            var tm = parts[1].Split('.');
            Object target = tm[0] == "GameObject" ? (Object)g : g.GetComponent(FindType(tm[0]) ?? typeof(void));
            if (target is null) throw new Exception("view " + root.name + ": no " + tm[0] + " at " + parts[0]);
            var ps = parts.Length > 2 ? Engine.FindMethod(target.GetType(), tm[1])?.GetParameters() : null;
            if (ps != null && ps.Length == 1 && typeof(Object).IsAssignableFrom(ps[0].ParameterType))
            {   // an object argument: a path in the view, as the GameObject or its component of the parameter's type
                var o = FindPath(root, parts[2], scene) ?? throw new Exception("view " + root.name + ": no object at " + parts[2]);
                e.AddPersistentCall(target, tm[1], ps[0].ParameterType == typeof(GameObject) ? (Object)o : o.GetComponent(ps[0].ParameterType));
            }
            else e.AddPersistentCall(target, tm[1], parts.Length > 2 ? parts[2] : null);
        }

        static MemberInfo Member(Type t, string name)
        {
            const BindingFlags F = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            for (var b = t; b != null; b = b.BaseType)
            {
                var f = b.GetField(name, F);
                if (f != null) return f;
                var p = b.GetProperty(name, F);
                if (p != null && p.CanWrite) return p;
            }
            return null;
        }

        static object Convert(JToken v, Type t, GameObject root, List<GameObject> scene)
        {
            if (v.Type == JTokenType.Null) return null;
            if (v.Type == JTokenType.String && ((string)v).StartsWith("@"))
                return Resources.Load(((string)v).Substring(1), t);
            if (t == typeof(GameObject)) return FindPath(root, (string)v, scene) ?? throw new Exception("view " + root.name + ": no object at " + v);
            if (typeof(Component).IsAssignableFrom(t))
            {
                var g = FindPath(root, (string)v, scene) ?? throw new Exception("view " + root.name + ": no object at " + v);
                return g.GetComponent(t) ?? throw new Exception("view " + root.name + ": no " + t.Name + " at " + v);
            }
            if (t.IsArray)
            {
                var et = t.GetElementType(); var items = (JArray)v;
                var a = Array.CreateInstance(et, items.Count);
                for (int i = 0; i < items.Count; i++) a.SetValue(Convert(items[i], et, root, scene), i);
                return a;
            }
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
            {
                var l = (System.Collections.IList)Activator.CreateInstance(t);
                foreach (var i in (JArray)v) l.Add(Convert(i, t.GetGenericArguments()[0], root, scene));
                return l;
            }
            if (t == typeof(Vector2)) return new Vector2((float)v[0], (float)v[1]);
            if (t == typeof(Vector3)) return new Vector3((float)v[0], (float)v[1], v.Count() > 2 ? (float)v[2] : 0);
            if (t == typeof(Color))
            {
                if (v.Type == JTokenType.String)
                {
                    var h = ((string)v).TrimStart('#');
                    float c(int i) => System.Convert.ToInt32(h.Substring(i, 2), 16) / 255f;
                    return new Color(c(0), c(2), c(4), h.Length >= 8 ? c(6) : 1);
                }
                return new Color((float)v[0], (float)v[1], (float)v[2], v.Count() > 3 ? (float)v[3] : 1);
            }
            if (t.IsEnum) return v.Type == JTokenType.String ? Enum.Parse(t, (string)v) : Enum.ToObject(t, (int)v);
            return v.ToObject(t);
        }
    }
}
