/*
 * Resolves activities for American Legion organisations. Doresolve advances progress toward 100,
 * FinActivite applies the anti-communist hunt, and NouvelleActivite always reassigns
 * TraquerLesCommunistes, so the same activity repeats. Offices must be the common parent of every
 * office the hunt should scan.
 */
using UnityEngine;
using UnityEngine.UI;

public class Ia_AmericanLegion : MonoBehaviour
{
    public static Ia_AmericanLegion ia;
    public GameObject Offices;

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
        // Reaching 100 resets progress to 0; any excess above 100 is dropped.
        organisation.GetComponent<Organisationmanager>().activite_Progression += organisation.GetComponent<Organisationmanager>().activite;
        if (organisation.GetComponent<Organisationmanager>().activite_Progression >= 100)
        {
            organisation.GetComponent<Organisationmanager>().activite_Progression = 0;
            FinActivite(actionEnCours,organisation);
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
        GameObject bureau = organisation.transform.parent.gameObject;
        string rapport = "";
       
        OfficeStats[] offices = Offices.GetComponentsInChildren<OfficeStats>();
        if (actionEnCours == "TraquerLesCommunistes")
        {
            // Self-control rises by the organisation's threat value, written straight to the
            // field; the same value ends the report.
            VariablesUnivers.univers.selfcontrol += organisation.GetComponent<Organisationmanager>().menace;

            for (int i = 0; i < offices.Length; i++)
            {
                Organisationmanager[] listA = offices[i].GetComponentsInChildren<Organisationmanager>();
                for (int y =0; y < listA.Length; y++)
                {
                    // Every pcusa organisation in any office gains 5 information points, capped at
                    // 100: 97 becomes 100, and 60 becomes 65.
                    if (listA[y].typeOrganisation == "pcusa")
                    {
                        listA[y].score_information +=5;
                        if (listA[y].score_information > 100)
                        {
                            listA[y].score_information = 100;
                        }

                    }
                }

            }
            rapport += I18n.Fields["effetsTraquerLesCommunistes"] + organisation.GetComponent<Organisationmanager>().menace.ToString();
        }

        // Set even for an unmatched activity, which leaves the report empty.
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
        string newActivite= "";
        string newTexte = "";

        newActivite = "TraquerLesCommunistes";
        newTexte = "DetailsTraquerLesCommunistes";

        organisation.GetComponent<Organisationmanager>().activite_enCours = newActivite;
        organisation.GetComponent<Organisationmanager>().detailActivite_enCours = newTexte;
    }

    // Update is called once per frame
    void Update()
    {
    }
}
