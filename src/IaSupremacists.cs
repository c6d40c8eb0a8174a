/*
 * Runs the activity cycle of supremacist-type organisations. Doresolve adds an organisation's
 * activite to its progress, and once progress reaches 100 it resets it, applies the finished
 * activity through FinActivite, then picks the next one with NouvelleActivite. FinActivite matches
 * the activity name, changes the global counters on VariablesUnivers.univers, adjusts this or
 * other organisations through their capped modifier methods, and stores a localized report while
 * flagging the organisation and its parent office as having news. NouvelleActivite picks the next
 * activity from two random draws, the organisation type and its violence.
 */
using UnityEngine;
using System;

public class IaSupremacists : MonoBehaviour
{
    /// <summary>
    /// Static handle assigned in Start; it stays null until this component's Start has run, so
    /// callers must not use it earlier.
    /// </summary>
    public static IaSupremacists ia;
    /// <summary>
    /// Root whose descendant OfficeStats are walked by the PropagandeHaineuse branch, so that
    /// branch reaches organisations in every office and not only in the acting one.
    /// </summary>
    public GameObject Offices;

    void Start()
    {
        ia = this;
    }

    /// <summary>
    /// The organisation must carry an Organisationmanager. Example: progression 95 with activite 10
    /// becomes 105, so it is set back to 0 (the extra 5 is dropped), the current activity ends and
    /// a new one is chosen; with activite 0 the activity never ends.
    /// </summary>
    public void Doresolve(GameObject organisation)
    {
        // Read before the two calls below because NouvelleActivite overwrites activite_enCours;
        // the effects applied must be those of the activity that just finished.
        var actionEnCours = organisation.GetComponent<Organisationmanager>().activite_enCours;

        organisation.GetComponent<Organisationmanager>().activite_Progression += organisation.GetComponent<Organisationmanager>().activite;

        if (organisation.GetComponent<Organisationmanager>().activite_Progression >= 100)
        {
            organisation.GetComponent<Organisationmanager>().activite_Progression = 0;

            FinActivite(actionEnCours, organisation);

            NouvelleActivite(organisation);
        }
    }
    public void FinActivite(string actionEnCours, GameObject organisation)
    {
        // The organisation's parent GameObject is taken as its office and must carry OfficeStats
        // for the report flag set at the end of this method.
        GameObject office = organisation.transform.parent.gameObject;
        var report = "";

        // A name matching no branch applies no effect, yet the flags below are still raised and
        // the stored report becomes empty.
        if (actionEnCours == "AstiquerUniforme")
        {
            VariablesUnivers.univers.ChangeSelfControl(organisation.GetComponent<Organisationmanager>().menace);
            organisation.GetComponent<Organisationmanager>().ModifActiviteCap(1, 10);
            report += I18n.Fields["effetsAstiquerUniforme"] + organisation.GetComponent<Organisationmanager>().menace;
        }
        else if (actionEnCours == "LobbyingEconomique")
        {
            VariablesUnivers.univers.ChangeSelfControl(organisation.GetComponent<Organisationmanager>().menace);
            // Looks only under this organisation's own office. Each organisation there tagged
            // droitsciviques with taille above zero loses 30 progress, floored at 0: 25 becomes 0
            // and 70 becomes 40.
            foreach (Organisationmanager orga in office.GetComponentsInChildren<Organisationmanager>())
            {
                if (orga.tag == "droitsciviques" && orga.taille > 0)
                {
                    orga.activite_Progression -= 30;
                    if (orga.activite_Progression < 0)
                    {
                        orga.activite_Progression = 0;
                    }
                }
            }
            report += I18n.Fields["effetsLobbyingEconomique"] + organisation.GetComponent<Organisationmanager>().menace;
        }

        else if (actionEnCours == "PropagandeHaineuse")
        {
            VariablesUnivers.univers.selfcontrol += organisation.GetComponent<Organisationmanager>().menace;
            // Iterates over all offices, so every klan or supremaciste organisation with taille
            // above zero gets the activity boost, including the acting organisation itself.
            foreach (OfficeStats office2 in Offices.GetComponentsInChildren<OfficeStats>())
            {
                foreach (Organisationmanager orga2 in office2.GetComponentsInChildren<Organisationmanager>())
                {
                    if (orga2.tag == "klan" || orga2.tag == "supremaciste")
                    {
                        if (orga2.taille > 0)
                        {
                            orga2.ModifActiviteCap(2, 10);
                            // Tested after the boost just applied, so an organisation that this
                            // boost lifts to 10 or more gains violence in the same pass.
                            if (orga2.activite >= 10)
                            {
                                orga2.ModifViolenceCap(1, 5);
                            }

                        }
                    }
                }
            }
            report += I18n.Fields["effetsPropagandeHaineuse"] + organisation.GetComponent<Organisationmanager>().menace;
        }

        else if (actionEnCours == "TabasserMilitantsDroitsCiviquesSupremaciste")
        {
            // Lowers confiance and raises selfcontrol by the same menace value.
            VariablesUnivers.univers.confiance -= organisation.GetComponent<Organisationmanager>().menace;
            VariablesUnivers.univers.selfcontrol += organisation.GetComponent<Organisationmanager>().menace;
            organisation.GetComponent<Organisationmanager>().ModifViolenceCap(1, 10);
            // The menace value appears twice in the report, once after each of the two localized
            // fragments.
            report += I18n.Fields["effetsTabasserMilitantsDroitsCiviquesSupremaciste"] + organisation.GetComponent<Organisationmanager>().menace + I18n.Fields["effetsTabasserMilitantsDroitsCiviquesSupremacisteSuite"] + organisation.GetComponent<Organisationmanager>().menace;

            // Checked after ModifViolenceCap, so the violence gained from this very action can
            // bring the organisation to the threshold of 3.
            if (organisation.GetComponent<Organisationmanager>().violence >= 3)
            {
                organisation.GetComponent<Organisationmanager>().ModifMenaceCap(1, 10);
                // Nothing in this class sets arrestations_possibles back to false once it is true.
                organisation.GetComponent<Organisationmanager>().arrestations_possibles = true;
                report += I18n.Fields["effetsHaroSurLesSupremacistes"];
            }
        }

        else if (actionEnCours == "BombeSupremaciste")
        {
            VariablesUnivers.univers.confiance -= organisation.GetComponent<Organisationmanager>().menace;
            report += I18n.Fields["effetsBombeSupremaciste"] + organisation.GetComponent<Organisationmanager>().menace;
            // The report reads menace before ModifMenaceCap changes it, so the shown figure equals
            // the confiance loss.
            organisation.GetComponent<Organisationmanager>().ModifMenaceCap(5, 15);
            organisation.GetComponent<Organisationmanager>().arrestations_possibles = true;
            organisation.GetComponent<Organisationmanager>().labo_possible = true;

        }

        else if (actionEnCours == "ArsenalSupremaciste")
        {
            // Plain increment with no cap, unlike the ModifMenaceCap calls in the other branches.
            organisation.GetComponent<Organisationmanager>().menace += 1;
            organisation.GetComponent<Organisationmanager>().armes = true;
            organisation.GetComponent<Organisationmanager>().armement_lourd = true;
            report += I18n.Fields["effetsArsenalSupremaciste"];
        }

        else if (actionEnCours == "AttaquerGouvernement")
        {
            VariablesUnivers.univers.confiance -= organisation.GetComponent<Organisationmanager>().menace;
            report += I18n.Fields["effetsAttaquerGouvernement"] + organisation.GetComponent<Organisationmanager>().menace;
            organisation.GetComponent<Organisationmanager>().ModifMenaceCap(2, 10);
        }

        // Raised on every completion, including unmatched activity names. LastTurnReport reads
        // these flags and rapport to build its per-organisation text.
        office.GetComponent<OfficeStats>().nouveauRapport = true;
        organisation.GetComponent<Organisationmanager>().nouveauRapport = true;
        organisation.GetComponent<Organisationmanager>().rapport = report;
    }
    /// <summary>
    /// Random.Range(0, 10) on ints yields 0 to 9. Values 0 to 4 (5 in 10) lead to a pick based on
    /// type and violence, 5 to 8 (4 in 10) give PropagandeHaineuse, and 9 (1 in 10) gives the
    /// beating. Within the first band, survivalistes get the arsenal 9 times in 10 and the attack
    /// otherwise. Other types bomb at violence 8 or more, build an arsenal at 6 or 7, and below
    /// that lobby if WCC or polish uniforms. Example: indicateur 3, violence 7, type WCC gives
    /// ArsenalSupremaciste.
    /// </summary>
    public void NouvelleActivite(GameObject organisation)
    {
        var nouvelleActionEnCours = "";
        var newdetailActivite_enCours = "";
        var indicateur = UnityEngine.Random.Range(0, 10);
        var indicateur2 = UnityEngine.Random.Range(0, 10);

        if (indicateur <= 4)
        {
            if (organisation.GetComponent<Organisationmanager>().typeOrganisation == "survivalistes")
            {
                if (indicateur2 <= 8)
                {
                    nouvelleActionEnCours = "ArsenalSupremaciste";
                    newdetailActivite_enCours = "detailArsenalSupremaciste";
                }
                else
                {
                    nouvelleActionEnCours = "AttaquerGouvernement";
                    newdetailActivite_enCours = "detailAttaquerGouvernement";
                }
            }
            else if (organisation.GetComponent<Organisationmanager>().violence >= 8)
            {
                nouvelleActionEnCours = "BombeSupremaciste";
                newdetailActivite_enCours = "detailBombeSupremaciste";
            }
            else if (organisation.GetComponent<Organisationmanager>().violence >= 6)
            {
                nouvelleActionEnCours = "ArsenalSupremaciste";
                newdetailActivite_enCours = "detailArsenalSupremaciste";
            }
            else
            {
                if (organisation.GetComponent<Organisationmanager>().typeOrganisation == "WCC")
                {
                    nouvelleActionEnCours = "LobbyingEconomique";
                    newdetailActivite_enCours = "detailLobbyingEconomique";
                }
                else
                {
                    nouvelleActionEnCours = "AstiquerUniforme";
                    newdetailActivite_enCours = "detailAstiquerUniforme";
                }
            }

        }
        else if (indicateur <= 8)
        {
            nouvelleActionEnCours = "PropagandeHaineuse";
            newdetailActivite_enCours = "detailPropagandeHaineuse";
        }
        else
        {
            nouvelleActionEnCours = "TabasserMilitantsDroitsCiviquesSupremaciste";
            newdetailActivite_enCours = "detailTabasserMilitantsDroitsCiviquesSupremaciste";
        }

        // The activity name and its matching detail key are always written together, so they stay
        // paired.
        organisation.GetComponent<Organisationmanager>().activite_enCours = nouvelleActionEnCours;
        organisation.GetComponent<Organisationmanager>().detailActivite_enCours = newdetailActivite_enCours;

    }


    // Update is called once per frame
    void Update()
    {

    }
}
