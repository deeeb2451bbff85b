// Stand-in for the engine's built-in components and assets (Unity 4 era). Nothing is drawn,
// simulated or played: renderers, colliders, cameras, clips and sounds keep their state.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public class Renderer : Component
    {
        public bool enabled = true;
        Material shared;
        bool owns;
        public Material sharedMaterial { get => shared; set { shared = value; owns = false; } }
        /// <summary>The first read gives the renderer its own copy of the shared material.</summary>
        public Material material
        {
            get
            {
                if (!owns && shared != null) { shared = new Material(shared); owns = true; }
                return shared;
            }
            set { shared = value; owns = false; }
        }
    }
    public class MeshRenderer : Renderer { }

    public class Collider : Component { public bool enabled = true; }
    public class MeshCollider : Collider { }

    public class Rigidbody : Component { public bool freezeRotation; }

    public class Camera : Behaviour
    {
        public Color backgroundColor = Color.black;
        public float fieldOfView = 60f;
        public static Camera main => Engine.Live().Where(g => g.tag == "MainCamera" && g.activeInHierarchy).Select(g => g.camera).FirstOrDefault(c => c != null && c.enabled);

        /// <summary>Perspective projection of a world point: (0,0) bottom left, (1,1) top right, z the depth.</summary>
        public Vector3 WorldToViewportPoint(Vector3 p)
        {
            var l = Quaternion.Inverse(transform.rotation) * (p - transform.position);
            float t = (float)Math.Tan(fieldOfView * Mathf.Deg2Rad / 2), aspect = (float)Screen.width / Screen.height;
            float z = Math.Abs(l.z) < 1e-5f ? 1e-5f : l.z;
            return new Vector3(0.5f + l.x / (z * t * aspect) / 2, 0.5f + l.y / (z * t) / 2, l.z);
        }
    }

    public class GUIText : Behaviour
    {
        public string text = "";
        public Vector2 pixelOffset;
    }

    public class AnimationEvent
    {
        public float time;
        public string functionName;
    }

    public class AnimationClip : Object
    {
        public float length;
        public readonly List<AnimationEvent> events = new List<AnimationEvent>();
    }

    public class AnimationState
    {
        public string name;
        public float speed = 1f;
        public float time;
        public float length;
        public bool enabled;
        internal AnimationClip clip;
    }

    /// <summary>Plays the clips the scene gave it: time runs at the state's speed, and each event calls
    /// its method by SendMessage when the clip reaches it.</summary>
    public class Animation : Behaviour
    {
        internal readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
        public AnimationState this[string n] => states.TryGetValue(n, out var s) ? s : null;

        public void AddClip(AnimationClip clip, string n)
        {
            clip.name = n;
            states[n] = new AnimationState { name = n, clip = clip, length = clip.length };
        }
        public bool Play(string n)
        {
            var s = this[n];
            if (s == null) { Debug.Log("The animation state " + n + " could not be played because it couldn't be found!"); return false; }
            foreach (var o in states.Values) o.enabled = false;
            s.enabled = true; s.time = 0;
            return true;
        }

        internal void Tick(float dt)
        {
            foreach (var s in states.Values.Where(s => s.enabled).ToList())
            {
                float before = s.time;
                s.time += dt * s.speed;
                foreach (var e in s.clip.events)
                    if (e.time > before && e.time <= s.time || (before == 0 && e.time == 0)) gameObject.SendMessage(e.functionName);
                if (s.time >= s.length) { s.time = s.length; s.enabled = false; }
            }
        }
    }

    public class AudioClip : Object { }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool isPlaying { get; private set; }
        /// <summary>
        /// In this stub, isPlaying is set once here and stays true while a clip is assigned,
        /// because nothing plays; in Unity it turns false when the clip finishes or is stopped.
        /// </summary>
        public void Play() { isPlaying = clip != null; }
    }

    public class Material : Object
    {
        public Color color = Color.white;
        public Texture mainTexture;
        public Material(string name) { this.name = name; }
        public Material(Material source) { name = source.name; color = source.color; mainTexture = source.mainTexture; textures = new Dictionary<string, Texture>(source.textures); }
        readonly Dictionary<string, Texture> textures = new Dictionary<string, Texture>();
        /// <summary>
        /// This stub ignores the property name and always returns color, unlike Unity, which reads
        /// the named shader property.
        /// </summary>
        public Color GetColor(string property) => color;
        public void SetTexture(string property, Texture t) { if (property == "_MainTex") mainTexture = t; else textures[property] = t; }
        public Texture GetTexture(string property) => property == "_MainTex" ? mainTexture : textures.TryGetValue(property, out var t) ? t : null;
    }

    public class Texture : Object
    {
        public Texture(string name) { this.name = name; }
    }
    public class Texture2D : Texture
    {
        public Texture2D(string name) : base(name) { }
    }

    public class TextAsset : Object
    {
        public string text;
        public TextAsset(string name, string text) { this.name = name; this.text = text; }
        public override string ToString() => text;
    }

    public class AssetBundle : Object { }

    public static class RenderSettings
    {
        public static Material skybox;
    }

    /// <summary>Reads Resources/path.* under the project's Resources folder as a TextAsset.</summary>
    public static class Resources
    {
        public static string root = "Resources";
        /// <summary>
        /// This stub gives back whatever file it finds as a TextAsset of its text; Unity returns
        /// the asset as the type it was imported as.
        /// </summary>
        public static Object Load(string path)
        {
            var dir = Path.Combine(root, Path.GetDirectoryName(path) ?? "");
            if (!Directory.Exists(dir)) return null;
            var file = Directory.GetFiles(dir, Path.GetFileName(path) + ".*").OrderBy(f => f).FirstOrDefault();
            return file == null ? null : new TextAsset(Path.GetFileName(path), File.ReadAllText(file));
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class AddComponentMenu : Attribute { public AddComponentMenu(string menu) { } }
}
