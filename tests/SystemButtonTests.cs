/*
 * Checks the press cycles of the body-system buttons on the model scene that Run.Corpo opens. Each
 * Steps call names a button, a part path and, for each further press, the expected caption and the
 * part's state. State gives a part as on/off, material name, on/off. In the cycles shown, the
 * marks before a caption drop by one per press until blank, and the next press restores the part;
 * several systems also switch the skin to the xray material.
 */
using UnityEngine;
using Xunit;

public class SystemButtonTests
{
    const string Skin = "male/pele/pele";

    [Fact]
    public void SkinGoesXrayThenHiddenThenRestored()
    {
        var run = Run.Corpo();
        Assert.Equal("on pele on", run.State(Skin));
        // Traced from the default on pele on: the first press gives xray with one mark, the second
        // hides it with no marks, and the third restores pele with two marks.
        run.Steps("Pele@botaoPele", Skin, " : Pele | on xray on", "   Pele | off xray on", ":: Pele | on pele on");
    }

    [Fact]
    public void MusclesGoThroughTheirNineStepsAndRestoreUnderTheWaitNotice()
    {
        var run = Run.Corpo();
        const string head1 = "male/muscles/Head_Muscles/Frontalis_Muscle_Left", head4 = "male/muscles/Head_Muscles/Buccinator_Muscle_Left";
        Assert.Equal("off mathead off", run.State(head1));
        // The first Muscular press shows the wait notice. It is gone 0.3 seconds later, by which
        // time head4 is on mathead and the skin is xray.
        run.Do("click Muscular");
        Assert.True(run.Shows("Aguarde | Wait"));
        run.Do("wait 0.3");
        Assert.False(run.Shows("Aguarde | Wait"));
        Assert.Equal("on mathead on", run.State(head4));
        Assert.Equal("xray", run.Part(Skin).renderer.sharedMaterial.name);
        // Counting the first press, seven marks down to none make the nine steps. head1 goes to
        // xray and then hidden, while head4 stays on mathead until its own one-mark xray step.
        run.Steps("Muscular", head1, "::::::: Muscular | on xray off", ":::::: Muscular | off xray off", "::::: Muscular | off xray off");
        run.Steps("Muscular", head4, ":::: Muscular | on mathead on", "::: Muscular | on mathead on", ":: Muscular | on mathead on",
            " : Muscular | on xray off", "   Muscular | off xray off");
    }

    [Fact]
    public void SkeletonRestoresThenGoesXrayThenHidden()
    {
        var run = Run.Corpo();
        const string femur = "male/skeleton/Male_Skeletal_Femur_Left_Geo001";
        run.Steps("Esqueleto", femur, ":: Esqueleto | on osso on", " : Esqueleto | on xray off", "   Esqueleto | off xray off");
        // The next press wraps back to two marks and restores the teeth under cranio along with
        // the bones.
        run.Steps("Esqueleto", "male/cranio/objTooth_A_XII", ":: Esqueleto | on dentes on");
    }

    [Fact]
    public void CartilageAsksTheSkinToXrayFirstThenGoesThroughItsStates()
    {
        var run = Run.Corpo();
        const string capsule = "male/cartilagens/caosula articular ombro", membrane = "male/cartilagens/membrana interossea braco";
        // The first two presses report the same three-mark caption and state, and by then the skin
        // is set to xray.
        run.Steps("Cartilagem", capsule, "::: Cartilagem | on cartilagem on", "::: Cartilagem | on cartilagem on");
        Assert.Equal("xray", run.Part(Skin).renderer.sharedMaterial.name);
        run.Steps("Cartilagem", capsule, ":: Cartilagem | on xray off");
        run.Steps("Cartilagem", membrane, " : Cartilagem | on xray off", "   Cartilagem | off xray off");
    }

    [Fact]
    public void CirculationRestoresUnderTheWaitNoticeThenGoesXrayThenHidden()
    {
        var run = Run.Corpo();
        const string vein = "male/circulatorio/venoso/veia gastrica esquerda", pericardium = "male/circulatorio/coracao/pericardio";
        run.Steps("Circulat", vein, ":: Circulatório | on VenousMaterial on");
        // The first Circulatório press leaves the skin at its xray step. Two skin presses, hidden
        // and then restored, bring back on pele on before the venous cycle goes on.
        run.Do("click Pele@botaoPele", "click Pele@botaoPele");
        Assert.Equal("on pele on", run.State(Skin));
        run.Steps("Circulat", vein, " : Circulatório | on XrayBlueMaterial off", "   Circulatório | off XrayBlueMaterial off");
        Assert.Equal("xray", run.Part(Skin).renderer.sharedMaterial.name);
        // The pericardium stays off through the xray and hidden steps, and only the next two-mark
        // press restores it.
        Assert.Equal("off PericardiumMaterial off", run.State(pericardium));
        run.Steps("Circulat", pericardium, ":: Circulatório | on PericardiumMaterial on");
    }

    [Fact]
    public void DigestiveGoesThroughItsFourStatesAndTurnsTheSkinToXray()
    {
        var run = Run.Corpo();
        const string stomach = "male/digestivo/Digestive_Stomach_Geo", tongue = "male/digestivo/Digestive_Tongue_Geo";
        run.Steps("Digestório", stomach, "::: Digestório | on mat on", ":: Digestório | on xray off");
        Assert.Equal("xray", run.Part(Skin).renderer.sharedMaterial.name);
        Assert.Equal("on lingua on", run.State(tongue));
        run.Steps("Digestório", tongue, " : Digestório | on xray off", "   Digestório | off xray off");
    }

    [Fact]
    public void LymphaticStartsShownThenXrayHiddenAndRestored()
    {
        var run = Run.Corpo();
        const string vessels = "male/linfatico/Lymphatic_Popliteal_Lymph_Node_Geo22";
        run.Steps("Linfático@botaoLinfatico", vessels, " : Linfático | on xrayverde off", "   Linfático | off xrayverde off", ":: Linfático | on mat on");
        Assert.Equal("on lacrimal on", run.State("male/auditivo-lacrimal/coclea"));
    }

    [Fact]
    public void NervousGoesThroughItsFiveStates()
    {
        var run = Run.Corpo();
        const string meninge = "male/nervoso/meninge", brain = "male/nervoso/cerebro-lobo frontal", nerve = "male/nervoso/Shape-nervo-femoral";
        // The nervous cycle starts at four marks and wraps back to four. The meninge is already
        // hidden at three marks, the point where the skin reads xray.
        run.Steps("Nervoso@botaoNervoso", meninge, ":::: Nervoso | on meninge on", "::: Nervoso | off meninge off");
        Assert.Equal("xray", run.Part(Skin).renderer.sharedMaterial.name);
        run.Steps("Nervoso@botaoNervoso", brain, ":: Nervoso | off BrainMaterial off", " : Nervoso | on xray off");
        run.Steps("Nervoso@botaoNervoso", nerve, "   Nervoso | off xray off", ":::: Nervoso | on NerveMaterial on");
    }

    [Fact]
    public void ReproductiveGoesThroughItsStates()
    {
        var run = Run.Corpo();
        const string prostate = "male/urogenital/Male_Reproductive_Prostate_Geo", testis = "male/urogenital/Male_Reproductive_Testis_Geo_Left";
        // One skin press comes before the cycle, so the cycle starts with the skin at its xray
        // step.
        run.Do("click Pele@botaoPele");
        run.Steps("Genital/Urinário", prostate, " :::  Genital/Urinário | on ReproductiveMaterial on", ":: Genital/Urinário | on xray off");
        run.Steps("Genital/Urinário", testis, " : Genital/Urinário | on xray off", "   Genital/Urinário | off xray off");
    }

    [Fact]
    public void RespiratoryGoesThroughItsStates()
    {
        var run = Run.Corpo();
        const string lung = "male/respiratorio/Respiratoy_Lung_Geo_Left", trachea = "male/respiratorio/Respiratoy_Trachea_Geo";
        run.Do("click Pele@botaoPele");
        // Shortened text such as Respirat is enough to reach the button captioned Respiratório.
        run.Steps("Respirat", lung, "::: Respiratório | on pulmao on", ":: Respiratório | on xray off");
        run.Steps("Respirat", trachea, " : Respiratório | on xray off", "   Respiratório | off xray off");
    }
}
