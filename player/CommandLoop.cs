// The player's command loop: one command a line, as a user would act on the screen. After each
// it prints what was logged and what changed on screen. Tests and local harnesses may start it
// on any scene of a build; the player's own start only ever loads scene 0.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Keeps the screen as it was last reported, so each Report can print only what changed. Start
/// loads a scene and reports it. After that, each Do runs one command and reports three things in
/// order: its note, the grouped log lines, and the control changes.
/// </summary>
public class CommandLoop
{
    readonly TextWriter output;
    /// <summary>
    /// Each drawn control as its kind and quoted text, taken at the last Report. Start clears it,
    /// so the first report lists every control with "+".
    /// </summary>
    List<string> screen = new List<string>();
    bool quit;

    public CommandLoop(TextWriter output) { this.output = output; }

    /// <summary>
    /// True after the quit command, or once the engine asks to quit; Program stops reading input at
    /// that point.
    /// </summary>
    public bool Finished => quit || Engine.QuitRequested;

    public const string Help =
        "commands: click <text>[@Script] | click <x> <y> | hold <text> <frames> | type <text> | erase <n> | hover <path>|none\n" +
        "  press left|right | release left|right | key <name> [frames] | wheel <value> | mouse <dx> <dy> | move <x> <y>\n" +
        "  wait <seconds> | controls | show <path> | tag <tag> | quit";

    /// <summary>Starts the engine on scene n of the build and shows it.</summary>
    public void Start(IList<Action> build, int scene)
    {
        // The statics go back to their first-start values before the scene loads. A second Start
        // in the same process, as a test may make, therefore sees nothing left over from the
        // previous run.
        FreshStatics();
        Engine.Reset(build);
        Engine.LoadLevel(scene);
        screen = new List<string>();
        // One frame runs before the report, so the new scene's scripts have drawn their controls.
        Engine.Frame();
        Report("scene " + Application.loadedLevel);
    }

    static List<(FieldInfo field, object value)> statics;

    /// <summary>The scripts' static fields as a new launch has them: taken at the first start,
    /// put back at every later one.</summary>
    static void FreshStatics()
    {
        // The first call records every static field that is neither const nor readonly, across all
        // types of the scripts' assembly except open generic ones, together with its value at that
        // moment. Each later call writes those recorded values back.
        if (statics == null)
            statics = typeof(botaoPele).Assembly.GetTypes().Where(t => !t.IsGenericTypeDefinition)
                .SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                .Where(f => !f.IsLiteral && !f.IsInitOnly).Select(f => (f, f.GetValue(null))).ToList();
        else foreach (var (f, v) in statics) f.SetValue(null, v);
    }

    /// <summary>Runs one command line and returns what it printed.</summary>
    public string Do(string line)
    {
        // A blank or all-space line returns "" with no frame and no report.
        var words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0) return "";
        // The line after the command word, with inner spaces kept: "click  Sair  agora" gives
        // "Sair  agora".
        var rest = line.Trim().Substring(words[0].Length).Trim();
        int level = Application.loadedLevel;
        string note = null;
        // A bad number or a missing argument (w[1] past the end) prints the help text; any other
        // exception leaves Do.
        try { note = Run(words, rest); }
        catch (Exception ex) when (ex is FormatException || ex is IndexOutOfRangeException) { note = "? " + Help; }
        // A command that changed the scene adds "scene N" after its own note.
        if (Application.loadedLevel != level) note = (note == null ? "" : note + "\n") + "scene " + Application.loadedLevel;
        return Report(note);
    }

    /// <summary>
    /// Returns a note to print, or null. Each input command ends with at least one frame, so the
    /// scene reacts before the report.
    /// </summary>
    string Run(string[] w, string rest)
    {
        switch (w[0])
        {
            case "click":
                // Two arguments whose first reads as a number mean a point: "click 10 20" clicks
                // at (10, 20). "click Ok 2" reads as the label "Ok 2", and "click 10 abc" fails in
                // F and prints help.
                if (w.Length == 3 && float.TryParse(w[1], NumberStyles.Float, CultureInfo.InvariantCulture, out var x)) { Click(x, F(w[2]), 1); return null; }
                return At(rest, p => Click(p.x, p.y, 1));
            case "hold":
                // The last word is the frame count and everything before it is the label: "hold
                // Girar esquerda 30" holds "Girar esquerda" for 30 frames.
                int n = int.Parse(w[w.Length - 1]);
                return At(rest.Substring(0, rest.Length - w[w.Length - 1].Length).Trim(), p => Click(p.x, p.y, n));
            case "type": Input.Type(rest); Engine.Frame(); return null;
            // "erase 3" types three backspace characters.
            case "erase": Input.Type(new string('\b', int.Parse(rest))); Engine.Frame(); return null;
            case "hover":
                // "none" hovers nothing; an unknown path is reported and no frame runs.
                var go = rest == "none" ? null : ByPath(rest);
                if (go == null && rest != "none") return "no object " + rest;
                Input.Hover(go); Engine.Frame(); return null;
            case "press": Input.Press(Button(w[1])); Engine.Frame(); return null;
            case "release": Input.Release(Button(w[1])); Engine.Frame(); return null;
            case "key":
                Input.KeyDown(w[1]);
                // The key stays down for the given number of frames, one by default. The extra
                // frame after KeyUp lets the scripts see the release.
                Engine.Frames(w.Length > 2 ? int.Parse(w[2]) : 1);
                Input.KeyUp(w[1]); Engine.Frame(); return null;
            case "wheel": Input.SetAxis("Mouse ScrollWheel", F(w[1])); Engine.Frame(); return null;
            case "mouse": Input.SetAxis("Mouse X", F(w[1])); Input.SetAxis("Mouse Y", F(w[2])); Engine.Frame(); return null;
            case "move": Input.MoveMouse(F(w[1]), F(w[2])); Engine.Frame(); return null;
            // No extra frame runs here; Engine.Seconds alone advances time.
            case "wait": Engine.Seconds(F(w[1])); return null;
            case "controls": return string.Join("\n", GUI.Controls.Select(c => c.ToString()));
            case "show": var o = ByPath(rest); return o == null ? "no object " + rest : Describe(o);
            case "tag": return string.Join("\n", Engine.Objects.Where(g => g.tag == rest).Select(Describe));
            case "quit": quit = true; return null;
            default: return "? " + Help;
        }
    }

    /// <summary>
    /// Invariant culture, so "0.5" reads the same under any machine locale.
    /// </summary>
    static float F(string s) => float.Parse(s, CultureInfo.InvariantCulture);
    /// <summary>
    /// "right" is button 1; "left" and any other word fall to 0.
    /// </summary>
    static int Button(string s) => s == "right" ? 1 : 0;

    /// <summary>
    /// A left click with the button held down for the given frames, then one frame after the
    /// release. click uses one frame; hold uses n.
    /// </summary>
    static void Click(float x, float y, int frames)
    {
        Input.MoveMouse(x, y);
        Input.Press(0);
        Engine.Frames(frames);
        Input.Release(0);
        Engine.Frame();
    }

    /// <summary>
    /// Only these kinds can be found by label, and only these can hide a point of another control.
    /// </summary>
    static readonly string[] clickable = { "Button", "RepeatButton", "TextField", "TextArea", "Slider", "Cell" };

    /// <summary>Finds the control by its text (exact, a text field last, else the first holding it) and picks a point
    /// of it that no clickable control drawn before it covers.</summary>
    public static Vector2? PointOf(string text)
    {
        var controls = GUI.Controls;
        string owner = null;
        int at = text.LastIndexOf('@');
        if (at >= 0 && controls.Any(c => c.owner == text.Substring(at + 1).Trim())) { owner = text.Substring(at + 1).Trim(); text = text.Substring(0, at); }
        Func<GuiControl, bool> mine = c => clickable.Contains(c.kind) && (owner == null || c.owner == owner);
        // First an exact match outside text fields, so a button wins over a field holding the same
        // text. Then an exact match of any kind, then the first text that contains it.
        int i = controls.FindIndex(c => mine(c) && !c.kind.StartsWith("Text") && c.text?.Trim() == text.Trim());
        if (i < 0) i = controls.FindIndex(c => mine(c) && c.text?.Trim() == text.Trim());
        if (i < 0) i = controls.FindIndex(c => mine(c) && c.text != null && c.text.Contains(text.Trim()));
        if (i < 0) return null;
        var r = controls[i].rect;
        // The clickable controls earlier in the list, which are the ones the summary counts as
        // drawn before.
        var before = controls.Take(i).Where(c => clickable.Contains(c.kind)).ToList();
        // Tries the cell centres of a 9 by 9 grid, columns left to right. Rows start at the middle
        // one and go toward larger y, then wrap to the first row. For a rect at (100, 50) sized
        // 180 by 36, the first try is (110, 68).
        for (int gy = 0; gy < 9; gy++)
            for (int gx = 0; gx < 9; gx++)
            {
                var p = new Vector2(r.x + r.width * (gx * 2 + 1) / 18, r.y + r.height * ((gy + 4) % 9 * 2 + 1) / 18);
                if (!before.Any(c => c.rect.Contains(p))) return p;
            }
        // Every grid point is covered, so At reports no control.
        return null;
    }

    static string At(string text, Action<Vector2> act)
    {
        var p = PointOf(text);
        if (p == null) return "no control " + text + " to click";
        act(p.Value);
        return null;
    }

    /// <summary>
    /// Names from the root down joined by "/", such as "male/pele/pele".
    /// </summary>
    public static string PathOf(GameObject g) => g.transform.parent == null ? g.name : PathOf(g.transform.parent.gameObject) + "/" + g.name;

    /// <summary>Any live object by its hierarchy path, active or not (the host names it).</summary>
    public static GameObject ByPath(string path) => Engine.Objects.FirstOrDefault(g => PathOf(g) == path.Trim('/'));

    /// <summary>
    /// The renderer and collider parts appear only when the object has them.
    /// </summary>
    public static string Describe(GameObject g)
    {
        var r = g.renderer; var c = g.collider; var p = g.transform.position;
        var mat = r?.sharedMaterial;
        return $"{PathOf(g)}: {(g.activeInHierarchy ? "active" : "inactive")}, tag {g.tag}"
            + (r != null ? $", renderer {(r.enabled ? "on" : "off")}, material {mat?.name}, colour {mat?.color}" : "")
            + (c != null ? $", collider {(c.enabled ? "on" : "off")}" : "")
            + $", position {p}";
    }

    /// <summary>Repeated log lines in a row, as one line and a count.</summary>
    static IEnumerable<(string line, int count)> Runs(List<string> log)
    {
        // j stops at the first differing line and becomes the next i, so only neighbours merge: a,
        // a, b, a gives (a, 2), (b, 1), (a, 1).
        for (int i = 0, j; i < log.Count; i = j)
        {
            for (j = i; j < log.Count && log[j] == log[i]; j++) { }
            yield return (log[i], j - i);
        }
    }

    string Report(string note)
    {
        var lines = new List<string>();
        if (note != null) lines.Add(note);
        foreach (var run in Runs(Engine.TakeLog())) lines.Add("log: " + run.line + (run.count > 1 ? $" (x{run.count})" : ""));
        var now = GUI.Controls.Select(c => $"{c.kind} \"{c.text}\"").ToList();
        // Set differences are used here. A control whose kind and text stay the same is not
        // reported even if it moved. Among identical controls, only the whole text appearing or
        // vanishing shows, not a change in their count.
        foreach (var gone in screen.Except(now).Distinct()) lines.Add("- " + gone);
        foreach (var added in now.Except(screen).Distinct()) lines.Add("+ " + added);
        screen = now;
        var text = string.Join("\n", lines);
        // Nothing is written when there is nothing to say, though "" is still returned.
        if (text != "") output.WriteLine(text);
        return text;
    }
}
