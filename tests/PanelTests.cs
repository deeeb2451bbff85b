/*
 * Opens each system panel of the full body scene and checks its buttons. A layer button steps its
 * label and a sample part through a cycle, which Run.Steps checks. The number of leading colons on
 * the label marks the step. Solo hides the skin, remover hides the panel's parts, and closing the
 * panel or opening another removes its title.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class PanelTests
{
    const string Skin = "male/pele/pele", Head1 = "male/muscles/Head_Muscles/Frontalis_Muscle_Left";

    /// <summary>
    /// A fresh full body run with the panel opened through its &gt; button.
    /// </summary>
    static Run Open(string panel)
    {
        var run = Run.Corpo();
        run.Do("click >@" + panel);
        return run;
    }

    [Fact]
    public void MusclePanelPeelsLayersShowsOriginsSolosRemovesAndCloses()
    {
        var run = Open("wMusculatura");
        Assert.True(run.Shows("Musculatura"));
        // Three clicks: :: superficial keeps mathead with a collider, : superficial turns it to
        // xray without one, and a bare superficial hides it.
        run.Steps("superficial@wMusculatura", Head1, ":: superficial | on mathead on", ": superficial | on xray off", " superficial | off xray off");
        run.Steps("média@wMusculatura", "male/muscles/Head_Muscles/Masseter_Superficial_Muscle_Left", ": média | on xray off");
        run.Do("click + origens/inserções");
        Assert.Equal("on", run.State(Head1 + "/origem").Split(' ')[0]);
        Assert.True(run.Shows("- origens/inserções"));
        run.Do("click - origens/inserções");
        Assert.Equal("off", run.State(Head1 + "/origem").Split(' ')[0]);
        // Solo hides the skin and brings Head1 back to mathead with its collider, although the
        // last superficial step had hidden it.
        run.Do("click solo@wMusculatura", "wait 0.2");
        Assert.Equal("off", run.State(Skin).Split(' ')[0]);
        Assert.Equal("on mathead on", run.State(Head1));
        run.Do("click remover@wMusculatura");
        Assert.Equal("off", run.State(Head1).Split(' ')[0]);
        run.Do("click < fechar@wMusculatura");
        Assert.False(run.Shows("Musculatura"));
    }

    [Fact]
    public void CirculationPanelStepsVeinsArteriesAndHeartSolosAndRemoves()
    {
        var run = Open("wCirculacao");
        run.Steps("veias@wCirculacao", "male/circulatorio/venoso/veia gastrica esquerda", ":: veias | on venoso on", ": veias | on XrayBlue off", " veias | off XrayBlue off");
        run.Steps("artérias@wCirculacao", "male/circulatorio/arterial/aorta descendente", ":: artérias | on arterial on");
        // The heart cycle starts at three colons and hides the pericardium at two.
        run.Steps("coração@wCirculacao", "male/circulatorio/coracao/pericardio", "::: coração | on pericardio on", ":: coração | off pericardio off");
        run.Do("click solo@wCirculacao", "wait 0.2");
        Assert.Equal("off", run.State(Skin).Split(' ')[0]);
        run.Do("click remover@wCirculacao", "wait 0.2");
        Assert.Equal("off", run.State("male/circulatorio/arterial/aorta descendente").Split(' ')[0]);
    }

    [Fact]
    public void NervousPanelStepsMeningesCentralPeripheralAndSenses()
    {
        var run = Open("wNervoso");
        // The Pele and Nervoso buttons are clicked first, so each cycle below starts from that
        // state.
        run.Do("click Pele@botaoPele", "click Nervoso@botaoNervoso", "wait 0.2");
        run.Steps("Meninge@wNervoso", "male/nervoso/meninge", ":  Meninge | on xray off", "  Meninge | off xray off", ":: Meninge | on meninge on");
        // Central has four steps and ends on its own cerebro material.
        run.Steps("Central@wNervoso", "male/nervoso/cerebro-lobo frontal", ":: Central | on xray off", ": Central | on xray off", " Central | off xray off", "::: Central | on cerebro on");
        run.Steps("Periférico@wNervoso", "male/nervoso/Shape-nervo-femoral", ": Periférico | on xray off", " Periférico | off xray off");
        run.Steps("Sentidos@wNervoso", "male/nervoso/olho", ": Sentidos | on xray off", " Sentidos | off xray off");
    }

    [Fact]
    public void SkeletonPanelStepsBonesAndTeethSolosRemovesAndCranioSoloLoadsTheBuyScreen()
    {
        var run = Open("wOssos");
        const string femur = "male/skeleton/Male_Skeletal_Femur_Left_Geo001";
        // Bones and teeth are already off at the first step and show their own material only at
        // the :: step.
        run.Steps("Ossos@wOssos", femur, ": Ossos | off xray off", " Ossos | off xray off", ":: Ossos | on osso on");
        run.Steps("Dentes@wOssos", "male/cranio/objTooth_A_XII", ": Dentes | off xray off", " Dentes | off xray off", ":: Dentes | on dentes on");
        run.Do("click solo@wOssos", "wait 0.2");
        Assert.Equal("off", run.State(Skin).Split(' ')[0]);
        run.Do("click remover@wOssos", "wait 0.2");
        Assert.Equal("off", run.State(femur).Split(' ')[0]);
        // Clicking Crânio (solo) loads level 3 at once, with no wait.
        run.Do("click Crânio (solo)");
        Assert.Equal(3, Application.loadedLevel);
    }

    [Fact]
    public void OtherSystemsPanelStepsLymphaticEndocrineAndLacrimalAndOpeningItClosesTheOthers()
    {
        var run = Open("wMusculatura");
        // Opening wOutros closes the open muscle panel.
        run.Do("click >@wOutros");
        Assert.False(run.Shows("Musculatura"));
        Assert.True(run.Shows("outros sistemas"));
        // At the bare lymphatic step the renderer is off while the collider stays on, unlike the
        // endocrine and lacrimal steps.
        run.Steps("Linfático + Imune@wOutros", "male/linfatico/lfn-faciais", ": Linfático + Imune | on xrayverde on", " Linfático + Imune | off xrayverde on", ":: Linfático + Imune | on mat2 on");
        run.Steps("Endócrino@wOutros", "male/endocrino/Male_Endocrine_Thymus_Gland_Geo", ": Endócrino | on xrayverde off", " Endócrino | off xrayverde off");
        // The label reads Aparelho Lacrimal while the button is Lacrimal, because Steps checks
        // only how the label starts.
        run.Steps("Lacrimal@wOutros", "male/auditivo-lacrimal/coclea", ": Aparelho Lacrimal | on xrayverde off", " Aparelho Lacrimal | off xrayverde off");
        run.Do("click solo@wOutros", "wait 0.2");
        Assert.Equal("off", run.State(Skin).Split(' ')[0]);
        run.Do("click remover@wOutros", "wait 0.2");
        Assert.Equal("off", run.State("male/linfatico/lfn-faciais").Split(' ')[0]);
        // The ? button also closes the panel.
        run.Do("click ?");
        Assert.False(run.Shows("outros sistemas"));
    }

    [Fact]
    public void DigestivePanelSolosRemovesAndCloses()
    {
        var run = Open("wDigestorio");
        // The system's own button is clicked before solo; after that the skin is off and the
        // stomach is on.
        run.Do("click Digest@botaoDigestivo", "wait 0.2", "click solo@wDigestorio", "wait 0.2");
        Assert.Equal("off", run.State(Skin).Split(' ')[0]);
        Assert.Equal("on", run.State("male/digestivo/Digestive_Stomach_Geo").Split(' ')[0]);
        run.Do("click remover@wDigestorio", "wait 0.2");
        Assert.Equal("off", run.State("male/digestivo/Digestive_Stomach_Geo").Split(' ')[0]);
        run.Do("click < fechar@wDigestorio");
        Assert.False(run.Shows("digestivo"));
    }

    [Fact]
    public void RespiratoryPanelSolosRemovesAndCloses()
    {
        var run = Open("wRespiratorio");
        // The same order is used for the respiratory system, checked on the left lung.
        run.Do("click Respirat@botaoRespiratorio", "wait 0.2", "click solo@wRespiratorio", "wait 0.2");
        Assert.Equal("off", run.State(Skin).Split(' ')[0]);
        Assert.Equal("on", run.State("male/respiratorio/Respiratoy_Lung_Geo_Left").Split(' ')[0]);
        run.Do("click remover@wRespiratorio", "wait 0.2");
        Assert.Equal("off", run.State("male/respiratorio/Respiratoy_Lung_Geo_Left").Split(' ')[0]);
        run.Do("click < fechar@wRespiratorio");
        Assert.False(run.Shows("respiratorio"));
    }
}
