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

        /// <summary>Every object of the type, inactive ones and assets included.</summary>
        public static Object[] FindObjectsOfTypeAll(Type type) => Object.FindAll(type, true);
        public static T[] FindObjectsOfTypeAll<T>() where T : Object => (T[])Object.FindAll(typeof(T), true);
    }
}
