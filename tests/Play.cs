using System;
using System.IO;
using UnityEngine;
using Xunit;

// The tests share the game's static state and the scene: one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Plays host commands as a player types them, each test with its own save folder and a fixed seed.
public abstract class Play : IDisposable
{
    protected readonly string Saves;

    protected Play()
    {
        Saves = Path.Combine(Path.GetTempPath(), "rpg-tests", Guid.NewGuid().ToString("N"));
        Environment.SetEnvironmentVariable("PERSISTENT_DATA_PATH", Saves);
        Program.Register();
        Run("seed 7");
    }

    public void Dispose() { if (Directory.Exists(Saves)) Directory.Delete(Saves, true); }

    // Runs the lines and returns what they printed; a script's exception fails the test.
    protected string Run(params string[] lines)
    {
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        try { foreach (string line in lines) Program.Run(line); }
        finally { Console.SetOut(console); }
        string text = output.ToString();
        Assert.DoesNotContain("Exception in", text);
        return text;
    }

    // Creates a hero through the creation screen and ends in the hero's house.
    protected void NewHero(string name = "Bob", bool mage = false)
    {
        Run("scene 1", "send Creator " + (mage ? "WizardSelected" : "WarriorSelected"),
            "type Creator/NameField " + name, "send Creator CreateCharacterButton", "frames 2");
    }

    protected static GameObject Find(string path) { return GameObject.Find(path); }

    protected static T Get<T>(string path) { return GameObject.Find(path).GetComponent<T>(); }
}
