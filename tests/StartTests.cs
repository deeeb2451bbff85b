/*
 * Drives launches of the Demo, Serial and Ativacao builds through Run and checks where each one
 * ends up: Application.loadedLevel, text on screen, PlayerPrefs keys, the loader.bio file and the
 * log text that Run.Do returns. The level, PlayerPrefs and HttpClient.DefaultProxy are static, so
 * each assertion reads whatever the latest Run left behind, and the steps inside a test must keep
 * their order.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using UnityEngine;
using Xunit;

public class StartTests
{
    [Fact]
    public void TrialReachesTheModelOnLaunchesOneToThreeAndTheBuyScreenFromTheFourth()
    {
        var run = new Run(Builds.Demo, 0);
        // Launch 1 comes from the constructor and later launches restart the same Run's loop. The
        // counter text reads 1, 2 and 3 of 3, and the fourth and fifth launches land on level 3.
        for (int launch = 1; launch <= 5; launch++)
        {
            if (launch > 1) run.Loop.Start(Builds.Demo, 0);
            run.Do("wait 0.1");
            if (launch <= 3)
            {
                Assert.Equal(2, Application.loadedLevel);
                Assert.True(run.Shows("versão demonstrativa: " + launch + " de 3 execuções"));
            }
            else Assert.Equal(3, Application.loadedLevel);
        }
        // Five launches leave 4 in the beta key, so the stored count stops below the launch
        // number.
        Assert.Equal(4, PlayerPrefs.GetInt("beta"));
    }

    [Fact]
    public void BuyScreenOpensTheStoreQuitsAndShowsTheOverlayAfterFifteenSeconds()
    {
        var run = new Run(Builds.Demo, 3);
        // Do returns the log text of its steps, which is where the OpenURL and Quit lines are
        // found.
        Assert.Contains("OpenURL: https://play.google.com/store/apps/developer", run.Do("click Clique aqui para Comprar o software no Google Play"));
        Assert.False(run.Shows("comprar"));
        run.Do("wait 15");
        Assert.True(run.Shows("comprar"));
        Assert.Contains("OpenURL: https://play.google.com/store/apps/details", run.Do("click comprar"));
        Assert.Contains("log: Quit", run.Do("click Fechar programa"));
    }

    [Fact]
    public void ExtendableOverlayOnTheModelGivesFifteenSecondsMore()
    {
        var run = Run.Corpo();
        run.Do("wait 15.1");
        Assert.True(run.Shows("+ 15 segundos"));
        run.Do("click + 15 segundos");
        Assert.False(run.Shows("+ 15 segundos"));
        run.Do("wait 10");
        Assert.False(run.Shows("+ 15 segundos"));
    }

    [Fact]
    public void SerialListKeepsUnlistedTextOnTheEntryScreenAndWritesIt()
    {
        var run = new Run(Builds.Serial, 0);
        var box = run.Control("");
        // Clicks 5 units inside the control found by an empty caption, types the serial and
        // presses entre. The serial is written to loader.bio, but the entry prompt stays on level
        // 0.
        run.Do($"click {box.rect.x + 5} {box.rect.y + 5}", "type ABC-123", "click entre");
        Assert.Equal(0, Application.loadedLevel);
        Assert.Equal("ABC-123", File.ReadAllLines(Path.Combine(run.Data, "loader.bio"))[0]);
        Assert.True(run.Shows("Digite seu número de série  / Insert your serial number"));
    }

    [Fact]
    public void ActivationGoesOnOnlyWhenAuthenticAndTheStandInServerRefuses()
    {
        var run = new Run(Builds.Ativacao, 0);
        run.Do("wait 0.1");
        Assert.Equal(0, Application.loadedLevel);
        // This Run is not kept. The level check below still sees it because
        // Application.loadedLevel is static and reflects the newest run, started here with infoBio
        // set to 1.
        new Run(Builds.Ativacao, 0, infoBio: "1").Do("wait 0.1");
        Assert.Equal(2, Application.loadedLevel);

        // Routes HttpClient requests through a local LicenceServer, with the value Start returns
        // as the proxy port, so the activation request gets its refusal from there.
        HttpClient.DefaultProxy = new WebProxy("http://127.0.0.1:" + LicenceServer.Start(0));
        run = new Run(Builds.Ativacao, 0);
        run.Do("click entre | enter", "wait 0.1");
        Assert.Equal(1, Application.loadedLevel);
        Assert.True(run.Shows("número de série inválido | Invalid serial number"));
        Assert.Equal("", PlayerPrefs.GetString("autentico"));
        run.Do("click voltar | back");
        Assert.Equal(0, Application.loadedLevel);
    }

    [Fact]
    public void LoadingScenesGoOnAndKeptObjectsSurviveAsTheirCodeSays()
    {
        var run = new Run(Builds.Demo, 0);
        Assert.True(run.Shows("O software está sendo carregado"));
        run.Do("wait 0.02");
        Assert.Equal(1, Application.loadedLevel);
        Assert.True(run.Shows("Aguarde..."));
        Assert.NotNull(run.Part("persistente"));
        Assert.NotNull(run.Part("som"));
        run.Do("wait 0.02");
        Assert.Equal(2, Application.loadedLevel);
        Assert.NotNull(run.Part("persistente"));
        Assert.Null(run.Part("som"));

        // Each loader component added to a fresh model run moves on after 0.02 seconds: aguarde02
        // to level 1, aguardetotalc to 3 and Level5Loader to 5.
        foreach (var (loader, level) in new (Type, int)[] { (typeof(aguarde02), 1), (typeof(aguardetotalc), 3), (typeof(Level5Loader), 5) })
        {
            run = Run.Corpo();
            Scenes.Obj("loader").AddComponent(loader);
            run.Do("wait 0.02");
            Assert.Equal(level, Application.loadedLevel);
        }
        new Run(Builds.Serial, 1).Do("wait 0.02");
        Assert.Equal(2, Application.loadedLevel);
    }
}
