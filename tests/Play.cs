using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// Globals, PlayerPrefs and the scene are shared, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Plays through the host as a player does, with the ad server stand-in behind the proxy
/// setting, and keeps what the host printed.</summary>
static class Play
{
    public static readonly List<string> Lines = new();

    /// <summary>Globals as the game launches.</summary>
    static readonly Dictionary<FieldInfo, object> launch =
        typeof(Globals).GetFields(BindingFlags.Public | BindingFlags.Static).ToDictionary(f => f, f => f.GetValue(null));

    /// <summary>The folder the ad server serves: a copy of stubs/adserver's, so that a test may change a file.</summary>
    public static readonly string Served = Directory.CreateTempSubdirectory().FullName;

    static Play()
    {
        var adserver = Path.Combine(AppContext.BaseDirectory, "../../../../stubs/adserver");
        Directory.CreateDirectory(Path.Combine(Served, "Adverts"));
        foreach (var file in Directory.GetFiles(Path.Combine(adserver, "Adverts")))
            File.Copy(file, Path.Combine(Served, "Adverts", Path.GetFileName(file)));
        var server = Process.Start(new ProcessStartInfo("python3", $"\"{adserver}/serve.py\" 0 \"{Served}\"") { RedirectStandardOutput = true });
        AppDomain.CurrentDomain.ProcessExit += (_, _) => server.Kill();
        Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + server.StandardOutput.ReadLine());
        Engine.Print = Lines.Add;
    }

    /// <summary>A new run in MenuScene, with Globals as at launch and nothing saved.</summary>
    public static void Start()
    {
        foreach (var (field, value) in launch) field.SetValue(null, value);
        PlayerPrefs.DeleteAll();
        LinkGlobal.AdClosed = false;
        Lines.Clear();
        Host.Start();
    }

    public static void Do(params string[] commands)
    {
        foreach (var command in commands) Host.Run(command);
    }

    /// <summary>What `show` prints now.</summary>
    public static List<string> Screen()
    {
        var from = Lines.Count;
        Host.Run("show");
        return Lines.Skip(from).ToList();
    }

    public static int Count(string tag) => GameObject.FindGameObjectsWithTag(tag).Length;

    /// <summary>Runs frames until the condition holds.</summary>
    public static void WaitFor(Func<bool> condition)
    {
        for (var frame = 0; frame < 1000 && !condition(); frame++) Host.Run("wait 0.02");
    }
}
