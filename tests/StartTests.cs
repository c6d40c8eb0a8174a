/*
 * Runs the game through the typed command interface, matching the printed output as text. One test
 * plays a scripted run from the menu through three phone calls into December 1957. The other
 * clicks every listed object to check that none of them takes the game out of the Game scene.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class StartTests : SceneTest
{
    [Fact]
    public void LeScriptDuReadmeMeneDeNovembreADecembre1957AuStorkClub()
    {
        Menu();
        string sortie = Commandes(
            "click Scenario1957_1961", "click Jouer", "wait 4",
            "click Telephone", "click ObjetChoixA", "click ObjetChoixA", "click ObjetChoixA", "click ObjetChoixA", "wait 3",
            "click Telephone", "click ObjetChoixA", "click ObjetChoixA", "wait 3",
            "click Telephone", "click ObjetChoixA", "click ObjetChoixA", "click ObjetChoixA", "click ObjetChoixA", "wait 3");
        Assert.Contains("scene Game", sortie);
        Assert.Contains("TextePrincipal: AppalachinJournaliste", sortie);
        Assert.Contains("TextePrincipal: RogersNov57C", sortie);
        Assert.Contains("TextePrincipal: Maraudnov1957C", sortie);
        // Three answered calls leave numeroCall at 3.
        Assert.Equal(3, VariablesUnivers.univers.numeroCall);

        sortie = Commandes("click nextturn", "wait 10", "show");
        Assert.Contains("texte_date: mois12 1957", sortie);
        Assert.Contains("storksclub", sortie);
        Assert.Equal("Club", VariablesUnivers.univers.SceneActive);
        // Commande returns false for quit.
        Assert.False(Program.Commande("quit", TextWriter.Null));
    }

    [Fact]
    public void DepuisLeDebutCliquerChaqueObjetListeNArreteRien()
    {
        // Comme au lancement du programme : aucune fenêtre ouverte par un test précédent
        OfficeWindowManager.Manager = null;
        PersonalSecretFilesManager.Manager = null;
        Jeu(1957, 1961);
        // Call_One is not active at the start, so clicking it prints the no-active-object message
        // instead of throwing.
        Assert.Contains("no active object named Call_One", Commandes("click Call_One"));
        // The list output is split on spaces into object names, and each is clicked in turn. The
        // game must still be in the Game scene afterwards.
        foreach (string nom in Commandes("list").Split(' ', System.StringSplitOptions.TrimEntries)) Commandes("click " + nom);
        Assert.Equal("Game", Engine.ActiveScene);
    }
}
