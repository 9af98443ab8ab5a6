// Stand-in for the Unity engine (UnityEngine.dll): Resources and AssetBundle. There is no art: a prefab the code looks into
// ships as a plain description that this file turns into a GameObject tree; any other asset is a blank placeholder.
//
// Prefab description (JSON):
//   { "name": "HotfixPanel", "active": true, "tag": "Untagged",
//     "components": [ "RectTransform", "UnityEngine.UI.Text", { "type": "ParticleSystem", "duration": 1, "loop": false } ],
//     "children": [ { "name": "Fill", ... } ] }
// A model's animator controller is described beside it, on the object with the Animator (which then gets an avatar):
//   "animator": { "states": [ { "name": "idle", "action": 0, "length": 1, "loop": true },
//                             { "name": "skill1", "action": 8, "length": 0.8, "next": "idle", "behaviours": [ "RoleActionExitStateBehaviour" ] } ] }
// (see Animator: the first state is the default one; "action" is the value of the parameter "action" that enters it).
// A component is named by its full or short type name, looked up in every loaded assembly (engine types first, then the
// game's); use the full name when a short one is ambiguous. In the object form the other keys set its public properties:
// numbers, booleans, strings, [x, y, z] for a Vector3, an object for an engine object (e.g. a clip: { "name": "story1", "length": 2.5 }), arrays.
//
// Where descriptions are looked up:
//   Resources.Load("UI/HotfixPanel")   -> <Host.ResourcesPath>/UI/HotfixPanel.json (an extension on the path is dropped);
//                                         a TextAsset is the raw file <path> or <path>.<any extension>.
//   AssetBundle.LoadFromFile(file)     -> the file holds one prefab description (the bundle's main asset), or
//                                         { "assets": [ descriptions... ], "dependencies": { "bundle": ["other bundle", ...] } }
//                                         (the dependencies answer AssetBundleManifest.GetAllDependencies).
// A missing description gives an empty GameObject named after the asset; other types give a blank object of that type.
// A child's "stretch": true anchors its RectTransform to fill the parent; "position": [x, y] is its anchoredPosition.
// An animator controller file (e.g. Animations/UIPanelAlpha.controller) is { "states": { "Alpha0": { "CanvasGroup.alpha": 0 } } }:
// the end values each state gives the animated object's component properties (StateValuesController).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using UnityEngine.Hosting;

namespace UnityEngine
{
    public static class Resources
    {
        static readonly Dictionary<string, Object> cache = new Dictionary<string, Object>();
        /// <summary>
        /// A path with no asset gives an empty GameObject, an empty TextAsset or a blank object of
        /// the asked type here, unlike Unity, which returns null.
        /// </summary>
        public static Object Load(string path, Type systemTypeInstance)
        {
            string key = systemTypeInstance.FullName + ":" + path;
            if (cache.TryGetValue(key, out Object o) && o) return o;
            string file = Path.Combine(Host.ResourcesPath, path);
            string bare = Path.ChangeExtension(file, null);
            string desc = File.Exists(bare + ".json") ? bare + ".json" : File.Exists(file + ".json") ? file + ".json" : null;
            if (systemTypeInstance == typeof(TextAsset))
            {
                string raw = File.Exists(file) ? file : Directory.Exists(Path.GetDirectoryName(bare))
                    ? Directory.GetFiles(Path.GetDirectoryName(bare), Path.GetFileName(bare) + ".*").FirstOrDefault() : null;
                o = raw == null ? new TextAsset() : new TextAsset(File.ReadAllBytes(raw));
                o.name = Path.GetFileName(bare);
            }
            else o = AssetLoader.Make(desc == null ? null : File.ReadAllText(desc), Path.GetFileName(bare), systemTypeInstance);
            return cache[key] = o;
        }
        /// <summary>
        /// Unlike Unity, nothing is unloaded; the operation only completes on a later step.
        /// </summary>
        public static AsyncOperation UnloadUnusedAssets() { var op = new AsyncOperation(); AssetLoader.CompleteLater(op); return op; }
        internal static void Reset() { cache.Clear(); }
    }

    public sealed class AssetBundle : Object
    {
        readonly List<Object> assets = new List<Object>();
        internal readonly Dictionary<string, string[]> dependencies = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// A missing or unparsable file gives an empty bundle here, unlike Unity, which returns
        /// null.
        /// </summary>
        public static AssetBundle LoadFromFile(string path) { return FromBytes(File.Exists(path) ? File.ReadAllBytes(path) : null, path); }
        /// <summary>
        /// Data that is not a bundle description gives an empty bundle, unlike Unity, which returns
        /// null.
        /// </summary>
        public static AssetBundle LoadFromMemory(byte[] binary) { return FromBytes(binary, null); }
        internal static AssetBundle FromBytes(byte[] data, string path)
        {
            var b = new AssetBundle { name = Path.GetFileName(path) };
            string main = Path.GetFileNameWithoutExtension(Path.GetFileNameWithoutExtension(path ?? ""));
            JsonElement root;
            try { root = JsonDocument.Parse(data ?? new byte[0]).RootElement; } catch (JsonException) { return b; }
            if (root.ValueKind != JsonValueKind.Object) return b;
            if (root.TryGetProperty("assets", out JsonElement list))
            {
                foreach (JsonElement a in list.EnumerateArray()) b.assets.Add(AssetLoader.Build(a, main));
                if (root.TryGetProperty("dependencies", out JsonElement deps))
                    foreach (JsonProperty p in deps.EnumerateObject()) b.dependencies[p.Name] = p.Value.EnumerateArray().Select(e => e.GetString()).ToArray();
            }
            else if (root.TryGetProperty("states", out JsonElement states))
                b.assets.Add(new StateValuesController { name = main, values = states.EnumerateObject().ToDictionary(s => s.Name, s => s.Value.EnumerateObject().ToDictionary(v => v.Name, v => v.Value.GetSingle())) });
            else b.assets.Add(AssetLoader.Build(root, main));
            return b;
        }

        public T LoadAsset<T>(string name) where T : Object { return (T)LoadAsset(name, typeof(T)); }
        public Object LoadAsset(string name, Type type)
        {
            if (type == typeof(AssetBundleManifest)) return new AssetBundleManifest { bundle = this, name = name };
            string shortName = Path.GetFileNameWithoutExtension(name);
            // A name that matches no asset still gives the bundle's only asset when it holds just
            // one, unlike Unity, which returns null.
            Object found = assets.FirstOrDefault(a => string.Equals(a.name, name, StringComparison.OrdinalIgnoreCase) || string.Equals(a.name, shortName, StringComparison.OrdinalIgnoreCase))
                ?? (assets.Count == 1 ? assets[0] : null);
            if (found != null && (type.IsInstanceOfType(found) || typeof(Component).IsAssignableFrom(type))) return AssetLoader.As(found, type);
            // Otherwise a blank placeholder is made and kept in the bundle, where Unity returns
            // null.
            Object blank = AssetLoader.Make(null, shortName, type);
            assets.Add(blank);
            return blank;
        }
        public Object[] LoadAllAssets() { return assets.ToArray(); }
        public void Unload(bool unloadAllLoadedObjects) { if (unloadAllLoadedObjects) foreach (Object a in assets) a.destroyed = true; destroyed = true; }
    }

    public sealed class AssetBundleManifest : Object
    {
        internal AssetBundle bundle;
        public string[] GetAllDependencies(string assetBundleName) { return bundle.dependencies.TryGetValue(assetBundleName, out string[] d) ? d : new string[0]; }
    }

    // A controller whose states set end values at once: Animator.Play(state) sets them on the animated object's components.
    internal sealed class StateValuesController : RuntimeAnimatorController
    {
        internal Dictionary<string, Dictionary<string, float>> values;     // state → "Component.property" → end value
        internal void Apply(string state, Animator animator)
        {
            if (!values.TryGetValue(state, out Dictionary<string, float> set)) return;
            foreach (KeyValuePair<string, float> v in set)
            {
                int dot = v.Key.LastIndexOf('.');
                Component c = animator.GetComponent(AssetLoader.FindType(v.Key.Substring(0, dot)));
                if (c != null) c.GetType().GetProperty(v.Key.Substring(dot + 1)).SetValue(c, v.Value);
            }
        }
    }

    internal static class AssetLoader
    {
        internal static void CompleteLater(AsyncOperation op) { Coroutines.Later(op.Complete); }

        internal static Object As(Object asset, Type type)
        {
            if (asset is GameObject g && typeof(Component).IsAssignableFrom(type)) return g.GetComponent(type);
            return asset;
        }
        // A blank asset of the asked type, or the GameObject of a description.
        internal static Object Make(string json, string name, Type type)
        {
            bool prefab = type == typeof(Object) || type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type);
            if (!prefab)
            {
                Object o = type.IsAbstract ? new Object() : (Object)Activator.CreateInstance(type, true);
                o.name = name;
                return o;
            }
            GameObject g = json == null ? new GameObject(name, true) : Build(JsonDocument.Parse(json).RootElement, name);
            return As(g, type);
        }

        internal static GameObject Build(JsonElement d, string name, Transform parent = null)
        {
            var g = new GameObject(Str(d, "name") ?? name, true);
            if (d.TryGetProperty("active", out JsonElement a)) g.activeSelfFlag = a.GetBoolean();
            if (d.TryGetProperty("tag", out JsonElement t)) g.tag = t.GetString();
            if (d.TryGetProperty("components", out JsonElement comps))
                foreach (JsonElement c in comps.EnumerateArray())
                {
                    string typeName = c.ValueKind == JsonValueKind.Object ? Str(c, "type") : c.GetString();
                    Type type = FindType(typeName);
                    if (type == null) { Debug.LogWarning("Prefab " + name + ": no component type " + typeName); continue; }
                    Component added = g.AddComponent(type);
                    if (c.ValueKind == JsonValueKind.Object) Set(added, c);
                }
            if (d.TryGetProperty("animator", out JsonElement an) && g.GetComponent<Animator>() is Animator animator) Describe(animator, an, name);
            if (parent != null) { g.transform.parentT = parent; parent.children.Add(g.transform); }
            if (d.TryGetProperty("stretch", out JsonElement st) && st.GetBoolean() && g.transform is RectTransform rt) { rt.anchorMin = Vector2.zero; rt.anchorMax = new Vector2(1, 1); rt.sizeDelta = Vector2.zero; }
            if (d.TryGetProperty("position", out JsonElement pos)) g.transform.localPosition = new Vector3(pos[0].GetSingle(), pos[1].GetSingle(), 0);
            if (d.TryGetProperty("children", out JsonElement ch))
                foreach (JsonElement c in ch.EnumerateArray()) Build(c, "GameObject", g.transform);
            return g;
        }
        static void Describe(Animator animator, JsonElement d, string name)
        {
            var c = new RuntimeAnimatorController { name = name };
            foreach (JsonElement e in d.GetProperty("states").EnumerateArray())
            {
                var s = new AnimatorState { name = Str(e, "name"), next = Str(e, "next") };
                if (e.TryGetProperty("action", out JsonElement v)) s.action = v.GetInt32();
                if (e.TryGetProperty("length", out v)) s.length = v.GetSingle();
                if (e.TryGetProperty("loop", out v)) s.loop = v.GetBoolean();
                if (e.TryGetProperty("behaviours", out v))
                    s.behaviours = v.EnumerateArray().Select(b => FindType(b.GetString(), typeof(StateMachineBehaviour))).Where(t => t != null).ToArray();
                c.states.Add(s);
            }
            c.animationClips = c.states.Select(s => new AnimationClip { name = s.name, length = s.length }).ToArray();
            animator.runtimeAnimatorController = c;
            animator.avatar = new Avatar { name = name };
        }
        // Sets the public properties named by the description's keys (other than "type").
        static void Set(object target, JsonElement d)
        {
            foreach (JsonProperty p in d.EnumerateObject())
            {
                PropertyInfo prop = target.GetType().GetProperty(p.Name);
                if (prop != null && prop.CanWrite) prop.SetValue(target, Value(p.Value, prop.PropertyType));
            }
        }
        static object Value(JsonElement v, Type type)
        {
            if (type.IsArray)
            {
                Array a = Array.CreateInstance(type.GetElementType(), v.GetArrayLength());
                int i = 0;
                foreach (JsonElement e in v.EnumerateArray()) a.SetValue(Value(e, type.GetElementType()), i++);
                return a;
            }
            if (v.ValueKind == JsonValueKind.Object) { object o = Activator.CreateInstance(type, true); Set(o, v); return o; }
            if (type == typeof(string)) return v.GetString();
            if (type == typeof(bool)) return v.GetBoolean();
            if (type == typeof(Vector3)) return new Vector3(v[0].GetSingle(), v[1].GetSingle(), v[2].GetSingle());
            return Convert.ChangeType(v.GetDouble(), type);
        }
        static string Str(JsonElement d, string key) { return d.ValueKind == JsonValueKind.Object && d.TryGetProperty(key, out JsonElement v) ? v.GetString() : null; }

        static readonly Dictionary<string, Type> types = new Dictionary<string, Type>();
        internal static Type FindType(string n, Type baseType = null)
        {
            baseType = baseType ?? typeof(Component);
            if (types.TryGetValue(baseType.Name + ":" + n, out Type t)) return t;
            var all = AppDomain.CurrentDomain.GetAssemblies().SelectMany(a => { try { return a.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(x => x != null); } })
                .Where(x => baseType.IsAssignableFrom(x)).ToList();
            t = all.FirstOrDefault(x => x.FullName == n)
                ?? all.Where(x => x.Name == n).OrderBy(x => x.Assembly == typeof(Object).Assembly ? 0 : 1).FirstOrDefault();
            return types[baseType.Name + ":" + n] = t;
        }
    }
}
