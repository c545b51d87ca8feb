// Stand-in for the SavegamePro asset (not available here): keyed values saved as JSON to one file per save.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace SavegamePro
{
    public class SavegameSettings
    {
        public string fileName, directory;

        public SavegameSettings(string fileName, string directory) { this.fileName = fileName; this.directory = directory; }

        /// <summary>The save file: directory/fileName.sav.</summary>
        public string FullFilePath => Path.Combine(directory, fileName + ".sav");
    }

    /// <summary>
    /// Values are held by key in gameData until WriteToDisk; a new Savegame reads its file when it exists.
    /// Public fields and properties are kept, except Unity objects and the members of Unity's own
    /// classes (a saved component keeps only its script's state); structs keep their fields only.
    /// </summary>
    public class Savegame
    {
        public List<KeyValuePair<string, JsonNode>> gameData = new List<KeyValuePair<string, JsonNode>>();
        public SavegameSettings settings;

        static readonly JsonSerializerOptions options = new JsonSerializerOptions
        {
            IncludeFields = true,
            ReferenceHandler = ReferenceHandler.IgnoreCycles,
            TypeInfoResolver = new DefaultJsonTypeInfoResolver { Modifiers = { Adjust } },
        };

        public Savegame(SavegameSettings settings)
        {
            this.settings = settings;
            if (File.Exists(settings.FullFilePath)) ReadFromDisk();
        }

        static bool IsUnityObject(Type t)
        {
            if (typeof(UnityEngine.Object).IsAssignableFrom(t)) return true;
            if (t.IsArray) return IsUnityObject(t.GetElementType());
            return t.IsGenericType && Array.Exists(t.GetGenericArguments(), IsUnityObject);
        }

        static void Adjust(JsonTypeInfo info)
        {
            if (info.Kind != JsonTypeInfoKind.Object) return;
            for (int i = info.Properties.Count - 1; i >= 0; i--)
            {
                JsonPropertyInfo p = info.Properties[i];
                MemberInfo m = p.AttributeProvider as MemberInfo;
                bool unityMember = m != null && m.DeclaringType.Assembly == typeof(UnityEngine.Object).Assembly && typeof(UnityEngine.Object).IsAssignableFrom(m.DeclaringType);
                if (unityMember || IsUnityObject(p.PropertyType) || (info.Type.IsValueType && m is PropertyInfo)) info.Properties.RemoveAt(i);
            }
            // Classes without a parameterless constructor are made without running one, then filled.
            Type type = info.Type;
            if (info.CreateObject == null && !type.IsValueType && !type.IsAbstract && type.GetConstructor(Type.EmptyTypes) == null)
                info.CreateObject = () => RuntimeHelpers.GetUninitializedObject(type);
        }

        int IndexOf(string key) => gameData.FindIndex(e => e.Key == key);

        public void Save<T>(string key, T value)
        {
            KeyValuePair<string, JsonNode> entry = new KeyValuePair<string, JsonNode>(key, JsonSerializer.SerializeToNode(value, options));
            int i = IndexOf(key);
            if (i >= 0) gameData[i] = entry; else gameData.Add(entry);
        }

        /// <summary>The value saved under key, or T's default when there is none.</summary>
        public T Load<T>(string key)
        {
            int i = IndexOf(key);
            return i >= 0 && gameData[i].Value != null ? gameData[i].Value.Deserialize<T>(options) : default;
        }

        /// <summary>
        /// Fills target in place with the members saved under key (so a component keeps its
        /// GameObject); a null target or a plain value is replaced. Left as it is when there is none.
        /// </summary>
        public void Load<T>(string key, ref T target)
        {
            int i = IndexOf(key);
            if (i < 0) return;
            if (target == null || !(gameData[i].Value is JsonObject saved)) { target = Load<T>(key); return; }
            object boxed = target;
            foreach (JsonPropertyInfo p in options.GetTypeInfo(boxed.GetType()).Properties)
            {
                if (p.Set != null && saved.TryGetPropertyValue(p.Name, out JsonNode v))
                    p.Set(boxed, JsonSerializer.Deserialize(v, p.PropertyType, options));
            }
            target = (T)boxed;
        }

        /// <summary>Refills list with the items saved under key; leaves it when there are none.</summary>
        public void LoadList<T>(string key, ref List<T> list)
        {
            if (IndexOf(key) < 0) return;
            List<T> items = Load<List<T>>(key) ?? new List<T>();
            if (list == null) list = items;
            else { list.Clear(); list.AddRange(items); }
        }

        public void WriteToDisk()
        {
            JsonObject root = new JsonObject();
            foreach (KeyValuePair<string, JsonNode> e in gameData) root[e.Key] = e.Value?.DeepClone();
            Directory.CreateDirectory(settings.directory);
            File.WriteAllText(settings.FullFilePath, root.ToJsonString(new JsonSerializerOptions { WriteIndented = true }));
        }

        public void ReadFromDisk()
        {
            gameData.Clear();
            foreach (KeyValuePair<string, JsonNode> e in JsonNode.Parse(File.ReadAllText(settings.FullFilePath)).AsObject())
                gameData.Add(new KeyValuePair<string, JsonNode>(e.Key, e.Value?.DeepClone()));
        }
    }
}

namespace SavegameProScripts
{
    // src/BusinessPanel.ButcherOpium.cs names this namespace in a using but uses nothing from it.
    internal class NamespaceMarker { }
}
