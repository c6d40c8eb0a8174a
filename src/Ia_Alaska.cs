/*
 * Resolves activities for the Alaska organisation. Doresolve accumulates progress toward 100.
 * FinActivite rolls for a rare espionage outcome or otherwise reports the hunting-and-fishing
 * activity. NouvelleActivite always reassigns ChassePecheTradition.
 */
using UnityEngine;
using UnityEngine.UI;

public class Ia_Alaska : MonoBehaviour
{
    public static Ia_Alaska ia;

    private void Start()
    {
        ia = this;
    }

    /// <summary>
    /// Résoudre l'activité de l'organisation
    /// S'attend à ce que le cadran d'activité soit à l'echelle de 100
    /// </summary>
    /// <param name="organisation"></param>
    public void Doresolve(GameObject organisation)
    {
        string actionEnCours = organisation.GetComponent<Organisationmanager>().activite_enCours;
        // Reaching 100 resets progress to 0, so any points above 100 are dropped.
        organisation.GetComponent<Organisationmanager>().activite_Progression += organisation.GetComponent<Organisationmanager>().activite;
        if (organisation.GetComponent<Organisationmanager>().activite_Progression >= 100)
        {
            organisation.GetComponent<Organisationmanager>().activite_Progression = 0;
            FinActivite(actionEnCours, organisation);
            NouvelleActivite(organisation);
        }
    }
    /// <summary>
    /// Effets lorsque l'organisation défini la fin de son activité
    /// </summary>
    /// <param name="actionEnCours"></param>
    /// <param name="organisation"></param>
    public void FinActivite(string actionEnCours, GameObject organisation)
    {
        string rapport = "";
        GameObject bureau = organisation.transform.parent.gameObject;
        int de;
        // The roll is 0 to 999 plus the organisation's information score and succeeds at 1050 or
        // more. With a score of 100, only rolls of 950 and up pass, 50 values in 1000; with a
        // score of 50 or less it can never pass.
        de = Random.Range(0, 1000) + organisation.GetComponent<Organisationmanager>().score_information;
        // This branch is checked before the activity name and takes its place in the report. Trust
        // and self-control are raised by 30 directly on the fields, and an achievement is unlocked
        // through SteamSuccessManager.
        if (de >=1050)
        {
            VariablesUnivers.univers.confiance += 30;
            VariablesUnivers.univers.selfcontrol += 30;
            rapport = I18n.Fields["effetsChassePecheTraditionespion"];
            SteamSuccessManager.success.Unlock("NEW_ACHIEVEMENT_1_16");
        }
        else if (actionEnCours == "ChassePecheTradition")
        {
            rapport = I18n.Fields["effetsChassePecheTradition"];
        }


        // If the roll fails and the activity is not ChassePecheTradition, the stored report is
        // empty.
        bureau.GetComponent<OfficeStats>().nouveauRapport = true;
        organisation.GetComponent<Organisationmanager>().nouveauRapport = true;
        organisation.GetComponent<Organisationmanager>().rapport = rapport;
    }

    /// <summary>
    /// Choisir une nouvelle activité
    /// </summary>
    /// <param name="organisation"></param>
    public void NouvelleActivite(GameObject organisation)
    {

        string newActivite = "";
        string newTexte = "";

        newActivite = "ChassePecheTradition";
        newTexte = "DetailsChassePecheTradition";


        organisation.GetComponent<Organisationmanager>().activite_enCours = newActivite;
        organisation.GetComponent<Organisationmanager>().detailActivite_enCours = newTexte;
    }

    // Update is called once per frame
    void Update()
    {
    }
}
