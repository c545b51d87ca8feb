// Stand-in for UnityEngine.GameObject (Unity is not available here): components, active state, tags, scene and the Find calls.
using System;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

    public sealed class GameObject : Object
    {
        internal List<Component> components = new List<Component>();
        internal Transform transformField;
        internal bool activeField = true;
        /// <summary>Set on a prefab asset registered with Resources: it gets no messages and is in no scene.</summary>
        internal bool isPrefab;
        internal int sceneHandle;

        /// <summary>
        /// Any string is taken as a tag in this stub, while Unity throws for a tag that is not
        /// defined.
        /// </summary>
        public string tag { get; set; } = "Untagged";
        /// <summary>
        /// Any int is kept as the layer here, while Unity accepts only layers 0 to 31 and logs an
        /// error for others.
        /// </summary>
        public int layer { get; set; }

        public GameObject() : this("New Game Object") { }

        public GameObject(string name)
        {
            this.name = name;
            sceneHandle = SceneManager.CurrentHandle;
            Engine.objects.Add(this);
            AddComponent<Transform>();
        }

        public GameObject(string name, params Type[] components) : this(name)
        {
            foreach (Type t in components) AddComponent(t);
        }

        public Transform transform => transformField;
        public GameObject gameObject => this;
        public bool activeSelf => activeField;
        public bool activeInHierarchy => activeField && (transformField.parentField == null || transformField.parentField.gameObject.activeInHierarchy);
        internal bool IsAsset => transformField.root.gameObject.isPrefab;

        /// <summary>Sets activeSelf; behaviours here and below get Awake/OnEnable/OnDisable as their active state changes.</summary>
        public void SetActive(bool value)
        {
            if (activeField == value) return;
            activeField = value;
            SyncTree();
        }

        internal void SyncTree()
        {
            if (Engine.deferring || destroyed) return;
            foreach (Component c in components.ToArray()) if (c is Behaviour b) b.Sync();
            foreach (Transform child in transformField.children.ToArray()) child.gameObject.SyncTree();
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        /// <summary>Adds the component (Awake and OnEnable run at once on an active object); a Transform type replaces the current transform.</summary>
        public Component AddComponent(Type componentType)
        {
            var c = (Component)Activator.CreateInstance(componentType, true);
            c.go = this;
            if (c is Transform t)
            {
                if (transformField != null) { t.Adopt(transformField); components[0] = t; }
                else components.Add(t);
                transformField = t;
                return t;
            }
            components.Add(c);
            if (c is MonoBehaviour m) Engine.behaviours.Add(m);
            if (c is Behaviour b) b.Sync();
            return c;
        }

        public T GetComponent<T>()
        {
            foreach (Component c in components) if (c is T t) return t;
            return default;
        }

        public Component GetComponent(Type type)
        {
            foreach (Component c in components) if (type.IsInstanceOfType(c)) return c;
            return null;
        }

        public T[] GetComponents<T>()
        {
            var l = new List<T>();
            foreach (Component c in components) if (c is T t) l.Add(t);
            return l.ToArray();
        }

        /// <summary>Depth first over this object and its children; inactive ones only with includeInactive.</summary>
        public T GetComponentInChildren<T>(bool includeInactive = false)
        {
            var l = new List<T>();
            Collect(l, includeInactive, true);
            return l.Count > 0 ? l[0] : default;
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive = false)
        {
            var l = new List<T>();
            Collect(l, includeInactive, false);
            return l.ToArray();
        }

        void Collect<T>(List<T> into, bool includeInactive, bool firstOnly)
        {
            if (!includeInactive && !activeInHierarchy) return;
            foreach (Component c in components)
                if (c is T t) { into.Add(t); if (firstOnly) return; }
            foreach (Transform child in transformField.children)
            {
                child.gameObject.Collect(into, includeInactive, firstOnly);
                if (firstOnly && into.Count > 0) return;
            }
        }

        public T GetComponentInParent<T>(bool includeInactive = false)
        {
            for (Transform t = transformField; t != null; t = t.parentField)
            {
                if (!includeInactive && !t.gameObject.activeInHierarchy) continue;
                foreach (Component c in t.gameObject.components) if (c is T found) return found;
            }
            return default;
        }

        /// <summary>Calls the named method (any access level) on every MonoBehaviour here, with value when it takes one argument.</summary>
        public void SendMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
        {
            bool received = false;
            foreach (Component c in components.ToArray())
                if (c is MonoBehaviour) received |= Engine.SendMessage(c, methodName, value);
            if (!received && options == SendMessageOptions.RequireReceiver) Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }
    }
}
