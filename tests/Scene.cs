using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test class gets a fresh temporary folder for saves and player prefs, and builds its
/// scenes the way the start builds them.
/// </summary>
public abstract class SceneTest : IDisposable
{
    protected readonly string dossier = Path.Combine(Path.GetTempPath(), "bureau-tests-" + Guid.NewGuid().ToString("N"));

    protected SceneTest()
    {
        Directory.CreateDirectory(dossier);
        Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", dossier);
        Engine.SeedRandom(1957);
    }

    public void Dispose()
    {
        Directory.Delete(dossier, true);
    }

    /// <summary>The menu, as the start opens it.</summary>
    protected static void Menu() => Program.Demarrer();

    /// <summary>A new game of the given scenario (0: the tutorial), once the opening quote has faded.</summary>
    protected static void Jeu(int debut, int fin)
    {
        Program.Demarrer();
        PlayerPrefs.SetInt("scenario", debut);
        PlayerPrefs.SetInt("scenarioEnd", fin);
        PlayerPrefs.SetInt("GameToLoad", 0);
        Engine.LoadScene("Game");
        Engine.Wait(4f);
    }

    /// <summary>Runs typed commands through the start; returns what it printed.</summary>
    protected static string Commandes(params string[] lignes)
    {
        var sortie = new StringWriter();
        foreach (string ligne in lignes) Program.Commande(ligne, sortie);
        return sortie.ToString();
    }

    /// <summary>Clicks the active object of that name, as the start does.</summary>
    protected static void Clic(string nom)
    {
        GameObject cible = Program.Trouver(nom);
        Assert.True(cible != null, "no active object named " + nom);
        Engine.Click(cible);
        Engine.Wait(0.1f);
    }

    /// <summary>The component on the scene's object of that name, active or not.</summary>
    protected static T Objet<T>(string nom) where T : class
    {
        foreach (var go in Engine.AllObjects)
            if (go.name == nom && go.GetComponent<T>() is T c) return c;
        return null;
    }
}
