// Stand-in for UnityEngine.Object (Unity is not available here): ids, Unity's null rules, Instantiate, Destroy and the Find calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public class Object
    {
        static int lastId;
        static readonly Dictionary<Type, FieldInfo[]> fieldCache = new Dictionary<Type, FieldInfo[]>();
        int id = ++lastId;
        string nameField;
        internal bool destroyed;

        public virtual string name { get => nameField; set => nameField = value; }
        public int GetInstanceID() => id;
        public override int GetHashCode() => id;
        public override bool Equals(object other) => other is Object o ? this == o : other == null && destroyed;
        public override string ToString() => name + " (" + GetType().FullName + ")";

        static bool IsNull(Object o) => ReferenceEquals(o, null) || o.destroyed;
        /// <summary>False for null and for destroyed objects.</summary>
        public static implicit operator bool(Object exists) => !IsNull(exists);
        /// <summary>Compared with null, a destroyed object counts as null; two objects are equal only when they are the same one.</summary>
        public static bool operator ==(Object x, Object y) => ReferenceEquals(x, null) ? IsNull(y) : ReferenceEquals(y, null) ? IsNull(x) : ReferenceEquals(x, y);
        public static bool operator !=(Object x, Object y) => !(x == y);

        /// <summary>
        /// Only the generic forms take a parent or a position here, while Unity also has
        /// non-generic Object overloads for them.
        /// </summary>
        public static Object Instantiate(Object original) => Clone(original, null, false, null, null);
        public static T Instantiate<T>(T original) where T : Object => (T)Clone(original, null, false, null, null);
        public static T Instantiate<T>(T original, Transform parent, bool instantiateInWorldSpace = false) where T : Object => (T)Clone(original, parent, instantiateInWorldSpace, null, null);
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object => (T)Clone(original, null, false, position, rotation);
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation, Transform parent) where T : Object => (T)Clone(original, parent, false, position, rotation);

        /// <summary>Copies a GameObject hierarchy (or the one holding a component); references inside it point at the copies.</summary>
        /// <summary>Copies a GameObject hierarchy (or the one holding a component); references inside it point at the copies.</summary>
        static Object Clone(Object original, Transform parent, bool worldSpace, Vector3? position, Quaternion? rotation)
        {
            if (original == null) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject source = original as GameObject ?? (original as Component)?.gameObject;
            if (source == null)
            {
                Object o = Dup(original);
                o.name = original.name + "(Clone)";
                return o;
            }
            var map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            Copy(source, map);
            foreach (Object copy in map.Values) Remap(copy, map);
            var root = (GameObject)map[source];
            root.name = source.name + "(Clone)";
            root.sceneHandle = SceneManager.CurrentHandle;
            Transform t = root.transform;
            Vector3 worldPosition = source.transform.position;
            Quaternion worldRotation = source.transform.rotation;
            t.parentField = parent;
            parent?.children.Add(t);
            if (position != null) { t.position = position.Value; t.rotation = rotation.Value; }
            else if (parent == null || worldSpace) { t.position = worldPosition; t.rotation = worldRotation; }
            root.SyncTree();
            return map[original];
        }

        /// <summary>
        /// Dup copies every field by MemberwiseClone, private and unserialized ones too, whereas
        /// Unity's Instantiate copies only serialized fields and leaves the rest at their initial
        /// values; for an object that is neither a GameObject nor a component, arrays and lists
        /// stay shared with the original here, while Unity gives the copy its own.
        /// </summary>
        static Object Dup(Object o)
        {
            var c = (Object)o.MemberwiseClone();
            c.id = ++lastId;
            return c;
        }

        static void Copy(GameObject go, Dictionary<Object, Object> map)
        {
            var g = (GameObject)Dup(go);
            g.isPrefab = false;
            map[go] = g;
            Engine.objects.Add(g);
            foreach (Component c in go.components)
            {
                var k = (Component)Dup(c);
                map[c] = k;
                if (k is Behaviour b) b.awoken = b.live = false;
                if (k is MonoBehaviour m) { m.started = false; Engine.behaviours.Add(m); }
            }
            foreach (Transform child in go.transform.children) Copy(child.gameObject, map);
        }

        /// <summary>Points fields (also inside arrays and lists) at the copies; events start empty, coroutine handles null.</summary>
        static void Remap(object target, Dictionary<Object, Object> map)
        {
            // Only the object's own fields and the elements of rank-one arrays and List<T> fields
            // are remapped, so references inside nested serializable classes or structs keep
            // pointing at the originals, unlike Unity, which remaps those too.
            foreach (FieldInfo f in Fields(target.GetType()))
            {
                object v = f.GetValue(target);
                if (v is Object o) { if (map.TryGetValue(o, out Object m)) f.SetValue(target, m); }
                else if (v is Events.UnityEventBase) f.SetValue(target, Activator.CreateInstance(v.GetType()));
                else if (v is YieldInstruction) f.SetValue(target, null);
                else if (v is Array a)
                {
                    var n = (Array)a.Clone();
                    if (n.Rank == 1)
                        for (int i = 0; i < n.Length; i++)
                            if (n.GetValue(i) is Object e && map.TryGetValue(e, out Object m)) n.SetValue(m, i);
                    f.SetValue(target, n);
                }
                else if (v is IList l && v.GetType().IsGenericType && v.GetType().GetGenericTypeDefinition() == typeof(List<>))
                {
                    var n = (IList)Activator.CreateInstance(v.GetType());
                    foreach (object e in l) n.Add(e is Object eo && map.TryGetValue(eo, out Object m) ? m : e);
                    f.SetValue(target, n);
                }
            }
        }

        static FieldInfo[] Fields(Type type)
        {
            if (fieldCache.TryGetValue(type, out FieldInfo[] fs)) return fs;
            var l = new List<FieldInfo>();
            for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
                l.AddRange(t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));
            return fieldCache[type] = l.ToArray();
        }

        /// <summary>Removes the object at the end of the frame, or t seconds later.</summary>
        public static void Destroy(Object obj, float t = 0f)
        {
            if (!ReferenceEquals(obj, null)) Engine.destroyQueue.Add((obj, Time.time + t));
        }

        /// <summary>
        /// Destroying a Transform here removes it like any other component, while Unity refuses to
        /// destroy a Transform and logs an error.
        /// </summary>
        internal static void DestroyNow(Object o)
        {
            if (o == null) return;
            if (o is GameObject go)
            {
                go.transform.parentField?.children.Remove(go.transform);
                go.transform.parentField = null;
                Kill(go);
            }
            else if (o is Component c) { c.gameObject.components.Remove(c); KillComponent(c); }
            else o.destroyed = true;
        }

        static void Kill(GameObject go)
        {
            foreach (Component c in go.components.ToArray()) KillComponent(c);
            foreach (Transform child in go.transform.children.ToArray()) Kill(child.gameObject);
            go.destroyed = true;
        }

        static void KillComponent(Component c)
        {
            if (c is Behaviour b)
            {
                if (b.live) { b.live = false; Engine.Send(b, "OnDisable"); }
                if (b.awoken) Engine.Send(b, "OnDestroy");
            }
            c.destroyed = true;
        }

        /// <summary>Moves a root GameObject (or a component's root object) out of the scenes that later loads replace.</summary>
        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject ?? (target as Component)?.gameObject;
            if (go == null) return;
            if (go.transform.parent != null) { Debug.LogWarning("DontDestroyOnLoad only works for root GameObjects or components on root GameObjects."); return; }
            go.sceneHandle = SceneManager.dontDestroyHandle;
        }

        public static Object FindObjectOfType(Type type) { Object[] all = FindObjectsOfType(type); return all.Length > 0 ? all[0] : null; }
        public static T[] FindObjectsOfType<T>() where T : Object => (T[])FindObjectsOfType(typeof(T));
        /// <summary>Objects of active GameObjects in loaded scenes; the array has the element type asked for.</summary>
        public static Object[] FindObjectsOfType(Type type) => FindAll(type, false);

        internal static Object[] FindAll(Type type, bool includeAll)
        {
            var l = new List<Object>();
            foreach (GameObject go in Engine.objects)
            {
                if (go.destroyed || !includeAll && (!go.activeInHierarchy || go.IsAsset)) continue;
                if (type.IsInstanceOfType(go)) l.Add(go);
                foreach (Component c in go.components) if (type.IsInstanceOfType(c)) l.Add(c);
            }
            if (includeAll)
                foreach (Object a in Resources.assets.Values)
                    if (!(a is GameObject) && type.IsInstanceOfType(a) && !l.Contains(a)) l.Add(a);
            var r = Array.CreateInstance(type, l.Count);
            Array.Copy(l.ToArray(), r, l.Count);
            return (Object[])r;
        }
    }
}
