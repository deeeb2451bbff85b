// The scenes of the three builds, built in code as the engine's editor would have saved them:
// blank placeholder parts (a renderer with a material named after the part's tag, a collider,
// the tag, a hierarchy path), the scripts on them and the inspector values the scenes hold.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Builds
{
    public static Action[] Demo => new Action[] { Scenes.Inicio, Scenes.Aguarde, Scenes.Corpo, Scenes.Compre, Scenes.Cranio, Scenes.Musculos, Scenes.Testes };
    public static Action[] Serial => new Action[] { Scenes.Serie, Scenes.AguardeSerial, Scenes.Corpo, Scenes.Compre, Scenes.Cranio, Scenes.Musculos, Scenes.Testes };
    public static Action[] Ativacao => new Action[] { Scenes.Ativacao, Scenes.Instalacao, Scenes.Corpo, Scenes.Compre, Scenes.Cranio, Scenes.Musculos, Scenes.Testes };

    public static Action[] ByName(string name) =>
        name == "demo" ? Demo : name == "serial" ? Serial : name == "ativacao" ? Ativacao : null;

    /// <summary>The folder that holds Anatomy.sln.</summary>
    public static string Root()
    {
        var d = AppContext.BaseDirectory;
        while (d != null && !File.Exists(Path.Combine(d, "Anatomy.sln"))) d = Path.GetDirectoryName(d);
        return d ?? Directory.GetCurrentDirectory();
    }

    /// <summary>The data folder player/Data and the tables under Resources/.</summary>
    public static void UseProjectFolders(string dataFolder = null)
    {
        Application.dataPath = dataFolder ?? Path.Combine(Root(), "player", "Data");
        Resources.root = Path.Combine(Root(), "Resources");
    }
}

public static partial class Scenes
{
    static readonly Dictionary<string, Material> materials = new Dictionary<string, Material>();
    static Material Mat(string name) => materials.TryGetValue(name, out var m) ? m : materials[name] = new Material(name);

    /// <summary>The object at the path, made with its parents where they are missing.</summary>
    public static GameObject Obj(string path, string tag = null)
    {
        var go = CommandLoop.ByPath(path);
        if (go == null)
        {
            int slash = path.LastIndexOf('/');
            go = new GameObject(path.Substring(slash + 1));
            if (slash > 0) go.transform.parent = Obj(path.Substring(0, slash)).transform;
        }
        if (tag != null) go.tag = tag;
        return go;
    }

    /// <summary>A blank placeholder part: renderer (the material named after its tag) and collider.</summary>
    public static GameObject Part(string path, string tag, bool shown = true)
    {
        var go = Obj(path, tag);
        go.AddComponent<MeshRenderer>().sharedMaterial = Mat(tag.StartsWith("musc-") ? "mat" + tag.Substring(5, tag.Length - 6) : tag);
        go.renderer.enabled = shown;
        go.AddComponent<MeshCollider>();
        return go;
    }

    /// <summary>Adds the script with its inspector values: skins, materials and textures the scene
    /// gives are blank placeholders named after their fields; set fills the rest.</summary>
    public static T Add<T>(GameObject go, Action<T> set = null) where T : Component
    {
        var c = go.AddComponent<T>();
        foreach (var f in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            if (f.GetValue(c) != null) continue;
            if (f.FieldType == typeof(GUISkin)) f.SetValue(c, new GUISkin { name = f.Name });
            else if (f.FieldType == typeof(Material)) f.SetValue(c, Mat(f.Name));
            else if (f.FieldType == typeof(Texture) || f.FieldType == typeof(Texture2D)) f.SetValue(c, new Texture2D(f.Name));
        }
        set?.Invoke(c);
        return c;
    }

    static GameObject Camera(string name = "Main Camera")
    {
        var cam = Obj(name, "MainCamera");
        cam.AddComponent<Camera>();
        cam.transform.position = new Vector3(0, 0, -10);
        return cam;
    }

    // ---- scene 0 and 1 of each build, and the buy screen ----

    public static void Inicio()
    {
        Camera();
        var start = Obj("inicio");
        Add<run3times>(start);
        Add<SplashScreen>(start);
        var kept = Obj("persistente");
        Add<PersistentObject>(kept);
        Add<dontDestroy>(Obj("som"));
    }

    public static void Aguarde()
    {
        Camera();
        var o = Obj("aguarde");
        Add<aguarde>(o);
        Add<compret>(o);
    }

    public static void Compre()
    {
        Camera();
        var o = Obj("compre");
        Add<compre>(o);
        Add<DemoTimerOverlay>(o, d => d.mytime = 1);
        Add<botaoSairLoad>(o);
    }

    public static void Serie()
    {
        Camera();
        var o = Obj("serie");
        Add<loaderbotao>(o);
        Add<loaderbotao2>(o);
        Add<SerialNumberPrompt>(o);
    }

    public static void AguardeSerial()
    {
        Camera();
        Add<aguarde>(Obj("aguarde"));
    }

    public static void Ativacao()
    {
        Camera();
        var o = Obj("ativacao");
        Add<load1>(o);
        Add<SerialNumberPrompt>(o);
    }

    public static void Instalacao()
    {
        Camera();
        Add<load2>(Obj("instalacao"));
    }
}
