/*
 * Runs each action of an organisation file by clicking its button, then checks the report key in
 * TxtResultatAction and the free agents left in the Chicago office. BureauJobsTests.OuvrirDossier
 * opens the file and hands its Organisationmanager to a setup lambda, so every value an action
 * reads is fixed before the click. The fugitive test repeats the click until a random draw gives
 * the outcome it wants.
 */
using TMPro;
using UnityEngine;
using Xunit;

public class ActionsTests : SceneTest
{
    /// <summary>
    /// Chaque action du dossier, sur une famille au dossier complet (information et dossier juridique à 100,
    /// taille 2, menace 2, activité 10, violence 0 sauf 5 pour que la radicalisation réussisse, un agent infiltré
    /// de rang 20 sauf pour l'infiltration), dans un bureau de 200 agents libres : son compte rendu et les agents
    /// qu'elle retire du bureau.
    /// </summary>
    [Theory]
    [InlineData("Arreter", "resultatarrestationMafia", 15)]
    [InlineData("ArreterPolice", "resultatarrestationsPolice", 0)]
    [InlineData("Infiltrer", "infiltrationencours", 3)]
    [InlineData("Filature", "filaturereussie", 3)]
    [InlineData("Ecoutes_legales", "leprocureuracceptelesecoutes", 10)]
    [InlineData("Ecouttes_illegales", "actionecoutesillegalesreussite", 6)]
    [InlineData("Indics", "indicsreussi", 5)]
    [InlineData("Recompense", "resultatrecompenses", 15)]
    [InlineData("Rafler", "resultatraffles", 125)]
    [InlineData("Traquer", "resultattraquer", 15)]
    [InlineData("EnnemiPublic", "resultatEnnemiPublique", 21)]
    [InlineData("Ficher", "resultatFicher", 10)]
    [InlineData("Radicaliser", "resultatradicalisation", 3)]
    [InlineData("Dissenssions", "resultatdissensions", 9)]
    [InlineData("Aider", "resultataider", 3)]
    [InlineData("BlackBagJobs", "resultatbbj", 2)]
    [InlineData("LaboFBI", "actionLaboFBI", 0)]
    public void ChaqueActionDuDossierRendCompteEtEngageSesAgents(string action, string compteRendu, int agents)
    {
        // The lambda enables every action flag and gives the office 200 free agents, so the cost
        // of an action is read as 200 minus what remains.
        BureauJobsTests.OuvrirDossier(o =>
        {
            o.ecoutes_possibles = o.infiltration_possible = o.filatures_possibles = o.arrestations_possibles = o.indicateurs_possibles = o.recompenses_possibles = true;
            o.rafler_possible = o.traquer_possible = o.ennemipublic_possible = o.ficher_possible = o.aider_possible = o.blackbagjob_possible = o.labo_possible = o.arrestation_police_possible = true;
            o.score_information = o.score_dossier_juridique = 100;
            (o.activite_enCours, o.detailActivite_enCours) = ("FlambeursFlamboyants", "DetailFlambeursFlamboyants");
            (o.taille, o.menace, o.activite, o.rank_informant) = (2, 2, 10, 20);
            o.violence = action == "Radicaliser" ? 5 : 0;
            o.infiltration = action == "Infiltrer" ? 0 : 1;
            o.transform.parent.GetComponent<OfficeStats>().agents_disponibles = 200;
        });
        Clic(action);
        // Only the start of the text is compared, so anything written after the report key does
        // not fail the case.
        Assert.StartsWith(compteRendu, Objet<TextMeshPro>("TxtResultatAction").text);
        // For example, Rafler expects 125 agents taken, leaving 75; ArreterPolice and LaboFBI take
        // none, leaving 200.
        Assert.Equal(200 - agents, Objet<OfficeStats>("Chicago").agents_disponibles);
    }

    /// <summary>Un fugitif nommé qui s'échappe à son arrestation reste en cavale, sans gain de confiance.</summary>
    [Fact]
    public void UnFugitifNommeQuiSEchappeALArrestationResteEnCavale()
    {
        Organisationmanager o = BureauJobsTests.OuvrirDossier(f =>
        {
            (f.arrestations_possibles, f.armes, f.score_dossier_juridique) = (true, false, 100);
            (f.typeOrganisation, f.nom) = ("fugitifs", "evadesAlcatraz");
        });
        // Chaque arrestation réussit ; on recommence jusqu'au tirage où le fugitif s'échappe
        for (int i = 0; i < 100 && !o.armes; i++)
        {
            (o.taille, o.menace, o.score_dossier_juridique, o.dejafait_arrestations) = (2, 2, 100, false);
            // Size, threat, legal score, the already-done flag, free agents and confidence are
            // reset before every try, so the final check of size 2 and confidence 50 measures only
            // the last try, the one where the fugitive escapes.
            o.transform.parent.GetComponent<OfficeStats>().agents_disponibles = 200;
            VariablesUnivers.univers.confiance = 50;
            Engine.Frame();
            Clic("Arreter");
        }
        // The loop stops as soon as armes turns true; if 100 tries never produce it, this report
        // check is what fails.
        Assert.Equal("resultatarrestationsfugitifsCavaleArmee", Objet<TextMeshPro>("TxtResultatAction").text);
        Assert.Equal((2, 50), (o.taille, VariablesUnivers.univers.confiance));
    }

    [Fact]
    public void DesIndicsRefusesNAffichentPasLeursAgents()
    {
        // With zero free agents the informant action is refused.
        BureauJobsTests.OuvrirDossier(o => { o.indicateurs_possibles = true; o.transform.parent.GetComponent<OfficeStats>().agents_disponibles = 0; });
        // The text is read before the click and compared after it, so the refused action must
        // leave the assigned-agents text unchanged.
        string affectes = Objet<TextMeshPro>("Texte_agents_Affectes_pour_indics").text;
        Clic("Indics");
        Assert.Equal("effectifsinsuffisants", Objet<TextMeshPro>("TxtResultatAction").text);
        Assert.Equal(affectes, Objet<TextMeshPro>("Texte_agents_Affectes_pour_indics").text);
    }
}
