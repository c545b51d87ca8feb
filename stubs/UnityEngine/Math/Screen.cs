// Stand-in for UnityEngine's Screen and Cursor (Unity is not available here): the window size and the mouse cursor image.
namespace UnityEngine
{
    public static class Screen
    {
        public static int width { get; set; } = 1920;
        public static int height { get; set; } = 1080;
        public static bool fullScreen { get; set; } = true;

        public static void SetResolution(int w, int h, bool full) { width = w; height = h; fullScreen = full; }
    }

    public enum CursorMode { Auto, ForceSoftware }

    public static class Cursor
    {
        public static bool visible { get; set; } = true;
        /// <summary>The image last set (null for the system arrow) and its hot spot.</summary>
        public static Texture2D texture { get; private set; }
        public static Vector2 hotspot { get; private set; }

        public static void SetCursor(Texture2D tex, Vector2 hot, CursorMode mode) { texture = tex; hotspot = hot; }
    }
}
