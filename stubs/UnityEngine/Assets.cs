// Stand-in for the Unity engine (UnityEngine.dll): Resources and AssetBundle. There is no art: a prefab the code looks into
// ships as a plain description that this file turns into a GameObject tree; any other asset is a blank placeholder.
//
// Prefab description (JSON):
//   { "name": "HotfixPanel", "active": true, "tag": "Untagged", "layer": 5,
//     "position": [0,0,0], "rotation": [0,0,0] (Euler angles), "scale": [1,1,1],
//     "components": [ "RectTransform", "UnityEngine.UI.Text", { "type": "Slider", "fields": { "value": 0.5, "fillRect": "Fill" } } ],
//     "children": [ { "name": "Fill", ... } ] }
// A component is named by its full or short type name, looked up in every loaded assembly (engine types first, then the
// game's); use the full name when a short one is ambiguous. "fields" sets public or [SerializeField] fields and properties:
// numbers, strings, booleans, enum names, arrays of 2-4 numbers for vectors and colours, arrays; for a GameObject or a
// component a path ("a/b", "" for the root) inside the same description; for another engine object (controller, clip,
// sprite, ...) its name, or { "name": "story1", "length": 2.5 } to set its fields too.
//
// Where descriptions are looked up:
//   Resources.Load("UI/HotfixPanel")   -> <Host.ResourcesPath>/UI/HotfixPanel.json (an extension on the path is dropped);
//                                         a TextAsset is the raw file <path> or <path>.<any extension>.
//   AssetBundle.LoadFromFile(file)     -> the file holds one prefab description (the bundle's main asset), or
//                                         { "assets": [ descriptions... ], "dependencies": { "bundle": ["other bundle", ...] } }
//                                         (the dependencies answer AssetBundleManifest.GetAllDependencies).
// A missing description gives an empty GameObject named after the asset; other types give a blank object of that type.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using UnityEngine.Hosting;

namespace UnityEngine
{
    public class ResourceRequest : AsyncOperation { internal Object result; public Object asset { get { return result; } } }
    public class AssetBundleRequest : AsyncOperation
    {
        internal Object[] results = new Object[0];
        public Object asset { get { return results.Length > 0 ? results[0] : null; } }
    }
    public class AssetBundleCreateRequest : AsyncOperation { internal AssetBundle bundle; public AssetBundle assetBundle { get { return bundle; } } }

    public static class Resources
    {
        static readonly Dictionary<string, Object> cache = new Dictionary<string, Object>();
        public static Object Load(string path) { return Load(path, typeof(Object)); }
        public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }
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
        public static ResourceRequest LoadAsync(string path) { return LoadAsync(path, typeof(Object)); }
        public static ResourceRequest LoadAsync<T>(string path) where T : Object { return LoadAsync(path, typeof(T)); }
        public static ResourceRequest LoadAsync(string path, Type type) { var r = new ResourceRequest { result = Load(path, type) }; AssetLoader.CompleteLater(r); return r; }
        public static AsyncOperation UnloadUnusedAssets() { var op = new AsyncOperation(); AssetLoader.CompleteLater(op); return op; }
        internal static void Reset() { cache.Clear(); }
    }

    public sealed class AssetBundle : Object
    {
        readonly List<Object> assets = new List<Object>();
        internal readonly Dictionary<string, string[]> dependencies = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);
        public Object mainAsset { get { return assets.FirstOrDefault(); } }

        public static AssetBundle LoadFromFile(string path) { return FromBytes(File.Exists(path) ? File.ReadAllBytes(path) : null, path); }
        public static AssetBundle LoadFromMemory(byte[] binary) { return FromBytes(binary, "memory"); }
        public static AssetBundleCreateRequest LoadFromFileAsync(string path) { var r = new AssetBundleCreateRequest { bundle = LoadFromFile(path) }; AssetLoader.CompleteLater(r); return r; }
        internal static AssetBundle FromBytes(byte[] data, string path)
        {
            var b = new AssetBundle { name = Path.GetFileName(path) };
            string main = Path.GetFileNameWithoutExtension(Path.GetFileNameWithoutExtension(path ?? ""));
            JsonElement root;
            try { root = JsonDocument.Parse(data ?? new byte[0]).RootElement; } catch (JsonException) { return b; }
            if (root.ValueKind != JsonValueKind.Object) return b;
            if (root.TryGetProperty("assets", out JsonElement list))
            {
                foreach (JsonElement a in list.EnumerateArray()) b.assets.Add(AssetLoader.Build(a, main, true));
                if (root.TryGetProperty("dependencies", out JsonElement deps))
                    foreach (JsonProperty p in deps.EnumerateObject()) b.dependencies[p.Name] = p.Value.EnumerateArray().Select(e => e.GetString()).ToArray();
            }
            else b.assets.Add(AssetLoader.Build(root, main, true));
            return b;
        }

        public Object LoadAsset(string name) { return LoadAsset(name, typeof(Object)); }
        public T LoadAsset<T>(string name) where T : Object { return (T)LoadAsset(name, typeof(T)); }
        public Object LoadAsset(string name, Type type)
        {
            if (type == typeof(AssetBundleManifest)) return new AssetBundleManifest { bundle = this, name = name };
            string shortName = Path.GetFileNameWithoutExtension(name);
            Object found = assets.FirstOrDefault(a => string.Equals(a.name, name, StringComparison.OrdinalIgnoreCase) || string.Equals(a.name, shortName, StringComparison.OrdinalIgnoreCase))
                ?? (assets.Count == 1 ? assets[0] : null);
            if (found != null && (type.IsInstanceOfType(found) || typeof(Component).IsAssignableFrom(type))) return AssetLoader.As(found, type);
            Object blank = AssetLoader.Make(null, shortName, type);
            assets.Add(blank);
            return blank;
        }
        public AssetBundleRequest LoadAssetAsync(string name) { return LoadAssetAsync(name, typeof(Object)); }
        public AssetBundleRequest LoadAssetAsync<T>(string name) { return LoadAssetAsync(name, typeof(T)); }
        public AssetBundleRequest LoadAssetAsync(string name, Type type) { var r = new AssetBundleRequest { results = new[] { LoadAsset(name, type) } }; AssetLoader.CompleteLater(r); return r; }
        public Object[] LoadAllAssets() { return assets.ToArray(); }
        public T[] LoadAllAssets<T>() where T : Object { return assets.OfType<T>().ToArray(); }
        public Object[] LoadAllAssets(Type type) { return assets.Where(type.IsInstanceOfType).ToArray(); }
        public bool Contains(string name) { return assets.Any(a => string.Equals(a.name, Path.GetFileNameWithoutExtension(name), StringComparison.OrdinalIgnoreCase)); }
        public void Unload(bool unloadAllLoadedObjects) { if (unloadAllLoadedObjects) foreach (Object a in assets) a.destroyed = true; destroyed = true; }
    }

    public sealed class AssetBundleManifest : Object
    {
        internal AssetBundle bundle;
        public string[] GetAllDependencies(string assetBundleName) { return bundle.dependencies.TryGetValue(assetBundleName, out string[] d) ? d : new string[0]; }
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
            GameObject g = json == null ? new GameObject(name, true) : Build(JsonDocument.Parse(json).RootElement, name, true);
            return As(g, type);
        }

        internal static GameObject Build(JsonElement d, string name, bool asset)
        {
            var fields = new List<(Component, JsonElement)>();
            GameObject root = Node(d, name, null, fields);
            foreach (var (c, f) in fields) foreach (JsonProperty p in f.EnumerateObject()) Set(c, p.Name, p.Value, root);
            return root;
        }
        static GameObject Node(JsonElement d, string name, Transform parent, List<(Component, JsonElement)> fields)
        {
            var g = new GameObject(Str(d, "name") ?? name, true);
            if (d.TryGetProperty("active", out JsonElement a)) g.activeSelfFlag = a.GetBoolean();
            if (d.TryGetProperty("tag", out JsonElement t)) g.tag = t.GetString();
            if (d.TryGetProperty("layer", out JsonElement l)) g.layer = l.GetInt32();
            if (d.TryGetProperty("components", out JsonElement comps))
                foreach (JsonElement c in comps.EnumerateArray())
                {
                    string typeName = c.ValueKind == JsonValueKind.String ? c.GetString() : Str(c, "type");
                    Type type = FindType(typeName);
                    if (type == null) { Debug.LogWarning("Prefab " + name + ": no component type " + typeName); continue; }
                    Component comp = g.GetComponent(type) is Component have && (type == typeof(Transform) || type == typeof(RectTransform)) ? have : g.AddComponent(type);
                    if (c.ValueKind == JsonValueKind.Object && c.TryGetProperty("fields", out JsonElement f)) fields.Add((comp, f));
                }
            if (parent != null) { g.transform.parentT = parent; parent.children.Add(g.transform); }
            if (d.TryGetProperty("position", out JsonElement p)) g.transform.localPosition = (Vector3)Vec(p);
            if (d.TryGetProperty("rotation", out JsonElement r)) g.transform.localEulerAngles = (Vector3)Vec(r);
            if (d.TryGetProperty("scale", out JsonElement s)) g.transform.localScale = (Vector3)Vec(s);
            if (d.TryGetProperty("children", out JsonElement ch))
                foreach (JsonElement c in ch.EnumerateArray()) Node(c, "GameObject", g.transform, fields);
            return g;
        }
        static string Str(JsonElement d, string key) { return d.ValueKind == JsonValueKind.Object && d.TryGetProperty(key, out JsonElement v) ? v.GetString() : null; }
        static Vector4 Vec(JsonElement e)
        {
            float[] f = e.EnumerateArray().Select(x => x.GetSingle()).ToArray();
            return new Vector4(f.Length > 0 ? f[0] : 0, f.Length > 1 ? f[1] : 0, f.Length > 2 ? f[2] : 0, f.Length > 3 ? f[3] : (f.Length == 3 ? 0 : 1));
        }

        static readonly Dictionary<string, Type> types = new Dictionary<string, Type>();
        internal static Type FindType(string n)
        {
            if (types.TryGetValue(n, out Type t)) return t;
            var all = AppDomain.CurrentDomain.GetAssemblies().SelectMany(a => { try { return a.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(x => x != null); } })
                .Where(x => typeof(Component).IsAssignableFrom(x)).ToList();
            t = all.FirstOrDefault(x => x.FullName == n)
                ?? all.Where(x => x.Name == n).OrderBy(x => x.Assembly == typeof(Object).Assembly ? 0 : 1).FirstOrDefault();
            return types[n] = t;
        }

        static void Set(object c, string member, JsonElement v, GameObject root)
        {
            const BindingFlags all = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            for (Type t = c.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(member, all | BindingFlags.DeclaredOnly);
                if (f != null) { f.SetValue(c, Convert(v, f.FieldType, root)); return; }
                PropertyInfo p = t.GetProperty(member, all | BindingFlags.DeclaredOnly);
                if (p != null && p.CanWrite) { p.SetValue(c, Convert(v, p.PropertyType, root)); return; }
            }
            Debug.LogWarning(c.GetType().Name + " has no field " + member);
        }
        static object Convert(JsonElement v, Type type, GameObject root)
        {
            if (v.ValueKind == JsonValueKind.Null) return null;
            if (type == typeof(string)) return v.GetString();
            if (type == typeof(bool)) return v.GetBoolean();
            if (type.IsEnum) return Enum.Parse(type, v.GetString());
            if (type.IsPrimitive) return System.Convert.ChangeType(v.GetDouble(), type);
            if (type == typeof(Vector2)) return (Vector2)Vec(v);
            if (type == typeof(Vector3)) return (Vector3)Vec(v);
            if (type == typeof(Vector4)) return Vec(v);
            if (type == typeof(Color)) return (Color)Vec(v);
            if (type == typeof(Quaternion)) return Quaternion.Euler(Vec(v));
            if (type.IsArray && v.ValueKind == JsonValueKind.Array)
            {
                JsonElement[] items = v.EnumerateArray().ToArray();
                Array arr = Array.CreateInstance(type.GetElementType(), items.Length);
                for (int i = 0; i < items.Length; i++) arr.SetValue(Convert(items[i], type.GetElementType(), root), i);
                return arr;
            }
            if ((type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type)) && v.ValueKind == JsonValueKind.String)
            {
                Transform t = v.GetString() == "" ? root.transform : root.transform.Find(v.GetString());
                return t == null ? null : type == typeof(GameObject) ? t.gameObject : (object)t.GetComponent(type);
            }
            // Other engine objects (controllers, clips, sprites, ...) are blank placeholders: "name" or { "name": ..., other fields }.
            if (typeof(Object).IsAssignableFrom(type))
            {
                Object o = Make(null, v.ValueKind == JsonValueKind.String ? v.GetString() : Str(v, "name"), type);
                if (v.ValueKind == JsonValueKind.Object) foreach (JsonProperty p in v.EnumerateObject()) if (p.Name != "name") Set(o, p.Name, p.Value, root);
                return o;
            }
            return JsonSerializer.Deserialize(v.GetRawText(), type, new JsonSerializerOptions { IncludeFields = true });
        }
    }
}
