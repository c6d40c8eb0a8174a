/*
 * Tests the next-month turn: which calls lock it, how organisations, agents, gauges, saves, the
 * newspaper and quotations change, and how a game ends. Endings come from dismissal, an empty
 * gauge, the scenario end date or the tutorial's end. Decrocher waits for a ring and answers A
 * until the talk closes. MoisSuivant fills both gauges with the C and S keys, sets the month being
 * left and forces the button usable, so each rule can be reached from any date. Checks read
 * VariablesUnivers, organisation and office fields, files in the test folder and sounds played.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class TourJobsTests : SceneTest
{
    static VariablesUnivers U => VariablesUnivers.univers;
    /// <summary>
    /// The button is looked up afresh on each use, because each Jeu builds a new scene.
    /// </summary>
    static Button BoutonTour => Objet<Button>("nextturn");
    static Organisationmanager Orga(string nom) => Objet<Organisationmanager>(nom);
    /// <summary>
    /// Unlike Objet, Actif takes the first object of that name whatever its components, and throws
    /// if no object has it.
    /// </summary>
    static bool Actif(string nom) => Engine.AllObjects.First(o => o.name == nom).activeInHierarchy;

    /// <summary>Attend la sonnerie, décroche et répond A jusqu'à ce que la discussion se ferme.</summary>
    static void Decrocher()
    {
        Engine.Wait(5f);
        Clic("Telephone");
        // Answers are capped at 20 so a talk that never closes cannot loop without end.
        for (int i = 0; i < 20 && Program.Trouver("ObjetChoixA") != null; i++) Clic("ObjetChoixA");
    }

    /// <summary>Le mois suivant depuis la date donnée, jauges pleines (touches C et S).</summary>
    static void MoisSuivant(int mois, int annee)
    {
        Engine.PressKey(KeyCode.C);
        Engine.PressKey(KeyCode.S);
        // The date set here is the month being left. Setting 12 and 1957 leads to January 1958.
        U.mois = mois;
        U.annee = annee;
        BoutonTour.interactable = true;
        Clic("nextturn");
    }

    [Fact]
    public void LeMoisSuivantFaitAgirLesOrganisationsEtOuvreDecembreAuStorkClub()
    {
        Jeu(1957, 1961);
        Decrocher(); Decrocher(); Decrocher();
        Organisationmanager gambino = Orga("FamilleGambino");
        // The turn is expected to add confidence and self-control to the score. For example, a
        // score of 10 with confidence 20 and self-control 50 becomes 80.
        int score = U.score_final + U.confiance + U.selfcontrol;
        Assert.True(BoutonTour.interactable);

        Clic("nextturn");
        Engine.Wait(1f);
        Assert.Equal((12, 1957), (U.mois, U.annee));
        Assert.Equal(gambino.activite, gambino.activite_Progression);
        Assert.Equal(score, U.score_final);
        Assert.Equal("Citation1957_12", Objet<TMPro.TMP_Text>("Citation").text);
        Assert.Equal("Club", U.SceneActive);
        Assert.Equal("ClydeDecembre1957", ConversationManager.conv.nomConversationTolsonEnCours);
        Assert.Empty(U.coupsDeFils);
    }

    // Les appels d'ouverture verrouillent le mois suivant
    [Fact]
    public void LeMoisSuivantResteVerrouilleJusquAuxAppelsDOuverture()
    {
        Jeu(1957, 1961);
        // Before the opening calls the click has no effect, so the month stays November 1957.
        Clic("nextturn");
        Assert.Equal((11, 1957), (U.mois, U.annee));
        Decrocher(); Decrocher(); Decrocher();
        Assert.True(BoutonTour.interactable);
    }

    [Fact]
    public void RenvoyeParLePresidentLeJoueurRevientAuMenu()
    {
        Jeu(1957, 1961);
        Decrocher(); Decrocher(); Decrocher();
        U.confiance = 0;
        Clic("nextturn");
        Assert.False(Actif("nextturn"));
        Assert.Equal(new[] { "GameOverVire" }, U.coupsDeFils);

        Decrocher();
        Assert.Equal("presidenteisenhower", ConversationManager.conv.ImageInterlocuteur.sprite.name);
        Assert.False(Actif("discussion"));
        // Quit appears only once the game-over screen shows, twelve seconds after the call.
        Assert.Null(Program.Trouver("Quit"));
        Engine.Wait(12f);
        Assert.True(Actif("GameOver"));
        Clic("Quit");
        Engine.Wait(0.1f);
        Assert.Equal("Accueil", Engine.ActiveScene);
    }

    [Fact]
    public void LesTouchesDeTricheRemplissentLesJauges()
    {
        Jeu(1957, 1961);
        Engine.PressKey(KeyCode.C);
        Engine.PressKey(KeyCode.S);
        // C and S set both gauges to 100 whatever their earlier value.
        Assert.Equal((100, 100), (U.confiance, U.selfcontrol));
    }

    // Les règles du mois suivant

    [Fact]
    public void DecembrePasseAJanvierAuBureauEtUnTuyauEnvoieAuStorkClub()
    {
        Jeu(1957, 1961);
        // The sound list is cleared so only sounds of this turn are checked.
        Engine.SoundsPlayed.Clear();
        MoisSuivant(12, 1957);
        Assert.Equal((1, 1958), (U.mois, U.annee));
        Assert.Equal("OfficeHoover", U.SceneActive);
        Assert.Equal("Citation1958_1", Objet<TMPro.TMP_Text>("Citation").text);
        Assert.Contains("TypingMachine", Engine.SoundsPlayed);
        Assert.Equal(new[] { "AlLignbelJanvier1958" }, U.coupsDeFils);
        // After the turn the button is locked until January's calls are taken. Five seconds later
        // the location line names the new month.
        Assert.False(BoutonTour.interactable);
        Engine.Wait(5f);
        Assert.Equal("mois1 1958, fbi_a", Objet<TMPro.TMP_Text>("zoneTexteLocalisation").text);

        // With this flag set, leaving May 1960 leads to the club rather than the office, and the
        // button is hidden at scale 0.
        U.tuyauGiancanaMcClellanTwo = true;
        MoisSuivant(5, 1960);
        Assert.Equal("Club", U.SceneActive);
        Assert.Equal("mois6 1960, storksclub", Objet<TMPro.TMP_Text>("zoneTexteLocalisation").text);
        Assert.Equal(0f, BoutonTour.transform.localScale.x);
    }

    [Fact]
    public void JanvierSoixanteTroisSeFeteAuStorkClubEtLaPartieContinue()
    {
        Jeu(1960, 1963);
        MoisSuivant(12, 1962);
        Assert.Equal((1, 1963), (U.mois, U.annee));
        Assert.Equal("Club", U.SceneActive);
        Assert.True(Objet<AudioSource>("ChapoHoover").enabled && Objet<AudioSource>("ChapoTolson").enabled);
    }

    // Jouée mois après mois, jauges pleines, une partie arrive à la fin de son scénario
    [Fact]
    public void UnePartieDe1957JoueeChaqueMoisArriveEnJanvier1961ASonAppelDeFin()
    {
        Jeu(1957, 1961);
        // 38 turns after November 1957 land on January 1961: 36 months reach November 1960 and 2
        // more reach January.
        for (int tour = 0; tour < 38; tour++)
        {
            if (U.SceneActive == "Club")
            {
                // Au Stork Club, Tolson parle d'abord ; le retour au bureau vient ensuite
                Clic("Tolson");
                for (int j = 0; j < 40 && Actif("discussion"); j++) Clic("ObjetChoixA");
                Clic("toOffice");
            }
            // Up to ten rounds wait five seconds each and answer the phone or the visitor, until
            // the button is usable and nothing rings.
            for (int i = 0; i < 10 && (!BoutonTour.interactable || PhoneManager.phone.phoneIsRinging); i++)
            {
                Engine.Wait(5f);
                Clic(PhoneManager.phone.phoneIsRinging ? "Telephone" : "Visiteur");
                for (int j = 0; j < 40 && Actif("discussion"); j++) Clic("ObjetChoixA");
            }
            Engine.PressKey(KeyCode.C);
            Engine.PressKey(KeyCode.S);
            Clic("nextturn");
            Assert.DoesNotContain("GameOverVire", U.coupsDeFils);
            Engine.Wait(5f);
        }
        Assert.Equal((1, 1961), (U.mois, U.annee));
        Assert.Equal(new[] { "GameOverAlpha2" }, U.coupsDeFils);
    }

    [Fact]
    public void LesEtapesSontSauveesAuxDatesPrevuesSeulement()
    {
        Jeu(1957, 1961);
        MoisSuivant(1, 1958);
        // Leaving January 1958 is not a save date, so no .dat file exists yet.
        Assert.Empty(Directory.GetFiles(dossier, "*.dat"));
        // Each row is the month left and the file expected, and the file must hold the month just
        // reached. For example, leaving 12/1957 writes Data58 dated 1/1958.
        foreach (var (mois, annee, fichier) in new[] { (12, 1957, "Data58"), (12, 1960, "Data61"), (4, 1964, "Data64"), (9, 1967, "Data67"), (2, 1971, "Data71") })
        {
            MoisSuivant(mois, annee);
            PlayerData sauvee = JsonUtility.FromJson<PlayerData>(File.ReadAllText(Path.Combine(dossier, fichier + ".dat")));
            Assert.Equal((U.mois, U.annee), (sauvee.mois, sauvee.annee));
        }
    }

    [Fact]
    public void LeJournalParaitAuxDatesPrevuesEtLaCitationDeFevrier1961Ronfle()
    {
        Jeu(1957, 1961);
        Organisationmanager sclc = Orga("SCLC_Memphis");
        int activite = sclc.activite;
        MoisSuivant(8, 1958);
        Assert.True(Actif("Journal"));
        Assert.Equal("JournalTitreSept58", Objet<TMPro.TMP_Text>("TitreJournal").text);
        // Reaching September 1958 raises the SCLC's activity by exactly 5.
        Assert.Equal(activite + 5, sclc.activite);
        MoisSuivant(9, 1958);
        Assert.False(Actif("Journal"));

        Engine.SoundsPlayed.Clear();
        MoisSuivant(1, 1961);
        Assert.Equal("Citation1961_2", Objet<TMPro.TMP_Text>("Citation").text);
        // The turn into February 1961 plays only the snoring sound.
        Assert.Equal(new[] { "ronflement" }, Engine.SoundsPlayed);
    }

    [Fact]
    public void LesOrganisationsAgissentSelonLeurTagEtLesAgentsTravaillent()
    {
        Jeu(1957, 1961);
        Organisationmanager gambino = Orga("FamilleGambino"), klan = Orga("Klavern_de_Memphis"), sds = Orga("SDS_NewYork"), famille = Orga("FamilledeChicago");
        OfficeStats chicago = Objet<OfficeStats>("Chicago");
        // Starting progression at 95 makes the family act this turn, so progression drops to 0 and
        // activite_enCours is filled.
        gambino.activite_Progression = 95;
        chicago.SAC = "turnbull";
        // With SAC set and 4 agents used, Chicago is expected to show 24 agents available after
        // the turn.
        chicago.agents_utilises = 4;
        // fichage 1 is expected to yield information 3 and legal file 4 after the turn.
        famille.fichage = 1;
        MoisSuivant(1, 1958);
        Assert.Equal(0, gambino.activite_Progression);
        Assert.NotEqual("", gambino.activite_enCours);
        Assert.Equal(klan.activite, klan.activite_Progression);
        Assert.Equal(0, sds.activite_Progression);
        Assert.Equal(24, chicago.agents_disponibles);
        Assert.Equal((3, 4), (famille.score_information, famille.score_dossier_juridique));
    }

    [Fact]
    public void UneJaugeVideAvanceLeCalendrierSansJouerLeMoisEtRenvoieApresLeStorkClub()
    {
        Jeu(1957, 1961);
        U.ReineDeCoeur = true;
        U.confiance = 50;
        U.selfcontrol = 0;
        U.mois = 12;
        BoutonTour.interactable = true;
        // With self-control empty the calendar still moves from 12/1957 to 1/1958, but
        // organisations do not act. No stage save appears, although leaving December 1957 normally
        // writes Data58, and the dismissal call is scheduled.
        Clic("nextturn");
        Assert.Equal((1, 1958), (U.mois, U.annee));
        Assert.Equal(0, Orga("FamilleGambino").activite_Progression);
        Assert.Empty(Directory.GetFiles(dossier, "*.dat"));
        Assert.Equal(new[] { "GameOverVire" }, U.coupsDeFils);
    }

    [Fact]
    public void LaPartieFinitALaDateDuScenarioOuALaFinDuTutoriel()
    {
        // Each row gives a scenario, the month that is left and the closing call expected. Leaving
        // 12/1960 and 4/1972 reaches the end dates set for those scenarios, and the tutorial ends
        // after September 1957.
        foreach (var (debut, fin, mois, annee, appel) in new[] { (1957, 1961, 12, 1960, "GameOverAlpha2"), (1967, 1972, 4, 1972, "GameOverAlpha"), (0, 0, 9, 1957, "TutoFinal") })
        {
            Jeu(debut, fin);
            MoisSuivant(mois, annee);
            Assert.Equal(new[] { appel }, U.coupsDeFils);
            Assert.False(BoutonTour.interactable);
            Assert.False(Actif("Map") || Actif("dossier_01"));
        }
        // Only the last row's game, the tutorial, is still loaded here.
        Decrocher();
        Assert.Equal("TutoFinalI", ConversationManager.conv.TextePrincipal.text);
        // Le tutoriel se termine en refermant les dossiers confidentiels, puis on quitte vers le menu
        while (Actif("discussion")) Clic("ObjetChoixA");
        Clic("dossier_01");
        Clic("cancelSecretFiles");
        // Closing the confidential files is what shows the tutorial-over text.
        Assert.Equal("Tutorial over", Objet<TMPro.TextMeshProUGUI>("texte_GameOver").text);
        Clic("Quit");
        Engine.Wait(0.5f);
        Assert.Equal("Accueil", Engine.ActiveScene);
    }

    [Fact]
    public void LaToucheQRemplitQuanticoDixFoisAuPlusEtFRelanceLAppelDesDossiers()
    {
        Jeu(1957, 1961);
        int agents = U.agentsAQuantico;
        for (int i = 0; i < 11; i++) Engine.PressKey(KeyCode.Q);
        // Eleven presses but only ten count, each adding 1000, so the total rises by exactly
        // 10000.
        Assert.Equal(agents + 10000, U.agentsAQuantico);
        PersonalSecretFilesManager.Manager.CallDone = true;
        // F is expected to reset CallDone to false.
        Engine.PressKey(KeyCode.F);
        Assert.False(PersonalSecretFilesManager.Manager.CallDone);
    }

    [Fact]
    public void DeuxRetoursDeSuiteFermentLeBureauPuisLaCarte()
    {
        Jeu(1957, 1961);
        // The first backspace closes the office panel and the second closes the map, leaving the
        // office scene.
        Commandes("click Map", "click CarteChicago", "key backspace", "key backspace");
        Assert.Equal("OfficeHoover", U.SceneActive);
    }

    [Fact]
    public void AuStorkClubRienDuBureauNeRepond()
    {
        Jeu(1957, 1961);
        // Leaving November 1957 reaches the club in December.
        MoisSuivant(11, 1957);
        Assert.True(BoutonTour.interactable);
        // The button stays usable at the club, but office clicks have no effect: the month stays
        // 12 and no talk opens.
        Commandes("wait 5", "click Telephone", "click Map", "click dossier_01", "click launchAdvice", "click nextturn");
        Assert.Equal((12, "Club"), (U.mois, U.SceneActive));
        Assert.False(Actif("discussion"));
    }

    [Fact]
    public void UneJaugeSurvoleeMontreSaValeurEtLeSangFroidNeDepassePas100()
    {
        Jeu(1957, 1961);
        // A new game's confidence reads 20 out of 100 on hover, and the self-control gauge prints
        // its own second value line.
        Assert.Contains("valeur: 20 / 100", Commandes("hover jaugeConfiance"));
        Assert.Contains("valeur 2: " + U.selfcontrol + " / 100", Commandes("hover jaugeSelfControl"));
        Assert.Contains("valeur: 100 / 100", Commandes("key c", "hover jaugeConfiance"));
        // Self-control set to 105 is brought back to 100 by the next frame.
        U.selfcontrol = 105;
        Engine.Frame();
        Assert.Equal(100, U.selfcontrol);
    }
}
