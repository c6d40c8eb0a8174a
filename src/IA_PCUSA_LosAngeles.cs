/*
 * Advances one organisation's current activity each time Doresolve is called, and when the
 * progress counter reaches 100 applies the finished activity's effects and sets the next one.
 * Doresolve must run before FinActivite, because FinActivite reads the organisation field that
 * Doresolve fills. The only activity handled is DebatsInternes, which either shrinks the
 * organisation and writes a monthly report or raises its violence.
 */
using UnityEngine;
using UnityEngine.UI;



public class IA_PCUSA_LosAngeles : MonoBehaviour
{
    /// <summary>
    /// Set in Awake to this instance, giving other scripts a static handle without holding a
    /// reference.
    /// </summary>
    public static IA_PCUSA_LosAngeles iapcusaLa;
    public GameObject organisation;

    void Awake()
    {
        iapcusaLa = this;
    }

  
    

    public void Doresolve() 
    {
        organisation = GameObject.Find("PCUSA_LosAngeles");
        string actionEnCours = organisation.GetComponent<Organisationmanager>().activite_enCours;

        // Each call adds activite to the progress; any excess over 100 is dropped, e.g. 95 plus an
        // activite of 10 gives 105, which ends the activity and restarts at 0 only after the next
        // activity is set.
        organisation.GetComponent<Organisationmanager>().activite_Progression += organisation.GetComponent<Organisationmanager>().activite;
        if (organisation.GetComponent<Organisationmanager>().activite_Progression >= 100)
        {
            FinActivite(actionEnCours); 
            NouvelleActivite();
            organisation.GetComponent<Organisationmanager>().activite_Progression = 0;
        }
    }

    public void FinActivite(string actionEnCours)
    {
        if (actionEnCours == "DebatsInternes")
        {
            string rapport;
            // Random.Range(0, 10) yields 0 to 9, so the loss branch has a 7 in 10 chance, and only
            // from 1956 on with taille at least 1.
            if (Random.Range(0, 10) <= 6 && VariablesUnivers.univers.annee >= 1956 && organisation.GetComponent<Organisationmanager>().taille >= 1) //la fuite des membres catastrophique
            {
                organisation.GetComponent<Organisationmanager>().taille -= 1;
                if (organisation.GetComponent<Organisationmanager>().taille < 0)
                {
                    organisation.GetComponent<Organisationmanager>().taille = 0;
                }
                rapport = I18n.Fields["fuitedesmembresPC"];

                if (organisation.GetComponent<Organisationmanager>().activite > 2)
                {
                    organisation.GetComponent<Organisationmanager>().activite -= 1;
                    rapport += I18n.Fields["lethargiecellulePC"];
                }
                VariablesUnivers.univers.rapportMensuel.Add(rapport);
                organisation.GetComponent<Organisationmanager>().dernierrapport = rapport;
                Debug.Log(rapport);
            }
            else
            {
                rapport = I18n.Fields["radicalisationPC"];
                organisation.GetComponent<Organisationmanager>().violence += 1;
            }

        }
    }

    public void NouvelleActivite()
    {
        organisation.GetComponent<Organisationmanager>().activite_enCours = "DebatsInternes";
        organisation.GetComponent<Organisationmanager>().detailActivite_enCours = "DetailsDebatsInternesPCpost56";
    }




    // Update is called once per frame
    void Update()
    {

    }
}
