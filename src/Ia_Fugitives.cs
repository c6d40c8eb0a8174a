/*
 * Runs a single repeating action, Fuir. Activite accumulates into a progression; at 100,
 * FinActivite resolves the flight and NouvelleActivite sets Fuir again. The outcome depends on
 * whether the organisation still has any of traque, recompense or ennemipublic set to a non-zero
 * value.
 */
using UnityEngine;


public class Ia_Fugitives : MonoBehaviour
{
    public static Ia_Fugitives ia;
    void Start()
    {
        ia = this;
    }

    public void Doresolve(GameObject organisation)
    {
        string actionEnCours = organisation.GetComponent<Organisationmanager>().activite_enCours;

        // On reaching 100 the progression restarts at 0 and any excess is lost.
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

        if (actionEnCours == "Fuir")
        {
            // With traque, recompense and ennemipublic all 0, the legal file is cleared and
            // self-control falls by menace, which the report shows. Otherwise the information and
            // legal scores both go to 100 and arrests become possible.
            if (organisation.GetComponent<Organisationmanager>().traque == 0 && organisation.GetComponent<Organisationmanager>().recompense == 0 && organisation.GetComponent<Organisationmanager>().ennemipublic == 0)
            {
                organisation.GetComponent<Organisationmanager>().score_dossier_juridique = 0;
                VariablesUnivers.univers.ChangeSelfControl(-organisation.GetComponent<Organisationmanager>().menace);
                rapport += I18n.Fields["effetsFuirechec"] + organisation.GetComponent<Organisationmanager>().menace.ToString();
            }
            else
            {
                organisation.GetComponent<Organisationmanager>().score_information = 100;
                organisation.GetComponent<Organisationmanager>().score_dossier_juridique = 100;
                organisation.GetComponent<Organisationmanager>().arrestations_possibles = true;
                rapport += I18n.Fields["effetsFuir"];
            }
            


        }
  

        // The report replaces the previous one and flags the parent office's OfficeStats.
        bureau.GetComponent<OfficeStats>().nouveauRapport = true;
        organisation.GetComponent<Organisationmanager>().nouveauRapport = true;
        organisation.GetComponent<Organisationmanager>().rapport = rapport;
    }

    public void NouvelleActivite(GameObject organisation)
    {
        string actionEnCours = "";
        string detailActionEnCours = "";

            actionEnCours = "Fuir";
            detailActionEnCours = "detailFuir";
        
        organisation.GetComponent<Organisationmanager>().activite_enCours = actionEnCours;
        organisation.GetComponent<Organisationmanager>().detailActivite_enCours = detailActionEnCours;
    }
    // Update is called once per frame
    void Update()
    {
        
    }
}
