// Stand-in for the Unity engine (UnityEngine.dll): colliders as world-aligned boxes, raycasts and trigger messages against them.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Collider : Component
    {
        internal static readonly List<Collider> all = new List<Collider>();
        public Collider() { all.Add(this); }
        public bool enabled { get; set; } = true;
        public bool isTrigger { get; set; }
        public Vector3 center { get; set; }
        public Rigidbody attachedRigidbody { get { return GetComponentInParent<Rigidbody>(); } }
        /// <summary>
        /// Each collider is tested as a world-axis-aligned box of this local size, scaled but not
        /// rotated. So a sphere or capsule hits as its enclosing box, and a MeshCollider hits as a
        /// unit box. Unity tests the true shapes.
        /// </summary>
        internal virtual Vector3 LocalSize { get { return Vector3.one; } }
        public Bounds bounds
        {
            get
            {
                Vector3 s = transform.lossyScale;
                return new Bounds(transform.TransformPoint(center), Vector3.Scale(new Vector3(Math.Abs(s.x), Math.Abs(s.y), Math.Abs(s.z)), LocalSize));
            }
        }
        internal bool Live { get { return !destroyed && enabled && !go.isAsset && go.activeInHierarchy; } }
    }
    public class BoxCollider : Collider { public Vector3 size { get; set; } = Vector3.one; internal override Vector3 LocalSize { get { return size; } } }
    public class SphereCollider : Collider { public float radius { get; set; } = 0.5f; internal override Vector3 LocalSize { get { return Vector3.one * radius * 2; } } }
    public class CapsuleCollider : Collider
    {
        public float radius { get; set; } = 0.5f;
        public float height { get; set; } = 2f;
        public int direction { get; set; } = 1;
        internal override Vector3 LocalSize { get { Vector3 v = Vector3.one * radius * 2; v[direction] = Math.Max(height, radius * 2); return v; } }
    }
    public class MeshCollider : Collider { }
    public class Collider2D : Behaviour { }
    public class PolygonCollider2D : Collider2D
    {
        public Vector2[] points { get; set; } = new Vector2[0];
        public bool OverlapPoint(Vector2 point)
        {
            bool inside = false;
            for (int i = 0, j = points.Length - 1; i < points.Length; j = i++)
            {
                Vector2 a = (Vector2)transform.TransformPoint(points[i]), b = (Vector2)transform.TransformPoint(points[j]);
                if ((a.y > point.y) != (b.y > point.y) && point.x < (b.x - a.x) * (point.y - a.y) / (b.y - a.y) + a.x) inside = !inside;
            }
            return inside;
        }
    }

    public class Rigidbody : Component
    {
        public bool isKinematic { get; set; }
        public bool useGravity { get; set; } = true;
    }

    public static class Physics
    {
        static readonly HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();

        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance)
        {
            RaycastHit[] hits = RaycastAll(new Ray(origin, direction), maxDistance, -1);
            hitInfo = hits.Length > 0 ? hits[0] : new RaycastHit();
            return hits.Length > 0;
        }
        public static RaycastHit[] RaycastAll(Vector3 origin, Vector3 direction) { return RaycastAll(new Ray(origin, direction), float.PositiveInfinity, -1); }
        public static RaycastHit[] RaycastAll(Ray ray, float maxDistance) { return RaycastAll(ray, maxDistance, -1); }
        public static RaycastHit[] RaycastAll(Ray ray, float maxDistance, int layerMask)
        {
            var hits = new List<RaycastHit>();
            foreach (Collider c in all())
            {
                // A mask of -1 also hits the Ignore Raycast layer, which Unity's default mask
                // leaves out. A ray starting inside a box hits it at distance 0, while Unity skips
                // colliders that contain the origin.
                if ((layerMask & (1 << c.gameObject.layer)) == 0 || !c.bounds.IntersectRay(ray, out float d) || d > maxDistance) continue;
                hits.Add(new RaycastHit { point = ray.GetPoint(d), distance = d, collider = c });
            }
            hits.Sort((a, b) => a.distance.CompareTo(b.distance));
            return hits.ToArray();
        }
        static List<Collider> all() { Collider.all.RemoveAll(c => c.destroyed); return Collider.all.FindAll(c => c.Live); }

        // Trigger messages: a pair touches when one is a trigger, one has a Rigidbody, and their bounds overlap.
        internal static void CheckTriggers()
        {
            List<Collider> live = all();
            var now = new HashSet<(Collider, Collider)>();
            for (int i = 0; i < live.Count; i++)
                for (int j = i + 1; j < live.Count; j++)
                {
                    Collider a = live[i], b = live[j];
                    if (a.gameObject == b.gameObject || !(a.isTrigger || b.isTrigger) || (a.attachedRigidbody == null && b.attachedRigidbody == null)) continue;
                    if (a.bounds.Intersects(b.bounds)) now.Add((a, b));
                }
            // Only the enter and exit messages are sent. Unity also sends OnTriggerStay while a
            // pair keeps touching.
            foreach (var p in now) if (!touching.Contains(p)) Tell(p, "OnTriggerEnter");
            foreach (var p in touching) if (!now.Contains(p) && p.Item1.Live && p.Item2.Live) Tell(p, "OnTriggerExit");
            touching.Clear();
            touching.UnionWith(now);
        }
        static void Tell((Collider, Collider) p, string message)
        {
            foreach (Component c in p.Item1.go.comps.ToArray()) if (c is MonoBehaviour mb && mb.enabledCalled) World.Send(mb, message, p.Item2);
            foreach (Component c in p.Item2.go.comps.ToArray()) if (c is MonoBehaviour mb && mb.enabledCalled) World.Send(mb, message, p.Item1);
        }
        internal static void Reset() { touching.Clear(); Collider.all.Clear(); }
    }
}
