/*
 * Runs the McClellan committee's single repeating investigation. Doresolve adds activite to
 * progress and, at 100, FinActivite applies the inquiry and NouvelleActivite sets it again. The
 * inquiry lowers both confiance and selfcontrol by the committee's menace. It also raises the
 * menace of every organisation tagged "mafia" across all offices.
 */
using UnityEngine;

public class Ia_McClellan : MonoBehaviour
{
    public static Ia_McClellan ia;
    public GameObject Offices;
    // Start is called before the first frame update
    void Start()
    {
        ia = this;
    }
    public void Doresolve(GameObject organisation)
    {
        string actionEnCours = organisation.GetComponent<Organisationmanager>().activite_enCours;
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

        if(actionEnCours == "EnqueteComiteMcClellan"){
            // Both shared values are written directly rather than through ChangeConfiance or
            // ChangeSelfControl.
            VariablesUnivers.univers.confiance -=organisation.GetComponent<Organisationmanager>().menace;
            VariablesUnivers.univers.selfcontrol -=organisation.GetComponent<Organisationmanager>().menace;
            // Reports menace twice, once for each of the two losses: with menace 6, both fall by
            // 6.
            effets =I18n.Fields["effetsEnqueteComiteMcClellan"]+ organisation.GetComponent<Organisationmanager>().menace.ToString()+I18n.Fields["effetsEnqueteComiteMcClellanSuite"]+organisation.GetComponent<Organisationmanager>().menace.ToString();
            OfficeStats[] offices = Offices.GetComponentsInChildren<OfficeStats>();
                foreach(OfficeStats ofce in offices)
                {
                    Organisationmanager[] orgas = ofce.GetComponentsInChildren<Organisationmanager>();

                    foreach(Organisationmanager orga in orgas)
                    {
                        // Uses the Unity tag of the organisation's GameObject, not
                        // typeOrganisation or nom.
                        if(orga.tag == "mafia")
                        {
                            orga.menace++;
                        }
                    }
                }
        }
        // Runs for any action and after the report text is built, so the figures in the report
        // show menace before these calls, which pass -5 and 100 for both menace and activite.
        organisation.GetComponent<Organisationmanager>().ModifMenaceCap(-5, 100);
        organisation.GetComponent<Organisationmanager>().ModifActiviteCap(-5, 100);
        bureau.GetComponent<OfficeStats>().nouveauRapport = true;
        organisation.GetComponent<Organisationmanager>().nouveauRapport = true;
        organisation.GetComponent<Organisationmanager>().rapport = effets;
    }
    
    public void NouvelleActivite(GameObject organisation)
    {
        string action ="";
        string detail = "";
        action = "EnqueteComiteMcClellan";
        detail = "DetailsEnqueteComiteMcClellan";
       
        organisation.GetComponent<Organisationmanager>().activite_enCours = action;
        organisation.GetComponent<Organisationmanager>().detailActivite_enCours =detail; 
    }
    // Update is called once per frame
    void Update()
    {
        
    }
}
