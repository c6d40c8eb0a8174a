/*
 * Drives the confidential-files and newspaper screens of a 1957–1961 game through clicks, checking
 * after each step which scene is active, which entries are listed or gone and what the opened
 * panels show. The tests rely on SceneTest helpers. Jeu starts the game, Clic clicks an active
 * object by name and waits a tenth of a second, and Objet finds a component whether or not its
 * object is active.
 */
using System.Linq;
using TMPro;
using UnityEngine;
using Xunit;

public class DossiersEtJournalTests : SceneTest
{
    [Fact]
    public void LesDossiersConfidentielsSOuvrentSeLisentEtSeFerment()
    {
        Jeu(1957, 1961);
        SecretFile rfk = Objet<SecretFile>("RobertKennedy");
        // The new-report flags set here are what the later steps read. Opening the file is
        // expected to clear IsNewRapport, and the Chicago office flag supplies the CHICAGO text in
        // the offices tab.
        rfk.IsNewRapport = true;
        rfk.titreRapport = "TitreTranscription";
        rfk.rapport = "RapportInfiltrationAdonisMcClellan";
        Objet<OfficeStats>("Chicago").nouveauRapport = true;

        Clic("dossier_01");
        Assert.Equal("ConfidentialFiles", VariablesUnivers.univers.SceneActive);
        // Seul le dossier qui a un rapport est listé, les affaires classées non
        Assert.NotNull(Program.Trouver("RobertKennedytemp"));
        Assert.Null(Program.Trouver("JohnKennedytemp"));

        Clic("RobertKennedytemp");
        Assert.Equal("OpenedConfidentialFiles", VariablesUnivers.univers.SceneActive);
        Assert.Equal("RobertKennedy", Objet<TextMeshPro>("texte_nom_cas").text);
        Assert.Equal("RapportInfiltrationAdonisMcClellan", Objet<TextMeshPro>("texte_rapport").text);
        // Reading the file clears its new-report flag, so the flag is checked only after the file
        // has opened.
        Assert.False(rfk.IsNewRapport);

        Clic("cancelSecretFilesDeux");
        Assert.Equal("ConfidentialFiles", VariablesUnivers.univers.SceneActive);
        Clic("PrefabRapportsBureaux");
        Assert.Equal("OpenedBlueFile", VariablesUnivers.univers.SceneActive);
        Clic("OngletBureaux");
        Assert.Contains("CHICAGO", Objet<LastTurnReport>("LastTurnReport").texte_rapport.text);

        // Two cancels are needed: the first leaves the blue file for the files list, and the
        // second leaves the list for the office.
        Clic("cancelSecretFilesDeux");
        Clic("cancelSecretFiles");
        Assert.Equal("OfficeHoover", VariablesUnivers.univers.SceneActive);
        Assert.True(Objet<Transform>("SceneBureau").gameObject.activeSelf);
        Assert.Null(Program.Trouver("PrefabRapportsBureaux"));
        // Leurs textes se ferment avec eux
        Assert.DoesNotContain("texte_panel", Commandes("show"));
        Assert.DoesNotContain("texte_nom_cas", Commandes("show"));
    }

    [Fact]
    public void LeJournalSOuvreAvecSaPageDuMoisEtSeFerme()
    {
        Jeu(1957, 1961);
        Clic("Journal");
        Assert.Equal("Journal", VariablesUnivers.univers.SceneActive);
        Assert.True(Objet<Transform>("journal").gameObject.activeSelf);
        // A 1957–1961 game opens in month 11, so the newspaper page is named for November 1957.
        Assert.Equal("mois11 1957", Objet<NewspaperPageManager>("journal").nom_du_mois);
        Assert.Equal("JournalTitreNov57", Objet<TextMeshPro>("TitreJournal").text);

        Clic("ButtonExitJournal");
        Assert.Equal("OfficeHoover", VariablesUnivers.univers.SceneActive);
        Assert.False(Objet<Transform>("journal").gameObject.activeSelf);
    }
}
