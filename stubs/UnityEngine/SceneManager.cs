// Stand-in for UnityEngine.SceneManagement (Unity is not available here): scenes are built by code the start registers per build index.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>A pending scene load or unload; it completes at the start of a later frame once allowSceneActivation is true.</summary>
    public class AsyncOperation : YieldInstruction
    {
        internal Action action;
        public bool isDone { get; internal set; }
        public float progress { get; internal set; }
        public bool allowSceneActivation { get; set; } = true;
    }
}

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single, Additive }

    /// <summary>
    /// Unity's Scene also has buildIndex, IsValid, rootCount and GetRootGameObjects, which this
    /// stub lacks.
    /// </summary>
    public struct Scene
    {
        internal int handle;
        internal Scene(int handle) { this.handle = handle; }
        SceneManager.SceneData Data => SceneManager.scenes.TryGetValue(handle, out SceneManager.SceneData d) ? d : null;
        public string name => Data?.name;
        public bool isLoaded => Data?.loaded ?? false;
    }

    public static class SceneManager
    {
        internal class SceneData { public int handle, buildIndex; public string name; public bool loaded; }

        static readonly Dictionary<int, (string name, Action build)> builders = new Dictionary<int, (string, Action)>();
        internal static readonly Dictionary<int, SceneData> scenes = new Dictionary<int, SceneData>();
        static readonly List<AsyncOperation> pending = new List<AsyncOperation>();
        static int lastHandle, activeHandle, buildingHandle;
        internal static int dontDestroyHandle;

        static SceneManager() => Reset();

        /// <summary>The scene new GameObjects belong to: the one being built, else the active one.</summary>
        internal static int CurrentHandle => buildingHandle != 0 ? buildingHandle : activeHandle;

        internal static void Reset()
        {
            scenes.Clear();
            pending.Clear();
            buildingHandle = 0;
            dontDestroyHandle = NewScene(-1, "DontDestroyOnLoad");
            activeHandle = NewScene(-1, "Untitled");
        }

        static int NewScene(int buildIndex, string name)
        {
            var d = new SceneData { handle = ++lastHandle, buildIndex = buildIndex, name = name, loaded = true };
            scenes[d.handle] = d;
            return d.handle;
        }

        /// <summary>Registers the code that builds the scene with this build index; the GameObjects it creates belong to that scene.</summary>
        public static void Register(int buildIndex, string name, Action build) => builders[buildIndex] = (name, build);

        /// <summary>Loads at once. Single first destroys every object not marked DontDestroyOnLoad and makes the new scene active.</summary>
        public static void LoadScene(int sceneBuildIndex, LoadSceneMode mode = LoadSceneMode.Single) => Load(sceneBuildIndex, mode);
        public static AsyncOperation LoadSceneAsync(int sceneBuildIndex, LoadSceneMode mode = LoadSceneMode.Single) => Queue(() => Load(sceneBuildIndex, mode));
        public static AsyncOperation UnloadSceneAsync(int sceneBuildIndex) => Queue(() => Unload(GetSceneByBuildIndex(sceneBuildIndex).handle));

        public static Scene GetActiveScene() => new Scene(activeHandle);

        public static bool SetActiveScene(Scene scene)
        {
            if (!scene.isLoaded) return false;
            activeHandle = scene.handle;
            return true;
        }

        public static Scene GetSceneByBuildIndex(int buildIndex)
        {
            foreach (SceneData d in scenes.Values) if (d.loaded && d.buildIndex == buildIndex) return new Scene(d.handle);
            return default;
        }

        static AsyncOperation Queue(Action action)
        {
            var op = new AsyncOperation { action = action };
            pending.Add(op);
            return op;
        }

        /// <summary>Called at the start of each frame: completes queued operations in order, stopping at one not allowed to activate.</summary>
        internal static void RunPending()
        {
            while (pending.Count > 0)
            {
                AsyncOperation op = pending[0];
                if (!op.allowSceneActivation) { op.progress = 0.9f; return; }
                pending.RemoveAt(0);
                op.action();
                op.progress = 1f;
                op.isDone = true;
            }
        }

        /// <summary>
        /// The whole load, including the destruction of the old scene's objects, happens inside
        /// this call, so the new objects already exist when LoadScene returns, while Unity finishes
        /// a LoadScene only in the next frame. Only build indices are accepted here, while Unity
        /// also loads by name or path.
        /// </summary>
        static void Load(int buildIndex, LoadSceneMode mode)
        {
            if (!builders.TryGetValue(buildIndex, out (string name, Action build) b))
            {
                Debug.LogError("Scene with build index " + buildIndex + " couldn't be loaded because it is not registered.");
                return;
            }
            if (mode == LoadSceneMode.Single)
            {
                foreach (GameObject go in Engine.objects.ToArray())
                    if (go.transform.parent == null && !go.isPrefab && go.sceneHandle != dontDestroyHandle) Object.DestroyNow(go);
                foreach (SceneData d in scenes.Values) if (d.handle != dontDestroyHandle) d.loaded = false;
            }
            int h = NewScene(buildIndex, b.name);
            if (mode == LoadSceneMode.Single) activeHandle = h;
            buildingHandle = h;
            Engine.deferring = true;
            try { b.build(); }
            finally { buildingHandle = 0; Engine.deferring = false; }
            foreach (GameObject go in Engine.objects.ToArray()) if (go.transform.parent == null) go.SyncTree();
        }

        /// <summary>
        /// The last loaded scene can be unloaded here too, and the active handle then stays on the
        /// unloaded scene, while Unity refuses to unload the last loaded scene and logs an error.
        /// </summary>
        static void Unload(int handle)
        {
            if (!scenes.TryGetValue(handle, out SceneData d) || !d.loaded) return;
            foreach (GameObject go in Engine.objects.ToArray())
                if (go.transform.parent == null && !go.isPrefab && go.sceneHandle == handle) Object.DestroyNow(go);
            d.loaded = false;
            if (activeHandle != handle) return;
            foreach (SceneData s in scenes.Values) if (s.loaded && s.handle != dontDestroyHandle) { activeHandle = s.handle; return; }
        }
    }
}
