/*
 * Drives the John Birch organisation through one repeating activity, AlerterMenaceCommuniste.
 * Doresolve adds activite to progress each call; at 100, FinActivite applies the effects and
 * NouvelleActivite sets the same activity again. Completing it grows the organisation, raises the
 * shared selfcontrol by its menace, and raises the menace of every "pcusa" organisation across all
 * offices.
 */
using UnityEngine;

public class Ia_JohnBirch : MonoBehaviour
{
    public static Ia_JohnBirch ia;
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
        GameObject bureau = organisation.transform.parent.gameObject;
        string effets = "";

        if(actionEnCours == "AlerterMenaceCommuniste"){
                // Calls the organisation's own helpers with 1 and 15 for activite, and with 1 and
                // 10 for taille.
                organisation.GetComponent<Organisationmanager>().ModifActiviteCap(1, 15);
                organisation.GetComponent<Organisationmanager>().ModifTailleCap(1, 10);

                // Adds menace rather than subtracting it, and writes the field directly.
                VariablesUnivers.univers.selfcontrol+= organisation.GetComponent<Organisationmanager>().menace;
                OfficeStats[] offices = Offices.GetComponentsInChildren<OfficeStats>();
                
                foreach(OfficeStats Ofce in offices)
                {
                    Organisationmanager[] orgas = Ofce.GetComponentsInChildren<Organisationmanager>();

                    foreach(Organisationmanager org in orgas)
                    {
                        // Matches on typeOrganisation, so each "pcusa" organisation in any office
                        // is affected once per completion.
                        if(org.typeOrganisation == "pcusa")
                        {
                            org.ModifMenaceCap(1, 15);
                        }
                    }
                }
                effets = I18n.Fields["effetsAlerterMenaceCommuniste"] + organisation.GetComponent<Organisationmanager>().menace.ToString();
            }
        
       
        // Runs for any action name; when nothing matches, the report carries no effect text.
        bureau.GetComponent<OfficeStats>().nouveauRapport = true;
        organisation.GetComponent<Organisationmanager>().nouveauRapport = true;
        organisation.GetComponent<Organisationmanager>().rapport = effets;
    }
    
    public void NouvelleActivite(GameObject organisation)
    {
        string action ="";
        string detail = "";
        action = "AlerterMenaceCommuniste";
        detail = "DetailsAlerterMenaceCommuniste";
        
        organisation.GetComponent<Organisationmanager>().activite_enCours = action;
        organisation.GetComponent<Organisationmanager>().detailActivite_enCours =detail; 
    }
    // Update is called once per frame
    void Update()
    {
        
    }
}
