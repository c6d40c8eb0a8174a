/*
 * Runs the activity cycle of a bank-robbing organisation. Each Doresolve call adds the
 * organisation's activite to its progress, and at 100 FinActivite applies the finished action's
 * effects and report before NouvelleActivite schedules the next one. The only action ever
 * scheduled is PreparationBraquage, so the same action repeats.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

public class IaBankRobbers : MonoBehaviour
{
    /// <summary>
    /// Set in Start, so IaBankRobbers.ia can be used by other scripts only after Start has run.
    /// </summary>
    public static IaBankRobbers ia;

    // Start is called before the first frame update
    void Start()
    {
        ia = this;
    }

    public void Doresolve(GameObject organisation)
    {
        // Read before any change, so FinActivite resolves the action that just finished.
        string actionEnCours = organisation.GetComponent<Organisationmanager>()
            .activite_enCours;
        organisation.GetComponent<Organisationmanager>().activite_Progression +=
            organisation.GetComponent<Organisationmanager>().activite;
        if (
            organisation.GetComponent<Organisationmanager>().activite_Progression
            >= 100
        )
        {
            // Progress resets to 0 with no carry-over: with activite 30 it goes 30, 60, 90, 120,
            // completes on the fourth call, and the extra 20 is lost.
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

        if (actionEnCours == "PreparationBraquage")
        {
            VariablesUnivers.univers.confiance -= organisation
                .GetComponent<Organisationmanager>()
                .menace;
            // The integer Random.Range excludes its upper bound, so i is 0–9: 0–3 is a 40% roll,
            // 4–6 is 30% and also sets armement_lourd, and 7–9 is 30%.
            int i = Random.Range(0, 10);
            if (i <= 3)
            {
                effets +=
                    I18n.Fields["effetsPreparationBraquageVitesseSupérieure"]
                    + organisation
                        .GetComponent<Organisationmanager>()
                        .menace.ToString();
                organisation
                    .GetComponent<Organisationmanager>()
                    .ModifActiviteCap(5, 100);
            }
            else if (i <= 6)
            {
                effets +=
                    I18n.Fields["effetsPreparationBraquageFourgon"]
                    + organisation
                        .GetComponent<Organisationmanager>()
                        .menace.ToString();
                organisation
                    .GetComponent<Organisationmanager>()
                    .ModifViolenceCap(5, 15);
                organisation.GetComponent<Organisationmanager>().ModifMenaceCap(1, 10);
                organisation
                    .GetComponent<Organisationmanager>()
                    .armement_lourd =
                    true;
            }
            else
            {
                effets +=
                    I18n.Fields["effetsPreparationBraquageCasseDuSiecle"]
                    + organisation
                        .GetComponent<Organisationmanager>()
                        .menace.ToString();
                organisation
                    .GetComponent<Organisationmanager>()
                    .ModifMenaceCap(5, 15);
            }
        }

        office.GetComponent<OfficeStats>().nouveauRapport = true;
        organisation.GetComponent<Organisationmanager>().nouveauRapport = true;
        organisation.GetComponent<Organisationmanager>().rapport =
            effets;
    }

    public void NouvelleActivite(GameObject organisation)
    {
        string nouvelleActivite = "PreparationBraquage";
        string detail = "detailPreparationBraquage";

        organisation.GetComponent<Organisationmanager>().activite_enCours =
            nouvelleActivite;
        organisation
            .GetComponent<Organisationmanager>()
            .detailActivite_enCours = detail;
    }

    // Update is called once per frame
    void Update() { }
}
