// Stand-in for UnityEngine.AI's navigation agent (Unity is not available here): no navmesh, so paths are straight lines that agents walk each frame.
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace UnityEngine.AI
{
    public enum NavMeshPathStatus { PathComplete, PathInvalid }

    public class NavMeshPath
    {
        public NavMeshPathStatus status = NavMeshPathStatus.PathInvalid;
        public Vector3[] corners = new Vector3[0];
    }

    public class NavMeshAgent : Behaviour
    {
        public float speed = 3.5f, acceleration = 8f, radius = 0.5f, stoppingDistance;
        public bool isStopped, updateRotation = true;
        public Vector3 velocity;
        /// <summary>
        /// Always false in this stub; Unity plans paths asynchronously, so its value can be true
        /// just after SetDestination.
        /// </summary>
        public bool pathPending => false;
        public bool isOnNavMesh => enabled && gameObject.activeInHierarchy;
        public bool hasPath { get; private set; }
        public NavMeshPath path { get; private set; } = new NavMeshPath();
        Vector3 target;

        static readonly List<NavMeshAgent> live = new List<NavMeshAgent>();

#pragma warning disable CA2255 // the stand-ins hook into the frame loop when they load
        [ModuleInitializer]
        internal static void Hook() => Engine.frameHooks.Add(MoveAll);

        void OnEnable() => live.Add(this);
        void OnDisable() => live.Remove(this);

        /// <summary>Each active agent with a path walks straight toward its destination at its speed; at the stopping distance it stops and drops the path.</summary>
        static void MoveAll()
        {
            live.RemoveAll(a => !a);
            foreach (NavMeshAgent a in live.ToArray())
            {
                if (!a.isActiveAndEnabled || !a.hasPath) continue;
                if (a.isStopped) { a.velocity = Vector3.zero; continue; }
                Vector3 to = a.target - a.transform.position;
                float step = a.speed * Time.deltaTime, left = to.magnitude;
                if (left <= Mathf.Max(a.stoppingDistance, step))
                {
                    if (left <= step) a.transform.position = a.target;
                    a.velocity = Vector3.zero;
                    a.hasPath = false;
                    continue;
                }
                a.velocity = to / left * a.speed;
                a.transform.position += a.velocity * Time.deltaTime;
                if (a.updateRotation) a.transform.LookAt(new Vector3(a.target.x, a.transform.position.y, a.target.z));
            }
        }

        public bool SetDestination(Vector3 target)
        {
            this.target = target;
            if (!isOnNavMesh) return false;
            NavMeshPath p = new NavMeshPath();
            hasPath = CalculatePath(target, p);
            path = p;
            return hasPath;
        }

        /// <summary>
        /// This stub always returns true with a straight two-corner line that ignores obstacles;
        /// Unity searches the baked navmesh and can fail or give a partial path.
        /// </summary>
        public bool CalculatePath(Vector3 targetPosition, NavMeshPath path)
        {
            path.corners = new[] { transform.position, targetPosition };
            path.status = NavMeshPathStatus.PathComplete;
            return true;
        }

        public void ResetPath()
        {
            hasPath = false;
            path = new NavMeshPath();
        }

        /// <summary>
        /// Here Warp always moves and returns true; Unity returns false when the point is not near
        /// the navmesh.
        /// </summary>
        public bool Warp(Vector3 newPosition)
        {
            transform.position = newPosition;
            ResetPath();
            return true;
        }
    }
}
