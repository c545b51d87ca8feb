using Steamworks;
using UnityEngine;

/// <summary>
/// Unlocks achievements on Steam by their API names.
/// </summary>
public class SteamAchievements : MonoBehaviour
{
    public static SteamAchievements instance;

    void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
        else if (instance != this)
        {
            Destroy(gameObject);
        }
    }

    /// <summary>
    /// Sets and stores the achievement, once: one already earned is left as it is.
    /// </summary>
    public void ActivateAchievement(string _name)
    {
        SteamUserStats.GetAchievement(_name, out bool achieved);
        if (achieved)
        {
            return;
        }

        SteamUserStats.SetAchievement(_name);
        SteamUserStats.StoreStats();
    }
}
