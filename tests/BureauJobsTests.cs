/*
 * Tests drive the office screen of the game scene through clicks, hovers and key presses, then
 * check displayed texts, which objects are active, and fields of the OfficeStats and
 * Organisationmanager components. The static helpers look objects up by name each time they are
 * read, so they always reflect the scene as it is at that moment. Many tests begin with
 * OuvrirChicago or OuvrirDossier, which open the Chicago office from the map in a 1957–1961 game.
 * OuvrirDossier can also adjust the Chicago family before its file is clicked. Each test then
 * follows one flow: reading the report, assigning a SAC, moving agents to and from Quantico,
 * acting on a file, using help and the wiki, or scrolling.
 */
using System;
using System.Linq;
using TMPro;
using UnityEngine;
using Xunit;

public class BureauJobsTests : SceneTest
{
    static OfficeStats Chicago => Objet<OfficeStats>("Chicago");
    static Organisationmanager Famille => Objet<Organisationmanager>("FamilledeChicago");
    static string Texte(string nom) => Objet<TMP_Text>(nom).text;
    static bool Actif(string nom) => Objet<Transform>(nom).gameObject.activeInHierarchy;
    /// <summary>
    /// Only active objects are scanned, so entries vanish from this list when the office closes or
    /// a file opens. Each read returns a new snapshot, so positions must be read again after a
    /// scroll.
    /// </summary>
    static FileHandler[] Liste => Engine.ActiveObjects.Select(o => o.GetComponent<FileHandler>()).Where(f => f != null).ToArray();

    /// <summary>Novembre 1957, le bureau de Chicago ouvert depuis la carte.</summary>
    internal static void OuvrirChicago()
    {
        Jeu(1957, 1961);
        Clic("Map");
        Clic("CarteChicago");
    }

    /// <summary>Le dossier de la famille de Chicago, ouvert depuis la liste du bureau après la préparation donnée.</summary>
    internal static Organisationmanager OuvrirDossier(Action<Organisationmanager> preparer = null)
    {
        OuvrirChicago();
        // The preparation runs after the office opens and before the file is clicked, so the
        // fields it sets are in place when the file view is filled in. A null preparation is
        // skipped.
        preparer?.Invoke(Famille);
        Clic("PrefabDossier");
        return Famille;
    }

    [Fact]
    public void UnBureauOuvertDepuisLaCarteMontreSonRapportEtSesDossiersPuisSeReferme()
    {
        OuvrirChicago();
        Assert.Equal("FBIOffice", VariablesUnivers.univers.SceneActive);
        Assert.Equal("CHICAGO", Texte("texte_nom_agence"));
        Assert.Equal("20", Texte("chiffre_agents_non_affectes"));
        Assert.Equal("ChicagoTeamsters", Texte("texte_rapport"));
        // The output of the show command is searched for "name: text" pairs of the displayed
        // elements.
        Assert.Contains("texte_titre_files: titre_files", Commandes("show"));
        Assert.Equal(new[] { "FamilledeChicago" }, Liste.Select(f => f.nomOrga.text));

        // Clicking the report hides it and marks it read. Reopening it through the icon leaves the
        // read flag true, so the flag is never reset.
        Clic("RapportManager");
        Assert.False(Actif("RapportManager"));
        Assert.True(Chicago.RapportAgenceLu);
        Clic("IconeRapportBureau");
        Assert.True(Actif("RapportManager"));
        Assert.True(Chicago.RapportAgenceLu);

        // Closing returns to the "Carte" scene, hides the office window and removes the file
        // entries from the active objects.
        Clic("closeOfficePanel");
        Assert.Equal("Carte", VariablesUnivers.univers.SceneActive);
        Assert.False(Actif("OfficeWindowManager"));
        Assert.DoesNotContain("texte_nom_agence", Commandes("show"));
        Assert.True(Actif("SAC"));
        Assert.Empty(Liste);
        Clic("CarteAlbany");
        Assert.Equal("ALBANY", Texte("texte_nom_agence"));
        Assert.Equal("excuseAlbany", Texte("texte_rapport"));
        Assert.Empty(Liste);
    }

    [Fact]
    public void UnLongRapportDefileParSesFlechesEtLaListeDesDossiersParLesTouches()
    {
        Jeu(1957, 1961);
        // The report is 1200 characters cycling a–z (index 27 gives 'b'), so every offset is
        // distinguishable. The view shows a 500-character window.
        string rapport = string.Concat(Enumerable.Range(0, 1200).Select(i => (char)('a' + i % 26)));
        Chicago.officerapport = rapport;
        Clic("Map");
        Clic("CarteChicago");
        Assert.Equal(rapport.Substring(0, 500), Texte("texte_rapport"));
        Assert.True(Actif("DefileRapportDown"));

        Clic("DefileRapportDown");
        // One down click moves the window by 100 characters, from 0–499 to 100–599. Two up clicks
        // starting from 100 come back to 0, which shows the window stops at the start rather than
        // going below it.
        Assert.Equal(rapport.Substring(100, 500), Texte("texte_rapport"));
        Clic("DefileRapportUp");
        Clic("DefileRapportUp");
        Assert.Equal(rapport.Substring(0, 500), Texte("texte_rapport"));

        // The report is closed first. The arrow key then moves the single file entry down by 0.05
        // world units, compared to three decimal places.
        Clic("RapportManager");
        float y = Liste.Single().transform.position.y;
        Engine.PressKey(KeyCode.DownArrow);
        Assert.Equal(y - 0.05f, Liste.Single().transform.position.y, 3);
    }

    [Fact]
    public void UnSacAffecteAUnBureauQuitteLeBureauQuiLAvait()
    {
        OuvrirChicago();
        Clic("AffecterSac");
        // Hovering a candidate shows his description in Rapport before he is chosen.
        Commandes("hover Barney");
        Assert.Equal("barneydumbster", Texte("Rapport"));
        Clic("Barney");
        // Picking Barney stores his id on the office, marks him unavailable, hides his button,
        // shows Enroute and puts his sprite on the office's SAC renderer.
        Assert.Equal("barney", Chicago.SAC);
        Assert.False(VariablesUnivers.univers.BarneyDispo);
        Assert.False(Actif("Barney"));
        Assert.True(Actif("Enroute"));
        Assert.Same(Objet<ChangeSAC>("Barney").SAC, Objet<SpriteRenderer>("SACrenderer").sprite);

        Clic("closeOfficePanel");
        Clic("CarteAlbany");
        Clic("AffecterSac");
        Clic("Barney");
        // Assigning the same SAC to Albany moves him there: Albany gets "barney" and Chicago's SAC
        // becomes an empty string.
        Assert.Equal("barney", Objet<OfficeStats>("Albany").SAC);
        Assert.Equal("", Chicago.SAC);
    }

    [Fact]
    public void DesAgentsPartentAQuanticoEtEnReviennent()
    {
        OuvrirChicago();
        int pool = VariablesUnivers.univers.agentsAQuantico;
        Clic("SendAgentToQuantico");
        Clic("SendAgentToQuantico");
        Clic("SendAgentsFromQuantico");
        // Chicago starts at 20: two sends take it to 18 and one return brings it to 19. The
        // Quantico counter therefore shows its starting pool plus 1.
        Assert.Equal(19, Chicago.agents_disponibles);
        Assert.Equal((pool + 1).ToString(), Texte("nombreAgentsQuantico"));

        // Sending everyone back sets the available agents to 0 in both Chicago and Albany, and the
        // Chicago map label shows 0 as well.
        Clic("QuanticoSendBack");
        Assert.Equal(0, Chicago.agents_disponibles);
        Assert.Equal(0, Objet<OfficeStats>("Albany").agents_disponibles);
        Assert.Equal("0", Objet<OfficeManager>("CarteChicago").numberOfAgents.text);
        int tous = VariablesUnivers.univers.agentsAQuantico;
        // With no agents available, sending another one changes nothing: the Quantico pool stays
        // the same and Chicago does not go below 0.
        Clic("SendAgentToQuantico");
        Assert.Equal(tous, VariablesUnivers.univers.agentsAQuantico);
        Assert.Equal(0, Chicago.agents_disponibles);
    }

    [Fact]
    public void UnDossierOuvertMontreSesStatsEtSesTraitsPuisRameneAuBureau()
    {
        // With score_information 8, the file shows violence but the size as "taille ?". Mefiance
        // shows and paranoia does not. The office list and its close button are gone while the
        // file is open.
        OuvrirDossier(o => { o.score_information = 8; o.mefiance = true; });
        Assert.Equal("Dossier", VariablesUnivers.univers.SceneActive);
        Assert.Empty(Liste);
        Assert.DoesNotContain("closeOfficePanel", Commandes("list"));
        Assert.Equal("FamilledeChicago", Texte("texte_nom"));
        Assert.Equal("violence1", Texte("texte_violence"));
        Assert.Equal("taille ?", Texte("texte_taille"));
        Assert.True(Actif("mefiance"));
        Assert.False(Actif("paranoia"));
        // The "no operation in progress" text is shown only until an operation such as Filature
        // starts.
        Assert.Contains("AucuneoperationsEnCours", Commandes("show"));
        Clic("Filature");
        Assert.DoesNotContain("AucuneoperationsEnCours", Commandes("show"));

        // Leaving the file restores the office scene and its single file entry, and the mefiance
        // text is no longer shown.
        Clic("ButtonExitDossier");
        Assert.Equal("FBIOffice", VariablesUnivers.univers.SceneActive);
        Assert.False(Actif("FileManager"));
        Assert.Equal("CHICAGO", Texte("texte_nom_agence"));
        Assert.Single(Liste);
        Assert.DoesNotContain("text_mefiance", Commandes("show"));
        // With arrestations_possibles false, the file quality is shown as NA instead of a
        // percentage.
        Famille.arrestations_possibles = false;
        Clic("PrefabDossier");
        Assert.Contains("texte_qualite_dossierNA: qualitedossier NA", Commandes("show"));
        Assert.DoesNotContain("qualitedossier 0 %", Commandes("show"));
        Clic("ButtonExitDossier");
        Assert.Equal("FBIOffice", VariablesUnivers.univers.SceneActive);
    }

    [Fact]
    public void UnDossierRenseigneMontreLeProjetEnCours()
    {
        // At score_information 20, the current project (laundering) is revealed, with its progress
        // still shown as "?".
        OuvrirDossier(o => o.score_information = 20);
        Assert.Equal("encoursBlanchiement ? %", Texte("titre_progression_activite_en_cours"));
        Assert.Equal("DetailBlanchiement", Texte("description_progression_activite_en_cours"));
    }

    [Fact]
    public void UneFilatureAnnuleeRendSesAgentsEtLeDossierSEpingleEtSeDesepingle()
    {
        // The preparation also gives Chicago 100 agents, so starting the filature does not run
        // into effectifsinsuffisants.
        Organisationmanager orga = OuvrirDossier(o => { o.filatures_possibles = true; Chicago.agents_disponibles = 100; });
        Clic("Filature");
        Assert.True(Actif("btn_Annule_filature"));
        // Both counts are read before the cancel so they can be compared with the values after it.
        int occupes = Chicago.agents_utilises, engages = orga.filature;
        Clic("btn_Annule_filature");
        Assert.Equal(0, orga.filature);
        Assert.Equal(occupes + engages, Chicago.agents_utilises);
        Assert.False(Actif("btn_Annule_filature"));

        // Pinning sets isPinned and shows its result text. Cancelling the pin clears the flag,
        // shows the unpinned text and hides the cancel button.
        Clic("PinThatFile");
        Assert.True(orga.isPinned);
        Assert.Equal("resultatFilePinned", Texte("TxtResultatAction"));
        Clic("btn_Annule_pin");
        Assert.False(orga.isPinned);
        Assert.Equal("effetsUnpinned", Texte("TxtResultatAction"));
        Assert.False(Actif("btn_Annule_pin"));
    }

    [Fact]
    public void LAideDuDossierEtLeWikiSOuvrentEtRamenentAuDossier()
    {
        OuvrirDossier();
        Commandes("hover texte_menace");
        Assert.True(Actif("infobulle"));
        Assert.Equal("infobulleMenace", Texte("TexteInfo"));
        Clic("texte_menace");
        Engine.Wait(1f);
        Assert.Equal("aideMenace", Texte("Rapport"));
        // Leaving the pointer from the threat label hides the tooltip again.
        Engine.PointerExit(Program.Trouver("texte_menace"));
        Assert.False(Actif("infobulle"));

        // The wiki hides FileManager and shows the base text. Choosing the filature entry replaces
        // the title and text, and exiting brings back FileManager and hides the panel.
        Clic("wiki");
        Assert.False(Actif("FileManager"));
        Assert.Equal("WikiTexteBase", Texte("TMPTexteAction"));
        Clic("wikiFilature");
        Assert.Equal("WikiTitreFilature", Texte("TMPTitreAction"));
        Assert.Equal("WikiTexteFilature", Texte("TMPTexteAction"));
        Clic("ButtonExitWiki");
        Assert.True(Actif("FileManager"));
        Assert.False(Actif("WikiPanel"));

        // The next-turn tooltip depends on whether the button is interactable. Hovering again
        // after enabling it shows the normal text.
        Commandes("hover nextturn");
        Assert.Equal("infobulleNextTurnBloque", Texte("TexteInfo"));
        Objet<UnityEngine.UI.Button>("nextturn").interactable = true;
        Commandes("hover nextturn");
        Assert.Equal("infobulleNextTurn", Texte("TexteInfo"));
    }

    [Fact]
    public void UneActionEstRefuseeSansAgentsLibresPendantSonCoursEtDeuxFoisLeMemeMois()
    {
        Organisationmanager orga = OuvrirDossier(o => o.filatures_possibles = true);
        // Refusals come in order. With 0 agents the result is effectifsinsuffisants and no
        // filature is recorded. With 100 agents it succeeds, and a second click reports the
        // operation already running. Cancelling and retrying in the same month is refused and
        // filature stays 0.
        Chicago.agents_disponibles = 0;
        Engine.Frame();
        Clic("Filature");
        Assert.Equal("effectifsinsuffisants", Texte("TxtResultatAction"));
        Assert.Equal(0, orga.filature);

        Chicago.agents_disponibles = 100;
        Engine.Frame();
        Clic("Filature");
        Assert.Equal("filaturereussie", Texte("TxtResultatAction"));
        Assert.Equal(orga.filature.ToString(), Texte("Texte_agents_Affectes_pour_filature"));
        Clic("Filature");
        Assert.Equal("operationDejaEnCours", Texte("TxtResultatAction"));
        Clic("btn_Annule_filature");
        Clic("Filature");
        Assert.Equal("actiontentableuneseulefoispartour", Texte("TxtResultatAction"));
        Assert.Equal(0, orga.filature);
    }

    [Fact]
    public void LArrestationDemandeUnDossierJuridiqueDe75EtUneOrganisationActive()
    {
        OuvrirChicago();
        Organisationmanager orga = Famille;
        // The rule traced here: false by default; with arrests allowed, a score of 74 is false and
        // 75 is true, so the threshold is 75 inclusive. A current activity "ProcesMafia" or taille
        // 0 turns it false again.
        Assert.False(orga.VerifierSiArrestationPossible());
        orga.arrestations_possibles = true;
        orga.score_dossier_juridique = 74;
        Assert.False(orga.VerifierSiArrestationPossible());
        orga.score_dossier_juridique = 75;
        Assert.True(orga.VerifierSiArrestationPossible());
        orga.activite_enCours = "ProcesMafia";
        Assert.False(orga.VerifierSiArrestationPossible());
        orga.activite_enCours = "";
        orga.taille = 0;
        Assert.False(orga.VerifierSiArrestationPossible());

        orga.taille = 1;
        // After taille goes back to 1, the office is reopened so the file entry is rebuilt showing
        // the arrest icon. The Arreter button is then active inside the file.
        Clic("closeOfficePanel");
        Clic("CarteChicago");
        Assert.True(Liste.Single().iconeArrestations.activeSelf);
        Clic("PrefabDossier");
        Assert.True(Actif("Arreter"));
    }

    /// <summary>
    /// Dans la partie 1957-1961, chaque famille d'actions que le type d'une organisation offre se propose sur
    /// au moins un dossier des bureaux (l'arrestation, sur un dossier juridique complet).
    /// </summary>
    [Fact]
    public void ChaqueFamilleDActionsSeCommandeSurUnDossierDeLaPartie()
    {
        Jeu(1957, 1961);
        // Each of these ten families counts once one of its clicks gives a result other than
        // effectifsinsuffisants.
        string[] familles = { "Recompense", "Rafler", "Traquer", "EnnemiPublic", "Ficher", "Aider", "BlackBagJobs", "LaboFBI", "ArreterPolice", "Arreter" };
        var commandees = new System.Collections.Generic.HashSet<string>();
        Clic("Map");
        // AllObjects also reaches inactive map cards. The cards are copied into an array first
        // because clicking them changes the scene.
        foreach (OfficeManager carte in Engine.AllObjects.Select(o => o.GetComponent<OfficeManager>()).Where(c => c != null).ToArray())
        {
            Engine.Click(carte.gameObject);
            OfficeStats bureau = carte.Office.GetComponent<OfficeStats>();
            // Names are copied first. Each file is then found again in a new list, because opening
            // a file empties the list and exiting restores it.
            foreach (string nom in Liste.Select(f => f.nom).ToArray())
            {
                FileHandler dossier = Liste.First(f => f.nom == nom);
                // A score of 100 clears the threshold of 75, so the arrest button can appear.
                dossier.Organisation.score_dossier_juridique = 100;
                // Chaque dossier avec tout l'effectif du bureau
                bureau.agents_disponibles = bureau.nbre_total_agents;
                Engine.Click(dossier.gameObject);
                Engine.Frame();
                // Only families not yet counted whose button is active are tried. The Where checks
                // the set lazily, so families added earlier in the same loop are skipped.
                foreach (string famille in familles.Where(f => !commandees.Contains(f) && Actif(f)))
                {
                    Clic(famille);
                    if (Texte("TxtResultatAction") != "effectifsinsuffisants") commandees.Add(famille);
                }
                Clic("ButtonExitDossier");
            }
            Clic("closeOfficePanel");
        }
        // Where keeps the order of the array, so this equality holds only if all ten were counted,
        // and any mismatch shows which families are missing.
        Assert.Equal(familles, familles.Where(commandees.Contains));
    }

    /// <summary>Le comité McClellan infiltré depuis son dossier : son succès est journalisé.</summary>
    [Fact]
    public void InfiltrerLeComiteMcClellanJournaliseSonSucces()
    {
        Jeu(1957, 1961);
        Organisationmanager comite = Objet<Organisationmanager>("Comite_McClellan");
        comite.score_information = 20;
        Clic("Map");
        Clic("CarteWashington");
        Engine.Click(Liste.First(f => f.nom == "Comite_McClellan").gameObject);
        Engine.Frame();
        // Console.Error is redirected to a StringWriter for the Infiltrer click. The finally block
        // puts the previous writer back even if the click throws.
        var journal = new System.IO.StringWriter();
        System.IO.TextWriter erreurs = Console.Error;
        Console.SetError(journal);
        try { Clic("Infiltrer"); }
        finally { Console.SetError(erreurs); }
        Assert.Equal(1, comite.infiltration);
        // A successful infiltration leaves infiltration at 1 and writes a message containing "pas
        // ici" to the error stream.
        Assert.Contains("pas ici", journal.ToString());
    }

    [Fact]
    public void UneLongueListeDefileParSesFlechesEtSonDeuxiemeDossierSOuvreParSonNom()
    {
        Jeu(1957, 1961);
        Clic("Map");
        Clic("CarteWashington");
        float y = Liste[0].transform.position.y;
        // The Arrowdown button moves the entries by 0.25 units, five times the 0.05 moved by one
        // key press.
        Clic("Arrowdown");
        Assert.Equal(y - 0.25f, Liste[0].transform.position.y, 3);

        Assert.Equal("FamilleOmaha", Liste[1].nom);
        // The second entry, FamilleOmaha, is opened by its name through the click command.
        Commandes("click FamilleOmaha");
        Assert.Equal("FamilleOmaha", Texte("texte_nom"));
    }
}
