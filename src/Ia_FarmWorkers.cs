/*
 * Runs the activity cycle of farm-worker organisations and a chain of six organisations that opens
 * as they act. Doresolve adds activite to a progression. At 100, FinActivite applies
 * ActionSyndicaleAgricole, advances the shared DeveloppementUFW counter and has OuvrirNouveauUFW
 * spawn the organisation for the new step. NouvelleActivite then sets the same action again. Start
 * first rebuilds the counter from the organisations that already have members.
 */
using UnityEngine;

public class Ia_FarmWorkers : MonoBehaviour
{
    public static Ia_FarmWorkers ia;

    /// <summary>
    /// Step reached in the chain. Values 1 to 6 map to the fields below in declaration order, and
    /// any other value spawns nothing.
    /// </summary>
    public int DeveloppementUFW;

    public GameObject Sacramento;
    public GameObject SanDiego;
    public GameObject ElPaso;
    public GameObject SanAntonio;
    public GameObject Portland;
    public GameObject Seattle;

    void Start()
    {
        // Resumes the chain from the scene before any activity can complete.
        checkLevelDevUFW();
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

        if (actionEnCours == "ActionSyndicaleAgricole")
        {
            VariablesUnivers.univers.ChangeSelfControl(-organisation.GetComponent<Organisationmanager>().menace);
            rapport += I18n.Fields["effetsActionSyndicaleAgricole"] + organisation.GetComponent<Organisationmanager>().menace.ToString();
            // Taille grows only while it is below 3, so this action never takes it past 3.
            if (organisation.GetComponent<Organisationmanager>().taille < 3)
            {
                organisation.GetComponent<Organisationmanager>().taille += 1;
            }
            organisation.GetComponent<Organisationmanager>().ModifMenaceCap(1, 3);
            organisation.GetComponent<Organisationmanager>().ModifActiviteCap(1,100);
        }


        // The counter advances on every completed activity of every organisation handled here,
        // whatever the action name. Example: with Sacramento and SanDiego already populated the
        // counter is 2, so the next completion makes it 3 and spawns ElPaso.
        DeveloppementUFW += 1;

        OuvrirNouveauUFW();

        bureau.GetComponent<OfficeStats>().nouveauRapport = true;
        organisation.GetComponent<Organisationmanager>().nouveauRapport = true;
        organisation.GetComponent<Organisationmanager>().rapport = rapport;
    }

    public void NouvelleActivite(GameObject organisation)
    {
        string actionEnCours = "";
        string detailActionEnCours = "";

            actionEnCours = "ActionSyndicaleAgricole";
            detailActionEnCours = "DetailsActionSyndicaleAgricole";
    


        organisation.GetComponent<Organisationmanager>().activite_enCours = actionEnCours;
        organisation.GetComponent<Organisationmanager>().detailActivite_enCours = detailActionEnCours;
    }

    /// <summary>
    /// Spawns only the organisation of the current step. Past 6, nothing more opens.
    /// </summary>
    public void OuvrirNouveauUFW()
    {

        if (DeveloppementUFW == 1)
        {
            Sacramento.GetComponent<Organisationmanager>().spawn("");
        }
        if (DeveloppementUFW == 2)
        {
            SanDiego.GetComponent<Organisationmanager>().spawn("");
        }
        if (DeveloppementUFW == 3)
        {
            ElPaso.GetComponent<Organisationmanager>().spawn("");
        }
        if (DeveloppementUFW == 4)
        {
            SanAntonio.GetComponent<Organisationmanager>().spawn("");
        }
        if (DeveloppementUFW == 5)
        {
            Portland.GetComponent<Organisationmanager>().spawn("");
        }
        if (DeveloppementUFW == 6)
        {
            Seattle.GetComponent<Organisationmanager>().spawn("");
        }


    }

    /// <summary>
    /// Scans from Seattle back to Sacramento and keeps the furthest organisation with taille above
    /// 0. If none has members, the serialized value stays.
    /// </summary>
    public void checkLevelDevUFW()
    {
        if (Seattle.GetComponent<Organisationmanager>().taille > 0)
        {
            DeveloppementUFW = 6;
        }
        else if (Portland.GetComponent<Organisationmanager>().taille > 0)
        {
            DeveloppementUFW = 5;
        }
        else if (SanAntonio.GetComponent<Organisationmanager>().taille > 0)
        {
            DeveloppementUFW = 4;
        }
        else if (ElPaso.GetComponent<Organisationmanager>().taille > 0)
        {
            DeveloppementUFW = 3;
        }
        else if (SanDiego.GetComponent<Organisationmanager>().taille > 0)
        {
            DeveloppementUFW = 2;
        }
        else if (Sacramento.GetComponent<Organisationmanager>().taille > 0)
        {
            DeveloppementUFW = 1;
        }
    }
    // Update is called once per frame
    void Update()
    {
        
    }
}
