/*
 * Resolves activities for Amtorg organisations. Doresolve advances progress toward 100.
 * FinActivite applies one of four activities, which act on the organisation itself or on global
 * trust. NouvelleActivite draws the next activity: Intriguer for the organisations named onu or
 * ambassadeRepDom, a random one otherwise. Each completion writes a localized report and flags it
 * on the organisation and its parent office.
 */
using UnityEngine;
using UnityEngine.UI;

public class Ia_Amtorg : MonoBehaviour
{
    public static Ia_Amtorg ia;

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
        // Progress resets to 0 on reaching 100, discarding any excess.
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
        if (actionEnCours == "Intriguer")
        {
            // Intriguer lowers the organisation's own information score by 50, floored at 0, so 30
            // becomes 0 and 80 becomes 30.
            organisation.GetComponent<Organisationmanager>().score_information -= 50;
            if (organisation.GetComponent<Organisationmanager>().score_information < 0)
            {
                organisation.GetComponent<Organisationmanager>().score_information = 0;
            }
            rapport = I18n.Fields["effetsIntriguer"] ;
        }

        else if (actionEnCours == "PillerSecretsIndustriels")
        {
            // The report and the trust loss both read menace before ModifMenaceCap runs, so any
            // change it makes to menace first shows on the next completion.
            rapport += I18n.Fields["effetsPillerSecretsIndustriels"] + organisation.GetComponent<Organisationmanager>().menace.ToString();
            VariablesUnivers.univers.ChangeConfiance(-organisation.GetComponent<Organisationmanager>().menace);
            organisation.GetComponent<Organisationmanager>().ModifMenaceCap(1,30);
        }

        else if (actionEnCours == "InfiltrerDepartementEtat")
        {
            rapport += I18n.Fields["effetsInfiltrerDepartementEtat"]+ organisation.GetComponent<Organisationmanager>().menace.ToString();
            VariablesUnivers.univers.ChangeConfiance(-organisation.GetComponent<Organisationmanager>().menace);
            organisation.GetComponent<Organisationmanager>().ModifMenaceCap(2, 30);
        }

        else if (actionEnCours == "RenforcerMesuresSecurite")
        {
            // Strengthening security resets both the information and legal-case scores to 0.
            organisation.GetComponent<Organisationmanager>().score_information = 0;
            organisation.GetComponent<Organisationmanager>().score_dossier_juridique = 0;
            rapport += I18n.Fields["effetsRenforcerMesuresSecurite"];
        }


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
      
            string newActivite;
            string newTexte;

        // randomActi runs from 0 to 9. Values 0 to 5 (six in ten) steal industrial secrets, 6 to 8
        // (three in ten) infiltrate the State Department, and 9 (one in ten) strengthens security.
        // The value is drawn even for the two named organisations, which ignore it.
        int randomActi = Random.Range(0, 10);
        if (organisation.GetComponent<Organisationmanager>().nom == "onu" || organisation.GetComponent<Organisationmanager>().nom == "ambassadeRepDom")
        {
        
            newActivite = "Intriguer";
            newTexte = "DetailsIntriguer";
        }
        else if (randomActi <= 5) 
        {
            newActivite = "PillerSecretsIndustriels";
            newTexte = "DetailsPillerSecretsIndustriels";
        }
        else if (randomActi <= 8)
        {
            newActivite = "InfiltrerDepartementEtat";
            newTexte = "DetailsInfiltrerDepartementEtat";
        }
        else
        {
            newActivite = "RenforcerMesuresSecurite";
            newTexte = "DetailsRenforcerMesuresSecurite";
        }

        organisation.GetComponent<Organisationmanager>().activite_enCours = newActivite;
        organisation.GetComponent<Organisationmanager>().detailActivite_enCours = newTexte;



    }


    // Update is called once per frame
    void Update()
    {
        
    }
}
