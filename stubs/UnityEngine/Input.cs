// Plain stand-in for the Unity engine: keys and time, as the host delivers them frame by frame.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum KeyCode
    {
        A, B, D, E, F, G, N, O, P, Q, R, S, W, X, Y,
        Space, Keypad0, PageUp, PageDown, Home, End, F1, F2, F3, F6, LeftControl
    }

    public static class Input
    {
        internal static readonly HashSet<string> held = new HashSet<string>();
        internal static readonly HashSet<string> down = new HashSet<string>();
        internal static readonly HashSet<string> up = new HashSet<string>();

        public static bool GetKey(string name) => held.Contains(name);

        public static bool GetKeyDown(string name) => down.Contains(name);

        public static bool GetKeyUp(string name) => up.Contains(name);

        public static bool GetKey(KeyCode key) => GetKey(Name(key));

        public static bool GetKeyDown(KeyCode key) => GetKeyDown(Name(key));

        public static bool GetKeyUp(KeyCode key) => GetKeyUp(Name(key));

        // A KeyCode and its string name are one key: KeyCode.A is "a", Keypad0 is "[0]", PageUp is "page up".
        internal static string Name(KeyCode key)
        {
            switch (key)
            {
                case KeyCode.Keypad0: return "[0]";
                case KeyCode.PageUp: return "page up";
                case KeyCode.PageDown: return "page down";
                case KeyCode.LeftControl: return "left ctrl";
                default: return key.ToString().ToLowerInvariant();
            }
        }
    }

    public static class Time
    {
        internal static double now;

        public static float deltaTime { get; internal set; }

        public static float maximumDeltaTime { get; } = 1 / 3f;

        public static float time => (float)now;
    }
}
