// Stand-in for UnityEngine's Screen and Cursor (Unity is not available here): the window size and the mouse cursor image.
namespace UnityEngine
{
    public static class Screen
    {
        public static int width { get; set; } = 1920;
        public static int height { get; set; } = 1080;
    }

    public enum CursorMode { Auto }

    public static class Cursor
    {
        /// <summary>The image last set (null for the system arrow) and its hot spot.</summary>
        public static Texture2D texture { get; private set; }
        public static Vector2 hotspot { get; private set; }

        public static void SetCursor(Texture2D tex, Vector2 hot, CursorMode mode) { texture = tex; hotspot = hot; }
    }
}
