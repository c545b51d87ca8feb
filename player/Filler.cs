// Part of the stand-in for the Unity player: fills a component's serialized fields as a scene file would.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using ModelShark;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One reflective filler instead of a copy of every field: each null serialized field of a game
/// component gets the scene's one shared object, a new child, a blank asset or a sized array.
/// </summary>
public static class Filler
{
    const int MaxDepth = 5;

    /// <summary>The components the scene holds once (its singletons and what the builder placed), by type.</summary>
    public static readonly Dictionary<Type, Component> shared = new Dictionary<Type, Component>();

    /// <summary>Array and list lengths as their users index them; others stay empty.</summary>
    static readonly Dictionary<string, int> lengths = new Dictionary<string, int>
    {
        ["SetupScreen.CharacterAttributes"] = 14, ["CharacterScreen.CharacterAttributes"] = 14, ["CharacterScreen.CopingMechanisms"] = 6,
        ["AttributeSprites.Attributes"] = 14, ["CitizenSprites.*"] = 16, ["GameSprites.*"] = 40, ["GameMusicCues.*"] = 2,
        ["MaterialsArray.*"] = 8, ["ScreenControllerGame.StatusSlides"] = 4, ["ScreenControllerGame.Rollovers"] = 4,
        ["EventScreen.EventChoiceArray"] = 7, ["BusinessPanel.ActionBoxes"] = 8, ["BusinessPanel.SellChoices"] = 2, ["BusinessPanel.WealthIcons"] = 5,
        ["CitizenInfoBox.WealthIcons"] = 5, ["CitizenInfoBox.StatusIcons"] = 9, ["CitizenLine.StatusIcons"] = 9,
        ["CharacterPanel.WealthIcons"] = 5, ["CharacterPanel.StatusIcons"] = 9, ["CharacterPanel.ActionButtons"] = 13,
        ["SideAlertPanel.SideBoxes"] = 38, ["SaloonInfoScreen.Weapons"] = 6, ["SaloonScreen.AlcoholLabels"] = 8, ["SaloonScreen.FoodLabels"] = 8,
        ["SaloonScreen.OtherLabels"] = 4, ["ResearchScreen.FoodButtons"] = 5, ["ResearchScreen.DrinkButtons"] = 8,
        ["BusinessOpener.FoodButtons"] = 5, ["BusinessOpener.DrinkButtons"] = 8, ["StaffScreen.StaffContainers"] = 8,
        ["TownMap.TravellersNode"] = 2, ["TownMap.SaloonEntryNode"] = 2, ["TownMap.BusinessNodes"] = 32, ["TownMap.HouseNodes"] = 42,
        ["RoadsArray.Roads"] = 9, ["RoadsArraySplines.Roads"] = 9, ["GameMusic.AmbientMusic"] = 2, ["DayNightAudio.Sounds"] = 2,
        ["ItemPlacementSounds.StructureSetSounds"] = 2, ["AnimatorArrays.Animators"] = 4, ["GunSounds.Sounds"] = 2,
    };

    /// <summary>The options that a dropdown's users read.</summary>
    static readonly Dictionary<string, string[]> options = new Dictionary<string, string[]>
    {
        ["SetupScreen.TraitDropdown"] = new[] { "Charmer", "Cook", "Leader", "Preacher", "Mixologist", "Thinker", "Gambler" },
        ["SetupScreen.prebuiltSaloonDropdown"] = new[] { "None", "Small Saloon" },
        ["DifficultyLine.Dropdown"] = new[] { "Low", "Normal", "High" },
        ["CitizensScreen.SortDropdown"] = new[] { "Surname", "Given Name", "Wealth", "Opinion", "Compatibility" },
        ["CustomersScreen.SortDropdown"] = new[] { "Surname", "Given Name", "Wealth", "Opinion", "Compatibility" },
        ["BusinessesScreen.SortDropdown"] = new[] { "Name", "Opinion", "Lifetime", "Month" },
    };

    /// <summary>GameObject fields whose object carries a component that the code reads from it.</summary>
    static readonly Dictionary<string, Type> carries = new Dictionary<string, Type> { ["WindowLight.Saloon"] = typeof(WindowArray) };

    /// <summary>Concrete types for the abstract ones that fields name.</summary>
    static Type Concrete(Type t) => t == typeof(TMP_Text) ? typeof(TextMeshProUGUI) : t == typeof(Graphic) || t == typeof(MaskableGraphic) ? typeof(Image)
        : t == typeof(Collider) ? typeof(BoxCollider) : t == typeof(Renderer) ? typeof(MeshRenderer) : t == typeof(Texture) ? typeof(Texture2D) : t;

    /// <summary>Fills the null serialized fields of the component (and of what it makes) as a scene file would.</summary>
    public static void Fill(Component c, int depth = 0)
    {
        for (Type t = c.GetType(); t != null && t.Assembly != typeof(MonoBehaviour).Assembly; t = t.BaseType)
            foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
            {
                if (!f.IsPublic && f.GetCustomAttribute<SerializeField>() == null || f.GetCustomAttribute<HideInInspector>() != null) continue;
                object v = f.GetValue(c);
                if (v is UnityEngine.Object o ? o : v is ICollection col ? col.Count > 0 : v != null) continue;
                object made = Make(f.FieldType, c, f.Name, depth);
                if (made != null) f.SetValue(c, made);
            }
    }

    static object Make(Type t, Component owner, string name, int depth)
    {
        string key = owner.GetType().Name + "." + name;
        if (t.IsArray && t.GetArrayRank() > 1) return null;
        if (t.IsArray || t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
        {
            Type e = t.IsArray ? t.GetElementType() : t.GetGenericArguments()[0];
            int n = lengths.TryGetValue(key, out int l) || lengths.TryGetValue(owner.GetType().Name + ".*", out l) ? l : 0;
            IList list = t.IsArray ? Array.CreateInstance(e, n) : (IList)Activator.CreateInstance(t);
            for (int i = 0; i < n; i++)
            {
                object item = Make(e, owner, name + i, depth);
                if (item is GameObject icon) icon.AddComponent<TooltipTrigger>();  // rows of icons show a tooltip each
                if (t.IsArray) list[i] = item; else list.Add(item);
            }
            return list;
        }
        if (t == typeof(GameObject))
        {
            Transform go = Child(owner, name);
            if (carries.TryGetValue(key, out Type carried)) Add(go.gameObject, carried, depth);
            return go.gameObject;
        }
        if (t == typeof(Transform)) return Child(owner, name);
        if (t == typeof(Sprite) || t == typeof(AudioClip) || t == typeof(Material) || typeof(Texture).IsAssignableFrom(t) || t == typeof(RuntimeAnimatorController))
            return Blank(t, name);
        if (!typeof(Component).IsAssignableFrom(t)) return null;
        if (Scenes.worldTypes.Contains(t) && !name.EndsWith("Prefab")) return null;
        if (t.Assembly == owner.GetType().Assembly && owner.GetComponent(t) is Component sibling) return sibling;
        t = Concrete(t);
        if (shared.TryGetValue(t, out Component s)) return s;
        if (depth >= MaxDepth || t.IsAbstract) return null;
        Component c = Add(Child(owner, name).gameObject, t, depth);
        if (options.TryGetValue(key, out string[] opts) && c is TMP_Dropdown d) d.AddOptions(new List<string>(opts));
        return c;
    }

    /// <summary>Adds the component (a singleton becomes the scene's shared one) and fills it; UI pieces carry a tooltip, and buttons and toggles a label.</summary>
    public static Component Add(GameObject go, Type t, int depth = 0)
    {
        Component c = t == typeof(RectTransform) || t == typeof(Transform) ? go.transform : go.GetComponent(t) ?? go.AddComponent(t);
        if (t.GetField("instance", BindingFlags.Static | BindingFlags.Public)?.FieldType == t) shared[t] = c;
        if ((c is Graphic || c is Selectable || c is BoxIcon) && go.GetComponent<TooltipTrigger>() == null) go.AddComponent<TooltipTrigger>();
        if (c is Button || c is Toggle) Add(Child(c, "Label").gameObject, typeof(TextMeshProUGUI));
        if (c is TMP_Dropdown dd && dd.captionText == null) dd.captionText = (TMP_Text)Add(Child(c, "Caption").gameObject, typeof(TextMeshProUGUI));
        if (c is MonoBehaviour && c.GetType().Assembly != typeof(MonoBehaviour).Assembly) Fill(c, depth + 1);
        return c;
    }

    /// <summary>A new child named after the field; a field named ...Prefab gets a prefab asset instead.</summary>
    public static Transform Child(Component parent, string name)
    {
        var go = new GameObject(name);
        if (name.EndsWith("Prefab")) Resources.Register(name, go);
        else go.transform.SetParent(parent.transform, false);
        return go.transform;
    }

    static UnityEngine.Object Blank(Type t, string name)
    {
        UnityEngine.Object o = t == typeof(Texture2D) || t == typeof(Texture) ? new Texture2D(1, 1) : t == typeof(Material) ? new Material((Shader)null)
            : (UnityEngine.Object)Activator.CreateInstance(t, true);
        o.name = name;
        return o;
    }
}
