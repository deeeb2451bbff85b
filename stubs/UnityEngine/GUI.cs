// Stand-in for the engine's immediate-mode GUI (Unity 4 era). Nothing is drawn: each call of a
// frame's repaint pass is kept as a control (kind, screen rect, text or texture name, colour) for
// the host to read. A click comes in an event pass before the repaint, and the first control in
// call order whose rect holds the point takes it.
using System.Collections.Generic;

namespace UnityEngine
{
    public class GUIStyle { public int fontSize; }

    public class GUISkin : Object
    {
        public GUIStyle button = new GUIStyle(), label = new GUIStyle();
    }

    public enum ScaleMode { StretchToFill, ScaleAndCrop, ScaleToFit }

    /// <summary>A control as the host sees it after a repaint pass.</summary>
    public class GuiControl
    {
        public string kind, text, owner;
        public Rect rect;
        public Color color;
        public override string ToString() => $"{kind} \"{text}\" {rect} [{owner}]";
    }

    public sealed class GUILayoutOption { internal bool width; internal float value; }

    public static class GUI
    {
        public delegate void WindowFunction(int id);

        public static GUISkin skin;
        public static Color color = Color.white;
        public static Matrix4x4 matrix = Matrix4x4.identity;

        /// <summary>The controls of the last repaint pass.</summary>
        public static List<GuiControl> Controls { get; private set; } = new List<GuiControl>();

        static List<GuiControl> drawing;
        static bool eventPass, clickTaken, holdTaken;
        static MonoBehaviour current;
        static int fieldOrdinal;
        static (MonoBehaviour, int) focus;
        static Vector2 origin;
        internal static Rect view;
        internal static Vector2 scroll;

        internal static void ResetState() { Controls = new List<GuiControl>(); focus = default; }

        internal static void RunPasses(List<MonoBehaviour> behaviours)
        {
            if (Input.click || Input.GetMouseButton(0) || Input.typed != "") Pass(behaviours, true);
            Pass(behaviours, false);
            Controls = drawing;
        }

        static void Pass(List<MonoBehaviour> behaviours, bool isEvent)
        {
            eventPass = isEvent; clickTaken = !Input.click; holdTaken = false;
            drawing = new List<GuiControl>();
            foreach (var b in behaviours)
            {
                if (b.destroyed || !b.enabled || !b.gameObject.activeInHierarchy) continue;
                current = b; fieldOrdinal = 0; origin = Vector2.zero;
                skin = null; color = Color.white; matrix = Matrix4x4.identity;
                Engine.Call(b, "OnGUI");
            }
        }

        internal static Rect Place(Rect r)
        {
            var m = matrix;
            return new Rect((origin.x + r.x) * m.scale.x + m.translation.x, (origin.y + r.y) * m.scale.y + m.translation.y, r.width * m.scale.x, r.height * m.scale.y);
        }

        internal static Rect Draw(string kind, Rect r, string text)
        {
            var abs = Place(r);
            if (!eventPass) drawing.Add(new GuiControl { kind = kind, rect = abs, text = text, color = color, owner = current?.GetType().Name });
            return abs;
        }

        internal static bool Take(Rect abs)
        {
            if (!eventPass || clickTaken || !abs.Contains(Input.pointer)) return false;
            clickTaken = true;
            return true;
        }

        static bool Hold(Rect abs)
        {
            bool took = Take(abs);
            if (!eventPass || holdTaken || !Input.GetMouseButton(0) || !abs.Contains(Input.pointer)) return took;
            holdTaken = true;
            return true;
        }

        static string Name(Texture t) => t == null ? "" : t.name;

        public static bool Button(Rect r, string text) => Take(Draw("Button", r, text));
        public static bool Button(Rect r, Texture image) => Take(Draw("Button", r, Name(image)));
        public static bool RepeatButton(Rect r, string text) => Hold(Draw("RepeatButton", r, text));
        public static bool RepeatButton(Rect r, Texture image) => Hold(Draw("RepeatButton", r, Name(image)));
        public static void Label(Rect r, string text) => Draw("Label", r, text);
        public static void Label(Rect r, Texture image) => Draw("Label", r, Name(image));
        public static void DrawTexture(Rect r, Texture image, ScaleMode mode, bool alphaBlend, float aspect) => Draw("Texture", r, Name(image));

        public static string TextField(Rect r, string text) => Field("TextField", r, text, int.MaxValue);
        public static string TextField(Rect r, string text, int maxLength) => Field("TextField", r, text, maxLength);
        public static string TextArea(Rect r, string text) => Field("TextArea", r, text, int.MaxValue);
        public static string TextArea(Rect r, string text, int maxLength) => Field("TextArea", r, text, maxLength);

        /// <summary>The field takes the keyboard when clicked, and typed text while it has it
        /// (a backspace character removes the last one).</summary>
        static string Field(string kind, Rect r, string text, int maxLength)
        {
            text = text ?? "";
            var key = (current, fieldOrdinal++);
            if (Take(Place(r))) focus = key;
            if (eventPass && focus == key && Input.typed != "")
            {
                foreach (var ch in Input.typed)
                    text = ch == '\b' ? (text.Length > 0 ? text.Substring(0, text.Length - 1) : text) : text + ch;
                Input.typed = "";
                if (text.Length > maxLength) text = text.Substring(0, maxLength);
            }
            Draw(kind, r, text);
            return text;
        }

        public static float HorizontalSlider(Rect r, float value, float min, float max)
        {
            var abs = Place(r);
            if (Take(abs)) value = Mathf.Clamp(min + (Input.pointer.x - abs.x) / abs.width * (max - min), min, max);
            Draw("Slider", r, value.ToString("0.00"));
            return value;
        }

        public static Rect Window(int id, Rect r, WindowFunction func, string title)
        {
            Draw("Window", r, title);
            var saved = origin;
            origin = new Vector2(origin.x + r.x, origin.y + r.y);
            try { func(id); } finally { origin = saved; }
            return r;
        }
        public static void DragWindow() { }

        internal static void PushArea(Rect r) { origin = new Vector2(origin.x + r.x, origin.y + r.y); view = new Rect(0, 0, r.width, r.height); }
        internal static void PopArea(Rect r) { origin = new Vector2(origin.x - r.x, origin.y - r.y); }
    }

    /// <summary>Only what the scripts use: an area, a scroll view in it, and a one-column selection grid.</summary>
    public static class GUILayout
    {
        const float CellHeight = 22;
        static readonly Stack<Rect> areas = new Stack<Rect>();

        public static GUILayoutOption Width(float w) => new GUILayoutOption { width = true, value = w };
        public static GUILayoutOption Height(float h) => new GUILayoutOption { value = h };

        public static void BeginArea(Rect r) { areas.Push(r); GUI.PushArea(r); }
        public static void EndArea() { if (areas.Count > 0) GUI.PopArea(areas.Pop()); }

        public static Vector2 BeginScrollView(Vector2 position, params GUILayoutOption[] options)
        {
            foreach (var o in options)
                if (o.width) GUI.view.width = o.value; else GUI.view.height = o.value;
            GUI.scroll = position;
            return position;
        }
        public static void EndScrollView() { GUI.scroll = Vector2.zero; }

        /// <summary>Lays the cells out in rows of xCount inside the scroll view; only the cells that the
        /// view shows are drawn and can be clicked. Returns the clicked cell, else selected. Null
        /// texts throw, as the engine's did.</summary>
        public static int SelectionGrid(int selected, string[] texts, int xCount)
        {
            float w = GUI.view.width / xCount;
            for (int i = 0; i < texts.Length; i++)
            {
                var cell = new Rect(i % xCount * w, i / xCount * CellHeight - GUI.scroll.y, w, CellHeight);
                if (cell.y + CellHeight <= 0 || cell.y >= GUI.view.height) continue;
                if (GUI.Take(GUI.Draw("Cell", cell, texts[i]))) selected = i;
            }
            return selected;
        }
    }
}
