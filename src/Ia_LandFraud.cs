/*
 * Repeats one activity, AppropriationTerres, for the land-fraud organisation. Doresolve adds
 * activite to progress and, once progress reaches 100, resets it. It then lowers the shared
 * confiance by the organisation's menace, writes that amount into the report, and sets the same
 * activity again.
 */
using UnityEngine;

public class Ia_LandFraud : MonoBehaviour
{
    public static Ia_LandFraud ia;
    // Start is called before the first frame update
    void Start()
    {
        ia = this;
    }
    public void Doresolve(GameObject organisation)
    {
        string actionEnCours = organisation.GetComponent<Organisationmanager>().activite_enCours;
        // Progress accumulates by activite, so with activite 0 it never reaches 100 and nothing
        // resolves.
        organisation.GetComponent<Organisationmanager>().activite_Progression += organisation.GetComponent<Organisationmanager>().activite;
        if(organisation.GetComponent<Organisationmanager>().activite_Progression >= 100)
        {
            organisation.GetComponent<Organisationmanager>().activite_Progression = 0;
            FinActivite(actionEnCours, organisation);
            NouvelleActivite(organisation);
        }
    }
    public void FinActivite(string actionEnCours, GameObject organisation)
    {
        string effets = "";
        GameObject bureau = organisation.transform.parent.gameObject;

        if(actionEnCours == "AppropriationTerres"){
            // Menace is not changed here, so each completion costs the same amount of confiance
            // until something else alters it; with menace 4, every cycle removes 4.
            VariablesUnivers.univers.confiance -=organisation.GetComponent<Organisationmanager>().menace;
            effets =I18n.Fields["effetsAppropriationTerres"]+ organisation.GetComponent<Organisationmanager>().menace.ToString();
        }
        bureau.GetComponent<OfficeStats>().nouveauRapport = true;
        organisation.GetComponent<Organisationmanager>().nouveauRapport = true;
        organisation.GetComponent<Organisationmanager>().rapport = effets;
    }
    
    public void NouvelleActivite(GameObject organisation)
    {
        string action ="";
        string detail = "";
        action = "AppropriationTerres";
        detail = "DetailsAppropriationTerres";
        
        organisation.GetComponent<Organisationmanager>().activite_enCours = action;
        organisation.GetComponent<Organisationmanager>().detailActivite_enCours =detail; 
    }
    // Update is called once per frame
    void Update()
    {
        
    }
}
