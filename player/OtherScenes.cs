// The skull (cranio, 4), muscles (musculos, 5) and debug (testes, 6) scenes.
using UnityEngine;

public static partial class Scenes
{
    /// <summary>Tag, path from searchV2's skull table, search name, detail tag.</summary>
    public static readonly string[][] CranioParts =
    {
        new[] { "cranio", "cranio-high-v2/osso parietal", "parietal" },
        new[] { "cranio", "cranio-high-v2/D-osso-occipital", "occipital" },
        new[] { "craniodentes", "cranio-high-v2/maxilla/1 sup molar", "primeiro molar superior" },
        new[] { "craniodentes", "cranio-high-v2/maxilla/canino sup", "canino superior" },
        new[] { "alvo", "cranio-high-v2/grupo-cranio/osso-frontal", "frontal" },
        new[] { "osso", "cranio-high-v2/grupo-cranio/esfenoide", "esfenoide" },
        new[] { "osso", "cranio-high-v2/grupo-cranio/zigomatico", "zigomatico" },
        new[] { "osso", "cranio-high-v2/grupo-cranio/osso-temporal", "temporal" },
        new[] { "dente", "cranio-high-v2/grupo-cranio/mandibula/1 inf molar", "primeiro molar inferior" },
    };

    /// <summary>
    /// Makes the pivot, moved by CubePan at 0.5, and points the camera's orbit script at it with a
    /// wheel speed of 40. The camera must already exist, since ByPath finds it by name.
    /// </summary>
    static GameObject Pivot()
    {
        var pivot = Obj("pivot");
        Add<CubePan>(pivot, c => c.velomovi = 0.5f);
        Add<MouseOrbitPanV2>(CommandLoop.ByPath("Main Camera"), m => { m.target = pivot.transform; m.velocidadeWhell = 40; });
        return pivot;
    }

    public static void Cranio()
    {
        var cam = Camera();
        var pivot = Pivot();
        var @base = Part("cenario/base", "Untagged");
        // Unlike in Corpo, the sky button starts at its day text and has no planes.
        Add<botaoSkyboxCranio>(cam, s => { s.@base = @base; s.ButtonText = s.day; });
        // One material, with a texture of the same name, shared by every textured bone.
        var textured = Mat("osso-textura");
        textured.mainTexture = new Texture2D("osso-textura");
        // Three parts to a row: index 7 lands at (0, 1, 0).
        for (int n = 0; n < CranioParts.Length; n++)
        {
            var p = CranioParts[n];
            var part = Part(p[1], p[0]);
            part.transform.position = new Vector3(n % 3 - 1, n / 3 - 1, 0);
            // Each cranial vault piece gets four detail children tagged "craniodetalhes", wired to
            // setChildren in order.
            if (p[0] == "cranio")
            {
                var details = new GameObject[4];
                for (int i = 0; i < 4; i++) details[i] = Part(p[1] + "/detalhe" + (i + 1), "craniodetalhes");
                Add<setChildren>(part, c => { c.child1 = details[0]; c.child2 = details[1]; c.child3 = details[2]; c.child4 = details[3]; });
            }
            else if (p[0] == "dente") Add<ToothOrBoneSelector>(part, t => t.sendtext = p[2]);
            else if (p[0] != "craniodentes")
            {
                // The detail part is a sibling named with "-detalhe", tagged "detalhes-" plus the
                // bone's name, and parked at height 100. With n counted over the whole table,
                // frontal (4) and zigomatico (6) get legendav3, while esfenoide (5) and temporal
                // (7) get BonePartSelector.
                string detail = "detalhes-" + p[2];
                Part(p[1] + "-detalhe", detail).transform.position = new Vector3(0, 100, 0);
                part.renderer.sharedMaterial = textured;
                // One click handler a bone: legendav3 and BonePartSelector take turns.
                if (n % 2 == 0) Add<legendav3>(part, l => { l.textbr = p[2]; l.textus = p[2]; l.textsp = p[2]; l.legendadetalhe = detail; });
                else Add<BonePartSelector>(part, b => { b.sendtext = p[2]; b.legendadetalhe = detail; });
                // Every such bone also gets legendaOssos and mudartextura, whatever its click
                // handler.
                Add<legendaOssos>(part, l => { l.textbr = p[2]; l.textus = p[2]; l.textsp = p[2]; l.legendadetalhe = detail; });
                Add<mudartextura>(part);
            }
        }
        var animated = Obj("cranio-high-v2");
        var anim = animated.AddComponent<Animation>();
        // Two one-second clips, each firing AnimationEvent1 at its last instant.
        foreach (var clip in new[] { "inicio_imported", "fim_imported" })
        {
            var c = new AnimationClip { length = 1f };
            c.events.Add(new AnimationEvent { time = 1f, functionName = "AnimationEvent1" });
            anim.AddClip(c, clip);
        }
        Add<botaoPlayAnimation>(animated);
        // AnimationSpeed is set to the opening clip with speed 0.5.
        Add<AnimationSpeed>(animated, a => { a.statename = "inicio_imported"; a.speed = 0.5f; });

        var ui = Obj("interface");
        Add<hiperlink>(ui);
        Add<botaoCranio>(ui, b => b.rotulosp = "Huesos");
        Add<onScreenControl>(ui, o => { o.target = pivot; o.velomovi = 0.01f; });
        Add<botaoCorpo>(ui);
        Add<botaoHome>(ui);
        Add<isolarossos2>(ui);
        Add<legendav2>(ui);
        // Same search tables as Corpo; searchV2 here has no default target set.
        Add<mysearchV2>(ui, SearchTables);
        Add<searchV2>(ui);
    }

    public static void Musculos()
    {
        var cam = Camera();
        var pivot = Pivot();
        // Only muscle, skin, hair, eyelid and bone parts, all visible and with no scripts on them.
        foreach (var p in CorpoParts)
            if (p[0].StartsWith("musc-") || p[0] == "pele" || p[0] == "cabelo" || p[0] == "olho-pele" || p[0] == "osso")
                Part(p[1], p[0]);
        var ui = Obj("interface");
        Add<onScreenControl>(ui, o => { o.target = pivot; o.velomovi = 0.01f; });
        Add<slider1>(ui);
        Add<LegacyBoneIsolator>(ui);
        Add<wLinfatico>(ui);
        Add<botaoPele2>(ui, b => { b.rotulobr = "Pele"; b.rotuloen = "Skin"; b.rotulosp = "Piel"; });
        Add<buttonload>(ui);
        Add<buttonloadmusc>(ui);
        Add<buttonloadtotal>(ui);
        Add<HighpolyFramerateButton>(ui);
        var fps = Obj("framerate");
        fps.AddComponent<GUIText>();
        Add<framerate>(fps);
    }

    public static void Testes()
    {
        Camera();
        // A pivot with CubePan but, unlike Pivot, no orbit script on the camera.
        Add<CubePan>(Obj("pivot"), c => c.velomovi = 0.5f);
        // Tag musc-arm1, so this part's material is "matarm", as in Corpo.
        var biceps = Part("male-musculos/Arm_Muscles:Arm_Muscles/Arm_Muscles:Biceps_Brachii_Left", "musc-arm1");
        biceps.transform.position = new Vector3(1.5f, 1, 0);
        var ui = Obj("interface");
        Add<EzTextUpdateJs>(ui, e => { e.columnNumberOne = 1; e.columnNumberTwo = 2; e.searchOperation = TypeOfOperation.Contains; });
        var alphabet = Obj("alfabeto");
        // The alphabet object has its AudioSource before AlphabetTextureAndSound is added. Its
        // table is "alfabeto", read from columns 1 and 2.
        alphabet.AddComponent<AudioSource>();
        Add<AlphabetTextureAndSound>(alphabet, a => { a.ddatabase = (TextAsset)Resources.Load("alfabeto"); a.columnNumberOne = 1; a.columnNumberTwo = 2; });
        Add<testewindow>(ui);
        Add<testewindow2>(ui);
        Add<windowPele>(ui);
        Add<botaoTeste>(ui);
        Add<display>(ui);
        Add<indepedent_screen>(ui);
        var touch = Part("teste", "Untagged");
        Add<teste>(touch);
        Add<IT_Gesture>(Obj("gestos"));
        var label = Obj("legenda");
        // The label object has its GUIText before MouseFollowLabel is added.
        label.AddComponent<GUIText>();
        Add<MouseFollowLabel>(label);
    }
}
