// Stand-in for UnityEngine's Component, Behaviour and MonoBehaviour (Unity is not available here): messages, coroutines and Invoke.
using System;
using System.Collections;

namespace UnityEngine
{
    public class Component : Object
    {
        internal GameObject go;

        public GameObject gameObject => go;
        public Transform transform => go.transform;
        public string tag { get => go.tag; set => go.tag = value; }
        public override string name { get => go.name; set => go.name = value; }
        public bool CompareTag(string tag) => go.tag == tag;
        public T GetComponent<T>() => go.GetComponent<T>();
        public Component GetComponent(Type type) => go.GetComponent(type);
        public T GetComponentInChildren<T>(bool includeInactive = false) => go.GetComponentInChildren<T>(includeInactive);
        public T[] GetComponentsInChildren<T>(bool includeInactive = false) => go.GetComponentsInChildren<T>(includeInactive);
        public T GetComponentInParent<T>(bool includeInactive = false) => go.GetComponentInParent<T>(includeInactive);
    }

    public class Behaviour : Component
    {
        bool enabledField = true;
        internal bool awoken, live;

        /// <summary>Switching it on an active object runs OnEnable or OnDisable.</summary>
        public bool enabled { get => enabledField; set { if (enabledField == value) return; enabledField = value; Sync(); } }
        public bool isActiveAndEnabled => live;

        /// <summary>Brings the messages up to date: Awake once the object is active, then OnEnable/OnDisable as enabled and active change.</summary>
        internal void Sync()
        {
            if (Engine.deferring || destroyed) return;
            if (!awoken && go.activeInHierarchy && !go.IsAsset)
            {
                awoken = true;
                Engine.Send(this, "Awake");
                if (destroyed) return;
            }
            bool active = go.activeInHierarchy && !go.IsAsset;
            bool on = enabledField && active;
            if (on != live)
            {
                live = on;
                Engine.Send(this, on ? "OnEnable" : "OnDisable");
            }
            if (!active && this is MonoBehaviour m) m.StopAllCoroutines();
        }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        /// <summary>Runs the routine up to its first yield now; fails with an error on an inactive object.</summary>
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (!go.activeInHierarchy || go.IsAsset)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + name + "' is inactive!");
                return null;
            }
            var c = new Coroutine { owner = this, routine = routine };
            c.stack.Push(routine);
            Engine.coroutines.Add(c);
            c.Advance();
            return c;
        }

        public void StopCoroutine(Coroutine routine)
        {
            if (routine == null) throw new NullReferenceException("routine is null");
            routine.done = true;
        }

        public void StopCoroutine(IEnumerator routine)
        {
            if (routine == null) throw new NullReferenceException("routine is null");
            foreach (Coroutine c in Engine.coroutines) if (c.owner == this && c.routine == routine) c.done = true;
        }

        public void StopAllCoroutines()
        {
            foreach (Coroutine c in Engine.coroutines) if (c.owner == this) c.done = true;
        }

        public void Invoke(string methodName, float time) => InvokeRepeating(methodName, time, 0f);

        /// <summary>Calls the method after time seconds, then every repeatRate seconds (once when repeatRate is 0).</summary>
        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            Engine.invokes.Add(new Engine.Invocation { owner = this, method = methodName, at = Time.time + time, rate = repeatRate });
        }
    }
}
