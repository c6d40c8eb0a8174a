/*
 * Runs a fixed activity cycle. Activite accumulates into a progression, and at 100 the finished
 * action is applied and reported. NouvelleActivite then always sets MilitantismeAnticommuniste
 * again.
 */
using UnityEngine;

public class Ia_Exiles_Cubains : MonoBehaviour
{
    public static Ia_Exiles_Cubains ia;

    void Start()
    {
        ia = this;
    }

    public void Doresolve(GameObject organisation)
    {
        string actionEnCours = organisation.GetComponent<Organisationmanager>().activite_enCours;

        // On reaching 100 the progression restarts at 0 and any excess is dropped.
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
        GameObject bureau = organisation.transform.parent.gameObject;
        string rapport = "";

        if(actionEnCours == "AgitationRevolutionnaireMiami")
        {
            rapport += I18n.Fields["effetsAgitationRevolutionnaireMiami"];
        }
        else if (actionEnCours == "MilitantismeAnticommuniste")
        {
            // Here menace is added to selfcontrol directly, not subtracted.
            VariablesUnivers.univers.selfcontrol += organisation.GetComponent<Organisationmanager>().menace;
            organisation.GetComponent<Organisationmanager>().score_dossier_juridique += 20;
            // The legal score gains 20 but is capped at 20. From 0 it becomes 20; from 15 it
            // becomes 35 and is then cut back to 20.
            if (organisation.GetComponent<Organisationmanager>().score_dossier_juridique > 20)
            {
                organisation.GetComponent<Organisationmanager>().score_dossier_juridique = 20;
            }
            
            rapport += I18n.Fields["effetsMilitantismeAnticommuniste"] + organisation.GetComponent<Organisationmanager>().menace.ToString(); ;
        }


        // The report replaces the organisation's previous one and flags the parent office's
        // OfficeStats.
        bureau.GetComponent<OfficeStats>().nouveauRapport = true;
        organisation.GetComponent<Organisationmanager>().nouveauRapport = true;
        organisation.GetComponent<Organisationmanager>().rapport = rapport;
    }

    /// <summary>
    /// Sets the same action every time, whatever the organisation's stats.
    /// </summary>
    public void NouvelleActivite(GameObject organisation)
    {
        string actionEnCours = "";
        string detailActionEnCours = "";
            actionEnCours = "MilitantismeAnticommuniste";
            detailActionEnCours = "DetailsMilitantismeAnticommuniste";


        organisation.GetComponent<Organisationmanager>().activite_enCours = actionEnCours;
        organisation.GetComponent<Organisationmanager>().detailActivite_enCours = detailActionEnCours;
    }
    // Update is called once per frame
    void Update()
    {
        
    }
}
