// Stand-in for UnityEngine.Resources (Unity is not available here): assets are registered by the start under their path.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Resources
    {
        internal static readonly Dictionary<string, Object> assets = new Dictionary<string, Object>();

        /// <summary>Makes the asset loadable under path. A GameObject becomes a prefab asset: no messages, in no scene, not found by Find*.</summary>
        public static void Register(string path, Object asset)
        {
            assets[path] = asset;
            if (asset is GameObject go) go.isPrefab = true;
        }

        public static Object Load(string path) => assets.TryGetValue(path, out Object a) ? a : null;
        public static T Load<T>(string path) where T : Object => (T)Load(path, typeof(T));

        /// <summary>The asset at path if it is of the type; for a component type, that component of a prefab's root.</summary>
        public static Object Load(string path, Type systemTypeInstance)
        {
            Object a = Load(path);
            if (systemTypeInstance.IsInstanceOfType(a)) return a;
            return (a as GameObject)?.GetComponent(systemTypeInstance);
        }

        /// <summary>Every object of the type, inactive ones and assets included.</summary>
        public static Object[] FindObjectsOfTypeAll(Type type) => Object.FindAll(type, true);
        public static T[] FindObjectsOfTypeAll<T>() where T : Object => (T[])Object.FindAll(typeof(T), true);
    }
}
