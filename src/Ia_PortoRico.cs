/*
 * Runs the activity cycle for organisations passed to Doresolve, using two activities chosen by
 * violence. Each call adds activite to activite_Progression; at 100 the progress resets,
 * FinActivite applies the finished activity and writes a report flagged on the organisation and
 * its parent office, and NouvelleActivite picks the next one.
 */
using UnityEngine;
using UnityEngine.UI;



public class Ia_PortoRico : MonoBehaviour
{
    /// <summary>
    /// Assigned in Start as a static handle for other scripts.
    /// </summary>
    public static Ia_PortoRico ia;

    // Start is called before the first frame update
    void Start()
    {
        ia = this;
    }

    public void Doresolve(GameObject organisation)
    {
        string actionEnCours = organisation.GetComponent<Organisationmanager>().activite_enCours;

        organisation.GetComponent<Organisationmanager>().activite_Progression += organisation.GetComponent<Organisationmanager>().activite;
        if (organisation.GetComponent<Organisationmanager>().activite_Progression >= 100)
        {
            // Reset happens before FinActivite, and progress above 100 is lost.
            organisation.GetComponent<Organisationmanager>().activite_Progression = 0;
            FinActivite(actionEnCours, organisation);
            NouvelleActivite(organisation);
        }
    }

    public void FinActivite(string actionEnCours, GameObject organisation)
    {
        string rapport = "";
        GameObject Office = organisation.transform.parent.gameObject;

        if (actionEnCours == "DebatsInternes")
        {
            // Both values fall by 1 and are floored at 0, so violence 0 stays 0.
            organisation.GetComponent<Organisationmanager>().violence -= 1;
            organisation.GetComponent<Organisationmanager>().menace -= 1;

            if (organisation.GetComponent<Organisationmanager>().violence < 0)
            {
                organisation.GetComponent<Organisationmanager>().violence = 0;
            }
            if (organisation.GetComponent<Organisationmanager>().menace < 0)
            {
                organisation.GetComponent<Organisationmanager>().menace = 0;
            }

            rapport = I18n.Fields["effetsDebatsInternesPortoRico"];
        }
        else if (actionEnCours == "ActionDirectePortoRico")
        {
            int rand = Random.Range(0, 10);

            // confiance is reduced directly by the current menace, and each report quotes that
            // value before ModifMenaceCap runs.
            VariablesUnivers.univers.confiance -= organisation.GetComponent<Organisationmanager>().menace;
            // rand 0 to 3 (4 in 10) and 8 to 9 (2 in 10) call ModifMenaceCap(3, 15); 4 to 7 (4 in
            // 10) call ModifMenaceCap(5, 20).
            if (rand <= 3)
            {

                rapport = I18n.Fields["effetsActionDirectePortoRico1"] + organisation.GetComponent<Organisationmanager>().menace.ToString();
                organisation.GetComponent<Organisationmanager>().ModifMenaceCap(3, 15);
            }
            else if (rand <= 7)
            {

                rapport = I18n.Fields["effetsActionDirectePortoRico2"] + organisation.GetComponent<Organisationmanager>().menace.ToString();
                organisation.GetComponent<Organisationmanager>().ModifMenaceCap(5, 20);
            }
            else
            {

                rapport = I18n.Fields["effetsActionDirectePortoRico3"] + organisation.GetComponent<Organisationmanager>().menace.ToString();
                organisation.GetComponent<Organisationmanager>().ModifMenaceCap(3, 15);

            }
            organisation.GetComponent<Organisationmanager>().labo_possible = true;

        }

        // Also runs for any other activity name, flagging an empty report.
        Office.GetComponent<OfficeStats>().nouveauRapport = true;
        organisation.GetComponent<Organisationmanager>().nouveauRapport = true;
        organisation.GetComponent<Organisationmanager>().rapport = rapport;
    }

    public void NouvelleActivite(GameObject organisation)
    {
        string newactivite = "";
        string newdetails = "";
        // At violence 6 or more ActionDirectePortoRico is chosen; that activity leaves violence
        // unchanged here, so it repeats while violence stays at 6 or more, whereas DebatsInternes
        // lowers violence by 1 each time it ends.
        if (organisation.GetComponent<Organisationmanager>().violence >= 6)
        {
            newactivite = "ActionDirectePortoRico";
            newdetails = "DetailsActionDirectePortoRico";
        }
        else
        {
            newactivite = "DebatsInternes";
            newdetails = "DetailsDebatsInternesPortoRico";
        }

        organisation.GetComponent<Organisationmanager>().activite_enCours = newactivite;
        organisation.GetComponent<Organisationmanager>().detailActivite_enCours = newdetails;
    }




    // Update is called once per frame
    void Update()
    {

    }
}
