/*
 * Plays whole dialogues through clicks and checks what they do to the rest of the game: the phone
 * ringing and its queue, the Stork Club night, the SAC advisor, the step-by-step tutorial, a
 * visitor and the first-opening tutorials. JusquAuBout and TousLesAppels carry the shared steps:
 * answering A to the end of each dialogue and taking every queued call. The tests call Engine.Wait
 * before checking anything that comes later, such as the next ring or the club scene.
 */
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class DiscussionsJobsTests : SceneTest
{
    static ConversationManager Conv => ConversationManager.conv;
    static VariablesUnivers Univers => VariablesUnivers.univers;
    static bool Actif(string nom) => Objet<Transform>(nom).gameObject.activeInHierarchy;
    static string Panneau => Objet<TextMeshProUGUI>("zoneTexte").text;

    /// <summary>Répond A jusqu'à ce que la boîte de dialogue se ferme.</summary>
    static void JusquAuBout()
    {
        // Capped at 40 answers so an endless dialogue cannot hang the test; a dialogue still open
        // after 40 fails the assertion below.
        for (int i = 0; i < 40 && Actif("discussion"); i++) Clic("ObjetChoixA");
        Assert.False(Actif("discussion"));
    }

    /// <summary>Décroche et mène chaque appel en attente jusqu'au bout.</summary>
    static void TousLesAppels()
    {
        // Loops while the phone rings. Each pass picks up, finishes the call and waits 2.5
        // seconds, the delay the first test shows before the next call rings.
        while (PhoneManager.phone.phoneIsRinging)
        {
            Clic("Telephone");
            JusquAuBout();
            Engine.Wait(2.5f);
        }
    }

    // Le téléphone
    [Fact]
    public void LeTelephoneSonneOnDecrocheRaccrocheEtLAppelSuivantSonne()
    {
        Jeu(1957, 1961);
        PhoneManager tel = PhoneManager.phone;
        Assert.True(tel.phoneIsRinging && tel.Sonnerie.activeSelf);
        Assert.True(GameObject.Find("AudioSourceTelephone").GetComponent<AudioSource>().enabled);
        Clic("Telephone");
        // Picking up stops the ring and hides the map button until the call ends.
        Assert.False(tel.phoneIsRinging || tel.Sonnerie.activeSelf);
        Assert.True(tel.HooverTelephone.enabled);
        Assert.False(Actif("Map"));
        Assert.Equal("AppalachinJournaliste", Conv.TextePrincipal.text);

        JusquAuBout();
        Assert.Equal(1, Univers.numeroCall);
        Assert.True(Actif("Map"));
        Assert.False(tel.HooverTelephone.enabled);
        // After the call the map returns, but next turn stays disabled while RogersNov57 is queued
        // to ring.
        Assert.False(Objet<Button>("nextturn").interactable);
        Engine.Wait(2.5f);
        Assert.True(tel.phoneIsRinging);
        Assert.Equal("RogersNov57", Conv.nomConversationEnCours);
    }

    // Les conversations dans la pièce, ici la nuit du Stork Club qui sauve la partie
    [Fact]
    public void AuStorkClubLAuteurPuisLeChatSauventLaPartieEtOnRentreAuBureau()
    {
        Jeu(1964, 1968);
        TousLesAppels();
        Univers.selfcontrol = 0;
        Clic("nextturn");
        Engine.Wait(8f);
        // With self-control at 0, next turn and an 8-second wait lead to the Club scene, where
        // only the author's friend is shown.
        Assert.Equal("Club", Univers.SceneActive);
        Assert.True(Actif("StorksFriend") && Actif("StorksFriendInfo"));
        Assert.False(Actif("Tolson") || Actif("Chesire") || Actif("SceneBureau"));

        Clic("StorksFriend");
        Assert.Equal("AuteurGameOverSTorks", Conv.TextePrincipal.text);
        JusquAuBout();
        // The author's dialogue restores self-control to 100 and then reveals the Cheshire cat.
        Assert.Equal(100, Univers.selfcontrol);
        Assert.True(Actif("Chesire") && Actif("InfoDiscussionChesire"));
        Assert.False(Actif("StorksFriend"));
        // The toOffice button stays at scale 0 until the Cheshire talk is over and 3 seconds pass;
        // only then can the player go back.
        Assert.Equal(0f, Objet<Transform>("toOffice").localScale.x);

        Clic("Chesire");
        Assert.Equal("Cheshire", Conv.NomInterlocuteur.text);
        Assert.False(Actif("InfoDiscussionChesire"));
        JusquAuBout();
        Engine.Wait(3f);
        Assert.Equal(1f, Objet<Transform>("toOffice").localScale.x);
        Clic("toOffice");
        Assert.Equal("OfficeHoover", Univers.SceneActive);
        Assert.True(Actif("SceneBureau"));
        Assert.False(Actif("SceneClub"));
    }

    // Le conseiller SAC
    [Fact]
    public void LeConseillerSACRenvoieLesAgentsLibresAQuantico()
    {
        Jeu(1957, 1961);
        OfficeStats[] bureaux = Objet<Transform>("Offices").GetComponentsInChildren<OfficeStats>();
        // The total of Quantico's agents plus every office's free agents, taken before the advice.
        int total = Univers.agentsAQuantico + bureaux.Sum(b => b.agents_disponibles);
        Clic("launchAdvice");
        Assert.True(Actif("discussion"));
        Assert.Equal("microManagementNeutre", Conv.TextePrincipal.text);
        Clic("ObjetChoixA");
        Clic("ObjetChoixA");
        Assert.Equal("microManagementNeutreE1", Conv.TextePrincipal.text);
        // Two A answers move all of these agents to Quantico and leave each office at 0; C then
        // closes the talk and clears the SAC flag.
        Assert.Equal(total, Univers.agentsAQuantico);
        Assert.All(bureaux, b => Assert.Equal(0, b.agents_disponibles));
        Clic("ObjetChoixC");
        Assert.False(Actif("discussion") || Conv.isConversationSacMacroManagement);
    }

    // Le tutoriel pas à pas et ses appels
    [Fact]
    public void LeTutorielAvanceParLePanneauLAppelDuBureauLaCarteEtLeBureau()
    {
        Jeu(0, 0);
        Clic("ButtonDefileTuto");
        Engine.Wait(1f);
        Assert.Equal("txtTuto1", Panneau);
        Clic("Telephone");
        Assert.Equal("TutoBureau", Conv.TextePrincipal.text);
        JusquAuBout();
        Assert.True(Actif("ArrowMap"));
        Assert.False(Objet<Button>("nextturn").interactable);

        for (int i = 2; i <= 26; i++) { Clic("ButtonDefileTuto"); Engine.Wait(1f); }
        Engine.Wait(1f);
        // Twenty-five clicks with waits leave the panel at txtTuto25 and the map button usable,
        // ready for the map step.
        Assert.Equal("txtTuto25", Panneau);
        Assert.True(Actif("Map") && !Actif("MapNonClicable"));
        Clic("Map");
        JusquAuBout();
        Clic("ButtonDefileTuto");
        Engine.Wait(1f);
        Assert.Equal("txtTuto26", Panneau);

        Clic("CarteChicago");
        // Opening the Chicago office and then clicking TutoQuantico move the panel straight to
        // texts 55 and 56.
        Assert.Equal("txtTuto55", Panneau);
        Clic("TutoQuantico");
        Assert.Equal("txttuto56", Panneau);

        // Le panneau attend l'ouverture d'un dossier à l'étape 29, puis TutoOrga le guide dans le dossier
        for (int i = 27; i <= 30; i++) { Clic("ButtonDefileTuto"); Engine.Wait(1f); }
        Engine.Wait(1f);
        Assert.Equal("txtTuto29", Panneau);
        Clic("PrefabDossier");
        Clic("ButtonDefileTuto");
        Engine.Wait(1f);
        Assert.Equal("txtTuto30", Panneau);
        // The file's exit button is kept at scale 0 while TutoOrga guides the player.
        Assert.Equal(0, TutoOrga.tuto.ExitDossier.transform.localScale.x);
    }

    // Les règles sous ces tâches
    [Fact]
    public void LeTelephoneNeSonneQuePourUnAppelEtJamaisAuStorkClub()
    {
        Jeu(1957, 1961);
        TousLesAppels();
        Clic("Telephone");
        Assert.Equal("SallyArdenoperatrice", Conv.NomInterlocuteur.text);
        Assert.Equal("CorrespondantNonTrouve", Conv.TextePrincipal.text);
        // Once the queue is empty, picking up reaches the operator with the not-found line and
        // offers only answer A.
        Assert.False(Actif("ObjetChoixB") || Actif("ObjetChoixC"));
        JusquAuBout();
        Engine.Wait(2.5f);
        Assert.False(PhoneManager.phone.phoneIsRinging);
        Assert.True(Objet<Button>("nextturn").interactable);
        // Décrocher encore à vide ne fait pas sauter l'appel mis en file ensuite
        Clic("Telephone");
        JusquAuBout();
        Univers.coupsDeFils.Add("AlLignbelJanvier1958");
        // A call added to coupsDeFils and checked with verifierSiNouvelAppel rings after the usual
        // 2.5 seconds.
        PhoneManager.phone.verifierSiNouvelAppel();
        Engine.Wait(2.5f);
        Assert.True(PhoneManager.phone.phoneIsRinging);
        TousLesAppels();

        Clic("nextturn");
        Engine.Wait(8f);
        Univers.coupsDeFils.Add("AlLignbelJanvier1958");
        PhoneManager.phone.verifierSiNouvelAppel();
        Engine.Wait(2.5f);
        // The same call added during the club night does not ring; it rings only after the player
        // goes back through toOffice.
        Assert.False(PhoneManager.phone.phoneIsRinging);
        Clic("Tolson");
        JusquAuBout();
        Clic("toOffice");
        Engine.Wait(2.5f);
        Assert.True(PhoneManager.phone.phoneIsRinging);
    }

    [Fact]
    public void UnVisiteurBloqueLeTelephoneEtRaccrocherRemetSesDrapeaux()
    {
        Jeu(1960, 1963);
        Assert.False(Actif("Visiteur"));
        TousLesAppels();
        Clic("nextturn");
        Engine.Wait(6f);
        Assert.True(Actif("Visiteur") && Actif("VisiteurInfo"));
        // The visitor appears after next turn and a 6-second wait, and keeps next turn disabled
        // until the talk ends.
        Assert.False(Objet<Button>("nextturn").interactable);
        Clic("Visiteur");
        Clic("ObjetChoixA");
        Assert.True(PhoneManager.phone.conversationEnCours && Conv.isConversationVisiteur);
        Assert.False(Actif("VisiteurInfo") || Actif("Map"));
        Clic("Telephone");
        Clic("Visiteur");
        // The phone click during the visitor talk does not replace it: the visitor's line is still
        // the one shown.
        Assert.Equal("bobKennedy1960A", Conv.TextePrincipal.text);

        JusquAuBout();
        // Ending the talk hangs up: the visitor leaves, both conversation flags clear, and the map
        // and next turn return.
        Assert.False(Actif("Visiteur") || PhoneManager.phone.conversationEnCours || Conv.isConversationVisiteur);
        Assert.True(Actif("Map") && Objet<Button>("nextturn").interactable);
    }

    [Fact]
    public void UneMenaceChoisieSurLaCarteEnvoieLeConseilDeBarneySurLaMafia()
    {
        Jeu(1957, 1961);
        Organisationmanager famille = Objet<Organisationmanager>("FamilledeChicago");
        OfficeStats chicago = Objet<OfficeStats>("Chicago");
        int libres = chicago.agents_disponibles;
        Clic("Map");
        Clic("menacemafia");
        Clic("closeMap");
        Clic("launchAdvice");
        Assert.Equal("barneydumbster", Conv.NomInterlocuteur.text);
        Clic("ObjetChoixA");
        Assert.Equal(1, famille.infiltration);
        // Answer A sets infiltration to 1 and takes both counts from Chicago; for example, 30 free
        // agents minus 5 for infiltration and 2 informants leaves 23.
        Assert.Equal(libres - famille.GetNombre_agents_pour_infiltration() - famille.informateurs, chicago.agents_disponibles);
        JusquAuBout();
        Assert.Equal("", ConversationMacroManagement.conv.conversationEnCours);
        Assert.False(Conv.isConversationSacMacroManagement);
    }

    [Fact]
    public void LesTutorielsDePremiereOuvertureDeLaCarteDuBureauEtDuDossierNeSeJouentQuUneFois()
    {
        Jeu(0, 0);
        for (int i = 1; i <= 24; i++) { Clic("ButtonDefileTuto"); Engine.Wait(1f); }
        Clic("Map");
        Assert.Equal("micromanagementExplicCarte", Conv.TextePrincipal.text);
        // The first-opening flag is cleared as soon as the map tutorial starts, so reopening the
        // map shows no dialogue.
        Assert.False(Univers.PremiereOuvertureCarte);
        JusquAuBout();
        Clic("closeMap");
        Clic("Map");
        Assert.False(Actif("discussion"));

        int quantico = Univers.agentsAQuantico;
        Clic("CarteChicago");
        Assert.Equal("TutoOffice", Conv.TextePrincipal.text);
        Assert.True(Actif("ActionSHield"));
        JusquAuBout();
        // The office tutorial shows the ActionSHield object while it runs and adds 100 agents to
        // Quantico when it ends.
        Assert.Equal(quantico + 100, Univers.agentsAQuantico);
        Assert.False(Univers.PremiereOuvertureAgence || Actif("ActionSHield"));

        Clic("PrefabDossier");
        Assert.Equal("TutoDossier", Conv.TextePrincipal.text);
        Assert.True(Actif("ActionSHieldDossier"));
        JusquAuBout();
        // The file tutorial works the same way, clearing its flag and hiding its shield at the
        // end.
        Assert.False(Univers.PremiereOuvertureDossier || Actif("ActionSHieldDossier"));
    }
}
