// Stand-in for UnityEngine's physics (Unity is not available here): box colliders, ray/sphere casts against them, trigger and mouse messages.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    public class Collider : Component
    {
        public bool enabled = true;
        public bool isTrigger;

        /// <summary>The world-space axis-aligned box around the collider.</summary>
        public virtual Bounds bounds => new Bounds(transform.position, Vector3.zero);
    }

    public class BoxCollider : Collider
    {
        public Vector3 center;
        public Vector3 size = Vector3.one;

        /// <summary>Half the box's size in world units along its own axes.</summary>
        internal Vector3 HalfSize
        {
            get
            {
                Vector3 s = Vector3.Scale(size, transform.lossyScale) * 0.5f;
                return new Vector3(Math.Abs(s.x), Math.Abs(s.y), Math.Abs(s.z));
            }
        }

        internal Vector3 WorldCenter => transform.position + transform.rotation * Vector3.Scale(center, transform.lossyScale);

        public override Bounds bounds
        {
            get
            {
                Quaternion r = transform.rotation;
                Vector3 h = HalfSize, ax = r * new Vector3(h.x, 0f, 0f), ay = r * new Vector3(0f, h.y, 0f), az = r * new Vector3(0f, 0f, h.z);
                Vector3 e = new Vector3(Math.Abs(ax.x) + Math.Abs(ay.x) + Math.Abs(az.x), Math.Abs(ax.y) + Math.Abs(ay.y) + Math.Abs(az.y), Math.Abs(ax.z) + Math.Abs(ay.z) + Math.Abs(az.z));
                return new Bounds(WorldCenter, e * 2f);
            }
        }
    }

    public struct RaycastHit
    {
        public Vector3 point, normal;
        public float distance;
        public Collider collider;
    }

    /// <summary>Casts test the BoxColliders of active objects, each as a box turned with its transform.</summary>
    public static class Physics
    {
        public const int DefaultRaycastLayers = -5;
        static HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();
        static Collider hovered;
        static Vector3 lastMouse;

#pragma warning disable CA2255 // the stand-ins hook into the frame loop when they load
        [ModuleInitializer]
        internal static void Hook() => Engine.frameHooks.Add(Step);

        /// <summary>Each frame: trigger messages for overlapping bounds, then the mouse messages for the collider under the cursor.</summary>
        static void Step()
        {
            var now = new HashSet<(Collider, Collider)>();
            var all = new List<(Collider c, Bounds b)>();
            foreach (Collider c in Object.FindObjectsOfType<Collider>()) if (c.enabled) all.Add((c, c.bounds));
            all.Sort((a, b) => a.b.min.x.CompareTo(b.b.min.x));
            for (int i = 0; i < all.Count; i++)
            {
                Bounds a = all[i].b;
                for (int j = i + 1; j < all.Count && all[j].b.min.x < a.max.x; j++)
                {
                    Bounds b = all[j].b;
                    if (!(all[i].c.isTrigger || all[j].c.isTrigger) || all[i].c.gameObject == all[j].c.gameObject) continue;
                    // The overlap test uses world-space boxes from bounds and sends trigger
                    // messages without checking for a Rigidbody, whereas Unity needs a Rigidbody
                    // on one of the pair and tests the colliders' real shapes.
                    if (a.min.y < b.max.y && a.max.y > b.min.y && a.min.z < b.max.z && a.max.z > b.min.z) now.Add(Pair(all[i].c, all[j].c));
                }
            }
            foreach ((Collider x, Collider y) p in now) Both(p, touching.Contains(p) ? "OnTriggerStay" : "OnTriggerEnter");
            foreach ((Collider x, Collider y) p in touching) if (!now.Contains(p) && p.x && p.y) Both(p, "OnTriggerExit");
            touching = now;

            // The ray is cast again only when the mouse moves or a button changes (a still cursor keeps its object).
            bool changed = Input.mousePosition != lastMouse || Input.GetMouseButtonDown(0) || Input.GetMouseButtonUp(0);
            lastMouse = Input.mousePosition;
            Camera cam = changed ? Camera.main : null;
            Collider hit = !changed ? (hovered ? hovered : null) : cam != null && Raycast(cam.ScreenPointToRay(Input.mousePosition), out RaycastHit h) ? h.collider : null;
            if (hovered && hovered != hit) Message(hovered, "OnMouseExit", null);
            if (hit != null && hit != hovered) Message(hit, "OnMouseEnter", null);
            hovered = hit;
            if (hit == null) return;
            Message(hit, "OnMouseOver", null);
            if (Input.GetMouseButtonDown(0)) Message(hit, "OnMouseDown", null);
            // OnMouseUp goes to whatever collider is under the cursor at release, while Unity
            // sends it to the collider that received OnMouseDown, even if the cursor has moved off
            // it.
            if (Input.GetMouseButtonUp(0)) Message(hit, "OnMouseUp", null);
        }

        static (Collider, Collider) Pair(Collider a, Collider b) => a.GetInstanceID() < b.GetInstanceID() ? (a, b) : (b, a);

        static void Both((Collider x, Collider y) p, string message)
        {
            Message(p.x, message, p.y);
            if (p.x && p.y) Message(p.y, message, p.x);
        }

        /// <summary>Sends to the live MonoBehaviours of the collider's object (with the other collider for trigger messages).</summary>
        static void Message(Collider c, string message, Collider other)
        {
            foreach (Component m in c.gameObject.components.ToArray())
                if (m is MonoBehaviour b && b.live)
                {
                    if (other == null) Engine.Send(b, message);
                    else Engine.Send(b, message, other);
                }
        }

        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance = Mathf.Infinity, int layerMask = DefaultRaycastLayers)
            => Raycast(ray.origin, ray.direction, out hitInfo, maxDistance, layerMask);

        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance = Mathf.Infinity, int layerMask = DefaultRaycastLayers)
        {
            RaycastHit[] hits = RaycastAll(origin, direction, maxDistance, layerMask);
            hitInfo = hits.Length > 0 ? hits[0] : default;
            return hits.Length > 0;
        }

        public static RaycastHit[] RaycastAll(Vector3 origin, Vector3 direction, float maxDistance = Mathf.Infinity, int layerMask = DefaultRaycastLayers)
            => Cast(origin, direction, 0f, maxDistance, layerMask);

        /// <summary>Colliders the sphere already overlaps at the start count as hits at distance 0.</summary>
        public static RaycastHit[] SphereCastAll(Vector3 origin, float radius, Vector3 direction, float maxDistance = Mathf.Infinity, int layerMask = DefaultRaycastLayers)
            => Cast(origin, direction, radius, maxDistance, layerMask);

        /// <summary>Hits sorted nearest first; a ray (radius 0) that starts inside a box does not hit it, as in Unity.</summary>
        static RaycastHit[] Cast(Vector3 origin, Vector3 direction, float radius, float maxDistance, int layerMask)
        {
            Vector3 dir = direction.normalized;
            List<RaycastHit> hits = new List<RaycastHit>();
            // Only BoxColliders are tested here, so casts pass through every other kind of
            // collider, unlike Unity, which tests all enabled colliders.
            foreach (BoxCollider box in Object.FindObjectsOfType<BoxCollider>())
            {
                if (box.enabled && box.gameObject.activeInHierarchy && (layerMask & (1 << box.gameObject.layer)) != 0
                    && CastBox(box, origin, dir, radius, maxDistance, out RaycastHit hit))
                {
                    hits.Add(hit);
                }
            }
            hits.Sort((a, b) => a.distance.CompareTo(b.distance));
            return hits.ToArray();
        }

        /// <summary>Slab test in the box's own axes, the box widened by the radius.</summary>
        static bool CastBox(BoxCollider box, Vector3 origin, Vector3 dir, float radius, float maxDistance, out RaycastHit hit)
        {
            hit = default;
            Quaternion r = box.transform.rotation, inv = Quaternion.Inverse(r);
            Vector3 lo = inv * (origin - box.WorldCenter), ld = inv * dir, h = box.HalfSize;
            // Widening each half-extent by the radius sweeps a sharp-cornered box rather than a
            // rounded one, so a sphere cast can report hits near edges and corners that Unity
            // would miss.
            float[] o = { lo.x, lo.y, lo.z }, d = { ld.x, ld.y, ld.z }, e = { h.x + radius, h.y + radius, h.z + radius };
            float tMin = float.NegativeInfinity, tMax = float.PositiveInfinity;
            int axis = 0;
            for (int i = 0; i < 3; i++)
            {
                if (Math.Abs(d[i]) < 1e-8f)
                {
                    if (o[i] < -e[i] || o[i] > e[i]) return false;
                    continue;
                }
                float t1 = (-e[i] - o[i]) / d[i], t2 = (e[i] - o[i]) / d[i];
                if (t1 > t2) (t1, t2) = (t2, t1);
                if (t1 > tMin) { tMin = t1; axis = i; }
                tMax = Math.Min(tMax, t2);
            }
            if (tMin > tMax || tMax < 0f || tMin > maxDistance) return false;
            if (tMin < 0f)
            {
                if (radius <= 0f) return false;
                // The point is set to the cast origin, whereas Unity returns the zero vector as
                // the point for colliders that already overlap the sphere at the start of the
                // sweep.
                hit = new RaycastHit { collider = box, point = origin, normal = -dir, distance = 0f };
                return true;
            }
            float[] n = new float[3];
            n[axis] = d[axis] > 0f ? -1f : 1f;
            hit = new RaycastHit { collider = box, point = origin + dir * tMin, normal = r * new Vector3(n[0], n[1], n[2]), distance = tMin };
            return true;
        }
    }
}
