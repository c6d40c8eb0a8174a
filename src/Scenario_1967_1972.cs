/*
 * Resets the shared game state for a campaign running from May 1967 to May 1972. It follows the
 * same order as the 1964 setup, but with larger starting values and a newspaper shown on entry.
 * SetupScenario fills the calendar and shows and rings the journal panel with the May 1967 page.
 * It then adjusts offices and named organisations found by scene name and sweeps every
 * organisation under Offices by type, giving klan members randomised informant and case scores.
 * Fixed overrides, dossier changes and two queued phone calls come last.
 */
using System.Resources;
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using TMPro;



public class Scenario_1967_1972 : MonoBehaviour
{

    public VariablesUnivers univers;

    public GameObject WeightSurveillor;

    public IaKlan iaKlan;
    public IaDroitsCiviques iaDroitsCiviques;

    public GameObject Offices;
    public GameObject DossierRFK;
    public GameObject DossierBlackMessiah;
    public GameObject DossierMLK;
    public GameObject TopHoodlum;

    public FadeOff fadeoff;

    void Start()
    {


    }

    /// <summary>
    /// As in the 1964 setup, each GameObject.Find needs an active object with that exact name, or
    /// the chained GetComponent call throws a NullReferenceException.
    /// </summary>
    public void SetupScenario()
    {
         // Calendar fields are assigned first because the journal date and the date label below
         // both read annee.
         univers.mois = 5;
            univers.annee = 1967;

            univers.moisFin = 5;
            univers.anneeFin = 1972;


            // Gestion du journal pour la transition
            NextTurn.nextTurn.Journal.SetActive(true);
            // InfoJournal is made active and then rung through its RingingAnimation component.
            NextTurn.nextTurn.InfoJournal.SetActive(true);
            NextTurn.nextTurn.InfoJournal.GetComponent<RingingAnimation>().Ring();
            // The year is read through the static VariablesUnivers.univers rather than the univers
            // field, so it shows 1967 only when both refer to the same instance; the month comes
            // from the mois5 localisation key, not from mois.
            NextTurn.nextTurn.DateJournal.text = I18n.Fields["mois5"] + " " + VariablesUnivers.univers.annee;
            // Picture, title and body are all swapped to the May 1967 assets so the page matches
            // its date.
            NextTurn.nextTurn.PhotoJournal.sprite = NextTurn.nextTurn.ImageMai67;
            NextTurn.nextTurn.TitreJournal.text = I18n.Fields["JournalTitreMai67"];
            NextTurn.nextTurn.TexteJournal.text = I18n.Fields["JournalTexteMai67"];

            univers.JFkennedy.SetActive(true);

            // GetMonthName reads mois, which is already 5 at this point.
            univers.texte_date.text = univers.GetMonthName() + " " + univers.annee;
            univers.texte_citation.text = I18n.Fields["Citation1967_4"];

            // Office
            GameObject.Find("Albany").GetComponent<OfficeStats>().isOfficerapport = false;
            GameObject.Find("Albany").GetComponent<OfficeStats>().nouveauRapport = false;
            GameObject.Find("Portland").GetComponent<OfficeStats>().isOfficerapport = false;
            GameObject.Find("Portland").GetComponent<OfficeStats>().nouveauRapport = false;
            GameObject.Find("Chicago").GetComponent<OfficeStats>().isOfficerapport = false;
            GameObject.Find("Chicago").GetComponent<OfficeStats>().nouveauRapport = false;
            GameObject.Find("Washington").GetComponent<OfficeStats>().isOfficerapport = false;
            GameObject.Find("Washington").GetComponent<OfficeStats>().nouveauRapport = false;

            // Same additive rule as in the 1964 setup: four offices each gain 25 used agents and
            // NewYork gains 200 available, so repeated calls keep stacking.
            GameObject.Find("Washington").GetComponent<OfficeStats>().agents_utilises += 25;
            GameObject.Find("Birmingham").GetComponent<OfficeStats>().agents_utilises += 25;
            GameObject.Find("NewOrleans").GetComponent<OfficeStats>().agents_utilises += 25;
            GameObject.Find("SanFrancisco").GetComponent<OfficeStats>().agents_utilises += 25;
            GameObject.Find("NewYork").GetComponent<OfficeStats>().agents_disponibles += 200;


            univers.ClientFeelgood = true;


            // ORGANISATIONS TEMPLATE
            GameObject.Find("Comite_McClellan").GetComponent<Organisationmanager>().taille = 0;
            GameObject.Find("Comite_McClellan").GetComponent<Organisationmanager>().nouveauRapport = false;

            GameObject.Find("Original_Klan_of_Confederacy").GetComponent<Organisationmanager>().taille = 0;
            GameObject.Find("Original_Klan_of_Confederacy").GetComponent<Organisationmanager>().filature = 0;
            GameObject.Find("Original_Klan_of_Confederacy").GetComponent<Organisationmanager>().fichage = 0;

            GameObject.Find("ExilesCubains").GetComponent<Organisationmanager>().taille = 3;
            GameObject.Find("ExilesCubainsTampa").GetComponent<Organisationmanager>().taille = 1;
            GameObject.Find("JohnBirchSociety").GetComponent<Organisationmanager>().taille = 1;


            // Modificateurs IA Klan & Civil rights
            iaKlan.DeveloppementKlan = 5;
            // Klavern sizes start higher here (Memphis 3, Springfield and St Louis 2); all three
            // are above 0, so they pass the taille check in the loop's klan branch if that is
            // their type.
            GameObject.Find("Klavern_de_Memphis").GetComponent<Organisationmanager>().taille = 3;
            GameObject.Find("Klavern_de_Memphis").GetComponent<Organisationmanager>().activite_Progression = 90;
            GameObject.Find("Klavern_de_Springfield").GetComponent<Organisationmanager>().taille = 2;
            GameObject.Find("Klavern_de_Springfield").GetComponent<Organisationmanager>().activite_Progression = 75;
            GameObject.Find("Klavern_de_StLouis").GetComponent<Organisationmanager>().taille = 2;
            GameObject.Find("Klavern_de_StLouis").GetComponent<Organisationmanager>().activite_Progression = 33;
            GameObject.Find("Klavern_de_NewOrleans").GetComponent<Organisationmanager>().taille = 1;
            GameObject.Find("Klavern_de_Louisville").GetComponent<Organisationmanager>().taille = 1;
            GameObject.Find("Klavern_de_Houston").GetComponent<Organisationmanager>().taille = 1;

            iaDroitsCiviques.DeveloppementSclc = 5;
            GameObject.Find("SCLC_LittleRock").GetComponent<Organisationmanager>().taille = 1;
            GameObject.Find("SCLC_LittleRock").GetComponent<Organisationmanager>().activite_Progression = 80;
            GameObject.Find("SCLC_Richmond").GetComponent<Organisationmanager>().taille = 1;
            GameObject.Find("SCLC_Richmond").GetComponent<Organisationmanager>().activite_Progression = 60;
            GameObject.Find("SCLC_Louisville").GetComponent<Organisationmanager>().taille = 1;
            GameObject.Find("SCLC_Louisville").GetComponent<Organisationmanager>().activite_Progression = 10;
            GameObject.Find("SCLC_Knoxville").GetComponent<Organisationmanager>().taille = 1;
            GameObject.Find("SCLC_Knoxville").GetComponent<Organisationmanager>().activite_Progression = 10;
            GameObject.Find("SCLC_Memphis").GetComponent<Organisationmanager>().taille = 1;
            GameObject.Find("SCLC_Memphis").GetComponent<Organisationmanager>().activite_Progression = 10;

            // organisations spécifiques de la période
            GameObject.Find("FamilledeChicago").GetComponent<Organisationmanager>().ecoutes_illegales = 30;

            GameObject.Find("FamilledeNewOrlean").GetComponent<Organisationmanager>().activite_enCours = "VisiterGuatemala";
            GameObject.Find("FamilledeNewOrlean").GetComponent<Organisationmanager>().detailActivite_enCours = "DetailVisiterGuatemala";
            GameObject.Find("FamilledeNewOrlean").GetComponent<Organisationmanager>().ecoutes_illegales = 24;

            GameObject.Find("PartiNaziUSA_Washingthon").GetComponent<Organisationmanager>().taille = 1;
            GameObject.Find("SWP_Detroit").GetComponent<Organisationmanager>().taille = 1;
            GameObject.Find("SWP_Minneapolis").GetComponent<Organisationmanager>().taille = 1;

            GameObject.Find("United_Klans_America_Alabama").GetComponent<Organisationmanager>().taille = 1;
            GameObject.Find("United_Klans_America_Charlotte").GetComponent<Organisationmanager>().taille = 1;
            GameObject.Find("RAM_Cleveland").GetComponent<Organisationmanager>().taille = 1;
            GameObject.Find("RAM_Philadelphie").GetComponent<Organisationmanager>().taille = 1;

            GameObject.Find("NationalKnights_de_atlanta").GetComponent<Organisationmanager>().taille = 1;

            // These two get a direct size of 1 rather than a spawn call.
            GameObject.Find("WhiteKnights_de_Jackson").GetComponent<Organisationmanager>().taille = 1;
            GameObject.Find("WhiteKnights_de_NewOrleans").GetComponent<Organisationmanager>().taille = 1;

            // Period organisations each start at taille 1; the first one missing or inactive in
            // the scene stops the method at its Find.
            GameObject.Find("Klavern_SilverDollar").GetComponent<Organisationmanager>().taille = 1;
            GameObject.Find("Deacons_Defence_NewOrleans").GetComponent<Organisationmanager>().taille = 1;

            GameObject.Find("FSM_SanFrancisco").GetComponent<Organisationmanager>().taille = 1;
            GameObject.Find("USO_SF").GetComponent<Organisationmanager>().taille = 1;
            GameObject.Find("USO_LA").GetComponent<Organisationmanager>().taille = 1;

            GameObject.Find("PLP_Detroit").GetComponent<Organisationmanager>().taille = 1;
            GameObject.Find("PLP_NewYork").GetComponent<Organisationmanager>().taille = 1;
            GameObject.Find("PLP_SF").GetComponent<Organisationmanager>().taille = 1;

            GameObject.Find("SDS_Cleveland").GetComponent<Organisationmanager>().taille = 1;
            GameObject.Find("SDS_Detroit").GetComponent<Organisationmanager>().taille = 1;
            GameObject.Find("SDS_Philadelphie").GetComponent<Organisationmanager>().taille = 1;
            GameObject.Find("SDS_Washingthon").GetComponent<Organisationmanager>().taille = 1;
            GameObject.Find("SDS_Dallas").GetComponent<Organisationmanager>().taille = 1;
            GameObject.Find("SDS_NewYork").GetComponent<Organisationmanager>().taille = 1;
            GameObject.Find("SDS_SF").GetComponent<Organisationmanager>().taille = 1;

            GameObject.Find("TheDiggers_SF").GetComponent<Organisationmanager>().taille = 1;
            GameObject.Find("HogFarm_LosAngeles").GetComponent<Organisationmanager>().taille = 1;
            // The lookup name contains a space, so the scene object must carry exactly that name.
            GameObject.Find("United Farm Workers_LosAngeles").GetComponent<Organisationmanager>().taille = 1;
            GameObject.Find("BPP_SF").GetComponent<Organisationmanager>().taille = 1;
            GameObject.Find("BrotherhoodofEternalLove_LosAngeles").GetComponent<Organisationmanager>().taille = 1;

            foreach (OfficeStats office in Offices.GetComponentsInChildren<OfficeStats>())
            {
                // Only organisations on active objects under each office are visited, since
                // GetComponentsInChildren skips inactive ones by default.
                foreach (Organisationmanager organisation in office.GetComponentsInChildren<Organisationmanager>())
                {

                    //DroitsCiviques
                    if (organisation.nom == "sncc")
                    {
                        // Runs before the civil-rights branch, so if sncc also has that type its
                        // size ends at 2.
                        organisation.taille = 1;
                    }
                    if (organisation.typeOrganisation == "droitsciviques")
                    {
                        organisation.activite += 5;
                        organisation.taille += 1;
                        // The int overload of Random.Range excludes its upper bound, so progress
                        // lands between 33 and 98, replacing any value set earlier such as
                        // SCLC_LittleRock's 80.
                        organisation.activite_Progression = UnityEngine.Random.Range(33, 99);
                    }
                    // Mafia
                    if (organisation.typeOrganisation == "mafia")
                    {
                        // Mafia organisations gain 5 activity and 1 each in size, violence and
                        // threat.
                        organisation.activite += 5;
                        organisation.taille += 1;
                        organisation.violence += 1;
                        organisation.menace += 1;
                    }
                    // Parti communiste Américain 68
                    if (organisation.typeOrganisation == "pcusa")
                    {
                        // These are caps rather than assignments: a size of 5 drops to 2 while a
                        // size of 1 stays 1, and menace is treated the same way.
                        if (organisation.taille > 2) organisation.taille = 2;
                        if (organisation.menace > 2) organisation.menace = 2;
                    }
                    //Klan
                    if (organisation.typeOrganisation == "klan")
                    {
                        // Klan organisations still at size 0 are skipped entirely, so none of the
                        // activity, informant or score changes below touch them.
                        if (organisation.taille > 0)
                        {
                            organisation.activite += 5;
                            organisation.menace += 2;
                            organisation.violence += 2;

                            // The informant count comes from GetNombre_agents_pour_indics on the
                            // organisation, and infiltration is fixed at 1.
                            organisation.informateurs = organisation.GetNombre_agents_pour_indics();
                            organisation.infiltration = 1;
                            // All three ranges exclude their upper bound: information 10 to 74,
                            // informant rank 1 to 14, legal file 0 to 69.
                            organisation.score_information = UnityEngine.Random.Range(10, 75);
                            organisation.rank_informant = UnityEngine.Random.Range(1, 15);
                            organisation.score_dossier_juridique = UnityEngine.Random.Range(0, 70);
                            // Keeps the legal file no higher than the information score: with
                            // information 40, a draw of 55 becomes 0 while a draw of 30 is kept.
                            if (organisation.score_dossier_juridique > organisation.score_information) organisation.score_dossier_juridique = 0;
                        }

                    }
                }
            }

            // Applied after the loop so these values override the klan branch. Only taille,
            // activite, violence, menace and the three text keys are replaced, so any informant
            // and score fields the loop set are kept.
            GameObject.Find("Klavern_de_charlotte").GetComponent<Organisationmanager>().taille = 1;
            GameObject.Find("Klavern_de_charlotte").GetComponent<Organisationmanager>().activite = 1;
            GameObject.Find("Klavern_de_charlotte").GetComponent<Organisationmanager>().violence = 0;
            GameObject.Find("Klavern_de_charlotte").GetComponent<Organisationmanager>().menace = 0;

            GameObject.Find("Klavern_de_charlotte").GetComponent<Organisationmanager>().activite_enCours = "FraudePostale";
            GameObject.Find("Klavern_de_charlotte").GetComponent<Organisationmanager>().detailActivite_enCours = "detailFraudePostale";
            GameObject.Find("Klavern_de_charlotte").GetComponent<Organisationmanager>().Biographie = "histoireKlavernCharlotteSuiteLumbee";

        

            // Both dossiers are left inactive here, and TopHoodlum is later activated without new
            // report keys.
            DossierBlackMessiah.SetActive(false);
            DossierMLK.SetActive(false);
            univers.DossierRottenCaribean.GetComponent<SecretFile>().conversation_1 = "";
            univers.DossierRottenCaribean.GetComponent<SecretFile>().conversation_2 = "";
            univers.DossierRottenCaribean.GetComponent<SecretFile>().interlocuteur1 = "";
            univers.DossierRottenCaribean.GetComponent<SecretFile>().interlocuteur2 = "";

            VariablesUnivers.univers.Rkennedy.SetActive(true);
            WeightSurveillor.SetActive(true);
            TopHoodlum.SetActive(true);

            
            VariablesUnivers.univers.JFkennedy.SetActive(false);

            // The RFK dossier's three conversation and interlocutor pairs are overwritten with
            // empty strings.
            DossierRFK.GetComponent<SecretFile>().conversation_1 = "";
            DossierRFK.GetComponent<SecretFile>().interlocuteur1 = "";
            DossierRFK.GetComponent<SecretFile>().conversation_2 = "";
            DossierRFK.GetComponent<SecretFile>().interlocuteur2 = "";
            DossierRFK.GetComponent<SecretFile>().conversation_3 = "";
            DossierRFK.GetComponent<SecretFile>().interlocuteur3 = "";

            // Both call keys are added before verifierSiNouvelAppel runs, so the check sees the
            // two together.
            VariablesUnivers.univers.coupsDeFils.Add("ReaganMai1967");
            VariablesUnivers.univers.coupsDeFils.Add("HumphreyMai1967");
            PhoneManager.phone.verifierSiNouvelAppel();

    }

    void Update()
    {
    }

}
