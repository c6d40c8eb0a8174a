using System.IO;
using UnityEngine;
using Xunit;

public class SauvegardeTests : SceneTest
{
    [Fact]
    public void LeBoutonSauvegarderEcritLaPartieQueContinuerRestaure()
    {
        Jeu(1957, 1961);
        Objet<OfficeStats>("Chicago").agents_disponibles = 7;
        Objet<OfficeStats>("Chicago").SAC = "maraud";
        Objet<Organisationmanager>("FamilleGambino").menace = 33;
        Objet<SecretFile>("Marilyn").gameObject.SetActive(false);
        Clic("saveButton");
        Assert.True(File.Exists(Path.Combine(dossier, "Data.dat")));

        Menu();
        Clic("Continuer");
        Engine.Wait(0.5f);
        Assert.Equal(7, Objet<OfficeStats>("Chicago").agents_disponibles);
        Assert.Equal("maraud", Objet<OfficeStats>("Chicago").SAC);
        Assert.Equal(33, Objet<Organisationmanager>("FamilleGambino").menace);
        Assert.False(Objet<SecretFile>("Marilyn").gameObject.activeSelf);
        Assert.True(Objet<SecretFile>("Quantico").gameObject.activeSelf);
    }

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

        SaveSystem.saveSystem.LoadData("/Data64.dat");
        Assert.Equal(1970, univers.annee);
        SaveSystem.saveSystem.LoadData("/Data61.dat");
        Assert.Equal(1961, univers.annee);
        Assert.Contains("Appel61", univers.coupsDeFils);
    }
}
