/*
 * Runs the activity cycle of Yippie-style counter-culture groups on the same 100-point progress
 * loop. NouvelleActivite rolls the next action from a 0–9 die, the current year and the
 * organisation's nom. FinActivite subtracts the group's menace from the shared self-control value
 * for most actions, and for SmokeIns from confidence as well. Some actions also raise menace or
 * lower activite on the organisation.
 */
using System;
using TMPro;
using UnityEngine;
using Random = UnityEngine.Random;

public class Ia_Yippies : MonoBehaviour
{
    public static Ia_Yippies ia;
    public GameObject Offices;

    void Start()
    {
        ia = this;
    }

    public void Doresolve(GameObject organisation)
    {
        // Captured up front, so the effects applied are those of the activity that is ending.
        string actionEnCours = organisation.GetComponent<Organisationmanager>()
            .activite_enCours;
        organisation.GetComponent<Organisationmanager>().activite_Progression +=
            organisation.GetComponent<Organisationmanager>().activite;
        if (
            organisation.GetComponent<Organisationmanager>().activite_Progression
            >= 100
        )
        {
            organisation.GetComponent<Organisationmanager>()
                .activite_Progression = 0;
            FinActivite(actionEnCours, organisation);
            NouvelleActivite(organisation);
        }
    }

    public void FinActivite(string actionEnCours, GameObject organisation)
    {
        GameObject office = organisation.transform.parent.gameObject;
        string effets = "";

        OfficeStats[] offices = Offices.GetComponentsInChildren<OfficeStats>();
        Organisationmanager[] organisationmanagers = office.GetComponentsInChildren<Organisationmanager>();
        if (actionEnCours == "HappeningYippie")
        {
            // Self-control falls by the organisation's menace, and the report shows that same
            // value.
            VariablesUnivers.univers.ChangeSelfControl(
                -organisation.GetComponent<Organisationmanager>().menace
            );
            effets =
                I18n.Fields["effetsHappeningYippie"]
                + organisation
                    .GetComponent<Organisationmanager>()
                    .menace.ToString();
        }
        else if (actionEnCours == "BusPrank")
        {
            // Only report text is set; BusPrank changes no values.
            effets = I18n.Fields["effetsBusPrank"];
        }
        else if (actionEnCours == "DistributionNourriture")
        {
            VariablesUnivers.univers.ChangeSelfControl(
                -organisation.GetComponent<Organisationmanager>().menace
            );
            effets =
                I18n.Fields["effetsDistributionNourriture"]
                + organisation
                    .GetComponent<Organisationmanager>()
                    .menace.ToString();
        }
        else if (actionEnCours == "InsitutionaliserContreCulture")
        {
            VariablesUnivers.univers.ChangeSelfControl(
                -organisation.GetComponent<Organisationmanager>().menace
            );
            effets =
                I18n.Fields["effetsInsitutionaliserContreCulture"]
                + organisation
                    .GetComponent<Organisationmanager>()
                    .menace.ToString();
        }
        else if (actionEnCours == "RetrouverLesportesDeLaPerception")
        {
            VariablesUnivers.univers.ChangeSelfControl(
                -organisation.GetComponent<Organisationmanager>().menace
            );
            effets =
                I18n.Fields["effetsRetrouverLesportesDeLaPerception"]
                + organisation
                    .GetComponent<Organisationmanager>()
                    .menace.ToString();
            // menace rises by 1 while activite drops by 5, with a floor of 0, so activite 3 ends
            // at 0.
            organisation.GetComponent<Organisationmanager>().menace++;
            organisation.GetComponent<Organisationmanager>().activite -= 5;
            if (organisation.GetComponent<Organisationmanager>().activite < 0)
            {
                organisation.GetComponent<Organisationmanager>().activite = 0;
            }
        }
        else if (actionEnCours == "SmokeIns")
        {
            // SmokeIns is the only outcome here that also lowers confidence. Both drops use menace
            // as it was before the increment below.
            VariablesUnivers.univers.ChangeConfiance(
                - organisation.GetComponent<Organisationmanager>().menace
            );
            VariablesUnivers.univers.ChangeSelfControl(
                -organisation.GetComponent<Organisationmanager>().menace
            );
            effets =
                I18n.Fields["effetsSmokeIns"]
                + organisation
                    .GetComponent<Organisationmanager>()
                    .menace.ToString();
            organisation.GetComponent<Organisationmanager>().menace++;
        }

        office.GetComponent<OfficeStats>().nouveauRapport = true;
        organisation.GetComponent<Organisationmanager>().nouveauRapport =
            true;
        organisation.GetComponent<Organisationmanager>().rapport = effets;
    }

    public void NouvelleActivite(GameObject organisation)
    {
        string nouvelleActivite = "";
        string detail = "";
        // de is 0–9. A roll of 0–4 (50%) gives a happening before 1969. From 1969 on, the same
        // roll gives DistributionNourriture to the organisation named TheDiggers and SmokeIns to
        // others. 5–7 (30%) gives InsitutionaliserContreCulture in any year. 8–9 (20%) gives
        // TheDiggers DistributionNourriture and others RetrouverLesportesDeLaPerception.
        int de = Random
            .Range(0, 10);
        if (de <= 4 && VariablesUnivers.univers.annee < 1969)
        {
            nouvelleActivite = "HappeningYippie";
            detail = "DetailsHappeningYippie";
        }
        else if (de <= 4)
        {
            if (organisation.GetComponent<Organisationmanager>().nom == "TheDiggers")
            {
                nouvelleActivite = "DistributionNourriture";
                detail = "effetsDistributionNourriture";
            }
            else
            {
                nouvelleActivite = "SmokeIns";
                detail = "detailsSmokeIns";
            }
            
        }
        else if (de <= 7)
        {
            nouvelleActivite = "InsitutionaliserContreCulture";
            detail = "DetailsInsitutionaliserContreCulture";
        }
        else if (organisation.GetComponent<Organisationmanager>().nom == "TheDiggers")
        {
            nouvelleActivite = "DistributionNourriture";
            detail = "effetsDistributionNourriture";
        }
        else
        {
            nouvelleActivite = "RetrouverLesportesDeLaPerception";
            detail = "DetailsRetrouverLesportesDeLaPerception";
        }
        organisation.GetComponent<Organisationmanager>().activite_enCours =
            nouvelleActivite;
        organisation
            .GetComponent<Organisationmanager>()
            .detailActivite_enCours = detail;
    }

    // Update is called once per frame
    void Update() { }
}
