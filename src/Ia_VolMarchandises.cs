/*
 * Runs the activity cycle of a goods-theft organisation on the same 100-point progress loop. Trade
 * development lowers public confidence by the group's menace and grows it. Once its activity
 * reaches 10, the group buys off the police a single time. After that, every action scheduled by
 * this class is trade development again.
 */
using System;
using TMPro;
using UnityEngine;
using Random = UnityEngine.Random;

public class Ia_VolMarchandises : MonoBehaviour
{
    public static Ia_VolMarchandises ia;

    void Start()
    {
        ia = this;
    }

    public void Doresolve(GameObject organisation)
    {
        // Read before the progress check, so FinActivite receives the action that is finishing.
        string actionEnCours = organisation.GetComponent<Organisationmanager>()
            .activite_enCours;
        organisation.GetComponent<Organisationmanager>().activite_Progression +=
            organisation.GetComponent<Organisationmanager>().activite;
        if (
            organisation.GetComponent<Organisationmanager>().activite_Progression
            >= 100
        )
        {
            organisation.GetComponent<Organisationmanager>()
                .activite_Progression = 0;
            FinActivite(actionEnCours, organisation);
            NouvelleActivite(organisation);
        }
    }

    public void FinActivite(string actionEnCours, GameObject organisation)
    {
        GameObject office = organisation.transform.parent.gameObject;
        string effets = "";
        if (actionEnCours == "DeveloppementActiviteTraficMarhandise")
        {
            // Confidence falls by the current menace. The report repeats that same value, and only
            // then are menace, activity and size adjusted.
            VariablesUnivers.univers.confiance -= organisation
                .GetComponent<Organisationmanager>()
                .menace;
            effets +=
                I18n.Fields["effetsDeveloppementActiviteTraficMarhandise"]
                + organisation
                    .GetComponent<Organisationmanager>()
                    .menace.ToString();
            organisation.GetComponent<Organisationmanager>().ModifMenaceCap(1, 10);
            organisation
                .GetComponent<Organisationmanager>()
                .ModifActiviteCap(5, 50);
            organisation.GetComponent<Organisationmanager>().ModifTailleCap(1, 3);
        }
        else if (actionEnCours == "Achatsdepoliciers")
        {
            // After this flag is set, NouvelleActivite stops choosing police buying for this
            // organisation.
            organisation
                .GetComponent<Organisationmanager>()
                .police_achetee =
                true;
            effets = I18n.Fields["effetsAchatsdepoliciers"];
        }

        office.GetComponent<OfficeStats>().nouveauRapport = true;
        organisation.GetComponent<Organisationmanager>().nouveauRapport =
            true;
        organisation.GetComponent<Organisationmanager>().rapport = effets;
    }

    public void NouvelleActivite(GameObject organisation)
    {
        string nouvelleActivite = "";
        string detail = "";
        // With activite at 12 and no police bought, Achatsdepoliciers is scheduled. Nothing in
        // this class clears police_achetee, so it can be chosen only once.
        if (
            organisation.GetComponent<Organisationmanager>().activite >= 10
            && !organisation.GetComponent<Organisationmanager>().police_achetee
        )
        {
            {
                nouvelleActivite = "Achatsdepoliciers";
                detail = "DetailAchatsdepoliciers";
            }
        }
        else
        {
            nouvelleActivite = "DeveloppementActiviteTraficMarhandise";
            detail = "detailDeveloppementActiviteTraficMarhandise";
        }

        organisation.GetComponent<Organisationmanager>().activite_enCours =
            nouvelleActivite;
        organisation
            .GetComponent<Organisationmanager>()
            .detailActivite_enCours = detail;
    }

    // Update is called once per frame
    void Update() { }
}
