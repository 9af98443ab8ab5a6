// Stand-in for the Unity engine (UnityEngine.dll): the scene's objects, the MonoBehaviour messages and destruction.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    internal static class World
    {
        static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        static readonly List<KeyValuePair<Object, float>> pending = new List<KeyValuePair<Object, float>>();
        static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();

        internal static void Add(GameObject g) { objects.Add(g); }
        internal static GameObject[] Objects() { return objects.ToArray(); }
        internal static List<GameObject> Roots() { return objects.FindAll(g => g.transform.parentT == null); }

        // A message method: the most derived one with that name taking the message's argument (or none), private ones too.
        static MethodInfo Find(Type t, string name, int args)
        {
            if (methods.TryGetValue((t, name, args), out MethodInfo m)) return m;
            for (Type b = t; m == null && b != null && b != typeof(MonoBehaviour); b = b.BaseType)
                foreach (MethodInfo mi in b.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (mi.Name == name && mi.GetParameters().Length == args && !mi.IsGenericMethod) { m = mi; break; }
            return methods[(t, name, args)] = m;
        }

        // Calls a message method if the behaviour has one; an exception is logged, as Unity does, and the frame goes on.
        internal static void Send(MonoBehaviour mb, string name, object arg)
        {
            MethodInfo m = Find(mb.GetType(), name, arg == null ? 0 : 1) ?? (arg == null ? null : Find(mb.GetType(), name, 0));
            if (m == null) return;
            try
            {
                object r = m.Invoke(mb, m.GetParameters().Length == 0 ? null : new[] { arg });
                if (r is IEnumerator e && !mb.destroyed && mb.gameObject.activeInHierarchy) Coroutines.Start(mb, e);
            }
            catch (Exception ex) { Debug.LogException(ex is TargetInvocationException t ? t.InnerException : ex); }
        }

        internal static void Wake(Component c)
        {
            if (!(c is MonoBehaviour mb) || mb.destroyed) return;
            if (!mb.awoken) { mb.awoken = true; behaviours.Add(mb); Send(mb, "Awake", null); }
            if (mb.enabledFlag && !mb.enabledCalled && !mb.destroyed && mb.go.activeInHierarchy) { mb.enabledCalled = true; Send(mb, "OnEnable", null); }
        }
        static void Sleep(MonoBehaviour mb)
        {
            if (!mb.enabledCalled) return;
            mb.enabledCalled = false;
            Send(mb, "OnDisable", null);
        }

        internal static void ActiveChanged(GameObject g, bool was)
        {
            bool now = g.activeInHierarchy;
            if (was == now || g.isAsset) return;
            if (now) Activate(g); else Deactivate(g);
        }
        static void Activate(GameObject g)
        {
            foreach (Component c in g.comps.ToArray()) if (g.activeInHierarchy) Wake(c);
            foreach (Transform t in g.transform.children.ToArray()) if (t.go.activeSelfFlag && !t.destroyed) Activate(t.go);
        }
        static void Deactivate(GameObject g)
        {
            foreach (Component c in g.comps.ToArray()) if (c is MonoBehaviour mb) { Coroutines.Stop(mb, x => true); Sleep(mb); }
            foreach (Transform t in g.transform.children.ToArray()) if (t.go.activeSelfFlag) Deactivate(t.go);
        }
        internal static void ActivateTree(GameObject root) { if (root.activeInHierarchy) Activate(root); }

        internal static void EnabledChanged(Behaviour b)
        {
            if (!(b is MonoBehaviour mb) || mb.destroyed || !mb.go.activeInHierarchy) return;
            if (mb.enabledFlag) Wake(mb); else Sleep(mb);
        }

        internal static void ScheduleDestroy(Object o, float t) { pending.Add(new KeyValuePair<Object, float>(o, Time.time + t)); }
        internal static void FlushDestroys()
        {
            foreach (var p in pending.ToArray())
                if (p.Value <= Time.time) { pending.Remove(p); if (Object.Alive(p.Key)) DestroyNow(p.Key); }
        }

        internal static void DestroyNow(Object o)
        {
            if (o is GameObject g)
            {
                if (!g.isAsset && g.activeInHierarchy) Deactivate(g);
                Transform p = g.transform.parentT;
                DestroyTree(g);
                if (p != null) p.children.Remove(g.transform);
            }
            else if (o is Transform) Debug.LogError("Destroying the transform component is not permitted. Destroy the GameObject instead.");
            else if (o is Component c)
            {
                if (c is MonoBehaviour mb) { Coroutines.Stop(mb, x => true); Sleep(mb); if (mb.awoken) Send(mb, "OnDestroy", null); }
                c.go.comps.Remove(c);
                c.destroyed = true;
            }
            else o.destroyed = true;
        }
        static void DestroyTree(GameObject g)
        {
            foreach (Component c in g.comps.ToArray())
                if (c is MonoBehaviour mb && mb.awoken && !mb.destroyed) { Coroutines.Stop(mb, x => true); Send(mb, "OnDestroy", null); }
            foreach (Transform t in g.transform.children.ToArray()) DestroyTree(t.go);
            foreach (Component c in g.comps) c.destroyed = true;
            g.destroyed = true;
            objects.Remove(g);
        }

        // One frame's calls: Start on every behaviour that has not started, then the message on every live enabled one.
        internal static void Tick(string message)
        {
            behaviours.RemoveAll(b => b.destroyed);
            MonoBehaviour[] now = behaviours.ToArray();
            foreach (MonoBehaviour mb in now)
                if (!mb.destroyed && mb.enabledCalled && !mb.started) { mb.started = true; Send(mb, "Start", null); }
            if (message != null)
                foreach (MonoBehaviour mb in now) if (!mb.destroyed && mb.enabledCalled && mb.started) Send(mb, message, null);
        }
        internal static void Broadcast(string message, object arg)
        {
            foreach (MonoBehaviour mb in behaviours.ToArray()) if (!mb.destroyed && mb.enabledCalled) Send(mb, message, arg);
        }

        // Scene change: every root not kept by DontDestroyOnLoad goes.
        internal static void UnloadScene()
        {
            foreach (GameObject g in Roots()) if (!g.dontDestroy && !g.destroyed) DestroyNow(g);
        }
        internal static void Reset()
        {
            foreach (GameObject g in Roots()) if (!g.destroyed) DestroyNow(g);
            // Objects an OnDestroy made during the reset (e.g. a singleton's Instance) go too, without messages.
            foreach (GameObject g in objects) { foreach (Component c in g.comps) c.destroyed = true; g.destroyed = true; }
            objects.Clear(); behaviours.Clear(); pending.Clear();
        }
    }

    // Instantiate: copies a GameObject tree with its components; references inside the tree point at the copies.
    internal static class Cloner
    {
        internal static Object Clone(Object original, Transform parent, bool worldStays, Vector3? pos, Quaternion? rot)
        {
            if (original == null) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject src = original as GameObject ?? (original as Component)?.gameObject;
            if (src == null) { Object o = original.Copy(); o.name = original.name + "(Clone)"; return o; }
            var map = new Dictionary<Object, Object>();
            var made = new List<GameObject>();
            GameObject root = Build(src, map, made);
            root.name = src.name + "(Clone)";
            foreach (var kv in map) CopyFields(kv.Key, kv.Value, map);
            Transform rt = root.transform, st = src.transform;
            if (parent != null) { rt.parentT = parent; parent.children.Add(rt); }
            if (pos.HasValue) { rt.position = pos.Value; rt.rotation = rot.Value; }
            else if (parent == null || worldStays) { rt.position = st.position; rt.rotation = st.rotation; if (parent == null) rt.localScale = st.lossyScale; }
            bool asset = parent != null && parent.go.isAsset;
            foreach (GameObject g in made) { g.isAsset = asset; if (!asset) World.Add(g); }
            if (!asset) World.ActivateTree(root);
            return original is GameObject ? root : map[original];
        }
        static GameObject Build(GameObject s, Dictionary<Object, Object> map, List<GameObject> made)
        {
            var g = new GameObject(s.name, true) { tag = s.tag, layer = s.layer };
            g.activeSelfFlag = s.activeSelfFlag;
            made.Add(g);
            map[s] = g;
            if (s.transform is RectTransform) Transform.MakeRect(g);
            map[s.transform] = g.transform;
            for (int i = 1; i < s.comps.Count; i++)
            {
                Component c = (Component)Activator.CreateInstance(s.comps[i].GetType(), true);
                c.go = g;
                g.comps.Add(c);
                map[s.comps[i]] = c;
            }
            foreach (Transform ch in s.transform.children)
            {
                GameObject cg = Build(ch.go, map, made);
                cg.transform.parentT = g.transform;
                g.transform.children.Add(cg.transform);
            }
            return g;
        }
        static void CopyFields(Object from, Object to, Dictionary<Object, Object> map)
        {
            if (from is GameObject) return;
            if (from is Behaviour b) ((Behaviour)to).enabledFlag = b.enabledFlag;
            for (Type t = from.GetType(); t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
            {
                bool engine = t.Assembly == typeof(Object).Assembly;
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsInitOnly || f.IsDefined(typeof(NonSerializedAttribute)) || (t == typeof(Transform) && f.Name != "lp" && f.Name != "lr" && f.Name != "ls")) continue;
                    if (!engine && !f.IsPublic && f.GetCustomAttribute<SerializeField>() == null) continue;
                    if (Copyable(f.FieldType)) f.SetValue(to, Remap(f.GetValue(from), map));
                }
            }
        }
        /// <summary>
        /// Any struct field counts as copyable here, even one not marked Serializable, which
        /// Unity's Instantiate would leave out.
        /// </summary>
        static bool Simple(Type t) { return t.IsValueType || t == typeof(string) || typeof(Object).IsAssignableFrom(t); }
        /// <summary>
        /// A field holding a Serializable class, or an array or List of such classes, is skipped,
        /// so the clone keeps the value its own field initializer gave. Unity's Instantiate
        /// deep-copies such fields.
        /// </summary>
        static bool Copyable(Type t)
        {
            if (Simple(t)) return true;
            if (t.IsArray) return Simple(t.GetElementType());
            return t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>) && Simple(t.GetGenericArguments()[0]);
        }
        static object Remap(object v, Dictionary<Object, Object> map)
        {
            if (v is Object o) return map.TryGetValue(o, out Object n) ? n : o;
            if (v is Array a) { Array c = (Array)a.Clone(); for (int i = 0; i < c.Length; i++) c.SetValue(Remap(c.GetValue(i), map), i); return c; }
            if (v is IList l && v.GetType().IsGenericType)
            {
                var c = (IList)Activator.CreateInstance(v.GetType());
                foreach (object e in l) c.Add(Remap(e, map));
                return c;
            }
            return v;
        }
    }
}
