/*
 * Drives the activities of organisations passed to Doresolve: each call adds activite to
 * activite_Progression, and reaching 100 applies the finished activity in FinActivite and picks
 * the next in NouvelleActivite. FinActivite changes organisation stats, global confiance or
 * self-control, and sometimes other organisations under the same office or under every office in
 * Offices, then stores a report and flags it on the organisation and its office. Several
 * activities raise DeveloppementNLT and call OuvrirNouveauNLT, which spawns in the city object
 * matching the new count. checkDevNLT rebuilds that count at Start from which cities already have
 * a positive taille.
 */
using UnityEngine;
using UnityEngine.UI;



public class Ia_NewLeft : MonoBehaviour
{
    /// <summary>
    /// Assigned in Start as a static handle to this component for other scripts.
    /// </summary>
    public static Ia_NewLeft ia;
    /// <summary>
    /// Parent object whose OfficeStats children are scanned by PresseClandestine.
    /// </summary>
    public GameObject Offices;
    /// <summary>
    /// The twenty city objects follow in the order OuvrirNouveauNLT spawns them: Albanie is step 1
    /// and Portland step 20.
    /// </summary>
    public GameObject Albanie;
    public GameObject Bufalo;
    public GameObject Mobile;
    public GameObject Omaha;
    public GameObject Cincinatti;
    public GameObject Albuquerque;
    public GameObject Baltimore;
    public GameObject Boston;
    public GameObject Phoenix;
    public GameObject Norfolk;
    public GameObject OklahomaCity;
    public GameObject Columbia;
    public GameObject Denver;
    public GameObject Houston;
    public GameObject KansasCity;
    public GameObject LittleRock;
    public GameObject NewHaven;
    public GameObject Milwaukee;
    public GameObject Dallas;
    public GameObject Portland;
    /// <summary>
    /// Number of spawn steps done so far; OuvrirNouveauNLT spawns for the step equal to this value,
    /// so callers increment it before each call.
    /// </summary>
    public int DeveloppementNLT;

    // Start is called before the first frame update
    void Start()
    {
        ia = this;
        // Runs at Start so that, if Denver already has taille above 0, the count resumes at 13 and
        // the next spawn goes to Houston.
        checkDevNLT();
    }

    public void Doresolve(GameObject organisation)
    {
        string actionEnCours = organisation.GetComponent<Organisationmanager>().activite_enCours;

        organisation.GetComponent<Organisationmanager>().activite_Progression += organisation.GetComponent<Organisationmanager>().activite;
        if (organisation.GetComponent<Organisationmanager>().activite_Progression >= 100)
        {
            // Progress resets before FinActivite runs and overflow is dropped: 90 plus activite 15
            // gives 105, which ends the activity and restarts at 0. FinActivite gets the activity
            // name read before NouvelleActivite replaces it.
            organisation.GetComponent<Organisationmanager>().activite_Progression = 0;
            FinActivite(actionEnCours, organisation);
            NouvelleActivite(organisation);
        }
    }

    public void FinActivite(string actionEnCours, GameObject organisation)
    {
        // The organisation's parent is taken as its office; its OfficeStats receives the
        // new-report flag and the values returned by the Desaffecter calls.
        GameObject Office = organisation.transform.parent.gameObject;


        // Starts empty so that cases appending with += and activity names no case matches still
        // leave a valid, possibly empty, report.
        string rapport = "";

        // allOffices covers every office under Offices, while tesLesorganisations is limited to
        // this organisation's own office, the organisation itself included.
        OfficeStats[] allOffices = Offices.GetComponentsInChildren<OfficeStats>();
        Organisationmanager[] tesLesorganisations = Office.GetComponentsInChildren<Organisationmanager>();


        switch (actionEnCours)
        {

            case "CubaSi":
                // Each effect subtracts the current menace, and the report quotes that same value
                // before menace grows by 1.
                VariablesUnivers.univers.ChangeConfiance(-organisation.GetComponent<Organisationmanager>().menace);
                rapport = I18n.Fields["effetsCubaSi"] + organisation.GetComponent<Organisationmanager>().menace.ToString();
                organisation.GetComponent<Organisationmanager>().menace += 1;

                break;
            case "GayPride":
                VariablesUnivers.univers.ChangeSelfControl(-organisation.GetComponent<Organisationmanager>().menace);
                rapport = I18n.Fields["effetsGayPride"] + organisation.GetComponent<Organisationmanager>().menace.ToString();
                organisation.GetComponent<Organisationmanager>().ModifTailleCap(1, 2);
                break;
            case "FreeSpeechCampaign":
                VariablesUnivers.univers.ChangeSelfControl(-organisation.GetComponent<Organisationmanager>().menace);
                rapport = I18n.Fields["effetsFreeSpeechCampaign"] + organisation.GetComponent<Organisationmanager>().menace.ToString();
                // taille only grows while below 3, so 2 becomes 3 but 3 stays 3.
                if (organisation.GetComponent<Organisationmanager>().taille < 3)
                {
                    organisation.GetComponent<Organisationmanager>().taille += 1;
                }
                organisation.GetComponent<Organisationmanager>().ModifMenaceCap(1, 10);
                organisation.GetComponent<Organisationmanager>().ModifActiviteCap(10, 50);
                break;
            case "MarcheContrelaGuerre":
                VariablesUnivers.univers.ChangeConfiance(-organisation.GetComponent<Organisationmanager>().menace);
                VariablesUnivers.univers.ChangeSelfControl(-organisation.GetComponent<Organisationmanager>().menace);
                rapport = I18n.Fields["effetsMarcheContrelaGuerre"] + organisation.GetComponent<Organisationmanager>().menace.ToString();
                if (organisation.GetComponent<Organisationmanager>().taille < 3)
                {
                    organisation.GetComponent<Organisationmanager>().taille += 1;
                }
                organisation.GetComponent<Organisationmanager>().ModifMenaceCap(1, 3);
                organisation.GetComponent<Organisationmanager>().ModifActiviteCap(1, 50);
                //new left s'ouvre
                if (VariablesUnivers.univers.annee >= 1970)
                {
                    // Spawning from this march happens only from 1970 on; earlier years add no
                    // spawn step.
                    DeveloppementNLT++;
                    OuvrirNouveauNLT();
                }
                break;
            case "Entrisme":
                rapport = I18n.Fields["effetsEntrisme"];
                foreach (Organisationmanager orgaF in tesLesorganisations)
                {
                    // Targets every new-left organisation in the same office with members,
                    // skipping the one named PLP.
                    if (orgaF.typeOrganisation == "newleft" && orgaF.nom != "PLP" && orgaF.taille > 0)
                    {
                        // Pushes each target back 50 progress points, floored at 0: a target at 30
                        // drops to 0 and, if it had no dissensions yet, gains them and adds one
                        // dissension line to the report; a target at 80 only drops to 30.
                        orgaF.activite_Progression -= 50;

                        if (orgaF.activite_Progression < 0)
                        {
                            orgaF.activite_Progression = 0;
                        }

                        if (orgaF.activite_Progression == 0 && orgaF.dissensions == false)
                        {
                            orgaF.dissensions = true;
                            rapport += I18n.Fields["effetsEntriseDissensions"];
                        }
                    }
                }
                break;
            case "QuerellesDoctrinaires":

                rapport = I18n.Fields["effetsQuerellesDoctrinaires"];
                // Loses one taille, floored at 0, so an organisation with none stays at 0.
                organisation.GetComponent<Organisationmanager>().taille -= 1;
                if (organisation.GetComponent<Organisationmanager>().taille < 0)
                {
                    organisation.GetComponent<Organisationmanager>().taille = 0;
                }

                break;
            case "Libererles21":

                VariablesUnivers.univers.ChangeSelfControl(-organisation.GetComponent<Organisationmanager>().menace);
                rapport += I18n.Fields["effetsLibererles21"] + organisation.GetComponent<Organisationmanager>().menace.ToString();
                // Raising activite by 2 makes the 100-point bar fill 2 points faster on each later
                // Doresolve call.
                organisation.GetComponent<Organisationmanager>().activite += 2;
                if (VariablesUnivers.univers.annee >= 1970)
                {
                    DeveloppementNLT++;
                    OuvrirNouveauNLT();
                }

                break;
            case "DaysOfRage":
                VariablesUnivers.univers.ChangeConfiance(-organisation.GetComponent<Organisationmanager>().menace);
                //Menace et violence augmentent de 2
                rapport += I18n.Fields["effetsDaysOfRage"] + organisation.GetComponent<Organisationmanager>().menace.ToString();
                // The report above shows menace before both increases.
                organisation.GetComponent<Organisationmanager>().menace += 2;
                organisation.GetComponent<Organisationmanager>().violence += 2;

                break;

            case "DevenirUnderground":
                //Passage underground

                organisation.GetComponent<Organisationmanager>().Underground = true;
                organisation.GetComponent<Organisationmanager>().Biographie = "histoireWeatherUnderground";
                // Both scores drop to 0 when the organisation goes underground.
                organisation.GetComponent<Organisationmanager>().score_information = 0;
                organisation.GetComponent<Organisationmanager>().score_dossier_juridique = 0;
                rapport = I18n.Fields["effetsDevenirUnderground"];

                //Sécurité renforcée

                organisation.GetComponent<Organisationmanager>().ecoutes_possibles = false;
                // Each Desaffecter call's return value is added to the office's agents_utilises:
                // once for legal and once for illegal listening here, then for tailing and for
                // filing below.
                Office.GetComponent<OfficeStats>().agents_utilises += organisation.GetComponent<Organisationmanager>().DesaffecterEcoutes_legales();
                Office.GetComponent<OfficeStats>().agents_utilises += organisation.GetComponent<Organisationmanager>().DesaffecterEcoutes_illegales();
                organisation.GetComponent<Organisationmanager>().infiltration_possible = false;
                organisation.GetComponent<Organisationmanager>().filatures_possibles = false;
                Office.GetComponent<OfficeStats>().agents_utilises += organisation.GetComponent<Organisationmanager>().DesaffecterFilature();
                // From here the organisation allows arrests, informants, rewards, tracking,
                // public-enemy status and the labo action, while listening, infiltration, tailing,
                // raids, filing, aid and black-bag jobs are switched off.
                organisation.GetComponent<Organisationmanager>().arrestations_possibles = true;
                organisation.GetComponent<Organisationmanager>().indicateurs_possibles = true;
                organisation.GetComponent<Organisationmanager>().recompenses_possibles = true;
                organisation.GetComponent<Organisationmanager>().rafler_possible = false;
                organisation.GetComponent<Organisationmanager>().traquer_possible = true;
                organisation.GetComponent<Organisationmanager>().ennemipublic_possible = true;
                organisation.GetComponent<Organisationmanager>().ficher_possible = false;
                Office.GetComponent<OfficeStats>().agents_utilises += organisation.GetComponent<Organisationmanager>().DesaffecterFichage();
                organisation.GetComponent<Organisationmanager>().aider_possible = false;
                organisation.GetComponent<Organisationmanager>().blackbagjob_possible = false;
                organisation.GetComponent<Organisationmanager>().labo_possible = true;

                break;
            case "PresseClandestine":
                //Contamine d'informations d'autres organisations

                rapport += I18n.Fields["effetsPresseClandestine"];
                // The organisation's own two scores each gain 15.
                organisation.GetComponent<Organisationmanager>().score_dossier_juridique += 15;
                organisation.GetComponent<Organisationmanager>().score_information += 15;
                // Every new-left organisation with members in any office, this one included if it
                // qualifies, gains 2 activite.
                foreach (OfficeStats officeil in allOffices)
                {
                    Organisationmanager[] allOrg = officeil.GetComponentsInChildren<Organisationmanager>();
                    foreach (Organisationmanager orgag in allOrg)
                    {
                        if (orgag.typeOrganisation == "newleft" && orgag.taille > 0)
                        {
                            orgag.activite += 2;
                        }
                    }
                }
                // Unlike the march and Libererles21, this spawn step has no year condition.
                DeveloppementNLT++;
                OuvrirNouveauNLT();
                break;
            case "Autocritique":
                //Reduction du nombre de cellules anciennes, suppression dissensions

                rapport += I18n.Fields["effetsAutocritique"];
                // taille never goes below 1 here: 1 stays 1 and 3 becomes 2, while dissensions are
                // cleared in every case.
                if (organisation.GetComponent<Organisationmanager>().taille > 1)
                {
                    organisation.GetComponent<Organisationmanager>().taille--;
                }
                organisation.GetComponent<Organisationmanager>().dissensions = false;

                break;
            case "Disparaitre":
                rapport += I18n.Fields["effetsDisparaitre"];

                // An infiltrated organisation keeps its scores on rolls 0 to 6 (7 in 10); rolls 7
                // to 9 wipe infiltration and both scores.
                if (organisation.GetComponent<Organisationmanager>().infiltration > 0)
                {
                    if (Random.Range(0, 10) <= 6)
                    {
                        rapport += I18n.Fields["effetDisparaitreInfiltreA"];
                    }
                    else
                    {
                        rapport += I18n.Fields["effetDisparaitreInfiltreB"];
                        organisation.GetComponent<Organisationmanager>().infiltration = 0;
                        organisation.GetComponent<Organisationmanager>().score_dossier_juridique = 0;
                        organisation.GetComponent<Organisationmanager>().score_information = 0;
                    }
                }
                else
                {
                    // Without infiltration, infiltration and score_dossier_juridique are reset but
                    // score_information is kept.
                    rapport += I18n.Fields["effetDisparaitrePasInfiltre"];
                    organisation.GetComponent<Organisationmanager>().infiltration = 0;
                    organisation.GetComponent<Organisationmanager>().score_dossier_juridique = 0;
                }
                break;
            case "Survivre":
                //score information plus important, activité en baisse
                rapport += I18n.Fields["effetsSurvivre"];
                // activite falls by 2, floored at 0: 1 becomes 0, after which Doresolve adds
                // nothing to progress until activite rises again.
                organisation.GetComponent<Organisationmanager>().score_information += 20;
                organisation.GetComponent<Organisationmanager>().score_dossier_juridique += 20;
                organisation.GetComponent<Organisationmanager>().activite -= 2;
                if (organisation.GetComponent<Organisationmanager>().activite < 0)
                {
                    organisation.GetComponent<Organisationmanager>().activite = 0;
                }
                break;
            case "PoserDesBombes":
                VariablesUnivers.univers.ChangeConfiance(-organisation.GetComponent<Organisationmanager>().menace);
                // Rolls split as 0 to 2 (3 in 10, menace +2), 3 to 5 (3 in 10, +2), 6 to 7 (2 in
                // 10, +3) and 8 to 9 (2 in 10, +1); each report quotes menace before the rise.
                int nb = Random.Range(0, 10);
                if (nb <= 2)
                {
                    rapport = rapport + I18n.Fields["effetsPoserDesBombesA"] + organisation.GetComponent<Organisationmanager>().menace.ToString();
                    organisation.GetComponent<Organisationmanager>().menace += 2;
                }
                else if (nb <= 5)
                {
                    rapport = rapport + I18n.Fields["effetsPoserDesBombesB"] + organisation.GetComponent<Organisationmanager>().menace.ToString();
                    organisation.GetComponent<Organisationmanager>().menace += 2;
                }
                else if (nb <= 7)
                {
                    rapport = rapport + I18n.Fields["effetsPoserDesBombesC"] + organisation.GetComponent<Organisationmanager>().menace.ToString();
                    organisation.GetComponent<Organisationmanager>().menace += 3;
                }
                else
                {
                    rapport = rapport + I18n.Fields["effetsPoserDesBombesD"] + organisation.GetComponent<Organisationmanager>().menace.ToString();
                    organisation.GetComponent<Organisationmanager>().menace += 1;
                }
                //new left s'ouvre
                DeveloppementNLT++;
                // Every bombing advances the spawn count, whatever the year.
                OuvrirNouveauNLT();
                break;
            case "Medialeak":
                VariablesUnivers.univers.ChangeConfiance(-organisation.GetComponent<Organisationmanager>().menace);
                rapport = rapport + I18n.Fields["effetsMedialeak"] + organisation.GetComponent<Organisationmanager>().menace.ToString();
                // With activite set to 1, the next activity needs 100 Doresolve calls to go from 0
                // to 100 progress.
                organisation.GetComponent<Organisationmanager>().activite = 1;
                break;
        }

        // Runs after any activity name, even one no case matches, so an empty report can still be
        // flagged.
        Office.GetComponent<OfficeStats>().nouveauRapport = true;
        organisation.GetComponent<Organisationmanager>().nouveauRapport = true;
        organisation.GetComponent<Organisationmanager>().rapport = rapport;


    }



    public void NouvelleActivite(GameObject organisation)
    {
        string newactivite = "";
        string newdetails = "";
        // rand is drawn once, from 0 to 9, and reused by every branch below.
        int rand = Random.Range(0, 10);
        // A finished Medialeak is followed by Medialeak again and DaysOfRage by
        // DevenirUnderground; these checks come before the underground and year rules.
        if (organisation.GetComponent<Organisationmanager>().activite_enCours == "Medialeak")
        {
            newactivite = "Medialeak";
            newdetails = "DetailsMedialeak";
        }
        else if (organisation.GetComponent<Organisationmanager>().activite_enCours == "DaysOfRage")
        {
            newactivite = "DevenirUnderground";
            newdetails = "DetailsDevenirUnderground";
        }
        else if (organisation.GetComponent<Organisationmanager>().Underground)
        {

            // Underground picks: 0 to 1 PresseClandestine, 2 to 3 Disparaitre, 4 to 5 Survivre, 6
            // to 9 PoserDesBombes.
            if (rand <= 1)
            {
                newactivite = "PresseClandestine";
                newdetails = "DetailsPresseClandestine";
            }
            else if (rand <= 3)
            {
                newactivite = "Disparaitre";
                newdetails = "DetailsDisparaitre";
            }
            else if (rand <= 5)
            {

                newactivite = "Survivre";
                newdetails = "DetailsSurvivre";
            }
            else
            {
                newactivite = "PoserDesBombes";
                newdetails = "DetailsPoserDesBombes";
            }

        }
        else if (VariablesUnivers.univers.annee <= 1964 && rand <= 5)
        {
            newactivite = "CubaSi";
            newdetails = "DetailsCubaSi";
        }
        else if (VariablesUnivers.univers.annee >= 1970 && rand <= 3)
        {
            newactivite = "Autocritique";
            newdetails = "DetailsAutocritique";
        }
        else if (VariablesUnivers.univers.annee <= 1964 || rand == 0)
        {
            newactivite = "FreeSpeechCampaign";
            newdetails = "DetailsFreeSpeechCampaign";
        }
        else if (organisation.GetComponent<Organisationmanager>().nom == "PLP" && rand <= 6)
        {
            newactivite = "Entrisme";
            newdetails = "DetailsEntrisme";
        }
        else
        {
            newactivite = "MarcheContrelaGuerre";
            newdetails = "DetailsMarcheContrelaGuerre";
        }

        // This name is what Doresolve passes to FinActivite the next time progress reaches 100.
        organisation.GetComponent<Organisationmanager>().activite_enCours = newactivite;
        organisation.GetComponent<Organisationmanager>().detailActivite_enCours = newdetails;
    }

    public void OuvrirNouveauNLT()
    {
        // Only counts 1 to 20 spawn; any other value spawns nothing.
        switch (DeveloppementNLT)
        {
            case 1:
                Albanie.GetComponent<Organisationmanager>().spawn("SpawnNewLeftterror");
                break;
            case 2:
                Bufalo.GetComponent<Organisationmanager>().spawn("SpawnNewLeftterror");
                break;
            case 3:
                Mobile.GetComponent<Organisationmanager>().spawn("SpawnNewLeftterror");
                break;
            case 4:
                Omaha.GetComponent<Organisationmanager>().spawn("SpawnNewLeftterror");
                break;
            case 5:
                Cincinatti.GetComponent<Organisationmanager>().spawn("SpawnNewLeftterror");
                break;
            case 6:
                Albuquerque.GetComponent<Organisationmanager>().spawn("SpawnNewLeftterror");
                break;
            case 7:
                Baltimore.GetComponent<Organisationmanager>().spawn("SpawnNewLeftterror");
                break;
            case 8:
                Boston.GetComponent<Organisationmanager>().spawn("SpawnNewLeftterror");
                break;
            case 9:
                Phoenix.GetComponent<Organisationmanager>().spawn("SpawnNewLeftterror");
                break;
            case 10:
                Norfolk.GetComponent<Organisationmanager>().spawn("SpawnNewLeftterror");
                break;
            case 11:
                OklahomaCity.GetComponent<Organisationmanager>().spawn("SpawnNewLeftterror");
                break;
            case 12:
                Columbia.GetComponent<Organisationmanager>().spawn("SpawnNewLeftterror");
                break;
            case 13:
                Denver.GetComponent<Organisationmanager>().spawn("SpawnNewLeftterror");
                break;
            case 14:
                Houston.GetComponent<Organisationmanager>().spawn("SpawnNewLeftterror");
                break;
            case 15:
                KansasCity.GetComponent<Organisationmanager>().spawn("SpawnNewLeftterror");
                break;
            case 16:
                LittleRock.GetComponent<Organisationmanager>().spawn("SpawnNewLeftterror");
                break;
            case 17:
                NewHaven.GetComponent<Organisationmanager>().spawn("SpawnNewLeftterror");
                break;
            case 18:
                Milwaukee.GetComponent<Organisationmanager>().spawn("SpawnNewLeftterror");
                break;
            case 19:
                Dallas.GetComponent<Organisationmanager>().spawn("SpawnNewLeftterror");
                break;
            case 20:
                Portland.GetComponent<Organisationmanager>().spawn("SpawnNewLeftterror");
                break;
        }
        // Confiance drops by 2 for any count up to 20, so once the count passes 20 further calls
        // change nothing.
        if (DeveloppementNLT <= 20)
        {
            VariablesUnivers.univers.ChangeConfiance(-2);
        }
    }

    public void checkDevNLT()
    {
        // Checks from Portland down to Albanie and keeps the first city with taille above 0, so
        // the highest step reached wins even if earlier cities are empty; if none has members the
        // field keeps its current value.
        if (Portland.GetComponent<Organisationmanager>().taille > 0)
        {
            DeveloppementNLT = 20;
        }
        else if (Dallas.GetComponent<Organisationmanager>().taille > 0)
        {
            DeveloppementNLT = 19;
        }
        else if (Milwaukee.GetComponent<Organisationmanager>().taille > 0)
        {
            DeveloppementNLT = 18;
        }
        else if (NewHaven.GetComponent<Organisationmanager>().taille > 0)
        {
            DeveloppementNLT = 17;
        }
        else if (LittleRock.GetComponent<Organisationmanager>().taille > 0)
        {
            DeveloppementNLT = 16;
        }
        else if (KansasCity.GetComponent<Organisationmanager>().taille > 0)
        {
            DeveloppementNLT = 15;
        }
        else if (Houston.GetComponent<Organisationmanager>().taille > 0)
        {
            DeveloppementNLT = 14;
        }
        else if (Denver.GetComponent<Organisationmanager>().taille > 0)
        {
            DeveloppementNLT = 13;
        }
        else if (Columbia.GetComponent<Organisationmanager>().taille > 0)
        {
            DeveloppementNLT = 12;
        }
        else if (OklahomaCity.GetComponent<Organisationmanager>().taille > 0)
        {
            DeveloppementNLT = 11;
        }
        else if (Norfolk.GetComponent<Organisationmanager>().taille > 0)
        {
            DeveloppementNLT = 10;
        }
        else if (Phoenix.GetComponent<Organisationmanager>().taille > 0)
        {
            DeveloppementNLT = 9;
        }
        else if (Boston.GetComponent<Organisationmanager>().taille > 0)
        {
            DeveloppementNLT = 8;
        }
        else if (Baltimore.GetComponent<Organisationmanager>().taille > 0)
        {
            DeveloppementNLT = 7;
        }
        else if (Albuquerque.GetComponent<Organisationmanager>().taille > 0)
        {
            DeveloppementNLT = 6;
        }
        else if (Cincinatti.GetComponent<Organisationmanager>().taille > 0)
        {
            DeveloppementNLT = 5;
        }
        else if (Omaha.GetComponent<Organisationmanager>().taille > 0)
        {
            DeveloppementNLT = 4;
        }
        else if (Mobile.GetComponent<Organisationmanager>().taille > 0)
        {
            DeveloppementNLT = 3;
        }
        else if (Bufalo.GetComponent<Organisationmanager>().taille > 0)
        {
            DeveloppementNLT = 2;
        }
        else if (Albanie.GetComponent<Organisationmanager>().taille > 0)
        {
            DeveloppementNLT = 1;
        }
    }




    // Update is called once per frame
    void Update()
    {

    }
}
