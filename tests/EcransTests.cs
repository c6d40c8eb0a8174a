/*
 * Checks several game screens. They cover loading a named auto-save from the menu, the office
 * report cut to 500 characters, cancelling an infiltration, where the tutorial halts with no
 * folder opened, and the fade of the Stork Club cat. Each test writes the state it needs straight
 * into scene object fields, then drives clicks and waits and reads fields back.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class EcransTests : SceneTest
{
    [Fact]
    public void UneSauvegardeAutoSeChargeParSonBoutonEtSpellmanGardeSonPortrait()
    {
        Jeu(1957, 1961);
        SecretFile mlk = Objet<SecretFile>("MLK");
        mlk.gameObject.SetActive(true);
        mlk.interlocuteur1 = "FrancisSpellman";
        // The save is written after interlocuteur1 is set, so Data61.dat holds that caller for the
        // Save61 button to reload.
        SaveSystem.saveSystem.SaveData("/Data61.dat");

        Menu();
        Clic("AutoSaves");
        Clic("Save61");
        Engine.Wait(4f);
        Assert.Equal("Game", Engine.ActiveScene);
        // Assert.Same compares references, so the reloaded file must hold the save system's own
        // Spellman sprite object.
        Assert.Same(SaveSystem.saveSystem.Spellman, Objet<SecretFile>("MLK").SpriteCallOne);
    }

    [Fact]
    public void LeRapportDeBureauEstCoupeA500CaracteresEtLesRapportsSecretsPortentLeursTitres()
    {
        Jeu(1957, 1961);
        OfficeStats newYork = Objet<OfficeStats>("NewYork");
        newYork.isOfficerapport = true;
        // 700 characters overflow the limit by 200, so a length of exactly 500 shows the cut.
        // Opening the short Chicago report first shows the limit does not shrink to a shorter
        // earlier length.
        newYork.officerapport = new string('x', 700);
        Clic("Map");
        // Un rapport court d'abord ne raccourcit pas le suivant
        Clic("CarteChicago");
        Clic("closeOfficePanel");
        Clic("CarteNewYork");
        Assert.Equal(500, OfficeWindowManager.Manager.texte_rapport.text.Length);

        Clic("closeOfficePanel");
        Clic("closeMap");
        Clic("dossier_01");
        // This entry has no fixed name, so the first active object carrying
        // OpenSecretRapportsBureaux is clicked.
        Engine.Click(Engine.ActiveObjects.First(o => o.GetComponent<OpenSecretRapportsBureaux>() != null));
        Assert.Equal("rapportnewOrgas", PersonalSecretFilesManager.Manager.texte_rapportNewOrga.text);
        Assert.Equal("rapportActiviteOrgas", PersonalSecretFilesManager.Manager.texte_rapportActionsOrgas.text);
    }

    [Fact]
    public void AnnulerUneInfiltrationCacheRadicaliserEtDissentionsEtLibereLesAgents()
    {
        Jeu(1957, 1961);
        Organisationmanager gambino = Objet<Organisationmanager>("FamilleGambino");
        gambino.infiltration_possible = true;
        // An infiltration of 3 is expected to raise Washington's agents_utilises by exactly 3 when
        // cancelled. For example, 2 before the click becomes 5 after it.
        gambino.infiltration = 3;
        Clic("Map");
        Clic("CarteWashington");
        // Organisation entries are FileHandler objects told apart by their nom field, so the
        // Gambino one is picked by that value.
        Engine.Click(Engine.ActiveObjects.First(o => o.GetComponent<FileHandler>()?.nom == "FamilleGambino"));
        Assert.True(FileManager.file.btn_dissentions.activeSelf);
        int utilises = Objet<OfficeStats>("Washington").agents_utilises;

        Clic("btn_Annule_infiltration");
        Assert.Equal(utilises + 3, Objet<OfficeStats>("Washington").agents_utilises);
        Assert.False(FileManager.file.btn_radicaliser.activeSelf || FileManager.file.btn_dissentions.activeSelf);
        Assert.False(Objet<DesaffecterAgents>("btn_Annule_infiltration").icone.activeSelf);
    }

    [Fact]
    public void SansDossierOuvertLeTutorielSArreteALEtape29()
    {
        // Scenario 0 to 0 is the tutorial.
        Jeu(0, 0);
        // Map, qui porte LancerTutoCarte, est encore caché à cette étape : on ouvre la porte de la carte comme lui.
        TutoManager.tuto.LancerTutoCarte();
        // The loop clicks well past step 29, 32 times with a second each, showing that the
        // tutorial waits at that step rather than advancing.
        for (int i = 0; i < 32; i++) { Clic("ButtonDefileTuto"); Engine.Wait(1f); }
        Engine.Wait(2f);
        Assert.Equal(29, TutoManager.tuto.EtapTuto);
        Assert.Equal("txtTuto29", TutoManager.tuto.zoneTexte.text);
    }

    [Fact]
    public void LeChatDuStorkClubPaliLesYeuxFermesCommeLeReste()
    {
        Jeu(1957, 1961);
        // An empty self-control gauge plus a forced-interactable next-turn button set up the turn
        // after which StorksFriend can be clicked.
        VariablesUnivers.univers.selfcontrol = 0;
        Objet<UnityEngine.UI.Button>("nextturn").interactable = true;
        Clic("nextturn");
        Engine.Wait(10f);
        Clic("StorksFriend");
        Clic("ObjetChoixA");
        Clic("ObjetChoixA");
        Clic("ObjetChoixA");
        Engine.Wait(1.5f);
        AnimChesire chat = Objet<AnimChesire>("Chesire");
        // Both the head and the closed-eyes sprite must end at alpha 0.8, so the closed eyes fade
        // along with the rest of the cat.
        Assert.Equal(0.8f, chat.head.color.a);
        Assert.Equal(0.8f, chat.yeuxfermes.color.a);
    }
}
