/*
 * Gives each test a Run: a fresh temp copy of the player's Data folder, a CommandLoop started on
 * one scene of a build, and helpers that send commands and read controls and parts. Parallel test
 * runs are disabled because runs share static state such as GUI.Controls. Steps builds on Do and
 * State to check button cycles.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>A run of the player's command loop on a scene of a build, with its own data folder.</summary>
public class Run
{
    public readonly CommandLoop Loop = new CommandLoop(TextWriter.Null);
    public readonly string Data;

    public Run(Action[] build, int scene, string infoBio = "0")
    {
        Data = Path.Combine(Path.GetTempPath(), "anatomy-" + Guid.NewGuid().ToString("N"));
        // The copy skips prefs.txt and loader.bio, and info.bio is then written from infoBio. All
        // of this is done before Loop.Start runs.
        foreach (var file in Directory.GetFiles(Path.Combine(Builds.Root(), "player", "Data"), "*", SearchOption.AllDirectories).Where(f => !f.EndsWith("prefs.txt") && !f.EndsWith("loader.bio")))
        {
            var copy = Path.Combine(Data, Path.GetRelativePath(Path.Combine(Builds.Root(), "player", "Data"), file));
            Directory.CreateDirectory(Path.GetDirectoryName(copy));
            File.Copy(file, copy);
        }
        File.WriteAllText(Path.Combine(Data, "info.bio"), infoBio + "\n");
        Builds.UseProjectFolders(Data);
        Loop.Start(build, scene);
    }

    /// <summary>
    /// Returns the outputs of all commands joined in order by newlines, so one Contains check spans
    /// the whole sequence.
    /// </summary>
    public string Do(params string[] commands) => string.Join("\n", commands.Select(Loop.Do));

    public static Run Corpo() => new Run(Builds.Demo, 2);

    public GuiControl Control(string text) => GUI.Controls.FirstOrDefault(c => c.text == text);
    public bool Shows(string text) => GUI.Controls.Any(c => c.text == text);
    public GameObject Part(string path) => CommandLoop.ByPath(path);

    /// <summary>Renderer on/off, material, collider on/off.</summary>
    public string State(string path)
    {
        var g = Part(path);
        // Gives text such as on mathead on; a part with no material yields two spaces between the
        // words.
        return $"{(g.renderer.enabled ? "on" : "off")} {g.renderer.sharedMaterial?.name} {(g.collider.enabled ? "on" : "off")}";
    }

    /// <summary>Clicks the button once a step, lets restores run, and checks each step's
    /// "label | state of the part".</summary>
    public void Steps(string button, string path, params string[] steps)
    {
        foreach (var step in steps)
        {
            // For example, the step ": superficial | on xray off" needs a control whose text
            // starts with ": superficial", and then needs exactly that state.
            Do("click " + button, "wait 0.2");
            var label = step.Split(" | ")[0];
            Assert.True(GUI.Controls.Any(c => c.text != null && c.text.StartsWith(label)), "no control " + label + " after clicking " + button);
            Assert.Equal(step.Split(" | ")[1], State(path));
        }
    }
}
