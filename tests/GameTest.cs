using System;
using System.IO;
using System.Linq;
using Prime31;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The engine stand-in is one static world, so tests take turns.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts the game as example/ does, with a PlayerPrefs file of the test's own.</summary>
public abstract class GameTest : IDisposable
{
    readonly string prefsFile = Path.GetTempFileName();
    readonly StringWriter output = new StringWriter();
    readonly TextWriter console = Console.Out;

    protected GameTest()
    {
        Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", prefsFile);
        GoogleIAB.testPurchases.Clear();
        Console.SetOut(output);
    }

    /// <summary>A new start with these stored PlayerPrefs, then one second of play.</summary>
    protected void Start(string prefs = "", int width = 1280, int height = 720)
    {
        Prefs(prefs);
        Restart(width, height);
    }

    /// <summary>Stores these PlayerPrefs ("Key=1 Other=2") for the next start.</summary>
    protected void Prefs(string prefs) =>
        File.WriteAllLines(prefsFile, prefs.Split(' ', StringSplitOptions.RemoveEmptyEntries));

    /// <summary>A new start that finds what the last one stored.</summary>
    protected void Restart(int width = 1280, int height = 720)
    {
        Host.Boot(width, height);
        Do("wait 1");
    }

    protected void StartAtMenu(string prefs = "", int width = 1280, int height = 720) => Start("StoryShown=1 " + prefs, width, height);

    protected static void Do(params string[] commands)
    {
        foreach (var command in commands)
            Host.Do(command);
    }

    /// <summary>Lets go of the current ball and waits for the next one.</summary>
    protected static void UseBalls(int count)
    {
        for (int i = 0; i < count; i++)
            Do("drag 700", "release", "wait 0.2");
    }

    protected string Output => output.ToString();

    protected int Count(string line) => Output.Split('\n').Count(l => l.TrimEnd() == line);

    protected static GameObject Obj(string name) => Host.Object(name);

    protected static bool Active(string name) => Obj(name).activeSelf;

    protected static int Pref(string key) => PlayerPrefs.GetInt(key);

    protected static string Text(string name) => Obj(name).GetComponent<Text>().text;

    protected static string Sprite(string name) =>
        (Obj(name).GetComponent<Image>()?.sprite ?? Obj(name).GetComponent<SpriteRenderer>().sprite).name;

    protected static Vector3 Position(string name) => Obj(name).transform.localPosition;

    public void Dispose()
    {
        Console.SetOut(console);
        File.Delete(prefsFile);
    }
}
