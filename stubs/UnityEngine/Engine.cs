// Stand-in for the engine's host side (Unity 4 era): scene loading, the frame loop and its
// messages, coroutines, input, time, prefs, logging and web fetches. The host (the player or a
// test) gives the build's scene list and drives frames, mouse and keyboard through Engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Threading.Tasks;

namespace UnityEngine
{
    public static class Engine
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Object> destroyQueue = new List<Object>();
        internal static bool started;
        static IList<Action> scenes = new List<Action>();
        static int pendingLevel = -1;
        static int frame;
        static readonly List<string> log = new List<string>();
        static readonly HashSet<Behaviour> awoken = new HashSet<Behaviour>();

        /// <summary>Set when a script called Application.Quit.</summary>
        public static bool QuitRequested { get; internal set; }

        internal static IEnumerable<GameObject> Live() => objects.Where(o => !o.destroyed).ToList();

        /// <summary>Forgets every object, prefs cache, input and log: a fresh engine for a new run.</summary>
        public static void Reset(IList<Action> buildScenes)
        {
            foreach (var o in objects) o.destroyed = true;
            objects.Clear(); destroyQueue.Clear(); awoken.Clear(); log.Clear(); routines.Clear();
            scenes = buildScenes; pendingLevel = -1; frame = 0; QuitRequested = false;
            Application.loadedLevel = 0; Time.time = 0; Time.timeScale = 1;
            Input.Reset(); GUI.ResetState(); PlayerPrefs.cache = null;
            Screen.width = 800; Screen.height = 560;
        }

        /// <summary>Loads scene n of the build at once (the host's way in).</summary>
        public static void LoadLevel(int n)
        {
            foreach (var go in Live().Where(g => !g.transform.root.gameObject.keepOnLoad)) go.destroyed = true;
            objects.RemoveAll(o => o.destroyed);
            Application.loadedLevel = n;
            int first = objects.Count;
            started = false;
            scenes[n]();
            started = true;
            foreach (var go in objects.Skip(first).ToList())
                if (go.activeInHierarchy)
                    foreach (var b in go.components.OfType<Behaviour>().ToList()) Wake(b);
        }
        internal static void RequestLevel(int n) => pendingLevel = n;

        /// <summary>Awake and Main once, then OnEnable when the behaviour is enabled.</summary>
        internal static void Wake(Behaviour b)
        {
            if (!b.gameObject.activeInHierarchy) return;
            if (awoken.Add(b)) { Call(b, "Awake"); Call(b, "Main"); }
            if (b.enabled) Call(b, "OnEnable");
        }

        internal static IEnumerable<Behaviour> ActiveBehaviours(GameObject root) =>
            root.transform.SelfAndDescendants().Where(t => t.gameObject.activeInHierarchy)
                .SelectMany(t => t.gameObject.components.OfType<Behaviour>()).Where(b => b.enabled && !b.destroyed);

        static IEnumerable<MonoBehaviour> Running() =>
            Live().Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<MonoBehaviour>()).Where(b => b.enabled && !b.destroyed).ToList();

        static readonly Dictionary<(Type, string), MethodInfo[]> methods = new Dictionary<(Type, string), MethodInfo[]>();
        static MethodInfo[] Methods(Type t, string name)
        {
            if (!methods.TryGetValue((t, name), out var m))
                methods[(t, name)] = m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                    .Where(x => x.Name == name && x.GetParameters().Length <= 1 && !x.IsGenericMethod).ToArray();
            return m;
        }

        internal static void Call(Behaviour b, string name) => Invoke(b, name, null, false);

        /// <summary>Calls a message; an IEnumerator result runs as a coroutine; an exception is logged.</summary>
        internal static bool Invoke(Behaviour b, string name, object arg, bool withArg)
        {
            var ms = Methods(b.GetType(), name);
            var m = ms.FirstOrDefault(x => x.GetParameters().Length == (withArg && arg != null ? 1 : 0)) ?? ms.FirstOrDefault();
            if (m == null) return false;
            try
            {
                var args = m.GetParameters().Length == 1 ? new[] { arg } : null;
                var result = m.Invoke(b, args);
                if (result is IEnumerator e && b is MonoBehaviour mb) StartCoroutine(mb, e);
            }
            catch (Exception ex) { LogException(ex); }
            return true;
        }

        internal static void LogException(Exception ex)
        {
            while (ex is TargetInvocationException && ex.InnerException != null) ex = ex.InnerException;
            var at = ex.StackTrace?.Split('\n').FirstOrDefault(l => !l.Contains(" System.") && !l.Contains(" UnityEngine."))?.Trim();
            Log(ex.GetType().Name + ": " + ex.Message + (at != null ? " " + at : ""));
        }

        class Routine { public MonoBehaviour owner; public IEnumerator body; public int startFrame; public object wait; }
        static readonly List<Routine> routines = new List<Routine>();

        internal static Coroutine StartCoroutine(MonoBehaviour b, IEnumerator e)
        {
            var r = new Routine { owner = b, body = e, startFrame = frame };
            Step(r);
            return new Coroutine { routine = e };
        }

        static void Step(Routine r)
        {
            bool more;
            try { more = r.body.MoveNext(); }
            catch (Exception ex) { LogException(ex); more = false; }
            routines.Remove(r);
            if (!more) return;
            r.wait = r.body.Current;
            r.startFrame = frame;
            routines.Add(r);
        }

        static void RunCoroutines()
        {
            foreach (var r in routines.ToList())
            {
                if (r.owner.destroyed || !r.owner.gameObject.activeInHierarchy) { routines.Remove(r); continue; }
                if (r.startFrame == frame) continue;
                if (r.wait is WWW w) w.Wait();
                if (r.wait is Coroutine c && routines.Any(o => o.body == c.routine)) continue;
                Step(r);
            }
        }

        /// <summary>One frame: Start, mouse messages, Update, coroutines, animations, LateUpdate,
        /// OnGUI (an event pass when there is a click, a held button or typing, then the repaint
        /// pass), then the deferred destroys and level load.</summary>
        public static void Frame()
        {
            frame++;
            Time.time += Time.deltaTime;
            foreach (var b in Running().Where(b => !b.started)) { b.started = true; Call(b, "Start"); }
            Input.SendMouseMessages();
            foreach (var b in Running()) Call(b, "Update");
            RunCoroutines();
            foreach (var a in Live().Where(g => g.activeInHierarchy).Select(g => g.animation).Where(a => a != null && a.enabled)) a.Tick(Time.deltaTime);
            foreach (var b in Running()) Call(b, "LateUpdate");
            GUI.RunPasses(Running().Where(b => Methods(b.GetType(), "OnGUI").Length > 0).ToList());
            Input.EndFrame();
            foreach (var o in destroyQueue.ToList())
            {
                if (o is GameObject go) foreach (var t in go.transform.SelfAndDescendants()) t.gameObject.destroyed = true;
                else if (o is Component c) { c.destroyed = true; c.gameObject.components.Remove(c); }
                else o.destroyed = true;
            }
            destroyQueue.Clear();
            objects.RemoveAll(o => o.destroyed);
            if (pendingLevel >= 0) { int n = pendingLevel; pendingLevel = -1; LoadLevel(n); }
        }

        public static void Frames(int n) { for (int i = 0; i < n && !QuitRequested; i++) Frame(); }
        public static void Seconds(float s) => Frames((int)Math.Ceiling(s / Time.deltaTime));

        internal static void Log(string line) => log.Add(line);

        /// <summary>What was logged since the last call.</summary>
        public static List<string> TakeLog() { var l = log.ToList(); log.Clear(); return l; }

        internal static Type TypeByName(string n) =>
            AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(n) ?? a.GetType("UnityEngine." + n)).FirstOrDefault(t => t != null);

        public static IEnumerable<GameObject> Objects => Live();
    }

    public static class Application
    {
        public static int loadedLevel { get; internal set; }
        public static string dataPath = "Data";
        public static void LoadLevel(int n) => Engine.RequestLevel(n);
        /// <summary>
        /// This stub only logs the address; Unity opens it in the system's browser.
        /// </summary>
        public static void OpenURL(string url) => Engine.Log("OpenURL: " + url);
        /// <summary>
        /// This stub only logs and sets QuitRequested, which Engine.Frames checks before each
        /// frame; Unity closes the player.
        /// </summary>
        public static void Quit() { Engine.Log("Quit"); Engine.QuitRequested = true; }
    }

    public static class Screen
    {
        public static int width { get; set; } = 800;
        public static int height { get; set; } = 560;
    }

    public static class Time
    {
        public static float timeScale = 1;
        /// <summary>
        /// This stub uses a fixed 0.02 seconds scaled by timeScale, where Unity gives the measured
        /// time of the last frame.
        /// </summary>
        public static float deltaTime => 0.02f * timeScale;
        public static float time { get; internal set; }
    }

    public static class Debug
    {
        public static void Log(object message) => Engine.Log(message?.ToString() ?? "Null");
    }

    /// <summary>Kept in a file, prefs.txt, of the data folder (Application.dataPath).</summary>
    public static class PlayerPrefs
    {
        internal static Dictionary<string, string> cache;
        static string FilePath => Path.Combine(Application.dataPath, "prefs.txt");
        static Dictionary<string, string> Values()
        {
            if (cache != null) return cache;
            cache = new Dictionary<string, string>();
            if (File.Exists(FilePath))
                foreach (var line in File.ReadAllLines(FilePath))
                {
                    int i = line.IndexOf('=');
                    if (i > 0) cache[line.Substring(0, i)] = line.Substring(i + 1);
                }
            return cache;
        }
        /// <summary>
        /// This stub rewrites the whole prefs.txt on every Set; Unity keeps prefs in its own
        /// platform store and writes them to disk on PlayerPrefs.Save or at quit.
        /// </summary>
        static void Set(string key, string value)
        {
            Values()[key] = value;
            Directory.CreateDirectory(Application.dataPath);
            File.WriteAllLines(FilePath, cache.Select(kv => kv.Key + "=" + kv.Value));
        }
        public static int GetInt(string key) => Values().TryGetValue(key, out var v) && int.TryParse(v, out var i) ? i : 0;
        public static void SetInt(string key, int value) => Set(key, value.ToString());
        public static string GetString(string key) => Values().TryGetValue(key, out var v) ? v : "";
        public static void SetString(string key, string value) => Set(key, value);
    }

    /// <summary>Fetches http(s) with the platform client (which honours http_proxy) and file:// from disk.</summary>
    public class WWW
    {
        static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(20) };
        readonly Task<byte[]> task;
        public string url;
        public string error;

        public WWW(string url)
        {
            this.url = url;
            task = url.StartsWith("file://")
                ? Task.FromResult(File.Exists(url.Substring(7)) ? File.ReadAllBytes(url.Substring(7)) : null)
                : client.GetByteArrayAsync(url);
            if (task.IsCompleted && task.Result == null) error = "Couldn't open file " + url;
        }

        internal void Wait()
        {
            try { task.Wait(TimeSpan.FromSeconds(30)); }
            catch (Exception ex) { error = (ex.InnerException ?? ex).Message; }
        }

        public byte[] bytes { get { Wait(); return error == null && task.IsCompletedSuccessfully ? task.Result : new byte[0]; } }
        public string text => System.Text.Encoding.UTF8.GetString(bytes);
        string FileName => Path.GetFileNameWithoutExtension(new Uri(url).LocalPath);
        public Texture2D texture => bytes.Length > 0 ? new Texture2D(FileName) : null;
        public AudioClip audioClip => bytes.Length > 0 ? new AudioClip { name = FileName } : null;
    }
}
