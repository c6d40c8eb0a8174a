/*
 * Checks the save system. LoadData on a missing file leaves the game unchanged, while a named file
 * brings back its year and scheduled calls. Reloading a game keeps the newspaper shown without
 * re-running organisation activity.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class SauvegardeTests : SceneTest
{
    [Fact]
    public void LoadDataRelitLeFichierNommeEtLaisseLaPartieSansFichier()
    {
        Jeu(1957, 1961);
        var univers = VariablesUnivers.univers;
        univers.annee = 1961;
        univers.coupsDeFils.Add("Appel61");
        SaveSystem.saveSystem.SaveData("/Data61.dat");
        univers.annee = 1970;
        univers.coupsDeFils.Clear();

        // Data64.dat was never written, so this load must leave the year at 1970.
        SaveSystem.saveSystem.LoadData("/Data64.dat");
        Assert.Equal(1970, univers.annee);
        SaveSystem.saveSystem.LoadData("/Data61.dat");
        Assert.Equal(1961, univers.annee);
        Assert.Contains("Appel61", univers.coupsDeFils);
    }

    [Fact]
    public void UnePartieChargeeGardeSonJournalSansRejouerSesEffets()
    {
        Jeu(1957, 1961);
        GameObject journal = Objet<NewspaperManager>("Journal").gameObject;
        Assert.True(journal.activeSelf);
        (VariablesUnivers.univers.annee, VariablesUnivers.univers.mois) = (1958, 9);
        SaveSystem.saveSystem.SaveData();
        // Activity is summed over every organisation before and after the load. Any effect
        // replayed by the reload would change this sum.
        int activite = Engine.AllObjects.Sum(o => o.GetComponent<Organisationmanager>()?.activite ?? 0);
        SaveSystem.saveSystem.LoadData();
        Assert.Equal(activite, Engine.AllObjects.Sum(o => o.GetComponent<Organisationmanager>()?.activite ?? 0));
        Assert.True(journal.activeSelf);
    }
}
