// The model scene (corpo, build index 2): the interface object with the system buttons, panels
// and controls, the camera and its pivot, the search plane, background, base and planes, and a
// placeholder part for every tag the scripts look up, named by searchV2's paths.
using System.Linq;
using UnityEngine;

public static partial class Scenes
{
    /// <summary>Tag, path (from searchV2's table where one fits), search name, English name.</summary>
    public static readonly string[][] CorpoParts =
    {
        new[] { "pele", "male/pele/pele", "pele", "skin" },
        new[] { "cabelo", "male/pele/cabelo", "cabelo", "hair" },
        new[] { "olho-pele", "male/pele/palpebra", "palpebra", "eyelid" },
        new[] { "musc-arm1", "male/muscles/Arm_Muscles/Biceps_Brachii_Left", "m. biceps braquial", "biceps brachii" },
        new[] { "musc-arm2", "male/muscles/Arm_Muscles/Tricep_Muscle_Left", "m. triceps (cabeca medial)", "triceps" },
        new[] { "musc-arm3", "male/muscles/Arm_Muscles/Brachioradialis_Muscle_Left", "m. braquiorradial", "brachioradialis" },
        new[] { "musc-arm4", "male/muscles/Arm_Muscles/Coracobrachialis_Muscle_Left", "m. coracobraquial", "coracobrachialis" },
        new[] { "musc-head1", "male/muscles/Head_Muscles/Frontalis_Muscle_Left", "m. frontalis", "frontalis" },
        new[] { "musc-head2", "male/muscles/Head_Muscles/Masseter_Superficial_Muscle_Left", "m. masseter (parte superficial)", "masseter, superficial" },
        new[] { "musc-head3", "male/muscles/Head_Muscles/Masseter_Deep_Muscle_Left", "m. masseter (parte profunda)", "masseter, deep" },
        new[] { "musc-head4", "male/muscles/Head_Muscles/Buccinator_Muscle_Left", "m. bucinador", "buccinator" },
        new[] { "musc-torso1", "male/muscles/Torso_Muscles/Abdominal_External_Oblique_Muscle", "m. obliquo externo do abdome", "external oblique" },
        new[] { "musc-torso2", "male/muscles/Torso_Muscles/Pectoralis_Minor_Muscle_Left", "m. peitoral menor", "pectoralis minor" },
        new[] { "musc-torso3", "male/muscles/Torso_Muscles/Scalenus_Anterior_Muscle_Left3", "m. escaleno anterior", "anterior scalene" },
        new[] { "musc-torso4", "male/muscles/Torso_Muscles/Scalenus_Posterior_Muscle_02_Left", "m. escaleno posterior", "posterior scalene" },
        new[] { "musc-leg1", "male/muscles/Leg_Muscles/Rectus_Femoris_Muscle_Left", "reto femoral", "rectus femoris" },
        new[] { "musc-leg2", "male/muscles/Leg_Muscles/Gastrocnemius_Muscle_Left", "m. gastrocnemio", "gastrocnemius" },
        new[] { "musc-leg3", "male/muscles/Leg_Muscles/Adductor_Longus_Muscle_Left", "m. adutor longo", "adductor longus" },
        new[] { "musc-leg4", "male/muscles/Leg_Muscles/Adductor_Brevis_Muscle_Left", "m. adutor curto", "adductor brevis" },
        new[] { "osso", "male/skeleton/Male_Skeletal_Femur_Left_Geo001", "femur", "femur" },
        new[] { "osso", "male/skeleton/Male_Skeletal_Humerus_Left_Geo002", "umero", "humerus" },
        new[] { "osso", "male/skeleton/Male_Skeletal_Sacrum_Geo001", "sacro", "sacrum" },
        new[] { "dentes", "male/cranio/objTooth_A_XII", "molar I superior", "first upper molar" },
        new[] { "cartilagem", "male/cartilagens/membrana interossea braco", "membrana interossea do antebraço", "forearm interosseous membrane" },
        new[] { "cartilagem02", "male/cartilagens/caosula articular ombro", "capsula articular ombro", "shoulder joint capsule" },
        new[] { "venoso", "male/circulatorio/venoso/veia gastrica esquerda", "veia gastrica esquerda", "left gastric vein" },
        new[] { "arterial", "male/circulatorio/arterial/aorta descendente", "aorta descendente", "descending aorta" },
        new[] { "coracao", "male/circulatorio/coracao/Circulatory_Heart_Geo", "coraçao", "heart" },
        new[] { "valvula", "male/circulatorio/coracao/Circulatory_Bicuspid_Valve_Geo", "valva bicuspide", "bicuspid valve" },
        new[] { "coracaoazul", "male/circulatorio/coracao/Circulatory_Heart_Veins_Geo", "veias coronarias", "coronary veins" },
        new[] { "coracaoverm", "male/circulatorio/coracao/Circulatory_Heart_Arteries_Geo", "arterias coronarias", "coronary arteries" },
        new[] { "pericardio", "male/circulatorio/coracao/pericardio", "pericardio", "pericardium" },
        new[] { "digestivo", "male/digestivo/Digestive_Stomach_Geo", "estomago", "stomach" },
        new[] { "lingua", "male/digestivo/Digestive_Tongue_Geo", "lingua", "tongue" },
        new[] { "figado", "male/digestivo/Digestive_Liver_Geo", "figado", "liver" },
        new[] { "baco", "male/linfatico/Lymphatic_Spleen_Geo", "baço", "spleen" },
        new[] { "pancreas", "male/digestivo/Endocrine_Pancreas_Geo", "pancreas", "pancreas" },
        new[] { "linfa-vasos", "male/linfatico/Lymphatic_Popliteal_Lymph_Node_Geo22", "cisterna de quilo", "cisterna chyli" },
        new[] { "linfa-nodes", "male/linfatico/lfn-faciais", "linfonodos faciais", "facial lymph nodes" },
        new[] { "timo", "male/endocrino/Male_Endocrine_Thymus_Gland_Geo", "timo", "thymus" },
        new[] { "lacrimal", "male/auditivo-lacrimal/coclea", "coclea", "cochlea" },
        new[] { "cerebro", "male/nervoso/cerebro-lobo frontal", "lobo frontal do cerebro", "frontal lobe" },
        new[] { "cerebelo", "male/nervoso/Nervous_Cerebellum_Left_Geo", "cerebelo", "cerebellum" },
        new[] { "olho", "male/nervoso/olho", "olho", "eye" },
        new[] { "nervoso", "male/nervoso/Shape-nervo-femoral", "nervo femoral", "femoral nerve" },
        new[] { "limbico", "male/nervoso/Hippocamp_l", "hipocampo", "hippocampus" },
        new[] { "meninge", "male/nervoso/meninge", "meninge", "meninges" },
        new[] { "reprodutor1", "male/urogenital/Male_Reproductive_Testis_Geo_Left", "testiculo", "testis" },
        new[] { "reprodutor2", "male/urogenital/Male_Reproductive_Prostate_Geo", "prostata", "prostate" },
        new[] { "reprodutorfem1", "female/uro-genital/utero", "utero", "uterus" },
        new[] { "reprodutorfem2", "female/uro-genital/ovario-1", "ovario", "ovary" },
        new[] { "pulmao", "male/respiratorio/Respiratoy_Lung_Geo_Left", "pulmao esquerdo - lobo inferior", "left lung, lower lobe" },
        new[] { "traqueia", "male/respiratorio/Respiratoy_Trachea_Geo", "traqueia", "trachea" },
        new[] { "laringe", "male/digestivo/laringe", "laringe", "larynx" },
        new[] { "laringe2", "male/respiratorio/Respiratoy_Epiglotis_Geo", "epiglote", "epiglottis" },
        new[] { "musc-arm3", "male/muscles/Arm_Muscles/Adductor_Pollicis_Muscle_Left", "m. adutor do polegar", "adductor pollicis" },
        new[] { "musc-head4", "male/muscles/Head_Muscles/reto anterior da cabeca", "m. reto anterior da cabeça", "rectus capitis anterior" },
        new[] { "dentes", "male/cranio/objTooth_B_VIII", "pre-molar I inferior", "first lower premolar" },
        new[] { "osso", "male/cranio/objLacrimal_bone_L", "osso lacrimal", "lacrimal bone" },
        new[] { "cartilagem02", "male/cartilagens/cartilagem-pe", "capsula articular (pe)", "foot joint capsule" },
        new[] { "lacrimal", "male/auditivo-lacrimal/estribo", "estribo", "stapes" },
        new[] { "cerebro", "male/nervoso/BRAIN_Putamen", "putamen", "putamen" },
    };

    /// <summary>
    /// Tags whose parts start visible and clickable; every other part of CorpoParts starts with its
    /// renderer and collider off.
    /// </summary>
    static readonly string[] shownAtStart = { "pele", "cabelo", "olho-pele", "linfa-vasos", "linfa-nodes", "timo", "lacrimal" };

    /// <summary>
    /// Order matters here. The camera comes before Pivot, which finds it by path. The parts loop
    /// also runs before the lines that look up single parts by path to add a script, since ByPath
    /// returns null for anything not yet made.
    /// </summary>
    public static void Corpo()
    {
        var cam = Camera();
        // Pivot also puts the orbit script on "Main Camera", which it finds by path.
        var pivot = Pivot();
        var @base = Part("cenario/base", "Untagged");
        // Both floor planes start hidden; botaoSkybox gets each one as a one-element array.
        var planos01 = Part("cenario/planos01", "planos01", false);
        var planos02 = Part("cenario/planos02", "planos02", false);
        // The sky button's text starts at the script's own night value.
        Add<botaoSkybox>(cam, s => { s.@base = @base; s.ButtonText = s.night; s.planos01 = new[] { planos01 }; s.planos02 = new[] { planos02 }; });
        Add<resetcamera>(cam);
        Add<background>(Part("cenario/fundo", "Untagged"));
        // The search plane starts with its renderer hidden and its collider off, and searchTrava
        // holds a reference to it.
        var plano = Part("plano-busca", "Untagged", false);
        plano.collider.enabled = false;
        Add<searchTrava>(plano, s => s.plano = plano);

        // Parts are laid out five to a row, half a unit apart in height: index 7 goes to (0, -1.5,
        // 0). Part gives muscle tags a shared material per group, so musc-arm1 to musc-arm4 all
        // use "matarm".
        for (int i = 0; i < CorpoParts.Length; i++)
        {
            var p = CorpoParts[i];
            bool shown = shownAtStart.Contains(p[0]);
            var part = Part(p[1], p[0], shown);
            part.transform.position = new Vector3(i % 5 - 2, i / 5 * 0.5f - 2, 0);
            // The collider follows the renderer, so a hidden part cannot be clicked.
            part.collider.enabled = shown;
            // Bones get BoneHighlighter. As in every branch, the Portuguese search name fills both
            // textbr and textsp, and the English name fills textus.
            if (p[0] == "osso") Add<BoneHighlighter>(part, b => { b.textbr = p[2]; b.textus = p[3]; b.textsp = p[2]; b.legendadetalhe = "vazio"; });
            else if (p[0].StartsWith("musc-"))
            {
                // Each muscle gets a hidden child "origem", tagged "origem", that its selector and
                // caption scripts share. Only the left biceps also gets legmuscorigem.
                var marker = Part(p[1] + "/origem", "origem", false);
                Add<MuscleSelector>(part, m => { m.textbr = p[2]; m.textus = p[3]; m.textsp = p[2]; m.musculo = marker; });
                Add<legendav4>(part, m => { m.textbr = p[2]; m.textus = p[3]; m.textsp = p[2]; m.musculo = marker; });
                if (p[0] == "musc-arm1") Add<legmuscorigem>(part, m => { m.textbr = p[2]; m.textus = p[3]; m.textsp = p[2]; m.musculo = marker; });
            }
            else Add<legenda>(part, l => { l.textbr = p[2]; l.textus = p[3]; l.textsp = p[2]; l.legendadetalhe = "vazio"; });
        }
        // Each of these scripts sits on one part the loop made, found by its path.
        Add<isolar>(CommandLoop.ByPath("male/digestivo/Digestive_Stomach_Geo"));
        Add<realtag>(CommandLoop.ByPath("male/digestivo/Digestive_Liver_Geo"));
        // The diaphragm is not in CorpoParts; it is its own hidden, untagged part.
        var diafragma = Part("male/respiratorio/diafragma", "Untagged", false);
        Add<diafragma>(diafragma);
        // Certo2 comes from the shared material cache, so it is the same object any later
        // Mat("Certo2") returns.
        Add<material>(Part("male/digestivo/dentes-protese", "Untagged", false), m => m.Certo2 = Mat("Certo2"));
        Add<visibilidade>(CommandLoop.ByPath("male/skeleton/Male_Skeletal_Sacrum_Geo001"));
        // The eyelid's lookat follows the camera's transform.
        Add<lookat>(CommandLoop.ByPath("male/pele/palpebra"), l => l.target = cam.transform);
        Add<updateTags>(CommandLoop.ByPath("male/skeleton/Male_Skeletal_Femur_Left_Geo001"));

        var male = Obj("male");
        var female = Obj("female");
        // The groups already under "male" number thirteen, one per top segment the parts use
        // (pele, muscles, skeleton and the rest). They are padded with empty male/grupo14 to
        // male/grupo16, since botaoMaleFemale takes sixteen.
        var maleGroups = male.transform.Cast<Transform>().Select(t => t.gameObject).ToList();
        for (int i = maleGroups.Count; i < 16; i++) maleGroups.Add(Obj("male/grupo" + (i + 1)));
        // Seven female bodies, each with an untagged skin part, are turned off before
        // botaoMaleFemale sees them. The female/uro-genital parts from the loop are not among
        // them.
        var femaleGroups = Enumerable.Range(1, 7).Select(i => Obj("female/corpo" + i)).ToList();
        foreach (var g in femaleGroups) { Part(CommandLoop.PathOf(g) + "/pele", "Untagged"); g.SetActive(false); }

        // All the interface scripts share this one object; wMusculatura gets it back as its
        // InterfaceObject.
        var ui = Obj("interface");
        Add<botaoPele>(ui, b => { b.rotulobr = "Pele"; b.rotuloen = "Skin"; b.rotulosp = "Piel"; });
        Add<botaoMusculatura>(ui);
        Add<botaoOssos>(ui);
        Add<botaoCartilagens>(ui);
        Add<botaoCirculacao>(ui);
        Add<botaoDigestivo>(ui);
        // Only the English and Spanish labels are set here; the Portuguese one keeps the script's
        // own value.
        Add<botaoLinfatico>(ui, b => { b.rotuloen = "Lymphatic"; b.rotulosp = "Linfático"; });
        Add<botaoNervoso>(ui);
        Add<botaoReprodutor>(ui);
        Add<botaoRespiratorio>(ui);
        Add<wMusculatura>(ui, w => { w.InterfaceObject = ui; w.rotulobr = "Músculos"; w.rotuloen = "Muscles"; });
        Add<wCirculacao>(ui);
        Add<wNervoso>(ui);
        Add<wOssos>(ui);
        Add<wOutros>(ui);
        Add<wDigestorio>(ui);
        Add<wRespiratorio>(ui);
        Add<idioma>(ui);
        Add<botaoRotate>(ui);
        Add<demoinfo>(ui);
        Add<botaoRemoveTudo>(ui);
        Add<botaoHelpCreditos>(ui);
        Add<botaoHighpoly2>(ui);
        // Fields male1 to male16 and female1 to female7 are found by name and filled in list
        // order.
        Add<botaoMaleFemale>(ui, b =>
        {
            var f = typeof(botaoMaleFemale);
            for (int i = 0; i < 16; i++) f.GetField("male" + (i + 1)).SetValue(b, maleGroups[i]);
            for (int i = 0; i < 7; i++) f.GetField("female" + (i + 1)).SetValue(b, femaleGroups[i]);
        });
        Add<botaoExcluir>(ui);
        Add<legendav2>(ui);
        Add<textHint>(ui);
        // The on-screen control drives the pivot with speed 0.01.
        Add<onScreenControl>(ui, o => { o.target = pivot; o.velomovi = 0.01f; });
        Add<mysearchV2>(ui, SearchTables);
        // searchV2's default target is a hidden part named "alvo-padrao".
        Add<searchV2>(ui, s => s.targetTemp = Part("alvo-padrao", "Untagged", false));
        Add<updateDB>(ui);
        Add<PanToggle>(ui);
        Add<display>(ui);
        Add<ExtendableDemoOverlay>(ui, e => e.mytime = 1);
        // framerate goes on its own object, which already has a GUIText.
        var fps = Obj("framerate");
        fps.AddComponent<GUIText>();
        Add<framerate>(fps);
        Add<botaoSair>(ui);
    }

    /// <summary>
    /// Both tables load from the Resources folder that UseProjectFolders sets. The search table
    /// starts as the body table, read from column 1, and Cranio uses the same setup.
    /// </summary>
    static void SearchTables(mysearchV2 s)
    {
        s.tbrDatabase = (TextAsset)Resources.Load("corpo");
        s.cranio = (TextAsset)Resources.Load("cranio");
        s.ddatabase = s.tbrDatabase;
        s.columnNumberOne = 1;
    }

}
