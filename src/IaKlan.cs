/*
 * Simulates the klan organisations with the same cycle as the civil-rights side. Doresolve adds
 * activite to activite_Progression, and at 100 FinActivite applies the finished action and writes
 * its report before NouvelleActivite picks the next one. Effects hit the acting organisation,
 * global confidence and self control on VariablesUnivers.univers, civil-rights and black
 * nationalist organisations under Offices, and klan organisations under the Jackson object. A
 * counter, restored at Start from the klaverns that have members, chooses which city OuvrirKlavern
 * spawns.
 */
using UnityEngine;

public class IaKlan : MonoBehaviour
{
    /// <summary>
    /// Set to this component in Start, so other code reaches it as IaKlan.ia; if several instances
    /// exist, the last one whose Start runs is kept.
    /// </summary>
    public static IaKlan ia;

    /// <summary>
    /// Parent of the OfficeStats objects that Lynchage and BomberEglise scan for organisations to
    /// affect.
    /// </summary>
    public GameObject Offices;

    /// <summary>
    /// Number of klavern openings so far. OuvrirKlavern spawns cities for values 1 to 9, and
    /// NouvelleActivite stops the 1962-onward expansion once the count reaches 10. Start replaces
    /// it from the cities' taille unless none of them has members.
    /// </summary>
    public int DeveloppementKlan;

    //Klanverns

    public GameObject Memphis;
    public GameObject Springfield;
    public GameObject StLouis;
    public GameObject Louisville;
    public GameObject Houston;
    public GameObject Tampa;
    public GameObject KansasCity;
    public GameObject Dallas;
    public GameObject Oklahoma;
    public GameObject NewOrleans;

    //capo

    public Organisationmanager KlanBirmingham;

    private void Start()
    {
        ia = this;
        // Runs before any action can complete, so expansion resumes after the highest klavern that
        // already has members.
        checkLevelDevKlan();
    }

    /// <summary>
    /// Progress grows by activite on each call; at 100 or more it is reset to 0, dropping any
    /// excess, before the finished action is resolved and the next one chosen. Example: activite 40
    /// gives 40, 80, then 120 on the third call.
    /// </summary>
    public void Doresolve(GameObject organisation)
    {
        // Captured first, since NouvelleActivite overwrites activite_enCours right after
        // FinActivite.
        string ActionEnCours = organisation.GetComponent<Organisationmanager>().activite_enCours;
        organisation.GetComponent<Organisationmanager>().activite_Progression += organisation.GetComponent<Organisationmanager>().activite;
        if (organisation.GetComponent<Organisationmanager>().activite_Progression >= 100)
        {
            organisation.GetComponent<Organisationmanager>().activite_Progression = 0;
            // FinActivite must come first: NouvelleActivite reads the still-stored action to keep
            // IntimiderFBI running, and it reads the official flags and violence that the effects
            // just set.
            FinActivite(ActionEnCours, organisation);
            NouvelleActivite(organisation);
        }
    }

    /// <summary>
    /// Applies one finished action, matched by exact string, may then upgrade the biography key,
    /// and raises the city's and organisation's report flags with the collected text. The
    /// organisation's parent must carry an OfficeStats.
    /// </summary>
    public void FinActivite(string actionEnCours, GameObject organisation)
    {
        GameObject City = organisation.transform.parent.gameObject;
        OfficeStats[] arrayOffice = Offices.GetComponentsInChildren<OfficeStats>();

        string Rapport = "";

        if (actionEnCours == "KlanPolice")
        {
            // Each bought official sets its flag and adds 2 activite and 1 taille; Klanpoliticien
            // and Klanjuge below follow the same pattern.
            organisation.GetComponent<Organisationmanager>().police_achetee = true;
            organisation.GetComponent<Organisationmanager>().activite+= 2;
            organisation.GetComponent<Organisationmanager>().taille++;
            Rapport += I18n.Fields["effetsKlanPolice"];
        }
        else if (actionEnCours == "Klanpoliticien")
        {
            organisation.GetComponent<Organisationmanager>().politicien_achete = true;
            organisation.GetComponent<Organisationmanager>().activite += 2;
            organisation.GetComponent<Organisationmanager>().taille++;
            Rapport += I18n.Fields["effetsKlanpoliticien"];
        }
        else if (actionEnCours == "Klanjuge")
        {
            organisation.GetComponent<Organisationmanager>().juge_achete = true;
            organisation.GetComponent<Organisationmanager>().activite += 2;
            organisation.GetComponent<Organisationmanager>().taille++;
            Rapport += I18n.Fields["effetsKlanjuge"];
        }
        else if (actionEnCours == "FraudePostale")
        {
            // Confidence is lowered by the menace held before ModifMenaceCap changes it, and the
            // report prints that same value.
            VariablesUnivers.univers.confiance -= organisation.GetComponent<Organisationmanager>().menace;
            Rapport += I18n.Fields["effetsFraudePostale"] + organisation.GetComponent<Organisationmanager>().menace.ToString();
            organisation.GetComponent<Organisationmanager>().ModifMenaceCap(1, 10);
            // With at least one informant, Random.Range(0,10) <= 5 gives a 60% chance to add 15 to
            // score_information, capped at 100. Example: 90 becomes 100.
            if (organisation.GetComponent<Organisationmanager>().informateurs > 0)
            {
                if (UnityEngine.Random.Range(0, 10) <= 5)
                {
                    organisation.GetComponent<Organisationmanager>().score_information += 15;
                    if (organisation.GetComponent<Organisationmanager>().score_information > 100)
                        organisation.GetComponent<Organisationmanager>().score_information = 100;
                    Rapport += I18n.Fields["effetsFraudePostaleInformateur"];
                }
            }
        }
        else if (actionEnCours == "Lynchage")
        {
            VariablesUnivers.univers.confiance -= organisation.GetComponent<Organisationmanager>().menace;
            Rapport += I18n.Fields["effetsLynchage"] + organisation.GetComponent<Organisationmanager>().menace.ToString();
            organisation.GetComponent<Organisationmanager>().ModifMenaceCap(5, 20);
            organisation.GetComponent<Organisationmanager>().ModifViolenceCap(3, 15);
            foreach (OfficeStats office in arrayOffice)
            {
                foreach (Organisationmanager organisation2 in office.GetComponentsInChildren<Organisationmanager>())
                {
                    // Targets are matched by typeOrganisation for droitsciviques and NationOfIslam
                    // but by tag for blackNationalist, so an organisation retagged by
                    // IaDroitsCiviques is reached through its tag. Organisations with taille 0 are
                    // skipped.
                    if (organisation2.typeOrganisation == "droitsciviques" || organisation2.typeOrganisation == "NationOfIslam" || organisation2.tag == "blackNationalist")
                    {
                        if (organisation2.taille > 0)
                            organisation2.ModifActiviteCap(2, 15);
                    }
                }
            }
            organisation.GetComponent<Organisationmanager>().labo_possible = true;
        }
        else if (actionEnCours == "TabasserMilitantsDroitsCiviques")
        {
            // Writes confiance and selfcontrol directly, not through the Change methods used by
            // BomberEglise. Confidence falls and self control rises by the same menace, which the
            // report prints twice.
            VariablesUnivers.univers.confiance -= organisation.GetComponent<Organisationmanager>().menace;
            VariablesUnivers.univers.selfcontrol += organisation.GetComponent<Organisationmanager>().menace;
            organisation.GetComponent<Organisationmanager>().ModifViolenceCap(1, 10);
            Rapport += I18n.Fields["effetsTabasserMilitantsDroitsCiviques"] + organisation.GetComponent<Organisationmanager>().menace.ToString()+ I18n.Fields["effetsTabasserMilitantsDroitsCiviquesSuite"] + organisation.GetComponent<Organisationmanager>().menace.ToString();
        }
        else if (actionEnCours == "BomberEglise")
        {
            VariablesUnivers.univers.ChangeConfiance(-organisation.GetComponent<Organisationmanager>().menace);
            // Special case for the object named Klavern_de_birmingham from 1963 to 1965 inclusive:
            // menace rises by a flat 6 with no cap call, and traquer_possible is set. Other
            // klaverns and years go through the capped menace and violence increases.
            if(organisation.name == "Klavern_de_birmingham" && VariablesUnivers.univers.annee >=1963 && VariablesUnivers.univers.annee <= 1965)
            {
                Rapport += I18n.Fields["effetsBomberEgliseAlabama63"] + organisation.GetComponent<Organisationmanager>().menace.ToString();
                organisation.GetComponent<Organisationmanager>().menace += 6;
                organisation.GetComponent<Organisationmanager>().traquer_possible = true;
                organisation.GetComponent<Organisationmanager>().labo_possible = true;
            }
            else
            {
                Rapport += I18n.Fields["effetsBomberEglise"] + organisation.GetComponent<Organisationmanager>().menace.ToString();
                organisation.GetComponent<Organisationmanager>().ModifMenaceCap(2, 15);
                organisation.GetComponent<Organisationmanager>().ModifViolenceCap(2, 10);
            }

            foreach (OfficeStats office in arrayOffice)
            {
                foreach (Organisationmanager organisation2 in office.GetComponentsInChildren<Organisationmanager>())
                {
                    // Only typeOrganisation droitsciviques is matched here, so NationOfIslam and
                    // blackNationalist organisations, which Lynchage reaches, are not affected.
                    if (organisation2.typeOrganisation == "droitsciviques")
                    {
                        if (organisation2.taille > 0)
                            organisation2.ModifActiviteCap(2, 15);
                    }
                }
            }
            organisation.GetComponent<Organisationmanager>().labo_possible = true;
        }
        else if (actionEnCours == "BrulerDesCroix")
        {
            Rapport += I18n.Fields["effetsBrulerDesCroix"];
            // Growth goes in steps. Taille rises while it is 4 or less, up to 5. Then violence
            // rises while it is 5 or less, up to 6, which passes the above-5 test that
            // NouvelleActivite needs for violent actions. Only after that does activite fall by
            // one.
            if (organisation.GetComponent<Organisationmanager>().taille <= 4)
            {
                organisation.GetComponent<Organisationmanager>().taille++;
                Rapport += I18n.Fields["effetsBrulerDesCroixTaille"];
            }
            else if (organisation.GetComponent<Organisationmanager>().violence <= 5)
            {
                organisation.GetComponent<Organisationmanager>().violence++;
                Rapport += I18n.Fields["effetsBrulerDesCroixViolence"];
            }
            else
            {
                organisation.GetComponent<Organisationmanager>().activite-=1;
                Rapport += I18n.Fields["effetsBrulerDesCroixActivite"];
            }
        }
        else if (actionEnCours == "OuvrirDesKlavernes")
        {
            organisation.GetComponent<Organisationmanager>().taille++;
            organisation.GetComponent<Organisationmanager>().ModifActiviteCap(1, 10);
            Rapport += I18n.Fields["effetsOuvrirDesKlavernes"];
            // The counter is raised before OuvrirKlavern reads it, so each completion opens the
            // next city in order.
            DeveloppementKlan++;
            OuvrirKlavern();
        }
        else if (actionEnCours == "RemettreLesLumbeeALeurPlace")
        {
            // Resets taille, activite and menace to 1 and swaps the biography key.
            // NouvelleActivite in this class never selects this action.
            organisation.GetComponent<Organisationmanager>().taille = 1;
            organisation.GetComponent<Organisationmanager>().activite = 1;
            organisation.GetComponent<Organisationmanager>().menace = 1;
            organisation.GetComponent<Organisationmanager>().Biographie = "histoireKlavernCharlotteSuiteLumbee";
            Rapport += I18n.Fields["effetsRemettreLesLumbeeALeurPlace"];
        }else if (actionEnCours == "IntimiderFBI")
        {
            // Needs an object named Jackson in the scene; each klan-tagged organisation under it
            // loses 15 score_dossier_juridique, floored at 0.
            foreach (Organisationmanager org in GameObject.Find("Jackson").GetComponentsInChildren<Organisationmanager>())
            {
                if (org.tag == "klan")
                {
                    org.score_dossier_juridique-=15;
                    if (org.score_dossier_juridique < 0)
                        org.score_dossier_juridique = 0;
                }
            }
            Rapport += I18n.Fields["effetsIntimiderFBI"];
        }

        // Checked after every action, so growth from any branch switches the key once taille
        // exceeds 1 or activite exceeds 3. Example: BrulerDesCroix taking taille from 1 to 2.
        if(organisation.GetComponent<Organisationmanager>().Biographie == "histoirepetiteklaverne")
        {
            if(organisation.GetComponent<Organisationmanager>().taille >1 || organisation.GetComponent<Organisationmanager>().activite > 3)
                organisation.GetComponent<Organisationmanager>().Biographie = "histoirepetiteklaverneDevenueGrande";
        }

        //reset
        City.GetComponent<OfficeStats>().nouveauRapport = true;
        organisation.GetComponent<Organisationmanager>().nouveauRapport = true;
        organisation.GetComponent<Organisationmanager>().rapport = Rapport;
    }

    /// <summary>
    /// Picks the next action from a priority chain in which the first matching test wins. Rand and
    /// Rand2 are each drawn once from 0 to 9, so Rand 0–3 (40%) goes to officials or postal fraud,
    /// and Rand 4–6 (30%) goes to violence when violence is above 5. Other draws fall through to
    /// expansion or cross burning.
    /// </summary>
    public void NouvelleActivite(GameObject organisation)
    {
        string ActionEnCours = "";
        string DetailActivité = "";
        int Rand = Random.Range(0, 10);
        int Rand2 = Random.Range(0, 10);

        // IntimiderFBI is kept once set because it is tested first; this chain never assigns it
        // otherwise.
        if (organisation.GetComponent<Organisationmanager>().activite_enCours == "IntimiderFBI")
        {
            ActionEnCours = "IntimiderFBI";
            DetailActivité = "detailIntimiderFBI";
        }
        else if (Rand <= 3)
        {
            // The first official not yet bought is targeted, police then politician then judge;
            // once all three flags are set, this slot becomes FraudePostale.
            if (!organisation.GetComponent<Organisationmanager>().police_achetee)
            {
                ActionEnCours = "KlanPolice";
                DetailActivité = "detailKlanPolice";
            }
            else if (!organisation.GetComponent<Organisationmanager>().politicien_achete)
            {
                ActionEnCours = "Klanpoliticien";
                DetailActivité = "detailKlanpoliticien";
            }
            else if (!organisation.GetComponent<Organisationmanager>().juge_achete)
            {
                ActionEnCours = "Klanjuge";
                DetailActivité = "detailKlanjuge";
            }
            else
            {
                ActionEnCours = "FraudePostale";
                DetailActivité = "detailFraudePostale";
            }
        }
        else if (Rand <= 6 && organisation.GetComponent<Organisationmanager>().violence > 5)
        {
            // With violence 10 or more, Rand2 0–8 gives Lynchage (90%) and 9 falls to
            // BomberEglise. With violence 6 to 9, Rand2 0–4 gives the beating and 5–9 the bombing,
            // 50% each.
            if (organisation.GetComponent<Organisationmanager>().violence >= 10 && Rand2 <= 8)
            {
                ActionEnCours = "Lynchage";
                DetailActivité = "detailLynchage";
            }
            else if (Rand2 <= 4)
            {
                ActionEnCours = "TabasserMilitantsDroitsCiviques";
                DetailActivité = "detailTabasserMilitantsDroitsCiviques";
            }
            else
            {
                ActionEnCours = "BomberEglise";
                DetailActivité = "detailBomberEglise";
            }
        }
        else if (organisation.name == "Klavern_de_atlanta" && VariablesUnivers.univers.annee <= 1960)
        {
            // The Atlanta klavern keeps opening klaverns up to 1960 with no cap on
            // DeveloppementKlan; past 9, OuvrirKlavern spawns nothing.
            ActionEnCours = "OuvrirDesKlavernes";
            DetailActivité = "detailOuvrirDesKlavernes";
        }
        else if (DeveloppementKlan < 10 && VariablesUnivers.univers.annee >= 1962 && organisation.GetComponent<Organisationmanager>().taille >1)
        {
            // From 1962, any klavern with taille above 1 opens new ones while fewer than 10
            // openings exist.
            ActionEnCours = "OuvrirDesKlavernes";
            DetailActivité = "detailOuvrirDesKlavernes";
        }
        else
        {
            // Fallback when no test above matches, including violent klaverns that drew Rand 7 to
            // 9.
            ActionEnCours = "BrulerDesCroix";
            DetailActivité = "detailBrulerDesCroix";
        }

        organisation.GetComponent<Organisationmanager>().activite_enCours = ActionEnCours;
        organisation.GetComponent<Organisationmanager>().detailActivite_enCours = DetailActivité;

    }

    //Klavern

    public void OuvrirKlavern()
    {
        // Level 3 spawns two cities, StLouis and NewOrleans; every other level from 1 to 9 spawns
        // one, and 0 or above 9 spawns none.
        if(DeveloppementKlan ==1)
            Memphis.GetComponent<Organisationmanager>().spawn("effetNouvelleKlaverne");
        else if(DeveloppementKlan == 2)
            Springfield.GetComponent<Organisationmanager>().spawn("effetNouvelleKlaverne");
        else if (DeveloppementKlan == 3) {
            StLouis.GetComponent<Organisationmanager>().spawn("effetNouvelleKlaverne");
            NewOrleans.GetComponent<Organisationmanager>().spawn("effetNouvelleKlaverne");
        }else if (DeveloppementKlan == 4)
            Louisville.GetComponent<Organisationmanager>().spawn("effetNouvelleKlaverne");
        else if (DeveloppementKlan == 5)
            Houston.GetComponent<Organisationmanager>().spawn("effetNouvelleKlaverne");
        else if (DeveloppementKlan == 6)
            Tampa.GetComponent<Organisationmanager>().spawn("effetNouvelleKlaverne");
        else if (DeveloppementKlan == 7)
            KansasCity.GetComponent<Organisationmanager>().spawn("effetNouvelleKlaverne");
        else if (DeveloppementKlan == 8)
            Dallas.GetComponent<Organisationmanager>().spawn("effetNouvelleKlaverne");
        else if(DeveloppementKlan == 9)
            Oklahoma.GetComponent<Organisationmanager>().spawn("effetNouvelleKlaverne");
    }

    public void checkLevelDevKlan()
    {
        // Scans from Oklahoma back to Memphis and takes the first city with taille above 0.
        // NewOrleans is not checked, since it opens together with StLouis at level 3. Example: if
        // only Houston and Memphis have members, the level is 5 and the next opening is Tampa.
        if (Oklahoma.GetComponent<Organisationmanager>().taille > 0)
            DeveloppementKlan = 9;
        else if (Dallas.GetComponent<Organisationmanager>().taille > 0)
            DeveloppementKlan = 8;
        else if (KansasCity.GetComponent<Organisationmanager>().taille > 0)
            DeveloppementKlan = 7;
        else if (Tampa.GetComponent<Organisationmanager>().taille > 0)
            DeveloppementKlan = 6;
        else if (Houston.GetComponent<Organisationmanager>().taille > 0)
            DeveloppementKlan = 5;
        else if (Louisville.GetComponent<Organisationmanager>().taille > 0)
            DeveloppementKlan = 4;
        else if (StLouis.GetComponent<Organisationmanager>().taille > 0)
            DeveloppementKlan = 3;
        else if (Springfield.GetComponent<Organisationmanager>().taille > 0)
            DeveloppementKlan = 2;
        else if (Memphis.GetComponent<Organisationmanager>().taille > 0)
            DeveloppementKlan = 1;
    }
    // Update is called once per frame
    void Update()
    {
    }
}
