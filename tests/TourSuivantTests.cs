/*
 * Tests the monthly turn and the organisation AI on a loaded scene. Each test first calls
 * Jeu(1957, 1961), then sets fields on named scene objects and asserts the results. Achever sets
 * an organisation's current action so that an AI's Doresolve finishes it. Tour calls private
 * NextTurn methods by reflection on the NextTurn.nextTurn instance, the same way the turn runs
 * them.
 */
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>Le tour du mois et l'IA des organisations, appelés comme NextTurn les appelle.</summary>
public class TourSuivantTests : SceneTest
{
    /// <summary>
    /// GetMethod looks up a non-public instance method by its exact name. A misspelt name gives
    /// null, and the Invoke call then throws.
    /// </summary>
    static void Tour(string methode, params object[] args) =>
        typeof(NextTurn).GetMethod(methode, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(NextTurn.nextTurn, args);

    /// <summary>L'action en cours de l'organisation s'achève à ce tour.</summary>
    static Organisationmanager Achever(string nom, string action)
    {
        var org = Objet<Organisationmanager>(nom);
        org.activite_enCours = action;
        org.activite = 10;
        org.activite_Progression = 99;
        return org;
    }

    [Fact]
    public void UnProcesPerduQuiRameneLaFamilleAZeroLaDitEradiqueSansDossierOuvert()
    {
        Jeu(1957, 1961);
        var famille = Achever("FamilleOmaha", "ProcesMafia");
        // With a size of 1, the lost trial brings the family down to 0.
        famille.taille = 1;
        famille.violence = 0;
        famille.menace = 7;
        IaMafia.ia.Doresolve(famille.gameObject);
        Assert.Equal(0, famille.taille);
        // Adding 6 to the localized string appends the text "6", so the report must end with the
        // eradication message followed by that digit.
        Assert.EndsWith(I18n.Fields["organisationerradiquee"] + 6, famille.rapport);
    }

    [Fact]
    public void AttentatDuKlanSurvieDeLaNouvelleGaucheEtRetourDuBPP()
    {
        Jeu(1957, 1961);
        var klan = Achever("Klavern_de_Memphis", "BomberEglise");
        klan.menace = 5;
        VariablesUnivers.univers.confiance = 50;
        IaKlan.ia.Doresolve(klan.gameObject);
        // Resolving the bombing lowers confidence from 50 to 45.
        Assert.Equal(45, VariablesUnivers.univers.confiance);

        var sds = Achever("SDS_NewYork", "Survivre");
        sds.infiltration = 0;
        sds.score_information = 0;
        Ia_NewLeft.ia.Doresolve(sds.gameObject);
        Assert.Equal(20, sds.score_information);
        Assert.Equal(0, sds.infiltration);

        // The BPP object is set up to respawn: size 0 in 1968, already eradicated once, and a
        // respawn chance of 100. It is expected to return with size 1, activity 20 and threat 5.
        var bpp = Objet<Organisationmanager>("BPP_SF");
        VariablesUnivers.univers.annee = 1968;
        bpp.taille = 0;
        bpp.EradicatedOnce = true;
        bpp.RespawnChances = 100;
        IaOrgas.ia.testRespawn(bpp);
        Assert.Equal((1, 20, 5), (bpp.taille, bpp.activite, bpp.menace));
    }

    [Fact]
    public void LeSnccDe1966PasseDeSaPriseDeConscienceASesSuites()
    {
        Jeu(1957, 1961);
        VariablesUnivers.univers.annee = 1966;
        // The SCLC_Memphis object is reused, and its nom is set to "sncc" before its action
        // resolves.
        var sncc = Achever("SCLC_Memphis", "PriseConscienceSNCC");
        sncc.nom = "sncc";
        IaDroitsCiviques.ia.Doresolve(sncc.gameObject);
        Assert.Equal("blackNationalist", sncc.tag);
        Assert.Contains(sncc.activite_enCours, new[] { "TravailCommunautaire", "AutodefenseDroitsCiviques", "SyntheseIdeologique" });
    }

    [Fact]
    public void FilatureDecouvertePuisGenanteRecompenseQuiPayeEtKenny10()
    {
        Jeu(1957, 1961);
        var org = Objet<Organisationmanager>("SWP_Minneapolis");
        var bureau = org.transform.parent.GetComponent<OfficeStats>();
        (org.filature, org.recompense, org.violence, org.score_information, org.mefiance) = (3, 1, 0, 50, false);
        // The call is repeated 100 times so that all three report entries have a chance to appear.
        for (int i = 0; i < 100; i++) Tour("ActionsAgents", org, bureau);
        Assert.Contains(I18n.Fields["filaturedecouverte"], bureau.officerapport);
        Assert.Contains(I18n.Fields["filaturegenante"], bureau.officerapport);
        Assert.Contains(I18n.Fields["informationrecompense"], bureau.officerapport);

        NextTurn.nextTurn.Alaska.agents_disponibles = 1000;
        // Alaska gets 1000 agents and EffetKenny runs 600 times before the test looks for the
        // kenny10 entry.
        for (int i = 0; i < 600; i++) Tour("EffetKenny");
        Assert.Contains(I18n.Fields["kenny10"], NextTurn.nextTurn.Alaska.officerapport);
    }
}
