// Stand-in for the Unity engine (UnityEngine.dll, UnityEngine.AI): a flat walkable world; agents walk straight to their destination.
using System.Collections.Generic;

namespace UnityEngine.AI
{
    public enum NavMeshPathStatus { PathComplete, PathInvalid }
    public enum NavMeshObstacleShape { Box }

    public struct NavMeshHit
    {
        public Vector3 position { get; set; }
    }

    public struct OffMeshLinkData
    {
        public Vector3 startPos { get; internal set; }
        public Vector3 endPos { get; internal set; }
    }

    public sealed class NavMeshPath
    {
        public Vector3[] corners { get; internal set; } = new Vector3[0];
        public NavMeshPathStatus status { get; internal set; }
    }

    public static class NavMesh
    {
        /// <summary>
        /// Always succeeds at the input position in this stub; Unity returns false when no NavMesh
        /// point lies within maxDistance.
        /// </summary>
        public static bool SamplePosition(Vector3 sourcePosition, out NavMeshHit hit, float maxDistance, int areaMask)
        {
            hit = new NavMeshHit { position = sourcePosition };
            return true;
        }
        /// <summary>
        /// Always reports no obstruction, with the hit at the target, in this stub; Unity returns
        /// true and stops the hit at a NavMesh edge in the way.
        /// </summary>
        public static bool Raycast(Vector3 sourcePosition, Vector3 targetPosition, out NavMeshHit hit, int areaMask)
        {
            hit = new NavMeshHit { position = targetPosition };
            return false;
        }
    }

    public sealed class NavMeshAgent : Behaviour
    {
        internal static readonly List<NavMeshAgent> agents = new List<NavMeshAgent>();
        public NavMeshAgent() { agents.Add(this); }
        Vector3 dest;
        bool moving;

        public float speed { get; set; } = 3.5f;
        public float angularSpeed { get; set; } = 120f;
        public float acceleration { get; set; } = 8f;
        public float stoppingDistance { get; set; }
        public float radius { get; set; } = 0.5f;
        public bool updateRotation { get; set; } = true;
        public bool autoRepath { get; set; } = true;
        public bool autoTraverseOffMeshLink { get; set; } = true;
        public bool isStopped { get; set; }
        /// <summary>
        /// Always false in this stub; in Unity it is true while a requested path is still being
        /// computed.
        /// </summary>
        public bool pathPending { get { return false; } }
        public bool isOnNavMesh { get { return isActiveAndEnabled; } }
        public bool isOnOffMeshLink { get { return false; } }
        public OffMeshLinkData currentOffMeshLinkData { get { return new OffMeshLinkData(); } }
        public NavMeshPath path { get; private set; } = new NavMeshPath();
        public NavMeshPathStatus pathStatus { get { return path.status; } }
        public float remainingDistance { get; private set; }
        public Vector3 destination { get { return dest; } set { SetDestination(value); } }

        public bool SetDestination(Vector3 target)
        {
            if (!isOnNavMesh) { Debug.LogError("\"SetDestination\" can only be called on an active agent that has been placed on a NavMesh."); return false; }
            dest = target;
            // The path here is a straight two-corner line; Unity's path bends around obstacles
            // along the NavMesh.
            path = new NavMeshPath { corners = new[] { transform.position, target }, status = NavMeshPathStatus.PathComplete };
            float d = Vector3.Distance(transform.position, target);
            moving = d > stoppingDistance;
            remainingDistance = moving ? d : stoppingDistance;
            return true;
        }
        public void ResetPath() { moving = false; remainingDistance = 0; path = new NavMeshPath(); }
        public void Move(Vector3 offset) { transform.position += offset; }

        // Straight walk at speed; on arrival remainingDistance is exactly stoppingDistance.
        void Step(float dt)
        {
            if (!moving || isStopped) return;
            Vector3 pos = transform.position, to = dest - pos;
            float d = to.magnitude, step = speed * dt;
            if (d - step <= stoppingDistance)
            {
                step = d - stoppingDistance;
                moving = false;
                remainingDistance = stoppingDistance;
            }
            else remainingDistance = d - step;
            Vector3 dir = d > 0 ? to / d : Vector3.zero;
            if (step > 0) transform.position = pos + dir * step;
            if (updateRotation && dir.sqrMagnitude > 0 && (dir.x != 0 || dir.z != 0)) transform.rotation = Quaternion.LookRotation(new Vector3(dir.x, 0, dir.z));
            if (path.corners.Length > 1) path.corners[0] = transform.position;
        }
        internal static void MoveAll(float dt)
        {
            agents.RemoveAll(a => a.destroyed);
            foreach (NavMeshAgent a in agents.ToArray()) if (!a.go.isAsset && a.isActiveAndEnabled) a.Step(dt);
        }
    }

    public sealed class NavMeshObstacle : Behaviour
    {
        public NavMeshObstacleShape shape { get; set; }
        public Vector3 size { get; set; } = Vector3.one;
        public Vector3 center { get; set; }
        public bool carving { get; set; }
    }
    public sealed class OffMeshLink : Behaviour
    {
    }
}
