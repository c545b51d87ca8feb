// Stand-in for Unity's player loop (Unity is not available here): Engine.Step runs frames; Time, coroutines and yield instructions.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    /// <summary>Runs frames for a start or a test: Start, FixedUpdate, Update, coroutines, Invoke, LateUpdate, end of frame, destroys.</summary>
    public static class Engine
    {
        internal class Invocation { public MonoBehaviour owner; public string method; public float at, rate; public bool done; }

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static readonly List<Invocation> invokes = new List<Invocation>();
        internal static readonly List<(Object obj, float at)> destroyQueue = new List<(Object, float)>();
        /// <summary>True while a scene builder runs: Awake and OnEnable wait until the whole scene is built.</summary>
        internal static bool deferring;
        static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();
        /// <summary>Per-frame work of other engine parts (physics, navigation), run after FixedUpdate; they add themselves at load.</summary>
        internal static readonly List<Action> frameHooks = new List<Action>();

        public static void Step(int frames = 1, float deltaTime = 1f / 60f)
        {
            for (int f = 0; f < frames; f++)
            {
                Time.frameCount++;
                Time.unscaledDeltaTime = deltaTime;
                Time.deltaTime = deltaTime * Time.timeScale;
                SceneManager.RunPending();
                MonoBehaviour[] list = behaviours.ToArray();
                foreach (MonoBehaviour b in list) if (b.live && !b.started) { b.started = true; Send(b, "Start"); }
                foreach (MonoBehaviour b in list) if (b.live && b.started) Send(b, "FixedUpdate");
                foreach (Action hook in frameHooks) hook();
                foreach (MonoBehaviour b in list) if (b.live && b.started) Send(b, "Update");
                RunCoroutines(false);
                RunInvokes();
                foreach (MonoBehaviour b in list) if (b.live && b.started) Send(b, "LateUpdate");
                RunCoroutines(true);
                for (int i = 0; i < destroyQueue.Count; i++)
                {
                    if (destroyQueue[i].at > Time.time) continue;
                    Object o = destroyQueue[i].obj;
                    destroyQueue.RemoveAt(i--);
                    Object.DestroyNow(o);
                }
                objects.RemoveAll(o => o.destroyed);
                behaviours.RemoveAll(b => b.destroyed);
                Input.NextFrame();
                Time.now += Time.deltaTime;
                Time.realNow += deltaTime;
            }
        }

        /// <summary>Drops every object, scene, asset, coroutine and timer and sets Time back to 0 (for tests).</summary>
        public static void Reset()
        {
            foreach (GameObject go in objects)
            {
                go.destroyed = true;
                foreach (Component c in go.components) c.destroyed = true;
            }
            objects.Clear();
            behaviours.Clear();
            coroutines.Clear();
            invokes.Clear();
            destroyQueue.Clear();
            deferring = false;
            Resources.assets.Clear();
            SceneManager.Reset();
            PlayerPrefs.store = null;
            Application.quitRequested = false;
            Input.Reset();
            Time.now = Time.realNow = 0;
            Time.deltaTime = Time.unscaledDeltaTime = 0f;
            Time.timeScale = 1f;
            Time.frameCount = 0;
        }

        static void RunCoroutines(bool endOfFrame)
        {
            foreach (Coroutine c in coroutines.ToArray())
            {
                if (c.done) continue;
                if (c.owner == null) c.done = true;
                else if (c.Ready(endOfFrame)) c.Advance();
            }
            coroutines.RemoveAll(c => c.done);
        }

        static void RunInvokes()
        {
            foreach (Invocation i in invokes.ToArray())
            {
                if (i.done || i.owner == null || Time.time < i.at) continue;
                if (i.rate > 0f) i.at += i.rate;
                else i.done = true;
                Send(i.owner, i.method);
            }
            invokes.RemoveAll(i => i.done || i.owner == null);
        }

        /// <summary>The instance method of that name and argument count, of any access level, declared on the type or a base.</summary>
        internal static MethodInfo Find(Type type, string name, int argc)
        {
            if (methods.TryGetValue((type, name, argc), out MethodInfo m)) return m;
            for (Type t = type; m == null && t != null && t != typeof(Object); t = t.BaseType)
                foreach (MethodInfo mi in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (mi.Name == name && mi.GetParameters().Length == argc) { m = mi; break; }
            return methods[(type, name, argc)] = m;
        }

        /// <summary>Calls a message; an exception is logged as Unity does, and a returned IEnumerator runs as a coroutine.</summary>
        internal static void Send(Object target, string name, params object[] args)
        {
            MethodInfo m = Find(target.GetType(), name, args.Length);
            if (m == null) return;
            try
            {
                if (m.Invoke(target, BindingFlags.DoNotWrapExceptions, null, args, null) is IEnumerator e && target is MonoBehaviour mb) mb.StartCoroutine(e);
            }
            catch (Exception ex) { Debug.LogException(ex); }
        }

        /// <summary>Sends with value to a one-argument method, else to one without arguments; false when there is neither.</summary>
        internal static bool SendMessage(Object target, string name, object value)
        {
            if (Find(target.GetType(), name, 1) != null) Send(target, name, value);
            else if (Find(target.GetType(), name, 0) != null) Send(target, name);
            else return false;
            return true;
        }
    }

    public static class Time
    {
        internal static double now, realNow;
        public static float time => (float)now;
        public static float deltaTime { get; internal set; }
        public static float unscaledDeltaTime { get; internal set; }
        public static float realtimeSinceStartup => (float)realNow;
        /// <summary>Scales deltaTime and time; 0 pauses WaitForSeconds and Invoke.</summary>
        public static float timeScale { get; set; } = 1f;
        public static int frameCount { get; internal set; }
    }

    public class YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction { }

    /// <summary>A running coroutine: a stack of enumerators (nested IEnumerator yields) and what the top one waits for.</summary>
    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal object wait;
        internal int frame;
        internal float until;
        internal bool done;

        /// <summary>End-of-frame waits resume in the end-of-frame pass; the others on a later frame than they yielded in.</summary>
        internal bool Ready(bool endOfFrame)
        {
            if (wait is WaitForEndOfFrame) return endOfFrame;
            if (endOfFrame || frame == Time.frameCount) return false;
            if (wait is WaitForSeconds) return Time.time >= until;
            if (wait is Coroutine c) return c.done;
            if (wait is AsyncOperation op) return op.isDone;
            return true;
        }

        internal void Advance()
        {
            while (!done)
            {
                if (stack.Count == 0) { done = true; break; }
                IEnumerator e = stack.Peek();
                bool more;
                try { more = e.MoveNext(); }
                catch (Exception ex) { Debug.LogException(ex); done = true; break; }
                if (done) break;
                if (!more) { stack.Pop(); continue; }
                wait = e.Current;
                frame = Time.frameCount;
                if (wait is IEnumerator inner) { stack.Push(inner); continue; }
                if (wait is WaitForSeconds w) until = Time.time + w.seconds;
                break;
            }
        }
    }
}
