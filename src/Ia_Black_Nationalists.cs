/*
 * Runs the periodic activity cycle of black-nationalist organisations and a chain of organisations
 * that opens as the BPP grows. Doresolve adds an organisation's activite to its progression. At
 * 100, FinActivite applies the finished action, writes a report onto the organisation and flags
 * its parent office, and NouvelleActivite then picks the next action from the organisation's stats
 * and a random roll. DeveloppementBPP is a step counter shared by every organisation handled here:
 * each completed action of an organisation named "BPP" advances it, and OuvrirNouveauBPP spawns
 * the organisation linked to the new step. Start rebuilds the counter from the scene through
 * checkDevBPP.
 */
using UnityEngine;

public class Ia_Black_Nationalists : MonoBehaviour
{
    /// <summary>
    /// Static handle, assigned in Start to the instance that last ran it.
    /// </summary>
    public static Ia_Black_Nationalists ia;

    /// <summary>
    /// Root whose OfficeStats children are walked by the FreeHuey branch of FinActivite.
    /// </summary>
    public GameObject Offices;

    /// <summary>
    /// Step reached in the expansion chain: 1 to 8 map to the city fields below and 9 to 14 to the
    /// BLA fields, in declaration order. OuvrirNouveauBPP spawns nothing for any other value.
    /// </summary>
    public int DeveloppementBPP;

    /// <summary>
    /// Organisations spawned one at a time as DeveloppementBPP reaches 1 through 8, in declaration
    /// order. checkDevBPP reads their taille to recover the step.
    /// </summary>
    public GameObject Seatle;
    public GameObject Chicago;
    public GameObject LosAngeles;
    public GameObject NewYork;
    public GameObject Philadelphie;
    public GameObject NewHaven;
    public GameObject Detroit;
    public GameObject Cleveland;

    /// <summary>
    /// Second stage of the chain, spawned at steps 9 through 14 in declaration order.
    /// </summary>
    public GameObject LosAngelesBLA;
    public GameObject SacramentoBLA;
    public GameObject PhiladelphieBLA;
    public GameObject NewYorkBLA;
    public GameObject DetroitBLA;
    public GameObject ClevelandBLA;

    void Start()
    {
        ia = this;
        // Resumes the chain from organisations that already have members, so the next BPP
        // completion spawns the one after the furthest populated one.
        checkDevBPP();
    }

    /// <summary>
    /// Each call advances the organisation by its activite. With activite 7, a progression of 95
    /// becomes 102, passes the threshold and restarts at 0, so the extra 2 is dropped. With
    /// activite 0 the progression never moves.
    /// </summary>
    public void Doresolve(GameObject organisation)
    {
         // The action name is read before NouvelleActivite overwrites it, so FinActivite resolves
         // the action that was running.
         string actionEnCours = organisation.GetComponent<Organisationmanager>().activite_enCours;

        organisation.GetComponent<Organisationmanager>().activite_Progression += organisation.GetComponent<Organisationmanager>().activite;

        if (organisation.GetComponent<Organisationmanager>().activite_Progression >= 100)
        {
            organisation.GetComponent<Organisationmanager>().activite_Progression = 0;

            // Effects are applied before the next choice, so changes such as armes = true or extra
            // violence from the finished action already steer NouvelleActivite.
            FinActivite(actionEnCours, organisation);
            NouvelleActivite(organisation);
        }

    }
    /// <summary>
    /// Applies the named action's effects to the organisation and to the shared VariablesUnivers
    /// state, then stores the localised report. The organisation's parent must carry OfficeStats,
    /// since it is flagged at the end. A name matching no branch still flags a new, empty report.
    /// </summary>
    public void FinActivite(string actionEnCours, GameObject organisation)
    {
        GameObject bureau = organisation.transform.parent.gameObject; 
        string rapport = "";
        OfficeStats[] ListeOfficeEnfant;
        ListeOfficeEnfant = Offices.GetComponentsInChildren<OfficeStats>(); //récuperation de tous les scripts "officestats"

        if (actionEnCours == "AutodefenseDroitsCiviques")
        {
            // The report appends menace before it is raised by 2 below, so it shows the amount
            // actually taken from self-control.
            VariablesUnivers.univers.ChangeSelfControl(-organisation.GetComponent<Organisationmanager>().menace);
            rapport += I18n.Fields["effetsAutodefenseDroitsCiviques"] + organisation.GetComponent<Organisationmanager>().menace.ToString();
            // Once armes is set, NouvelleActivite's first rule no longer picks this action.
            organisation.GetComponent<Organisationmanager>().armes = true;
            organisation.GetComponent<Organisationmanager>().menace += 2;
            // Activite is floored at 0, not 1. An organisation brought to 0 activite no longer
            // advances in Doresolve.
            organisation.GetComponent<Organisationmanager>().activite -= 2;
            if (organisation.GetComponent<Organisationmanager>().activite < 0)
            {
                organisation.GetComponent<Organisationmanager>().activite = 0;
            }
        }
        else if (actionEnCours == "ReglementsComptes")
        {
            organisation.GetComponent<Organisationmanager>().score_dossier_juridique += 50;
            organisation.GetComponent<Organisationmanager>().arrestations_possibles = true;
            // Taille drops by one but never below 1.
            organisation.GetComponent<Organisationmanager>().taille -= 1;
            if (organisation.GetComponent<Organisationmanager>().taille < 1)
            {
                organisation.GetComponent<Organisationmanager>().taille = 1;
            }
            rapport = I18n.Fields["effetsReglementsComptes"];
        }

        else if (actionEnCours == "FreeHuey")
        {
            rapport = I18n.Fields["effetsFreeHuey"];
            // Every organisation under every office is visited. Those of type newleft or tagged
            // blackNationalist that have members gain 2 activite. One named BPP gains 10 activite
            // and 1 taille whatever its size, and a BPP that also meets the first test gets 12 in
            // all.
            foreach (OfficeStats oo in ListeOfficeEnfant)
            {
                Organisationmanager[] ListeOrgaEnfant = oo.GetComponentsInChildren<Organisationmanager>(); //on va chercher toutes les orgas qui sont des enfants de ce bureau

                foreach (Organisationmanager orga in ListeOrgaEnfant)
                {
                    if (orga.typeOrganisation == "newleft" || orga.tag == "blackNationalist")
                    {
                        if (orga.taille > 0)
                        {
                            orga.activite += 2;
                        }
                    }
                    if (orga.nom == "BPP")
                    {
                        orga.activite += 10;
                        orga.taille += 1;
                    }

                }
            }
        }
        else if (actionEnCours == "SyntheseIdeologique")
        {
            // hasard is 0 to 9. Values 0 to 5 (six in ten) only add a report line. Values 6 to 7
            // split off a member and set dissensions if taille exceeds 1. Every other case,
            // including 6 to 7 with taille 1, raises activite, violence and menace by one.
            int hasard = Random.Range(0, 10);
            if (hasard <= 5)
            {
                rapport += I18n.Fields["effetsSyntheseIdeologique"];
            }
            else if (hasard <= 7 && organisation.GetComponent<Organisationmanager>().taille > 1)
            {
                rapport += I18n.Fields["effetsSyntheseIdeologique2"];
                organisation.GetComponent<Organisationmanager>().taille -= 1;
                organisation.GetComponent<Organisationmanager>().dissensions = true;
            }
            else
            {
                rapport += I18n.Fields["effetsSyntheseIdeologique3"];
                organisation.GetComponent<Organisationmanager>().activite += 1;
                organisation.GetComponent<Organisationmanager>().violence += 1;
                organisation.GetComponent<Organisationmanager>().menace += 1;
            }
        }
        else if (actionEnCours == "TravailCommunautaire")
        {
            VariablesUnivers.univers.ChangeSelfControl(-organisation.GetComponent<Organisationmanager>().menace);
            rapport += I18n.Fields["effetsTravailCommunautaire"] + organisation.GetComponent<Organisationmanager>().menace.ToString();
            organisation.GetComponent<Organisationmanager>().taille += 1;
        }
        else if (actionEnCours == "PatrouillesSurveillancePolice")
        {
            VariablesUnivers.univers.ChangeSelfControl(-organisation.GetComponent<Organisationmanager>().menace);
            rapport += I18n.Fields["effetsPatrouillesSurveillancePolice"] + organisation.GetComponent<Organisationmanager>().menace.ToString();
        }
        else if (actionEnCours == "ActionDirecteBlackNationalist")
        {
            VariablesUnivers.univers.ChangeConfiance(-organisation.GetComponent<Organisationmanager>().menace);
            rapport += I18n.Fields["effetsActionDirecteBlackNationalist"] + organisation.GetComponent<Organisationmanager>().menace.ToString();
            // ModifMenaceCap runs after the report line is built, so the printed value is the
            // menace from before this change.
            organisation.GetComponent<Organisationmanager>().ModifMenaceCap(3, 15);
        }
        else if (actionEnCours == "Libererles21")
        {
            VariablesUnivers.univers.ChangeSelfControl(-organisation.GetComponent<Organisationmanager>().menace);
            rapport += I18n.Fields["effetsLibererles21"] + organisation.GetComponent<Organisationmanager>().menace.ToString();
            organisation.GetComponent<Organisationmanager>().activite += 2;
        }

        // Any completed action of an organisation named BPP, whatever the branch, advances the
        // chain by exactly one step.
        if (organisation.GetComponent<Organisationmanager>().nom == "BPP")
        {
            DeveloppementBPP += 1;
            OuvrirNouveauBPP();
        }

        // The new report replaces the organisation's previous rapport rather than extending it.
        bureau.GetComponent<OfficeStats>().nouveauRapport = true;
        organisation.GetComponent<Organisationmanager>().nouveauRapport = true;
        organisation.GetComponent<Organisationmanager>().rapport = rapport;
    }

    /// <summary>
    /// Chooses the next action with one roll of 0 to 9, testing the rules in order. Example:
    /// violence 8 with armes already true gives ActionDirecteBlackNationalist on 0 to 8 and
    /// SyntheseIdeologique on 9. Violence 2 gives TravailCommunautaire on 0 to 5,
    /// PatrouillesSurveillancePolice on 6 to 8 and SyntheseIdeologique on 9.
    /// </summary>
    public void NouvelleActivite(GameObject organisation)
    {
        string actionEnCours = "";
        string detailActionEnCours = "";

        int hasard = Random.Range(0, 10);

        // This rule ignores the roll, so an unarmed organisation with violence 5 or more and
        // activite 3 or more always takes this action.
        if (organisation.GetComponent<Organisationmanager>().violence >= 5 && !organisation.GetComponent<Organisationmanager>().armes && organisation.GetComponent<Organisationmanager>().activite >= 3)
        {
            actionEnCours = "AutodefenseDroitsCiviques";
            detailActionEnCours = "DetailsAutodefenseBlackNationalists";
        }
        else if (hasard <= 8 && organisation.GetComponent<Organisationmanager>().violence >= 8)
        {
            actionEnCours = "ActionDirecteBlackNationalist";
            detailActionEnCours = "detailsActionDirecteBlackNationalist";

        }
        else if (hasard <= 5)
        {
            actionEnCours = "TravailCommunautaire";
            detailActionEnCours = "DetailsTravailCommunautaire";
        }
        else if (hasard <= 8)
        {
            actionEnCours = "PatrouillesSurveillancePolice";
            detailActionEnCours = "DetailsPatrouillesSurveillancePolice";

        }
        else
        {
            actionEnCours = "SyntheseIdeologique";
            detailActionEnCours = "DetailsSyntheseIdeologique";

        }

        // The detail key is stored beside the action name. Doresolve reads back only
        // activite_enCours.
        organisation.GetComponent<Organisationmanager>().activite_enCours = actionEnCours;
        organisation.GetComponent<Organisationmanager>().detailActivite_enCours = detailActionEnCours;

    }

    /// <summary>
    /// Spawns at most one organisation, the one matching the current step. Nothing happens at 0 or
    /// at 15 and beyond. Steps 1 to 8 pass the "effetsCreationBPP" key to spawn, and the BLA steps
    /// pass an empty string.
    /// </summary>
    public void OuvrirNouveauBPP()
    {
        if (DeveloppementBPP == 1)
        {
            Seatle.GetComponent<Organisationmanager>().spawn("effetsCreationBPP");
        }
        if (DeveloppementBPP == 2)
        {
            Chicago.GetComponent<Organisationmanager>().spawn("effetsCreationBPP");
        }
        if (DeveloppementBPP == 3)
        {
            LosAngeles.GetComponent<Organisationmanager>().spawn("effetsCreationBPP");
        }
        if (DeveloppementBPP == 4)
        {
            NewYork.GetComponent<Organisationmanager>().spawn("effetsCreationBPP");
        }
        if (DeveloppementBPP == 5)
        {
            Philadelphie.GetComponent<Organisationmanager>().spawn("effetsCreationBPP");
        }
        if (DeveloppementBPP == 6)
        {
            NewHaven.GetComponent<Organisationmanager>().spawn("effetsCreationBPP");
        }
        if (DeveloppementBPP == 7)
        {
            Detroit.GetComponent<Organisationmanager>().spawn("effetsCreationBPP");
        }
        if (DeveloppementBPP == 8)
        {
            Cleveland.GetComponent<Organisationmanager>().spawn("effetsCreationBPP");
        }
        if (DeveloppementBPP == 9)
        {
            LosAngelesBLA.GetComponent<Organisationmanager>().spawn("");
        }
        if (DeveloppementBPP == 10)
        {
            SacramentoBLA.GetComponent<Organisationmanager>().spawn("");
        }
        if (DeveloppementBPP == 11)
        {
            PhiladelphieBLA.GetComponent<Organisationmanager>().spawn("");
        }
        if (DeveloppementBPP == 12)
        {
            NewYorkBLA.GetComponent<Organisationmanager>().spawn("");
        }
        if (DeveloppementBPP == 13)
        {
            DetroitBLA.GetComponent<Organisationmanager>().spawn("");
        }
        if (DeveloppementBPP == 14)
        {
            ClevelandBLA.GetComponent<Organisationmanager>().spawn("");
        }


    }

    /// <summary>
    /// Scans from the last organisation of the chain back to the first and keeps the first one with
    /// taille above 0. Example: Detroit populated while Cleveland and every BLA are empty gives 7,
    /// so the next BPP completion spawns Cleveland. If none has members, DeveloppementBPP keeps its
    /// serialized value.
    /// </summary>
    public void checkDevBPP()
    {
        if (ClevelandBLA.GetComponent<Organisationmanager>().taille > 0)
        {
            DeveloppementBPP = 14;
        }
        else if (DetroitBLA.GetComponent<Organisationmanager>().taille > 0)
        {
            DeveloppementBPP = 13;
        }
        else if (NewYorkBLA.GetComponent<Organisationmanager>().taille > 0)
        {
            DeveloppementBPP = 12;
        }
        else if (PhiladelphieBLA.GetComponent<Organisationmanager>().taille > 0)
        {
            DeveloppementBPP = 11;
        }
        else if (SacramentoBLA.GetComponent<Organisationmanager>().taille > 0)
        {
            DeveloppementBPP = 10;
        }
        else if (LosAngelesBLA.GetComponent<Organisationmanager>().taille > 0)
        {
            DeveloppementBPP = 9;
        }
        else if (Cleveland.GetComponent<Organisationmanager>().taille > 0)
        {
            DeveloppementBPP = 8;
        }
        else if (Detroit.GetComponent<Organisationmanager>().taille > 0)
        {
            DeveloppementBPP = 7;
        }
        else if (NewHaven.GetComponent<Organisationmanager>().taille > 0)
        {
            DeveloppementBPP = 6;
        }
        else if (Philadelphie.GetComponent<Organisationmanager>().taille > 0)
        {
            DeveloppementBPP = 5;
        }
        else if (NewYork.GetComponent<Organisationmanager>().taille > 0)
        {
            DeveloppementBPP = 4;
        }
        else if (LosAngeles.GetComponent<Organisationmanager>().taille > 0)
        {
            DeveloppementBPP = 3;
        }
        else if (Chicago.GetComponent<Organisationmanager>().taille > 0)
        {
            DeveloppementBPP = 2;
        }
        else if (Seatle.GetComponent<Organisationmanager>().taille > 0)
        {
            DeveloppementBPP = 1;
        }
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
