// Stand-in for UnityEngine's Application, PlayerPrefs and Debug (Unity is not available here).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public static class Application
    {
        /// <summary>Where saves and preferences go; the start may set it.</summary>
        public static string persistentDataPath { get; set; } = Path.Combine(Path.GetTempPath(), "UnityStandIn");
        public static string streamingAssetsPath { get; set; } = Path.Combine(AppContext.BaseDirectory, "StreamingAssets");
        /// <summary>Set by Quit, for the start to stop its frame loop.</summary>
        public static bool quitRequested;

        public static void Quit()
        {
            PlayerPrefs.Save();
            quitRequested = true;
        }
    }

    /// <summary>Preferences kept in playerprefs.json in Application.persistentDataPath, read on first use, written by Save.</summary>
    public static class PlayerPrefs
    {
        internal class Data
        {
            public Dictionary<string, int> ints { get; set; } = new Dictionary<string, int>();
            public Dictionary<string, float> floats { get; set; } = new Dictionary<string, float>();
            public Dictionary<string, string> strings { get; set; } = new Dictionary<string, string>();
        }

        internal static Data store;
        static string FilePath => Path.Combine(Application.persistentDataPath, "playerprefs.json");
        static Data S => store ??= File.Exists(FilePath) ? JsonSerializer.Deserialize<Data>(File.ReadAllText(FilePath)) : new Data();

        public static int GetInt(string key, int defaultValue = 0) => S.ints.TryGetValue(key, out int v) ? v : defaultValue;
        public static float GetFloat(string key, float defaultValue = 0f) => S.floats.TryGetValue(key, out float v) ? v : defaultValue;
        public static void SetInt(string key, int value) { DeleteKey(key); S.ints[key] = value; }
        public static void SetFloat(string key, float value) { DeleteKey(key); S.floats[key] = value; }
        public static bool HasKey(string key) => S.ints.ContainsKey(key) || S.floats.ContainsKey(key) || S.strings.ContainsKey(key);

        public static void DeleteKey(string key)
        {
            S.ints.Remove(key);
            S.floats.Remove(key);
            S.strings.Remove(key);
        }

        public static void Save()
        {
            if (store == null) return;
            Directory.CreateDirectory(Application.persistentDataPath);
            File.WriteAllText(FilePath, JsonSerializer.Serialize(store));
        }
    }

    /// <summary>Writes to standard error.</summary>
    public static class Debug
    {
        public static void Log(object message) => Console.Error.WriteLine(message);
        public static void LogWarning(object message) => Console.Error.WriteLine("Warning: " + message);
        public static void LogError(object message) => Console.Error.WriteLine("Error: " + message);
        public static void LogException(Exception exception) => Console.Error.WriteLine("Exception: " + exception);
        /// <summary>Lines show only in Unity's scene view, so there is nothing to draw here.</summary>
        public static void DrawRay(Vector3 start, Vector3 dir, Color color = default, float duration = 0f) { }
    }
}
