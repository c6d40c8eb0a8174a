/*
 * Runs the same progress-and-resolve cycle as IaSupremacists, but with one activity only. Each
 * time progress reaches 100, the organisation lowers confiance by its menace, raises its menace,
 * activite and taille through the capped modifiers, writes a localized report, and starts the same
 * activity again.
 */
using UnityEngine;

public class IaTrafficVoiture : MonoBehaviour
{
    public static IaTrafficVoiture ia;


    void Start()
    {
        ia = this;
    }

    /// <summary>
    /// Example: progression 90 with activite 15 becomes 105, so it resets to 0, the activity
    /// resolves and restarts. Higher activite, raised at each completion, makes the next cycle
    /// shorter.
    /// </summary>
    public void Doresolve(GameObject organisation)
    {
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
        GameObject office = organisation.transform.parent.gameObject;
        var report = "";

        // Any other activity name yields an empty report, but the flags below are still raised.
        if (actionEnCours == "DeveloppementActiviteTraficVoiture")
        {
            VariablesUnivers.univers.confiance -= organisation.GetComponent<Organisationmanager>().menace;
            // Menace is read for the report before ModifMenaceCap runs, so the figure shown equals
            // the confiance just lost.
            report += I18n.Fields["effetsDeveloppementActiviteTraficVoiture"] + organisation.GetComponent<Organisationmanager>().menace;
            organisation.GetComponent<Organisationmanager>().ModifMenaceCap(1, 8);
            organisation.GetComponent<Organisationmanager>().ModifActiviteCap(5, 30);
            organisation.GetComponent<Organisationmanager>().ModifTailleCap(1, 3);

        }

        office.GetComponent<OfficeStats>().nouveauRapport = true;
        organisation.GetComponent<Organisationmanager>().nouveauRapport = true;
        organisation.GetComponent<Organisationmanager>().rapport = report;
    }
    /// <summary>
    /// Takes no random draw; it always assigns this single activity and its detail key.
    /// </summary>
    public void NouvelleActivite(GameObject organisation)
    {
        organisation.GetComponent<Organisationmanager>().activite_enCours = "DeveloppementActiviteTraficVoiture";
        organisation.GetComponent<Organisationmanager>().detailActivite_enCours = "detailDeveloppementActiviteTraficVoiture";

    }


    // Update is called once per frame
    void Update()
    {

    }
}
