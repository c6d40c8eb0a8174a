/*
 * Resolves activities for administration organisations. Doresolve accumulates progress toward 100.
 * FinActivite then applies the finished activity's effects and writes a localized report, flagging
 * it on the organisation and its parent office. NouvelleActivite assigns nothing, so each
 * organisation keeps repeating the activity it already has.
 */
using UnityEngine;
using UnityEngine.UI;

public class Ia_Administrations : MonoBehaviour
{
    public static Ia_Administrations ia;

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
        // Reaching 100 resets progress to 0 before the effects run; any excess is not carried
        // over.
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
        GameObject bureau = organisation.transform.parent.gameObject;
        string rapport = "";

        if (actionEnCours == "PalperdespotsDeVin")
        {
            rapport += I18n.Fields["effetsPalperdespotsDeVin"];
            // Each completed round raises the organisation's own threat and activity rate by 1, so
            // its later rounds finish in fewer calls.
            organisation.GetComponent<Organisationmanager>().menace++;
            organisation.GetComponent<Organisationmanager>().activite++;

        }

        if (actionEnCours == "activiteMississippiSSC")
        {
            rapport += I18n.Fields["EffetsactiviteMississippiSSC"] + organisation.GetComponent<Organisationmanager>().menace.ToString();
            // The scene objects named Jackson and Mobile are looked up by name and must both
            // exist. Every civil-rights-tagged organisation under them gains 15 information points
            // and loses 15 progress, floored at 0: progress 10 becomes 0, and 40 becomes 25.
            Organisationmanager[] agentsJackson = GameObject.Find("Jackson").GetComponentsInChildren<Organisationmanager>();
            for (int i = 0; i < agentsJackson.Length; i++)
            {

                if(agentsJackson[i].tag =="droitsciviques")
                {
                    agentsJackson[i].score_information += 15;
                    agentsJackson[i].activite_Progression -= 15;
                    if(agentsJackson[i].activite_Progression <0)
                    {
                        agentsJackson[i].activite_Progression = 0;
                    }

                }
            }
            Organisationmanager[] agentsMobile = GameObject.Find("Mobile").GetComponentsInChildren<Organisationmanager>();
            for (int i = 0; i < agentsMobile.Length; i++)
            {

                if (agentsMobile[i].tag == "droitsciviques")
                {
                    agentsMobile[i].score_information += 15;
                    agentsMobile[i].activite_Progression -= 15;
                    if (agentsMobile[i].activite_Progression < 0)
                    {
                        agentsMobile[i].activite_Progression = 0;
                    }

                }
            }
        }

        // Both flags are set even when neither activity matched, leaving an empty report.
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
    }

    // Update is called once per frame
    void Update()
    {
    }
}
