// Stand-in for the engine's input (Unity 4 era). The host sets the pointer (GUI coordinates,
// y down), buttons, keys and axes for a frame, and names the object under the pointer, since
// nothing casts rays here.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public enum KeyCode { None, Menu }

    public static class Input
    {
        static readonly HashSet<string> held = new HashSet<string>(), up = new HashSet<string>();
        static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
        static readonly bool[] button = new bool[3], buttonDown = new bool[3], buttonUp = new bool[3];
        /// <summary>The pointer in GUI coordinates (y down from the top).</summary>
        internal static Vector2 pointer;
        internal static string typed = "";
        internal static bool click;
        static GameObject hovered, pressed;
        static GameObject named;

        internal static void Reset()
        {
            held.Clear(); up.Clear(); axes.Clear();
            for (int i = 0; i < 3; i++) button[i] = buttonDown[i] = buttonUp[i] = false;
            pointer = Vector2.zero; typed = ""; click = false; hovered = pressed = named = null;
        }

        // Host calls.
        public static void Hover(GameObject go) => named = go;
        public static void MoveMouse(float x, float y) => pointer = new Vector2(x, y);
        public static void Press(int b) { if (!button[b]) { button[b] = buttonDown[b] = true; if (b == 0) click = true; } }
        public static void Release(int b) { if (button[b]) { button[b] = false; buttonUp[b] = true; } }
        public static void KeyDown(string key) => held.Add(key);
        public static void KeyUp(string key) { if (held.Remove(key)) up.Add(key); }
        public static void SetAxis(string axis, float value) => axes[axis] = value;
        public static void Type(string text) => typed += text;

        internal static void EndFrame()
        {
            up.Clear(); axes.Clear(); typed = ""; click = false;
            for (int i = 0; i < 3; i++) buttonDown[i] = buttonUp[i] = false;
        }

        /// <summary>Enter, over, exit on the named object when it has an enabled collider and is active;
        /// down, drag while held, and up (to the object that got the down) for the left button.</summary>
        internal static void SendMouseMessages()
        {
            var now = named != null && named.activeInHierarchy && named.collider != null && named.collider.enabled ? named : null;
            if (hovered != null && hovered != now) Send(hovered, "OnMouseExit");
            if (now != null && hovered != now) Send(now, "OnMouseEnter");
            hovered = now;
            if (now != null) Send(now, "OnMouseOver");
            if (buttonDown[0] && now != null) { pressed = now; Send(now, "OnMouseDown"); }
            else if (button[0] && pressed != null) Send(pressed, "OnMouseDrag");
            if (buttonUp[0] && pressed != null) { Send(pressed, "OnMouseUp"); pressed = null; }
        }
        static void Send(GameObject go, string message)
        {
            if (go == null) return;
            foreach (var b in go.components.OfType<MonoBehaviour>().Where(b => b.enabled).ToList()) Engine.Call(b, message);
        }

        static string Name(KeyCode k) => k.ToString().ToLower();
        public static bool GetKey(string key) => held.Contains(key);
        public static bool GetKeyUp(KeyCode key) => up.Contains(Name(key));
        public static bool GetMouseButton(int b) => button[b];
        public static bool GetMouseButtonDown(int b) => buttonDown[b];
        public static bool GetMouseButtonUp(int b) => buttonUp[b];
        public static float GetAxis(string axis) => axes.TryGetValue(axis, out var v) ? v : 0f;
        /// <summary>In screen coordinates, y up from the bottom.</summary>
        public static Vector3 mousePosition => new Vector3(pointer.x, Screen.height - pointer.y, 0);
    }
}
