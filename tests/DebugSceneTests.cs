/*
 * Checks scenes of the demo build through Run. It covers the layer slider, wLinfatico solo and
 * remove, a typed name search, the alfabeto texture and sound browser, the window test buttons,
 * and per-frame scripts on body parts in scene 2. Each test starts its own Run and sends commands
 * with Run.Do. It then reads GUI.Controls, static fields, or the state of parts looked up by path.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class DebugSceneTests
{
    /// <summary>
    /// Each call copies a fresh data folder, so a file deleted in one test is still there in the
    /// others.
    /// </summary>
    static Run Testes() => new Run(Builds.Demo, 6);

    [Fact]
    public void SliderSetsTheMuscleLayersByItsPosition()
    {
        var run = new Run(Builds.Demo, 5);
        const string head1 = "male/muscles/Head_Muscles/Frontalis_Muscle_Left";
        // Clicks at x 108, 97 and 119 on row y 40 give three states: xray with no collider,
        // renderer off, and mathead with a collider.
        run.Do("click 108 40", "wait 0.02");
        Assert.Equal("xray", run.Part(head1).renderer.sharedMaterial.name);
        Assert.Null(run.Part(head1).collider);
        run.Do("click 97 40");
        Assert.False(run.Part(head1).renderer.enabled);
        run.Do("click 119 40");
        Assert.True(run.Part(head1).renderer.enabled);
        Assert.Equal("mathead", run.Part(head1).renderer.sharedMaterial.name);
        Assert.NotNull(run.Part(head1).collider);
        // Clicking 108 again removes the collider once more, so the state follows where the click
        // lands, not how many clicks came before.
        run.Do("wait 0.1", "click 108 40", "wait 0.02");
        Assert.Null(run.Part(head1).collider);
    }

    [Fact]
    public void LymphaticPanelSolosEveryOtherSystemAndRemovesTheLymphaticOne()
    {
        var run = new Run(Builds.Demo, 5);
        // Solo leaves botaoRespiratorio.search at 2 and botaoLinfatico.search at 0; remover then
        // raises botaoLinfatico.search to 2.
        run.Do("click >@wLinfatico", "click solo@wLinfatico");
        Assert.Equal(2, botaoRespiratorio.search);
        Assert.Equal(0, botaoLinfatico.search);
        run.Do("click remover@wLinfatico");
        Assert.Equal(2, botaoLinfatico.search);
    }

    [Fact]
    public void TypingSearchesFirstNamesAndPickingPrintsTheLastNameOrSemRegistro()
    {
        var run = Testes();
        // Typing ana lists Mariana then Joana, in that order, and picking Joana logs its last name
        // Lima.
        run.Do("click @EzTextUpdateJs", "type ana");
        Assert.Equal(new[] { "Mariana", "Joana" }, GUI.Controls.Where(c => c.kind == "Cell").Select(c => c.text));
        Assert.Contains("log: Lima", run.Do("click Joana"));
        // Erasing two letters leaves the term a, and the output has no Souza line. Clearing the
        // term and typing xyz logs sem registro, throws nothing and leaves no cells.
        Assert.DoesNotContain("log: Souza", run.Do("erase 2"));
        var noMatch = run.Do("erase 1", "type xyz");
        Assert.Contains("log: sem registro", noMatch);
        Assert.DoesNotContain("Exception", noMatch);
        Assert.DoesNotContain(GUI.Controls, c => c.kind == "Cell");
    }

    [Fact]
    public void AlphabetLoadsEveryTextureAndSoundThenBrowsesThem()
    {
        var run = Testes();
        // Next appears only once the files have loaded, which the 0.2 s wait allows for.
        Assert.False(run.Shows("Next"));
        run.Do("wait 0.2");
        Assert.True(run.Shows("0/2") && run.Shows("AudioClip Name=a") && run.Shows("a"));
        run.Do("click Next");
        Assert.True(run.Shows("1/2") && run.Shows("AudioClip Name=b"));
        // Moving to an entry puts its clip on the alfabeto AudioSource and starts it playing.
        var audio = run.Part("alfabeto").audio;
        Assert.Equal("b", audio.clip.name);
        Assert.True(audio.isPlaying);
        // Two Next clicks from 1/2 still end at 2/2, so the index stops at the last entry.
        run.Do("click Next", "click Next");
        Assert.True(run.Shows("2/2"));
        run.Do("click previous");
        Assert.True(run.Shows("1/2"));
    }

    [Fact]
    public void AlphabetShowsNoPictureForAMissingTexture()
    {
        var run = Testes();
        // Deletes b.png only in this run's copy. Entry b keeps its sound, and the single label at
        // (10, 200) shows empty text.
        File.Delete(Path.Combine(run.Data, "alfabeto", "b.png"));
        run.Do("wait 0.2", "click Next");
        Assert.True(run.Shows("AudioClip Name=b"));
        Assert.Equal("", GUI.Controls.Single(c => c.kind == "Label" && c.rect.y == 200 && c.rect.x == 10).text);
    }

    [Fact]
    public void AlphabetWithAnotherOperationStartsWithNoAddresses()
    {
        var run = Testes();
        var other = Scenes.Obj("alfabeto2");
        other.AddComponent<AudioSource>();
        // A second AlphabetTextureAndSound using the Equals operation must finish its texture
        // download within 0.1 s without an exception.
        var alphabet = Scenes.Add<AlphabetTextureAndSound>(other, a => { a.ddatabase = (TextAsset)Resources.Load("alfabeto"); a.columnNumberOne = 1; a.columnNumberTwo = 2; a.searchOperation = TypeOfOperation.Equals; });
        Assert.DoesNotContain("Exception", run.Do("wait 0.1"));
        Assert.True(alphabet.finishedTextureDownload);
    }

    [Fact]
    public void WindowsTestButtonTouchPartFollowLabelAndDisplay()
    {
        var run = Testes();
        Assert.Contains("log: ID 2", run.Do("click 160 110"));
        Assert.Contains("log: ID 1", run.Do("click 260 50"));

        var biceps = run.Part("male-musculos/Arm_Muscles:Arm_Muscles/Arm_Muscles:Biceps_Brachii_Left");
        // After 2.5 s the biceps has the same colour a hovered part gets, and the pivot sits on it
        // within 0.01.
        run.Do("click teste ", "wait 2.5");
        Assert.Equal(new Color(0.3f, 0.9f, 1, 1), biceps.renderer.sharedMaterial.color);
        Assert.True((run.Part("pivot").transform.position - biceps.transform.position).magnitude < 0.01f);

        run.Do("move 400 400", "hover teste");
        Assert.Equal(new Color(0, 0, 0, 0), run.Part("teste").renderer.sharedMaterial.color);
        run.Do("hover none");
        Assert.Equal(new Color(1, 0, 1, 1), run.Part("teste").renderer.sharedMaterial.color);
        run.Do("hover teste", "press left");
        Assert.Equal(new Color(0, 0, 0, 0), run.Part("teste").renderer.sharedMaterial.color);
        run.Do("release left", "hover none");
        // Forcing white first proves that a press and release away from teste sets magenta again
        // on its own.
        run.Part("teste").renderer.sharedMaterial.color = Color.white;
        run.Do("press left", "release left");
        Assert.Equal(new Color(1, 0, 1, 1), run.Part("teste").renderer.sharedMaterial.color);

        // With the mouse at (120, 200) the legenda offset becomes (120, 360); only x equals the
        // mouse position.
        run.Do("move 120 200");
        var label = run.Part("legenda").guiText;
        Assert.Equal(new Vector2(120, 360), label.pixelOffset);
        Assert.Equal("nada2", label.text);

        display.LabelText = "rótulo";
        run.Do("wait 0.02");
        Assert.True(run.Shows("rótulo"));
    }

    [Fact]
    public void PerFrameHelpersKeepTheirTargetsTexturesMaterialsAndTags()
    {
        var run = Run.Corpo();
        run.Do("wait 0.04");
        var lid = run.Part("male/pele/palpebra").transform;
        var toCamera = (run.Part("Main Camera").transform.position - lid.position).normalized;
        // After 0.04 s the eyelid's forward axis points at the main camera within 0.01.
        Assert.True((lid.rotation * Vector3.forward - toCamera).magnitude < 0.01f);
        var diaphragm = run.Part("male/respiratorio/diafragma").renderer.sharedMaterial;
        Assert.Equal("Certo", diaphragm.mainTexture.name);
        Assert.Equal("normal", diaphragm.GetTexture("_BumpMap").name);
        var prosthesis = run.Part("male/digestivo/dentes-protese").renderer;
        // A material assigned from outside is put back to Certo2 within a short wait, but raiox
        // taken from the part's material component is kept.
        prosthesis.material = new Material("outro");
        run.Do("wait 0.02");
        Assert.Equal("Certo2", prosthesis.sharedMaterial.name);
        prosthesis.material = prosthesis.gameObject.GetComponent<material>().raiox;
        run.Do("wait 0.02");
        Assert.Equal("raiox", prosthesis.sharedMaterial.name);
        var sacrum = run.Part("male/skeleton/Male_Skeletal_Sacrum_Geo001");
        Assert.False(sacrum.renderer.enabled);
        sacrum.GetComponent<visibilidade>().ossos = "1";
        run.Do("wait 0.02");
        Assert.True(sacrum.renderer.enabled);
        // update reads 0 while arrayOfNameOrTag is already filled.
        Assert.Equal(0, mysearchV2.update);
        Assert.NotEmpty(run.Part("interface").GetComponent<mysearchV2>().arrayOfNameOrTag);

        var liver = run.Part("male/digestivo/Digestive_Liver_Geo");
        liver.tag = "select";
        run.Do("wait 0.02");
        Assert.Equal("select", liver.tag);
        // The select tag on the liver stays until realtag.putrealtag is set to 1; then the liver
        // gets figado.
        realtag.putrealtag = 1;
        run.Do("wait 0.02");
        Assert.Equal("figado", liver.tag);
    }
}
