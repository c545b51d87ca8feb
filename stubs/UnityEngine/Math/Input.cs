// Stand-in for UnityEngine's Input (Unity is not available here): keyboard and mouse state that a test or player sets.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Input
    {
        static readonly HashSet<KeyCode> held = new HashSet<KeyCode>(), down = new HashSet<KeyCode>(), up = new HashSet<KeyCode>();
        static readonly bool[] mouseHeld = new bool[3], mouseDown = new bool[3], mouseUp = new bool[3];

        public static Vector3 mousePosition { get; private set; }
        public static Vector2 mouseScrollDelta { get; set; }

        public static bool GetKey(KeyCode key) => held.Contains(key);
        public static bool GetKeyDown(KeyCode key) => down.Contains(key);
        public static bool GetKeyUp(KeyCode key) => up.Contains(key);
        public static bool GetMouseButton(int button) => mouseHeld[button];
        public static bool GetMouseButtonDown(int button) => mouseDown[button];
        public static bool GetMouseButtonUp(int button) => mouseUp[button];

        /// <summary>Presses a key: down this frame, then held until released.</summary>
        public static void PressKey(KeyCode key) { if (held.Add(key)) down.Add(key); }
        public static void ReleaseKey(KeyCode key) { if (held.Remove(key)) up.Add(key); }

        public static void SetMouseButton(int button, bool isDown)
        {
            if (isDown && !mouseHeld[button]) mouseDown[button] = true;
            if (!isDown && mouseHeld[button]) mouseUp[button] = true;
            mouseHeld[button] = isDown;
        }

        public static void SetMousePosition(Vector3 position) { mousePosition = position; }

        /// <summary>Ends a frame: clears the pressed/released-this-frame flags and the scroll.</summary>
        public static void NextFrame()
        {
            down.Clear();
            up.Clear();
            for (int i = 0; i < 3; i++) mouseDown[i] = mouseUp[i] = false;
            mouseScrollDelta = Vector2.zero;
        }

        /// <summary>Lets go of every key and button (a new run of the engine).</summary>
        internal static void Reset()
        {
            NextFrame();
            held.Clear();
            for (int i = 0; i < 3; i++) mouseHeld[i] = false;
        }
    }

    public enum KeyCode
    {
        Escape, C, Z, F5, F9,
        RightShift, LeftShift, LeftControl
    }
}
