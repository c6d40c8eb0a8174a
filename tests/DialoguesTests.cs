/*
 * Drives single dialogue nodes and checks the text shown, the answer labels and the game values
 * each answer changes. Appel and Conseiller open the dialogue window directly on a named call,
 * node or advisor threat, so a test can start in the middle of a conversation; clicks on
 * ObjetChoixA to C then pick answers. Mafias gathers every organisation tagged mafia under
 * Offices, so threat changes can be summed across them.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class DialoguesTests : SceneTest
{
    static ConversationManager Conv => ConversationManager.conv;

    /// <summary>Ouvre la boîte de dialogue sur l'appel nommé, au nœud donné, comme le téléphone (ou l'icône d'un dossier).</summary>
    static void Appel(string nom, string noeud = "", bool dossier = false)
    {
        Objet<Transform>("discussion").gameObject.SetActive(true);
        Conv.nomConversationEnCours = nom;
        Conv.codeNoeudConversation = noeud;
        Conv.isConversationSecretFiles = dossier;
        // The file flag is set first, then a file call goes through ChoixAiguillageSecretFiles and
        // every other call through ChoixAiguillage.
        if (dossier) Conv.ChoixAiguillageSecretFiles(); else Conv.ChoixAiguillage();
    }

    /// <summary>Ouvre le conseiller SAC sur la menace donnée, comme la carte à sa première ouverture.</summary>
    static void Conseiller(string menace)
    {
        Objet<Transform>("discussion").gameObject.SetActive(true);
        Conv.isConversationSacMacroManagement = true;
        Conv.codeNoeudConversation = "";
        ConversationMacroManagement.conv.menaceActive = menace;
        ConversationMacroManagement.conv.AiguillageConversation();
    }

    static Organisationmanager[] Mafias() =>
        Objet<Transform>("Offices").GetComponentsInChildren<Organisationmanager>().Where(o => o.tag == "mafia").ToArray();

    [Fact]
    public void BobKennedyMars1961LaReponseCMeneAHEtUnCodeInconnuNeLeRejouePas()
    {
        Jeu(1960, 1963);
        Appel("bobKennedyMars1961", "bobKennedyMars1961G");
        int menace = Mafias().Sum(o => o.menace);
        Conv.codeNoeudConversation = "inconnu";
        Conv.ChoixAiguillage();
        // Dispatching an unknown node code must neither repeat the G node's effect on mafia threat
        // nor change the text.
        Assert.Equal(menace, Mafias().Sum(o => o.menace));
        Assert.Equal("bobKennedyMars1961G", Conv.TextePrincipal.text);

        Clic("ObjetChoixC");
        Assert.Equal("bobKennedyMars1961H", Conv.TextePrincipal.text);
        // Answer C adds 5 to each mafia's threat; with four families, for example, the sum rises
        // by 20.
        Assert.Equal(menace + 5 * Mafias().Length, Mafias().Sum(o => o.menace));
    }

    [Fact]
    public void MarilynDeathBLaReponseBDeB5RevientAuTexteDeB3SansSesEffets()
    {
        Jeu(1960, 1963);
        VariablesUnivers.univers.confiance = 80;
        VariablesUnivers.univers.selfcontrol = 50;
        Appel("MarilynDeathB");
        Clic("ObjetChoixB");
        Clic("ObjetChoixB");
        Clic("ObjetChoixB");
        Assert.Equal("MarilynDeathB3", Conv.TextePrincipal.text);
        // From 80 and 50 this path ends at confidence 20 and self-control 70, a loss of 60 and a
        // gain of 20, and MarilynDeathC is never added to coupsDeFils.
        Assert.Equal(20, VariablesUnivers.univers.confiance);
        Assert.Equal(70, VariablesUnivers.univers.selfcontrol);
        Assert.DoesNotContain("MarilynDeathC", VariablesUnivers.univers.coupsDeFils);
    }

    [Fact]
    public void HumphreyJuin1966LaReponseADeCCouteDixDeConfianceUneSeuleFois()
    {
        Jeu(1960, 1963);
        VariablesUnivers.univers.confiance = 50;
        Appel("HumphreyJuin1966", "HumphreyJuin1966C");
        Clic("ObjetChoixA");
        Assert.Equal("HumphreyJuin1966D", Conv.TextePrincipal.text);
        // From 50 to 40: the ten points are taken once, not once per dispatch.
        Assert.Equal(40, VariablesUnivers.univers.confiance);
    }

    [Fact]
    public void ChaqueNoeudMontreSonPropreTexte()
    {
        Jeu(1960, 1963);
        Appel("ReaganJanvier1967", "ReaganJanvier1967H");
        Clic("ObjetChoixA");
        Assert.Equal("ReaganJanvier1967I", Conv.TextePrincipal.text);
        Assert.Equal("ReaganJanvier1967I_0A", Conv.TexteChoixA.text);

        Appel("WeightSurveyorLarsLarsonB", "WeightSurveyorLarsLarsonB4", dossier: true);
        Clic("ObjetChoixA");
        Assert.Equal("WeightSurveyorLarsLarsonB5", Conv.TextePrincipal.text);
        Assert.Equal("WeightSurveyorLarsLarsonB5_01", Conv.TexteChoixA.text);
    }

    [Fact]
    public void LeTutoDeLaCarteRaccrocheAvecLeSonEtSaReponseCRecommenceLExplication()
    {
        Jeu(1960, 1963);
        Conseiller("tutoMap");
        Engine.SoundsPlayed.Clear();
        Clic("ObjetChoixA");
        // The sound list is cleared just before, so only this click counts; answer A of the map
        // tutorial plays the hang-up sound and closes the window.
        Assert.Contains("raccrocher", Engine.SoundsPlayed);
        Assert.False(Objet<Transform>("discussion").gameObject.activeSelf);

        Conseiller("tutoMap");
        Clic("ObjetChoixB");
        for (int i = 0; i < 10; i++) Clic("ObjetChoixA");
        // B followed by ten A answers reaches node K1, where answer C goes back to A1, the start
        // of the explanation.
        Assert.Equal("micromanagementExplicCarteK1", Conv.TextePrincipal.text);
        Clic("ObjetChoixC");
        Assert.Equal("micromanagementExplicCarteA1", Conv.TextePrincipal.text);
    }

    [Fact]
    public void RkennedyAdonisLunarcCLeDernierNoeudNeMontreQueLaReponseA()
    {
        Jeu(1960, 1963);
        Appel("RkennedyAdonisLunarcC", "RkennedyAdonisLunarcC6*", dossier: true);
        Assert.True(Conv.ObjetChoixB.activeSelf);
        Clic("ObjetChoixA");
        Assert.Equal("RkennedyAdonisLunarcC10", Conv.TextePrincipal.text);
        // Answer B is visible on node C6* but hidden on C10, the last node.
        Assert.False(Conv.ObjetChoixB.activeSelf);
    }

    [Fact]
    public void RkennedyAdonisLunarcCLaReponseBParC7RetireLAppelDuDossier()
    {
        Jeu(1960, 1963);
        SecretFile dossier = Objet<SecretFile>("RobertKennedy");
        Appel("RkennedyAdonisLunarcC", dossier: true);
        // Opening the call at its start already sets the file's next call to D.
        Assert.Equal("RkennedyAdonisLunarcD", dossier.conversation_1);
        Appel("RkennedyAdonisLunarcC", "RkennedyAdonisLunarcC6*", dossier: true);
        Clic("ObjetChoixB");
        Clic("ObjetChoixA");
        Assert.Equal("RkennedyAdonisLunarcC8", Conv.TextePrincipal.text);
        // Going through C7 with B then A ends on C8 and empties the file's call slot.
        Assert.Equal("", dossier.conversation_1);
    }
}
