// The player's start: `dotnet run --project player [-- demo|serial|ativacao]` builds that
// build's scene list, loads its scene 0 (the edition's own check) and reads commands from
// standard input.
using System;

public static class Program
{
    public static int Main(string[] args)
    {
        var name = args.Length > 0 ? args[0] : "demo";
        var build = Builds.ByName(name);
        if (build == null) { Console.Error.WriteLine("unknown build " + name + ": demo, serial or ativacao"); return 2; }
        Builds.UseProjectFolders();
        var loop = new CommandLoop(Console.Out);
        loop.Start(build, 0);
        string line;
        while (!loop.Finished && (line = Console.ReadLine()) != null) loop.Do(line);
        return 0;
    }
}
