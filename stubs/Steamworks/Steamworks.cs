// Stand-in for Steamworks.NET (no Steam client here): the callback id attribute, and achievements kept in memory.
using System;
using System.Collections.Generic;

namespace Steamworks
{
    [AttributeUsage(AttributeTargets.Struct, AllowMultiple = false)]
    public class CallbackIdentityAttribute : Attribute
    {
        public int Identity { get; set; }
    }

    /// <summary>Achievements set here are kept for this run.</summary>
    public static class SteamUserStats
    {
        static readonly HashSet<string> achieved = new HashSet<string>();

        public static bool SetAchievement(string pchName) { achieved.Add(pchName); return true; }
        public static bool GetAchievement(string pchName, out bool pbAchieved) { pbAchieved = achieved.Contains(pchName); return true; }
        /// <summary>Nothing to upload to; the set achievements stay in memory.</summary>
        public static bool StoreStats() => true;
    }
}
