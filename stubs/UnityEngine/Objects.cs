// Stand-in for the engine's object model (Unity 4 era): objects, tags, hierarchy, components,
// messages. No rendering or physics: what they would show is kept as state.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name = "";
        internal bool destroyed;

        public static implicit operator bool(Object o) => o != null;
        public static bool operator ==(Object a, Object b)
        {
            bool an = a is null || a.destroyed, bn = b is null || b.destroyed;
            if (an || bn) return an && bn;
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) => !(a == b);
        public override bool Equals(object o) => o is Object other ? this == other : (o == null && destroyed);
        public override int GetHashCode() => base.GetHashCode();
        public override string ToString() => name;

        public static void Destroy(Object o) { if (o != null) Engine.destroyQueue.Add(o); }
        public static void DontDestroyOnLoad(Object o)
        {
            var go = o as GameObject ?? (o as Component)?.gameObject;
            if (go != null) go.transform.root.gameObject.keepOnLoad = true;
        }
    }

    public sealed class GameObject : Object
    {
        public string tag = "Untagged";
        internal bool activeSelfValue = true;
        internal bool keepOnLoad;
        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            AddComponent<Transform>();
            Engine.objects.Add(this);
        }

        public Transform transform => (Transform)components[0];
        public GameObject gameObject => this;
        public Renderer renderer => GetComponent<Renderer>();
        public Collider collider => GetComponent<Collider>();
        public Rigidbody rigidbody => GetComponent<Rigidbody>();
        public Camera camera => GetComponent<Camera>();
        public Animation animation => GetComponent<Animation>();
        public AudioSource audio => GetComponent<AudioSource>();
        public GUIText guiText => GetComponent<GUIText>();

        public bool activeInHierarchy => !destroyed && activeSelfValue && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value)
        {
            if (activeSelfValue == value) return;
            var before = Engine.ActiveBehaviours(this).ToList();
            activeSelfValue = value;
            var after = Engine.ActiveBehaviours(this).ToList();
            foreach (var b in before.Except(after)) Engine.Call(b, "OnDisable");
            foreach (var b in after.Except(before)) Engine.Wake(b);
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
        public Component AddComponent(string className) => AddComponent(Engine.TypeByName(className));
        public Component AddComponent(Type type)
        {
            if (type == null) { Debug.Log("AddComponent: no such class"); return null; }
            var c = (Component)Activator.CreateInstance(type);
            c.owner = this;
            // The name is copied once, so renaming the GameObject later leaves the component's
            // name unchanged. In Unity, a component's name always reads and writes its
            // GameObject's name.
            c.name = name;
            components.Add(c);
            if (c is Behaviour b && Engine.started) Engine.Wake(b);
            return c;
        }

        public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));
        public Component GetComponent(Type type) => type == null ? null : components.FirstOrDefault(c => !c.destroyed && type.IsInstanceOfType(c));
        public Component GetComponent(string className) => GetComponent(Engine.TypeByName(className));

        /// <summary>Calls the method on every behaviour of the object, with or without the argument.</summary>
        public void SendMessage(string method, object arg = null)
        {
            bool received = false;
            foreach (var b in components.OfType<MonoBehaviour>().ToList())
                received |= Engine.Invoke(b, method, arg, true);
            if (!received) Debug.Log("SendMessage " + method + " has no receiver!");
        }

        public static GameObject Find(string path)
        {
            bool rooted = path.StartsWith("/");
            var parts = path.Trim('/').Split('/');
            foreach (var go in Engine.Live())
            {
                if (!go.activeInHierarchy || go.name != parts[parts.Length - 1]) continue;
                var t = go.transform.parent;
                bool ok = true;
                for (int i = parts.Length - 2; i >= 0 && ok; i--, t = t?.parent)
                    ok = t != null && t.name == parts[i];
                if (ok && (!rooted || t == null)) return go;
            }
            return null;
        }
        public static GameObject FindWithTag(string tag) => FindGameObjectsWithTag(tag).FirstOrDefault();
        /// <summary>
        /// Any tag string gives the matching active objects, or an empty array. Unity throws for a
        /// tag that is not defined in the project.
        /// </summary>
        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            if (tag == null) throw new ArgumentNullException(nameof(tag));
            return Engine.Live().Where(g => g.tag == tag && g.activeInHierarchy).ToArray();
        }
    }

    public class Component : Object
    {
        internal GameObject owner;
        public GameObject gameObject => owner;
        public Transform transform => owner.transform;
        public string tag { get => owner.tag; set => owner.tag = value; }
        public Renderer renderer => owner.renderer;
        public Collider collider => owner.collider;
        public Rigidbody rigidbody => owner.rigidbody;
        public Camera camera => owner.camera;
        public Animation animation => owner.animation;
        public AudioSource audio => owner.audio;
        public GUIText guiText => owner.guiText;
        public T GetComponent<T>() where T : Component => owner.GetComponent<T>();
        public Component GetComponent(Type t) => owner.GetComponent(t);
        public Component GetComponent(string n) => owner.GetComponent(n);
        public void SendMessage(string method, object arg = null) => owner.SendMessage(method, arg);
    }

    public class Behaviour : Component
    {
        internal bool enabledValue = true;
        internal bool started;
        public bool enabled
        {
            get => enabledValue;
            set
            {
                if (enabledValue == value) return;
                enabledValue = value;
                if (!owner.activeInHierarchy) return;
                if (value) Engine.Wake(this); else Engine.Call(this, "OnDisable");
            }
        }
    }

    public class MonoBehaviour : Behaviour
    {
        public static void print(object message) => Debug.Log(message);
        public Coroutine StartCoroutine(IEnumerator routine) => Engine.StartCoroutine(this, routine);
    }

    public sealed class Coroutine { internal IEnumerator routine; }

    public class Transform : Component, IEnumerable
    {
        public Vector3 localPosition;
        public Quaternion localRotation = Quaternion.identity;
        public Vector3 localScale = Vector3.one;
        Transform parentValue;
        internal readonly List<Transform> children = new List<Transform>();

        public Transform parent
        {
            get => parentValue;
            set
            {
                var p = position; var r = rotation;
                parentValue?.children.Remove(this);
                parentValue = value;
                parentValue?.children.Add(this);
                position = p; rotation = r;
            }
        }
        public Transform root => parentValue == null ? this : parentValue.root;
        public IEnumerator GetEnumerator() => children.ToList().GetEnumerator();
        internal IEnumerable<Transform> SelfAndDescendants() => new[] { this }.Concat(children.SelectMany(c => c.SelfAndDescendants()));

        public Vector3 position
        {
            get => parentValue == null ? localPosition : parentValue.TransformPoint(localPosition);
            set => localPosition = parentValue == null ? value : parentValue.InverseTransformPoint(value);
        }
        public Quaternion rotation
        {
            get => parentValue == null ? localRotation : parentValue.rotation * localRotation;
            set => localRotation = parentValue == null ? value : Quaternion.Inverse(parentValue.rotation) * value;
        }
        public Vector3 eulerAngles { get => rotation.eulerAngles; set => rotation = Quaternion.Euler(value); }

        /// <summary>
        /// Only this transform's own localScale is applied, not its ancestors' scales, and
        /// InverseTransformPoint undoes the same thing. Unity's TransformPoint uses the full world
        /// scale.
        /// </summary>
        public Vector3 TransformPoint(Vector3 p) => position + rotation * Vector3.Scale(localScale, p);
        public Vector3 InverseTransformPoint(Vector3 p)
        {
            var l = Quaternion.Inverse(rotation) * (p - position);
            return new Vector3(l.x / localScale.x, l.y / localScale.y, l.z / localScale.z);
        }

        /// <summary>Moves by v in the space of relativeTo (world space when it is null).</summary>
        public void Translate(Vector3 v, Transform relativeTo) => position += relativeTo == null ? v : relativeTo.rotation * v;
        public void Translate(Vector3 v) => position += rotation * v;
        public void LookAt(Transform target) => LookAt(target.position);
        public void LookAt(Vector3 point) { if ((point - position).magnitude > 1e-5f) rotation = Quaternion.LookRotation(point - position, Vector3.up); }
    }
}
