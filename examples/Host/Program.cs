using System;
using System.Globalization;
using System.IO;
using UnityEngine;

/// <summary>
/// The start: does Unity's part for the boot scene and plays frames.
/// Usage: dotnet run --project examples/Host [-- seconds]. Without seconds it plays until the game
/// has started (Lua loaded and the 2 s quality step passed), at most 60 s.
/// </summary>
public static class Program
{
    public static int Main(string[] args)
    {
        float seconds = args.Length > 0 ? float.Parse(args[0], CultureInfo.InvariantCulture) : 0;
        string repo = Boot.FindRepo(Directory.GetCurrentDirectory()) ?? Boot.FindRepo(AppContext.BaseDirectory);
        if (repo == null)
        {
            Console.Error.WriteLine("Host: run it inside the project's checkout (data/ not found)");
            return 1;
        }
        Boot.SetUp(Path.Combine(repo, "examples", "Host", "run"));
        Boot.Pack(Path.Combine(repo, "data"), Application.streamingAssetsPath);
        Boot.BuildScene();
        Boot.StartGame();

        const float step = 1 / 30f;
        float limit = seconds > 0 ? seconds : 60;
        var clock = System.Diagnostics.Stopwatch.StartNew();
        bool started = false;
        try
        {
            while (Time.unscaledTime < limit && !(started && seconds <= 0))
            {
                FrameDriver.Step(step);
                started = Boot.Started();
                // Frames keep pace with the clock, as in a player: downloads and worker threads run in real time.
                int ahead = (int)(Time.unscaledTime * 1000 - clock.ElapsedMilliseconds);
                if (ahead > 0) System.Threading.Thread.Sleep(ahead);
            }
        }
        finally
        {
            FrameDriver.SendApplicationQuit();
        }
        Console.WriteLine("Host: " + (started ? "game started" : "game not started") + " after "
            + Time.unscaledTime.ToString("0.0", CultureInfo.InvariantCulture) + " s of frames");
        return started ? 0 : 2;
    }
}
