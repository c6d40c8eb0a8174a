/*
 * Simulates the civil-rights organisations. Each Doresolve call adds an organisation's activite to
 * its activite_Progression. When that reaches 100, FinActivite applies the finished action and
 * writes its report, then NouvelleActivite picks the next action. Effects reach the acting
 * organisation, klan or supremaciste organisations under Offices, other organisations in the same
 * city, and global values on VariablesUnivers.univers. A counter, restored at Start from which
 * SCLC cities already have members, picks the city opened each time PrecherDroitsCiviques
 * completes.
 */
using UnityEngine;

public class IaDroitsCiviques : MonoBehaviour
{
    /// <summary>
    /// Set to this component in Start, so other code reaches it as IaDroitsCiviques.ia; if several
    /// instances exist, the last one whose Start runs is kept.
    /// </summary>
    public static IaDroitsCiviques ia;

    /// <summary>
    /// Parent object whose OfficeStats children FinActivite scans to find the organisations that an
    /// action reaches across the map.
    /// </summary>
    public GameObject Offices;

    /// <summary>
    /// Number of SCLC cities opened so far; OuvrirNouveauSCLC spawns a city for each value from 1
    /// to 11. Start overwrites it from the cities' taille, but if none of them has members the
    /// serialized value stays.
    /// </summary>
    public int DeveloppementSclc;

    //SCLC

    public GameObject LittleRock;
    public GameObject Richmond;
    public GameObject Louisville;
    public GameObject Knoxville;
    public GameObject Memphis;
    public GameObject Jacksonville;
    public GameObject Charlotte;
    public GameObject Mobile;
    public GameObject Tampa;
    public GameObject Miami;
    public GameObject NewOrlean;

    private void Start()
    {
        ia = this;
        // Must run before any action completes, so that the next PrecherDroitsCiviques opens the
        // city after the highest one that already holds members.
        checkLevelDevSCLC();
    }

    /// <summary>
    /// Advances one organisation by its activite on each call and resolves the action once progress
    /// reaches 100. Example: activite 30 gives 30, 60, 90, then 120 on the fourth call, which
    /// resets progress to 0, so the 20 over the threshold is dropped. While activite is 0, the
    /// calls add nothing.
    /// </summary>
    public void Doresolve(GameObject organisation)
    {
        // Read before anything changes, so FinActivite resolves the finished action even though
        // NouvelleActivite replaces activite_enCours right after.
        string ActionEnCours = organisation.GetComponent<Organisationmanager>().activite_enCours;
        organisation.GetComponent<Organisationmanager>().activite_Progression+= organisation.GetComponent<Organisationmanager>().activite;
        if (organisation.GetComponent<Organisationmanager>().activite_Progression >= 100)
        {
            organisation.GetComponent<Organisationmanager>().activite_Progression = 0;
            // FinActivite must run before NouvelleActivite. The selection reads activite_enCours,
            // which still holds the finished action, to keep ActivismeJudiciaire, Lobbyingnaacp
            // and Boycottnaacp running and to detect a completed PriseConscienceSNCC. It also sees
            // the violence, armes and activite values that the effects just changed.
            FinActivite(ActionEnCours,organisation);
            NouvelleActivite(organisation);
        }
    }

    /// <summary>
    /// Applies the effects of one finished action, matched by exact string, and stores the
    /// localized report on the organisation. The organisation's parent must carry an OfficeStats,
    /// because its report flag is set at the end. An action with no matching branch still raises
    /// both flags, with an empty report.
    /// </summary>
    public void FinActivite(string actionEnCours, GameObject organisation)
    {
        GameObject City = organisation.transform.parent.gameObject;
        string Rapport = "";
        // Collected once up front; only the branches that touch every office use it.
        OfficeStats[] arrayOffice = Offices.GetComponentsInChildren<OfficeStats>();

        if (actionEnCours == "ActivismeJudiciaire")
        {
            // Only organisations under an office that are tagged klan or supremaciste and have
            // taille above 0 are changed; empty ones are skipped.
            foreach (OfficeStats office in arrayOffice)
            {
                foreach (Organisationmanager organisation2 in office.GetComponentsInChildren<Organisationmanager>())
                {
                    if (organisation2.tag == "klan" || organisation2.tag == "supremaciste")
                    {
                        if(organisation2.taille >0)
                            organisation2.ModifActiviteCap(1, 20);
                    }
                }
            }
            Rapport+= I18n.Fields["effetsActivismeJudiciairenaacp"];
        }
        else if (actionEnCours == "Lobbyingnaacp")
        {
            // Needs an active object named NAACP_Baltimore in the scene, since GameObject.Find
            // returns null otherwise. The 10 points are added with no cap, so if they bring its
            // progress to 100 or more, that organisation resolves on its next Doresolve.
            GameObject.Find("NAACP_Baltimore").GetComponent<Organisationmanager>().activite_Progression += 10;
            Rapport += I18n.Fields["effetsLobbyingnaacp"];
        }
        else if (actionEnCours == "Boycottnaacp")
        {
            // With activite at 0, later Doresolve calls add nothing to this organisation's
            // progress until activite is raised again. NouvelleActivite keeps Boycottnaacp
            // selected meanwhile.
            organisation.GetComponent<Organisationmanager>().activite = 0;
            foreach (OfficeStats office in arrayOffice)
            {
                foreach (Organisationmanager organisation2 in office.GetComponentsInChildren<Organisationmanager>())
                {
                    if (organisation2.tag == "klan" || organisation2.tag == "supremaciste")
                    {
                        if (organisation2.taille > 0)
                            organisation2.ModifActiviteCap(2, 12);
                    }
                }
            }
            Rapport += I18n.Fields["effetsBoycottnaacp"];
        }
        else if (actionEnCours == "PrecherDroitsCiviques")
        {
            organisation.GetComponent<Organisationmanager>().ModifTailleCap(1, 8);
            organisation.GetComponent<Organisationmanager>().ModifActiviteCap(1, 10);
            Rapport += I18n.Fields["effetsPrecherDroitsCiviques"];
            // The counter is raised before OuvrirNouveauSCLC reads it. Example: at level 2 it
            // becomes 3 and Louisville is spawned; beyond 11, no city is spawned.
            DeveloppementSclc++;
            OuvrirNouveauSCLC();
        }
        else if (actionEnCours == "SitIns")
        {
            organisation.GetComponent<Organisationmanager>().ModifActiviteCap(2, 20);
            Rapport += I18n.Fields["effetsSitIns"];
        }
        else if (actionEnCours == "FreedomRides")
        {
            // Self control drops by the menace held before the increment below, and the report
            // prints that same value. Example: menace 3 removes 3 and leaves menace at 4.
            VariablesUnivers.univers.ChangeSelfControl(-organisation.GetComponent<Organisationmanager>().menace);
            Rapport += I18n.Fields["effetsFreedomRides"] + organisation.GetComponent<Organisationmanager>().menace.ToString();
            organisation.GetComponent<Organisationmanager>().menace++;
            organisation.GetComponent<Organisationmanager>().taille++;
            foreach (OfficeStats office in arrayOffice)
            {
                foreach (Organisationmanager organisation2 in office.GetComponentsInChildren<Organisationmanager>())
                {
                    if (organisation2.tag == "klan" || organisation2.tag == "supremaciste")
                    {
                        if (organisation2.taille > 0)
                        {
                            organisation2.ModifActiviteCap(2, 25);
                            organisation2.ModifMenaceCap(2, 12);
                            // Violence is raised only while it is 5 or less, so this path can lift
                            // it to 7 at most.
                            if(organisation2.violence <= 5)
                                organisation2.violence += 2;
                        }
                    }
                }
            }
        }
        else if (actionEnCours == "JourneyOfReconciliation")
        {
            // Activite falls by one, floored at 0.
            organisation.GetComponent<Organisationmanager>().activite--;
            if (organisation.GetComponent<Organisationmanager>().activite < 0)
                organisation.GetComponent<Organisationmanager>().activite =0;
            Rapport += I18n.Fields["effetsJourneyOfReconciliation"];
        }
        else if (actionEnCours == "RelireGandhi")
        {
            // Random.Range(0,10) returns 0 to 9, so 8 and 9 give a 20% chance of the violent
            // outcome, and only from 1962. Otherwise violence falls by one, floored at 0.
            if(UnityEngine.Random.Range(0,10) >= 8 && VariablesUnivers.univers.annee >= 1962)
            {
                // fanon
                organisation.GetComponent<Organisationmanager>().violence += 3;
                organisation.GetComponent<Organisationmanager>().menace ++;
                Rapport += I18n.Fields["effetsRelireGandhiFanon"];
            }
            else
            {
                //gandhi
                organisation.GetComponent<Organisationmanager>().violence--;
                if (organisation.GetComponent<Organisationmanager>().violence < 0)
                    organisation.GetComponent<Organisationmanager>().violence = 0;
                Rapport += I18n.Fields["effetsRelireGandhi"];
            }
        }
        else if (actionEnCours == "AutodefenseDroitsCiviques")
        {
            // Same order as FreedomRides: self control is reduced by the menace held before the +2
            // below.
            VariablesUnivers.univers.ChangeSelfControl(-organisation.GetComponent<Organisationmanager>().menace);
            Rapport += I18n.Fields["effetsAutodefenseDroitsCiviques"] + organisation.GetComponent<Organisationmanager>().menace.ToString();
            // With armes set and violence at 5 or more, NouvelleActivite picks ConfronterLeKlan
            // ahead of the random choices and no longer picks this action.
            organisation.GetComponent<Organisationmanager>().armes = true;
            organisation.GetComponent<Organisationmanager>().menace +=2;
            organisation.GetComponent<Organisationmanager>().activite-=2;
            if (organisation.GetComponent<Organisationmanager>().activite < 0)
                organisation.GetComponent<Organisationmanager>().activite = 0;
            organisation.GetComponent<Organisationmanager>().arrestations_possibles = true;
            // Membership is cut to 1 only when it was larger, and the extra report line is added
            // only then; taille 0 or 1 is left alone.
            if(organisation.GetComponent<Organisationmanager>().taille > 1)
            {
                organisation.GetComponent<Organisationmanager>().taille = 1;
                Rapport += I18n.Fields["effetsAutodefenseDroitsCiviquesfuitemilitants"];
            }
        }
        else if (actionEnCours == "CampagneListesElectorales")
        {
            organisation.GetComponent<Organisationmanager>().ModifTailleCap(1, 8);
            organisation.GetComponent<Organisationmanager>().ModifActiviteCap(1, 15);
            Rapport += I18n.Fields["effetsCampagneListesElectorales"];
        }
        else if (actionEnCours == "ConfronterLeKlan")
        {
            VariablesUnivers.univers.ChangeSelfControl(-organisation.GetComponent<Organisationmanager>().menace);
            Rapport += I18n.Fields["effetsConfronterLeKlan"] + organisation.GetComponent<Organisationmanager>().menace.ToString();
            // Only organisations under the same city parent are reached, the acting one included.
            // Civil-rights ones gain 5 progress, capped at 100, so one at 100 resolves on its next
            // Doresolve. Klan ones lose 20, floored at 0.
            foreach (Organisationmanager organisation2 in organisation.transform.parent.gameObject.GetComponentsInChildren<Organisationmanager>())
            {
                if (organisation2.tag == "droitsciviques" && organisation2.taille > 0)
                {
                    organisation2.activite_Progression += 5;
                    if (organisation2.activite_Progression > 100)
                        organisation2.activite_Progression = 100;
                }
                if (organisation2.tag == "klan" && organisation2.taille > 0)
                {
                    organisation2.activite_Progression -= 20;
                    if (organisation2.activite_Progression < 0)
                        organisation2.activite_Progression = 0;
                }

            }
        } else if (actionEnCours == "PriseConscienceSNCC")
        {
            Rapport += I18n.Fields["effetsPriseConscienceSNCC"];
            // Retagging to blackNationalist removes this organisation from the droitsciviques tag
            // checks here. It also puts it in the group that IaKlan's Lynchage reaches by tag.
            organisation.tag = "blackNationalist";
            organisation.GetComponent<Organisationmanager>().activite = 1;
        }

        //reset
        City.GetComponent<OfficeStats>().nouveauRapport = true;
        // These flags and the report are written after every action, so each completion leaves a
        // fresh report on both the organisation and its city.
        organisation.GetComponent<Organisationmanager>().nouveauRapport = true;
        organisation.GetComponent<Organisationmanager>().rapport = Rapport;
    }

    /// <summary>
    /// Chooses the next action from a fixed priority chain in which the first matching test wins.
    /// Rand and Rand2 are each drawn once from 0 to 9, so Rand &lt;= 3 is a 40% chance, Rand &lt;=
    /// 5 is 60% and Rand &lt;= 6 is 70%. Several tests reuse Rand: with Rand 2 and violence below
    /// 3, RelireGandhi is skipped, and the sclc test can still match.
    /// </summary>
    public void NouvelleActivite(GameObject organisation)
    {
        string ActionEnCours = "";
        string DetailActivité = "";
        int Rand = Random.Range(0, 10);
        int Rand2 = Random.Range(0, 10);
        

        // ActivismeJudiciaire, once set, is kept on every later choice because this test comes
        // first. Lobbyingnaacp and Boycottnaacp are kept likewise unless an earlier test matches.
        if (organisation.GetComponent<Organisationmanager>().activite_enCours == "ActivismeJudiciaire") 
        {
            ActionEnCours = "ActivismeJudiciaire";
            DetailActivité = "DetailsActivismeJudiciaire";
        } else if (organisation.GetComponent<Organisationmanager>().nom == "sncc" && VariablesUnivers.univers.annee >= 1966 && organisation.GetComponent<Organisationmanager>().activite_enCours != "PriseConscienceSNCC") {
            // An sncc organisation switches to PriseConscienceSNCC from 1966 unless it has just
            // completed it. After completion, the next branch splits Rand 0–4 (50%)
            // TravailCommunautaire, 5–7 (30%) self-defence and 8–9 (20%) SyntheseIdeologique.
            ActionEnCours = "PriseConscienceSNCC";
            DetailActivité = "DetailPriseConscienceSNCC";
        }
        else if (organisation.GetComponent<Organisationmanager>().activite_enCours == "PriseConscienceSNCC") {
            if (Rand <= 4) {
                ActionEnCours = "TravailCommunautaire";
                DetailActivité = "DetailsTravailCommunautaire";
            } else if (Rand <= 7) {
                ActionEnCours = "AutodefenseDroitsCiviques";
                DetailActivité = "DetailsAutodefenseBlackNationalists";
            } else {
                ActionEnCours = "SyntheseIdeologique";
                DetailActivité = "DetailsSyntheseIdeologique";
            }
        } else if (organisation.GetComponent<Organisationmanager>().nom == "sncc" && VariablesUnivers.univers.annee >= 1965 && VariablesUnivers.univers.mois >= 8) {
            // Earlier trigger for sncc: any year from 1965 with month 8 or later, such as August
            // 1965; in 1965, months before 8 do not match.
            ActionEnCours = "PriseConscienceSNCC";
            DetailActivité = "DetailPriseConscienceSNCC";
        }
        else if (organisation.GetComponent<Organisationmanager>().violence >= 5 && organisation.GetComponent<Organisationmanager>().armes)
        {
            // Violence 5 or more with armes, which AutodefenseDroitsCiviques sets, puts the
            // organisation on ConfronterLeKlan ahead of every random choice below.
            ActionEnCours = "ConfronterLeKlan";
            DetailActivité = "DetailsConfronterLeKlan";
        }
        else if (organisation.GetComponent<Organisationmanager>().activite_enCours == "Lobbyingnaacp")
        {
            ActionEnCours = "Lobbyingnaacp";
            DetailActivité = "DetailsLobbyingnaacp";
        }
        else if (organisation.GetComponent<Organisationmanager>().activite_enCours == "Boycottnaacp")
        {
            ActionEnCours = "Boycottnaacp";
            DetailActivité = "DetailsBoycottnaacp";
        }
        else if (Rand2 <= 3 && VariablesUnivers.univers.annee <= 1965)
        {
            // Only up to 1965, with a 40% chance from Rand2, independent of Rand.
            ActionEnCours = "CampagneListesElectorales";
            DetailActivité = "DetailsCampagneListesElectorales";
        }
        else if (Rand <= 3 && organisation.GetComponent<Organisationmanager>().violence >= 3)
        {
            ActionEnCours = "RelireGandhi";
            DetailActivité = "DetailsRelireGandhi";
        }
        else if (Rand <= 3 && organisation.GetComponent<Organisationmanager>().nom == "sclc")
        {
            ActionEnCours = "PrecherDroitsCiviques";
            DetailActivité = "DetailsPrecherDroitsCiviques";
        }
        else if (Rand <= 6 && VariablesUnivers.univers.annee >= 1961 && organisation.GetComponent<Organisationmanager>().nom == "core" && organisation.GetComponent<Organisationmanager>().activite >5)
        {
            // Only for core with activite above 5, from 1961; JourneyOfReconciliation then lowers
            // activite by one when it completes.
            ActionEnCours = "JourneyOfReconciliation";
            DetailActivité = "DetailsJourneyOfReconciliation";
        }
        else if(Rand <=5 && VariablesUnivers.univers.annee >= 1961)
        {
            ActionEnCours = "FreedomRides";
            DetailActivité = "DetailsFreedomRides";
        }
        else if (organisation.GetComponent<Organisationmanager>().violence >= 5 &&  !organisation.GetComponent<Organisationmanager>().armes)
        {
            // Violence 5 or more without weapons leads here, and the armes set on completion makes
            // the ConfronterLeKlan test above match from then on.
            ActionEnCours = "AutodefenseDroitsCiviques";
            DetailActivité = "DetailsAutodefenseDroitsCiviques";
        }
        else //SitIns, à minima toujours dispo
        {
            ActionEnCours = "SitIns";
            DetailActivité = "DetailsSitIns";
        }

        organisation.GetComponent<Organisationmanager>().activite_enCours = ActionEnCours;
        organisation.GetComponent<Organisationmanager>().detailActivite_enCours = DetailActivité;

    }

    // SCLC

    public void OuvrirNouveauSCLC()
    {
        // Spawns one city per level from 1 to 11, in order LittleRock, Richmond, Louisville,
        // Knoxville, Memphis, Jacksonville, Charlotte, Mobile, Tampa, Miami, NewOrlean; level 0 or
        // above 11 spawns nothing.
        if (DeveloppementSclc == 1)
            LittleRock.GetComponent<Organisationmanager>().spawn("effetsCreationSCLC");
        else if (DeveloppementSclc == 2)
            Richmond.GetComponent<Organisationmanager>().spawn("effetsCreationSCLC");
        else if (DeveloppementSclc == 3)
            Louisville.GetComponent<Organisationmanager>().spawn("effetsCreationSCLC");
        else if (DeveloppementSclc == 4)
            Knoxville.GetComponent<Organisationmanager>().spawn("effetsCreationSCLC");
        else if (DeveloppementSclc == 5)
            Memphis.GetComponent<Organisationmanager>().spawn("effetsCreationSCLC");
        else if (DeveloppementSclc == 6)
            Jacksonville.GetComponent<Organisationmanager>().spawn("effetsCreationSCLC");
        else if (DeveloppementSclc == 7)
            Charlotte.GetComponent<Organisationmanager>().spawn("effetsCreationSCLC");
        else if (DeveloppementSclc == 8)
            Mobile.GetComponent<Organisationmanager>().spawn("effetsCreationSCLC");
        else if (DeveloppementSclc == 9)
            Tampa.GetComponent<Organisationmanager>().spawn("effetsCreationSCLC");
        else if (DeveloppementSclc == 10)
            Miami.GetComponent<Organisationmanager>().spawn("effetsCreationSCLC");
        else if (DeveloppementSclc == 11)
            NewOrlean.GetComponent<Organisationmanager>().spawn("effetsCreationSCLC");
    }

    /// <summary>
    /// Checks the cities from the last one opened back to the first and stops at the first with
    /// taille above 0, so gaps are ignored. Example: if Memphis has members but Knoxville has none,
    /// the level is 5 and the next opening is Jacksonville.
    /// </summary>
    public void checkLevelDevSCLC()
    {
        if (NewOrlean.GetComponent<Organisationmanager>().taille>0)
            DeveloppementSclc = 11;
        else if (Miami.GetComponent<Organisationmanager>().taille > 0)
            DeveloppementSclc = 10;
        else if (Tampa.GetComponent<Organisationmanager>().taille > 0)
            DeveloppementSclc = 9;
        else if (Mobile.GetComponent<Organisationmanager>().taille > 0)
            DeveloppementSclc = 8;
        else if (Charlotte.GetComponent<Organisationmanager>().taille > 0)
            DeveloppementSclc = 7;
        else if (Jacksonville.GetComponent<Organisationmanager>().taille > 0)
            DeveloppementSclc = 6;
        else if (Memphis.GetComponent<Organisationmanager>().taille > 0)
            DeveloppementSclc = 5;
        else if (Knoxville.GetComponent<Organisationmanager>().taille > 0)
            DeveloppementSclc = 4;
        else if (Louisville.GetComponent<Organisationmanager>().taille > 0)
            DeveloppementSclc = 3;
        else if (Richmond.GetComponent<Organisationmanager>().taille > 0)
            DeveloppementSclc = 2;
        else if (LittleRock.GetComponent<Organisationmanager>().taille > 0)
            DeveloppementSclc = 1;
    }
    // Update is called once per frame
    void Update()
    {
    }
}
