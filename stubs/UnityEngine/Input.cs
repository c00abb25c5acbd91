// Stand-in for the Unity engine (UnityEngine.dll): input and frame time. The keys held and
// the frame time are set by EngineHost.Frame.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Members here take the values 0, 1, 2 and on in list order, unlike Unity, where each KeyCode
    /// has its own fixed value (A is 97, for one), so a KeyCode cast to int differs.
    /// </summary>
    public enum KeyCode
    {
        None, Backspace, Delete, Tab, Clear, Return, Pause, Escape, Space,
        UpArrow, DownArrow, RightArrow, LeftArrow, Insert, Pipe, Tilde, CapsLock,
        RightShift, LeftShift, RightControl, LeftControl, RightAlt, LeftAlt,
        Alpha0, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
        F1, F2, F3, F4, F5, F6, F7, F8, F9, F10, F11, F12, F13, F14, F15, PageUp, PageDown,
        A, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
        Mouse0, Mouse1
    }

    /// <summary>
    /// Axes and buttons as Unity's default input settings define them.
    /// </summary>
    public static class Input
    {
        internal static HashSet<KeyCode> Held = new HashSet<KeyCode>();

        public static bool GetKey(KeyCode key)
        {
            return Held.Contains(key);
        }

        public static float GetAxisRaw(string axisName)
        {
            switch (axisName)
            {
                case "Horizontal": return Axis(KeyCode.D, KeyCode.RightArrow) - Axis(KeyCode.A, KeyCode.LeftArrow);
                case "Vertical": return Axis(KeyCode.W, KeyCode.UpArrow) - Axis(KeyCode.S, KeyCode.DownArrow);
                default: throw new ArgumentException("Input Axis " + axisName + " is not setup.");
            }
        }

        public static bool GetButton(string buttonName)
        {
            switch (buttonName)
            {
                case "Fire1": return GetKey(KeyCode.LeftControl) || GetKey(KeyCode.Mouse0);
                case "Fire2": return GetKey(KeyCode.LeftAlt) || GetKey(KeyCode.Mouse1);
                default: throw new ArgumentException("Input Button " + buttonName + " is not setup.");
            }
        }

        static float Axis(KeyCode key, KeyCode otherKey)
        {
            return GetKey(key) || GetKey(otherKey) ? 1f : 0f;
        }
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
    }
}
