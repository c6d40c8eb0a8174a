using System;
using System.Collections.Generic;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The start: plays the Unity engine's part. Builds the menu, runs the frames and reads typed
/// commands, one a line, printing the texts that each command changes.
/// </summary>
public static class Program
{
    public static void Main()
    {
        Demarrer();
        Console.WriteLine("scene Accueil; commands: click NAME, key NAME, hover NAME, wait SECONDS, show, list, quit");
        string ligne;
        while ((ligne = Console.ReadLine()) != null)
        {
            if (!Commande(ligne.Trim(), Console.Out)) break;
        }
    }

    /// <summary>Builds the menu scene and runs its first frame.</summary>
    public static void Demarrer()
    {
        Engine.SceneBuilder = scene => { Scenes.Build(scene); Scenes.Ecouteurs(); };
        Engine.LoadScene("Accueil");
        Engine.Frame();
    }

    /// <summary>Runs one command; false once it is quit.</summary>
    public static bool Commande(string ligne, System.IO.TextWriter sortie)
    {
        string[] mots = ligne.Split(' ', 2);
        string arg = mots.Length > 1 ? mots[1].Trim() : "";
        string scene = Engine.ActiveScene;
        var avant = Textes();
        switch (mots[0])
        {
            case "": return true;
            case "quit": return false;
            case "show":
                foreach (var t in avant) sortie.WriteLine(t.Key + ": " + t.Value);
                return true;
            case "list":
                sortie.WriteLine(string.Join(" ", Cliquables()));
                return true;
            case "click":
            case "hover":
                GameObject cible = Trouver(arg);
                if (cible == null) { sortie.WriteLine("no active object named " + arg); return true; }
                if (mots[0] == "click") Engine.Click(cible);
                else Engine.PointerEnter(cible);
                Engine.Wait(0.1f);
                break;
            case "key":
                if (!Enum.TryParse(arg, true, out KeyCode touche)) { sortie.WriteLine("no key named " + arg); return true; }
                Engine.PressKey(touche);
                Engine.Frame();
                break;
            case "wait":
                Engine.Wait(float.TryParse(arg, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out float s) ? s : 1f);
                break;
            default:
                sortie.WriteLine("unknown command " + mots[0]);
                return true;
        }
        if (Engine.ActiveScene != scene) sortie.WriteLine("scene " + Engine.ActiveScene);
        foreach (var t in Textes())
            if (!avant.TryGetValue(t.Key, out string v) || v != t.Value) sortie.WriteLine(t.Key + ": " + t.Value);
        return true;
    }

    /// <summary>The listed file that shows the organisation of that name, else the active object of that name, the clickable one first.</summary>
    public static GameObject Trouver(string nom)
    {
        var actifs = Engine.ActiveObjects.Where(o => o.name == nom).ToList();
        return Engine.ActiveObjects.FirstOrDefault(o => o.GetComponent<FileHandler>()?.nom == nom) ?? actifs.FirstOrDefault(o => o.GetComponent<Button>() != null || o.GetComponents<MonoBehaviour>().Any()) ?? actifs.FirstOrDefault();
    }

    /// <summary>The texts of the active text objects, by their object's name, followed by its rank from the second text of that name.</summary>
    public static Dictionary<string, string> Textes()
    {
        var textes = new Dictionary<string, string>();
        foreach (var go in Engine.ActiveObjects)
        {
            var texte = go.GetComponent<TMP_Text>();
            if (texte == null || !texte.enabled || string.IsNullOrEmpty(texte.text)) continue;
            string cle = go.name;
            for (int rang = 2; textes.ContainsKey(cle); rang++) cle = go.name + " " + rang;
            textes[cle] = texte.text;
        }
        return textes;
    }

    static IEnumerable<string> Cliquables() => Engine.ActiveObjects
        .Where(o => Engine.HasArea(o) && (o.GetComponent<Button>() is Button b && b.interactable || o.GetComponents<MonoBehaviour>().Any(m => m.GetType().GetMethod("OnMouseDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public) != null)))
        .Select(o => o.name).Distinct();
}
