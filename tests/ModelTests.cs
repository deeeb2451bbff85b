/*
 * Checks the full body scene of the demo build, reached through Run.Corpo and WithBones. It covers
 * part search and selection, the male and female swap, captions and language, right-click marks,
 * and camera orbit, pan and zoom. It also covers day and night, help and quit, scene loading,
 * quality modes and origin markers. Tests send input through Run.Do, then read part tags,
 * materials and colours, GUI controls, and static camera and button fields. Magenta is the colour
 * of a selected part throughout.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class ModelTests
{
    const string Skin = "male/pele/pele", Liver = "male/digestivo/Digestive_Liver_Geo", Femur = "male/skeleton/Male_Skeletal_Femur_Left_Geo001",
        Biceps = "male/muscles/Arm_Muscles/Biceps_Brachii_Left";

    static Color Colour(Run run, string path) => run.Part(path).renderer.sharedMaterial.color;
    static readonly Color Magenta = new Color(1, 0, 1, 1);

    /// <summary>
    /// Shows the skeleton, waits, then leaves the mouse at (400, 300) before each caller's own
    /// input.
    /// </summary>
    static Run WithBones()
    {
        var run = Run.Corpo();
        run.Do("click Esqueleto", "wait 0.2", "move 400 300");
        return run;
    }

    [Fact]
    public void SearchListsMatchesThenSelectsGlidesZoomsAndClears()
    {
        var run = Run.Corpo();
        // Typing fig lists one cell. Picking it and waiting 2 s tags the liver select, colours it
        // magenta, turns the skin to xray, glides the pivot onto it, brings the distance under 1.5
        // and clears the term.
        run.Do("click @mysearchV2", "type fig");
        Assert.Equal(new[] { "figado" }, GUI.Controls.Where(c => c.kind == "Cell").Select(c => c.text));
        run.Do("click figado", "wait 2");
        var liver = run.Part(Liver);
        Assert.Equal("select", liver.tag);
        Assert.Equal("on figado on", run.State(Liver));
        Assert.Equal(Magenta, Colour(run, Liver));
        Assert.Equal("xray", run.Part(Skin).renderer.sharedMaterial.name);
        Assert.True((run.Part("pivot").transform.position - liver.transform.position).magnitude < 0.01f);
        Assert.True(MouseOrbitPanV2.distance < 1.5f);
        Assert.Equal("", mysearchV2.anatomySearchTerm);

        // Picking the stomach gives the liver back its figado tag, so a new pick replaces the
        // last.
        run.Do("click @mysearchV2", "type estomago", "click estomago", "wait 0.1");
        Assert.Equal("figado", liver.tag);
        Assert.Equal("select", run.Part("male/digestivo/Digestive_Stomach_Geo").tag);
    }

    [Fact]
    public void SearchForAFemaleStructureSwapsToTheFemaleModel()
    {
        var run = Run.Corpo();
        // Picking a female part swaps models: the male muscles become inactive, female corpo7
        // becomes active, and the female hint shows.
        run.Do("click @mysearchV2", "type utero", "click utero", "wait 1");
        Assert.Equal("select", run.Part("female/uro-genital/utero").tag);
        Assert.False(run.Part("male/muscles").activeInHierarchy);
        Assert.True(run.Part("female/corpo7").activeInHierarchy);
        Assert.True(run.Shows("o modelo feminino contem menos sistemas"));

        // A male part is inactive while the female model is shown: nothing is selected, the male
        // model comes back, and the part can then be picked.
        Assert.DoesNotContain("Exception", run.Do("click @mysearchV2", "type biceps", "click m. biceps braquial", "wait 1"));
        Assert.True(run.Part("male/muscles").activeInHierarchy);
        // The biceps cell is clicked again without retyping, now that the male model is back.
        run.Do("click m. biceps braquial", "wait 0.1");
        Assert.Equal("select", run.Part(Biceps).tag);
    }

    [Fact]
    public void SearchSelectsThePartEachNameStandsFor()
    {
        var run = Run.Corpo();
        // Each row holds a search term, the listed name and the part path. The same run is reused,
        // so each search starts from the state the previous pick left.
        foreach (var (term, name, path) in new[] {
            ("polegar", "m. adutor do polegar", "male/muscles/Arm_Muscles/Adductor_Pollicis_Muscle_Left"),
            ("reto anterior", "m. reto anterior da cabeça", "male/muscles/Head_Muscles/reto anterior da cabeca"),
            ("pre-molar", "pre-molar I inferior", "male/cranio/objTooth_B_VIII"), ("lacrimal", "osso lacrimal", "male/cranio/objLacrimal_bone_L"),
            ("(pe)", "capsula articular (pe)", "male/cartilagens/cartilagem-pe"), ("estribo", "estribo", "male/auditivo-lacrimal/estribo"),
            ("putamen", "putamen", "male/nervoso/BRAIN_Putamen") })
        {
            run.Do("click @mysearchV2", "type " + term, "click " + name, "wait 0.1");
            Assert.Equal("select", run.Part(path).tag);
        }
    }

    [Fact]
    public void SearchWithNoMatchListsNothingAndTheSearchPlaneClearsTheTerm()
    {
        var run = Run.Corpo();
        run.Do("click @mysearchV2", "type xyz", "wait 0.02");
        Assert.DoesNotContain(GUI.Controls, c => c.kind == "Cell");
        // While xyz is typed the search plane shows with its collider; clicking it clears the term
        // and turns both off.
        Assert.Equal("on Untagged on", run.State("plano-busca"));
        run.Do("hover plano-busca", "press left", "release left", "wait 0.02");
        Assert.Equal("", mysearchV2.anatomySearchTerm);
        Assert.Equal("off Untagged off", run.State("plano-busca"));
    }

    [Fact]
    public void LanguageFlagSwitchesLabelsAndCaptionsToEnglish()
    {
        var run = WithBones();
        // The flag swaps brTexture for usTexture. After that the captions button reads legends,
        // and labels and captions come out in English.
        run.Do("click brTexture");
        Assert.True(run.Shows("usTexture"));
        run.Do("click usTexture", "click legends", "hover " + Femur);
        Assert.True(run.Shows(" : Skin"));
        Assert.True(run.Shows(":: Lymphatic"));
        Assert.True(run.Shows("femur"));
    }

    [Fact]
    public void HoverShowsTheCaptionBesideTheMouseAndHighlightsThePartUntilExit()
    {
        var run = WithBones();
        // With the mouse at x 300 the femur caption sits at x 310, ten pixels to the right.
        run.Do("click legendas", "move 300 300", "hover " + Femur);
        var caption = run.Control("femur");
        Assert.Equal(310, caption.rect.x);
        Assert.Equal(new Color(0.3f, 0.9f, 1, 1), Colour(run, Femur));
        Assert.True(run.Part(Femur).GetComponent<HighlightableObject>().isOn);
        // Leaving restores white, turns the HighlightableObject off and removes the caption. After
        // rotação, hovering brings no caption back.
        run.Do("hover none");
        Assert.Equal(Color.white, Colour(run, Femur));
        Assert.False(run.Part(Femur).GetComponent<HighlightableObject>().isOn);
        Assert.False(run.Shows("femur"));
        run.Do("click rotação", "hover " + Femur);
        Assert.False(run.Shows("femur"));
    }

    [Fact]
    public void RightClickMarksExcludeHidesIncludeShowsAndASecondRightClickUnmarks()
    {
        var run = WithBones();
        // A right press and release over the femur marks it with the select tag and magenta.
        run.Do("hover " + Femur, "press right", "release right", "hover none");
        Assert.Equal("select", run.Part(Femur).tag);
        Assert.Equal(Magenta, Colour(run, Femur));
        // Excluding the selection must also print that the gizmo message found no receiver. It
        // hides the femur's renderer and collider, and including turns both back on.
        Assert.Contains("SendMessage gizmo has no receiver!", run.Do("click excluir seleção"));
        Assert.Equal("off osso off", run.State(Femur));
        run.Do("click incluir seleção");
        Assert.Equal("on osso on", run.State(Femur));
        // A second right click gives back the osso tag, and the excluir seleção button goes away
        // with nothing marked.
        run.Do("hover " + Femur, "press right", "release right", "hover none");
        Assert.Equal("osso", run.Part(Femur).tag);
        Assert.False(run.Shows("excluir seleção"));
    }

    [Fact]
    public void DoubleClickOnAPartGlidesThePivotToIt()
    {
        var run = WithBones();
        // A single click leaves the pivot at the origin after 0.1 s. The second click makes a
        // double click, and after 2.5 s the pivot sits on the femur.
        run.Do("hover " + Femur, "press left", "release left", "wait 0.1");
        Assert.Equal(Vector3.zero, run.Part("pivot").transform.position);
        run.Do("press left", "release left", "hover none", "wait 2.5");
        Assert.True((run.Part("pivot").transform.position - run.Part(Femur).transform.position).magnitude < 0.01f);
    }

    [Fact]
    public void CameraOrbitsZoomsPansAndRotates()
    {
        var run = Run.Corpo();
        var pivot = run.Part("pivot").transform;
        // A wheel step of 0.1 sets the distance to 9.2, to three decimals. The = key then zooms
        // in, and the right key moves the pivot to positive x.
        run.Do("wheel 0.1");
        Assert.Equal(9.2f, MouseOrbitPanV2.distance, 3);
        run.Do("key = 10");
        Assert.True(MouseOrbitPanV2.distance < 9.2f);
        run.Do("key right 10");
        Assert.True(pivot.position.x > 0);
        run.Do("click 640 300");
        // After a click at (640, 300), a left drag of 0, -100 pans the pivot to y 4 and leaves the
        // orbit angle x at 0.
        run.Do("press left", "mouse 0 -100", "release left");
        Assert.Equal(4, pivot.position.y, 3);
        Assert.Equal(0f, MouseOrbitPanV2.x);
        // Clicking - pan then + pan sets PanToggle.ActiveState to 0, and a drag of 2, 0 then
        // orbits x to 25. Hovering the background sets the state back to 1.
        run.Do("click - pan", "click + pan", "move 400 300");
        Assert.Equal("0", PanToggle.ActiveState);
        run.Do("press left", "mouse 2 0", "release left");
        Assert.Equal(25f, MouseOrbitPanV2.x, 3);
        run.Do("hover cenario/fundo");
        Assert.Equal("1", PanToggle.ActiveState);
        // rotate0 turns x from 25 to about 23 over 1 s, and the button then reads rotate1.
        run.Do("click rotate0", "wait 1");
        Assert.Equal(23f, MouseOrbitPanV2.x, 1);
        Assert.True(run.Shows("rotate1"));
        var distance = MouseOrbitPanV2.distance;
        // With the orbit target set to null, the - key still zooms out without an exception.
        run.Part("Main Camera").GetComponent<MouseOrbitPanV2>().target = null;
        Assert.DoesNotContain("Exception", run.Do("key - 10"));
        Assert.True(MouseOrbitPanV2.distance > distance);
    }

    [Fact]
    public void OnScreenControlsPanTurnZoomAndHide()
    {
        var run = Run.Corpo();
        // Holding upTexture raises the pivot, rrightTexture turns x to 30, and + pushes the
        // distance past 12.
        run.Do("hold upTexture 10");
        Assert.True(run.Part("pivot").transform.position.y > 0);
        run.Do("hold rrightTexture 50");
        Assert.Equal(30f, MouseOrbitPanV2.x, 0);
        run.Do("hold + 50");
        Assert.True(MouseOrbitPanV2.distance > 12);
        // >> hides the panel labels such as :: Pele and shows <<; the menu key toggles them the
        // same way.
        run.Do("click >>", "wait 0.02");
        Assert.False(run.Shows(":: Pele"));
        Assert.True(run.Shows("<<"));
        run.Do("click <<", "wait 0.02");
        Assert.True(run.Shows(":: Pele"));
        run.Do("key menu", "wait 0.04");
        Assert.False(run.Shows(":: Pele"));
        run.Do("key menu", "wait 0.04");
        Assert.True(run.Shows(":: Pele"));
    }

    [Fact]
    public void DayNightCycleChangesTheBackgroundAndTheTextColours()
    {
        var run = Run.Corpo();
        var cam = run.Part("Main Camera").camera;
        // Each button sets the background, the scenery renderers and the text colours. After
        // night, day2, night2 and day the button reads night again, so the four settings cycle.
        run.Do("click night", "click legendas");
        Assert.Equal(new Color(0.05f, 0.05f, 0.05f, 1), cam.backgroundColor);
        Assert.False(run.Part("cenario/base").renderer.enabled);
        Assert.Equal(Color.white, GUI.Controls.First(c => c.owner == "demoinfo").color);
        Assert.Equal(Color.white, run.Control("<").color);
        run.Do("click day2");
        Assert.Equal(new Color(0.9f, 0.9f, 0.9f, 1), cam.backgroundColor);
        Assert.True(run.Part("cenario/planos01").renderer.enabled);
        Assert.Equal(Color.black, run.Control("<").color);
        run.Do("click night2", "click day");
        Assert.False(run.Part("cenario/planos02").renderer.enabled);
        Assert.True(run.Shows("night"));
    }

    [Fact]
    public void MaleFemaleSwapRunsOverFramesWithTheHintForFourSeconds()
    {
        var run = Run.Corpo();
        // The swap runs over time. Aguarde | Wait and the hint show at once, the wait text is gone
        // within 1 s, and the hint is gone after 1 + 3.1 s.
        run.Do("click texfemale");
        Assert.True(run.Shows("Aguarde | Wait"));
        Assert.True(run.Shows("o modelo feminino contem menos sistemas"));
        run.Do("wait 1");
        Assert.False(run.Part("male/pele").activeInHierarchy);
        Assert.True(run.Part("female/corpo1").activeInHierarchy);
        Assert.False(run.Shows("Aguarde | Wait"));
        run.Do("wait 3.1");
        Assert.False(run.Shows("o modelo feminino contem menos sistemas"));
        run.Do("click texmale", "wait 1");
        Assert.True(run.Part("male/pele").activeInHierarchy);
        Assert.False(run.Part("female/corpo1").activeInHierarchy);
        // Going back to male 0.1 s into a female swap still ends with the male model active and
        // the female one inactive.
        run.Do("click texfemale", "wait 0.1", "click texmale", "wait 1.5");
        Assert.True(run.Part("male/pele").activeInHierarchy);
        Assert.False(run.Part("female/corpo7").activeInHierarchy);
    }

    [Fact]
    public void RemoveAllXraysEverySystemAndTheSecondClickHidesThem()
    {
        var run = WithBones();
        // The first texremove click leaves parts shown in xray without colliders; the second click
        // hides them.
        run.Do("click texremove", "wait 0.2");
        Assert.Equal("on xray off", run.State(Femur));
        Assert.Equal("xray", run.Part(Skin).renderer.sharedMaterial.name);
        run.Do("click texremove", "wait 0.2");
        Assert.Equal("off xray off", run.State(Femur));
    }

    [Fact]
    public void HelpShowsThePictureClosesPanelsOpensAddressesAndQuitEndsTheProgram()
    {
        var run = Run.Corpo();
        run.Do("click >@wMusculatura", "click ?");
        Assert.True(run.Shows("helpbr"));
        Assert.False(run.Shows("Musculatura"));
        // Each link button's output contains an OpenURL line with its address.
        Assert.Contains("OpenURL: http://www.anatomy-vendor.example/intro-anatomia-humana-3D-mobile.asp", run.Do("click Como usar o software?"));
        Assert.Contains("OpenURL: http://www.anatomy-vendor.example/", run.Do("click website"));
        run.Do("click voltar");
        Assert.False(run.Shows("helpbr"));
        Assert.Contains("log: Quit", run.Do("click X"));
        // The escape key logs Quit as well, checked in a fresh run.
        Assert.Contains("log: Quit", Run.Corpo().Do("key escape"));
    }

    [Fact]
    public void NavigationButtonsLoadTheirScenes()
    {
        // Each row holds a scene, a button text and the level index it must load; buttonload is
        // switched off for the gift row.
        foreach (var (scene, button, level) in new[] { (4, "H", 0), (4, "Modelo completo", 1), (5, "LO", 2), (5, "gift", 2), (5, "voltar p/ Musculatura humana", 2) })
        {
            var run = new Run(Builds.Demo, scene);
            if (button == "gift") run.Part("interface").GetComponent<buttonload>().enabled = false;
            // PointOf must find the button after the short wait, since Value throws otherwise. A
            // press alone, with no release, loads the level.
            run.Do("wait 0.02");
            var p = CommandLoop.PointOf(button).Value;
            run.Do($"move {p.x} {p.y}", "press left");
            Assert.Equal(level, Application.loadedLevel);
        }
    }

    [Fact]
    public void QualityFollowsTheFramerateInAutoAndStepsThroughItsModes()
    {
        var run = Run.Corpo();
        // After 0.6 s in auto, framerate2 is 50 and hpoly is 1. A, q and Q then give 0, 1 and the
        // A label again.
        run.Do("wait 0.6");
        Assert.Equal(50, framerate.framerate2);
        Assert.Equal(1, botaoHighpoly2.hpoly);
        run.Do("click A");
        Assert.Equal(0, botaoHighpoly2.hpoly);
        run.Do("click q");
        Assert.Equal(1, botaoHighpoly2.hpoly);
        run.Do("click Q");
        Assert.True(run.Shows("A"));
        // Scene 5 uses HighpolyFramerateButton instead, where q gives 0 and Q gives 1.
        run = new Run(Builds.Demo, 5);
        run.Do("click q");
        Assert.Equal(0, HighpolyFramerateButton.hpoly);
        run.Do("click Q");
        Assert.Equal(1, HighpolyFramerateButton.hpoly);
    }

    [Fact]
    public void OriginsShowMarkersAndLegendav4MessagesMarkInMagentaAddAndRemoveLabels()
    {
        var run = Run.Corpo();
        run.Do("click >@wMusculatura", "click + origens/inserções");
        Assert.True(run.Part(Biceps + "/origem").renderer.enabled);
        run.Do("click - origens/inserções", "click Muscular", "wait 0.3");
        var biceps = run.Part(Biceps);
        // Messages are sent straight to the biceps. tagtag marks it with matselect2, select and
        // magenta and shows the demo notice, and gizmo hides the notice. A second tagtag restores
        // musc-arm1, and voltacor brings back matarm and hides the origin marker.
        biceps.SendMessage("tagtag", 0);
        run.Do("wait 0.02");
        Assert.Equal("matselect2", biceps.renderer.sharedMaterial.name);
        Assert.Equal("select", biceps.tag);
        Assert.Equal(Magenta, Colour(run, Biceps));
        Assert.True(run.Shows("versão demo sem legendas"));
        biceps.SendMessage("gizmo", 0);
        run.Do("wait 0.04");
        Assert.False(run.Shows("versão demo sem legendas"));
        biceps.SendMessage("tagtag", 0);
        run.Do("wait 0.02");
        Assert.Equal("musc-arm1", biceps.tag);
        biceps.SendMessage("voltacor", 0);
        Assert.Equal("matarm", biceps.renderer.sharedMaterial.name);
        Assert.False(run.Part(Biceps + "/origem").renderer.enabled);
    }
}
