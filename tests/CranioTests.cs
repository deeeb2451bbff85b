/*
 * Drives the skull scene of the Demo build through a Run, fed text commands (clicks on named
 * buttons, pointer moves, hovers over part paths, button presses, typing and waits), then checks
 * tags, colours, positions and state strings of parts found by path, along with static fields of
 * the scene's scripts. Most tests start from their own Run on 4, and the isolate test later builds
 * a second one on 5. The path constants name skull parts under cranio-high-v2 that several tests
 * reuse.
 */
using UnityEngine;
using Xunit;

public class CranioTests
{
    const string Parietal = "cranio-high-v2/osso parietal", Sphenoid = "cranio-high-v2/grupo-cranio/esfenoide",
        Frontal = "cranio-high-v2/grupo-cranio/osso-frontal", Zygomatic = "cranio-high-v2/grupo-cranio/zigomatico", Tooth = "cranio-high-v2/grupo-cranio/mandibula/1 inf molar",
        Temporal = "cranio-high-v2/grupo-cranio/osso-temporal";

    /// <summary>
    /// Each test calls this for a Run of its own, so it reads parts and state from that Run and not
    /// from another test's.
    /// </summary>
    static Run Cranio() => new Run(Builds.Demo, 4);

    [Fact]
    public void SkullButtonGoesXrayHiddenAndRestoresUnderTheWaitTextAndRetagsDetails()
    {
        var run = Cranio();
        run.Steps("Ossos@botaoCranio", Parietal, " : Ossos | on xray off", "   Ossos | off xray off");
        Assert.Equal("craniodetalhesoff", run.Part(Parietal + "/detalhe1").tag);
        // A second click on the skull button shows the wait text at once, and it is gone after a
        // wait of 0.1. Meanwhile the parietal's state and its detail tags switch back to the on
        // values.
        run.Do("click Ossos@botaoCranio");
        Assert.True(run.Shows(" " + textos.aguarde));
        run.Do("wait 0.1");
        Assert.False(run.Shows(" " + textos.aguarde));
        Assert.Equal("on cranio on", run.State(Parietal));
        Assert.Equal("craniodetalheson", run.Part(Parietal + "/detalhe4").tag);
    }

    [Fact]
    public void SkullBackgroundTogglesDayAndNight()
    {
        var run = Cranio();
        run.Do("click day");
        // Clicking day sets a dark grey camera background, hides the base renderer and leaves the
        // static claro at 0. Clicking night reverses the colour and the renderer.
        Assert.Equal(new Color(0.05f, 0.05f, 0.05f, 1), run.Part("Main Camera").camera.backgroundColor);
        Assert.False(run.Part("cenario/base").renderer.enabled);
        Assert.Equal(0, botaoSkyboxCranio.claro);
        run.Do("click night");
        Assert.Equal(new Color(0.9f, 0.9f, 0.9f, 1), run.Part("Main Camera").camera.backgroundColor);
        Assert.True(run.Part("cenario/base").renderer.enabled);
    }

    [Fact]
    public void AnimationClipsTurnSkullCollidersOffUntilTheirEventAtTheStateSpeed()
    {
        var run = Cranio();
        // The state string is expected to go off during a clip and on again after the further 0.6
        // wait. This holds both for the <> clip at 1.5 seconds and for the >< clip at 0.5 seconds.
        run.Do("click <>", "wait 1.5");
        Assert.True(run.Part("cranio-high-v2").animation["inicio_imported"].enabled);
        Assert.Equal("on cranio off", run.State(Parietal));
        Assert.Equal("off", run.State("cranio-high-v2/maxilla/1 sup molar").Split(' ')[2]);
        run.Do("wait 0.6");
        Assert.Equal("on cranio on", run.State(Parietal));
        run.Do("click ><", "wait 0.5");
        Assert.Equal("on cranio off", run.State(Parietal));
        run.Do("wait 0.6");
        Assert.Equal("on cranio on", run.State(Parietal));
    }

    [Fact]
    public void BoneCaptionsAndDoubleClickFocusMoveTheAlvoTag()
    {
        var run = Cranio();
        // A single press and release on the frontal, followed by hovering nothing, must leave no
        // object tagged alvo. One click is not enough to focus a bone.
        run.Do("hover " + Frontal, "press left", "release left", "hover none");
        Assert.Empty(GameObject.FindGameObjectsWithTag("alvo"));
        run.Do("move 400 300", "hover " + Sphenoid, "press left");
        Assert.Equal(Color.red, run.Part(Sphenoid).renderer.sharedMaterial.color);
        Assert.Equal("esfenoide", legendav2.legenda2);
        run.Do("release left");
        Assert.Equal(Color.white, run.Part(Sphenoid).renderer.sharedMaterial.color);
        // This second press and release on the sphenoid completes a double click. After 2.5
        // seconds the sphenoid holds alvo, the frontal is back to osso, and the pivot sits within
        // 0.01 of the sphenoid.
        run.Do("press left", "release left", "hover none", "wait 2.5");
        Assert.Equal("alvo", run.Part(Sphenoid).tag);
        Assert.Equal("osso", run.Part(Frontal).tag);
        Assert.Equal("detalhes-esfenoide", isolarossos2.moverdetalhes);
        Assert.True((run.Part("pivot").transform.position - run.Part(Sphenoid).transform.position).magnitude < 0.01f);
        // Do returns text, and a repeated double click on the bone that already holds alvo must
        // produce no Exception in it.
        Assert.DoesNotContain("Exception", run.Do("hover " + Sphenoid, "press left", "release left", "hover none"));
        Assert.Equal("alvo", run.Part(Sphenoid).tag);

        run.Do("hover " + Tooth);
        Assert.Equal("primeiro molar inferior", legendav2.legenda3);
        run.Do("hover none");
        Assert.Equal("", legendav2.legenda3);

        // With this static set to 1, hovering the frontal writes its caption into legenda2.
        legendaOssos.legendaosso = 1;
        run.Do("hover " + Frontal);
        Assert.Equal("frontal", legendav2.legenda2);
    }

    [Fact]
    public void IsolateMovesTheBonesAwayAndBringsTheClickedBonesDetailsWithItsTexture()
    {
        var run = Cranio();
        Assert.True(run.Shows("- isolar"));
        // The double click picks the sphenoid before "- isolar". Two hundredths of a second later
        // the zygomatic sits at z 100 (checked to three decimals), the sphenoid's detail is at the
        // origin and the texture is swapped.
        run.Do("move 400 300", "hover " + Sphenoid, "press left", "release left", "press left", "release left", "hover none", "click - isolar", "wait 0.02");
        Assert.Equal(100, run.Part(Zygomatic).transform.position.z, 3);
        Assert.Equal(Vector3.zero, run.Part(Sphenoid + "-detalhe").transform.position);
        Assert.Equal("AlternateTexture", run.Part(Zygomatic).renderer.sharedMaterial.mainTexture.name);
        run.Do("click + isolar", "wait 0.02");
        Assert.Equal(0, run.Part(Zygomatic).transform.position.z, 3);
        Assert.Equal("off", run.State(Sphenoid + "-detalhe").Split(' ')[0]);
        Assert.Equal("osso-textura", run.Part(Zygomatic).renderer.sharedMaterial.mainTexture.name);
        run.Do("click - isolar", "wait 0.02");
        Assert.Equal("on", run.State(Sphenoid + "-detalhe").Split(' ')[0]);
        // Picking the temporal and clicking "+ isolar" returns both bones to z 0 and moves the
        // sphenoid's detail to 100 along up.
        run.Do("move 400 300", "hover " + Temporal, "press left", "release left", "press left", "release left", "hover none", "click + isolar", "wait 0.02");
        Assert.Equal(0, run.Part(Temporal).transform.position.z, 3);
        Assert.Equal(0, run.Part(Sphenoid).transform.position.z, 3);
        Assert.Equal(Vector3.up * 100, run.Part(Sphenoid + "-detalhe").transform.position);

        // A fresh Run on 5 checks that isolate also hides and shows the femur part there.
        run = new Run(Builds.Demo, 5);
        run.Do("click - isolar");
        Assert.Equal("off", run.State("male/skeleton/Male_Skeletal_Femur_Left_Geo001").Split(' ')[0]);
        run.Do("click + isolar");
        Assert.Equal("on", run.State("male/skeleton/Male_Skeletal_Femur_Left_Geo001").Split(' ')[0]);
    }

    [Fact]
    public void SkullSearchSelectsFromTheSkullTable()
    {
        var run = Cranio();
        // Typing zigo into the search field lists zigomatico. Clicking that entry tags the bone
        // select, colours it magenta, switches the parietal to the xray state and moves the pivot
        // onto the zygomatic.
        run.Do("click @mysearchV2", "type zigo");
        Assert.True(run.Shows("zigomatico"));
        run.Do("click zigomatico", "wait 2");
        Assert.Equal("select", run.Part(Zygomatic).tag);
        Assert.Equal(new Color(1, 0, 1, 1), run.Part(Zygomatic).renderer.sharedMaterial.color);
        Assert.Equal("on xray off", run.State(Parietal));
        Assert.True((run.Part("pivot").transform.position - run.Part(Zygomatic).transform.position).magnitude < 0.01f);
    }
}
