// Stand-in for UnityEngine.Events (Unity is not available here): events that call their listeners in order.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);

    /// <summary>
    /// Holds the listeners; invoking walks a copy, so listeners may change the list. The scene's own
    /// (persistent) listeners run first and stay through RemoveAllListeners, which clears only those added from code.
    /// </summary>
    public abstract class UnityEventBase
    {
        protected readonly List<Delegate> calls = new List<Delegate>();
        protected readonly List<Delegate> persistent = new List<Delegate>();

        public void RemoveAllListeners() { calls.Clear(); }

        protected void Add(Delegate call) { calls.Add(call); }

        protected Delegate[] Calls() => persistent.Concat(calls).ToArray();
    }

    public class UnityEvent : UnityEventBase
    {
        public void AddListener(UnityAction call) { Add(call); }

        /// <summary>A listener the scene file holds (as the editor wires it).</summary>
        public void AddPersistentListener(UnityAction call) { persistent.Add(call); }

        public void Invoke()
        {
            foreach (UnityAction call in Calls()) call();
        }
    }

    public class UnityEvent<T0> : UnityEventBase
    {
        public void AddListener(UnityAction<T0> call) { Add(call); }

        /// <summary>A listener the scene file holds (as the editor wires it).</summary>
        public void AddPersistentListener(UnityAction<T0> call) { persistent.Add(call); }

        public void Invoke(T0 arg0)
        {
            foreach (UnityAction<T0> call in Calls()) call(arg0);
        }
    }
}
