/*
 * Builds the end-of-turn report shown in texte_rapport from the offices under Offices, in four
 * variants: office reports, organisation activity reports, infiltration reports and spawn reports.
 * Each variant clears rapport and moves ObjetRapport back to its starting position. It groups
 * entries under the uppercased localized office name and falls back to the "ras" text when nothing
 * qualifies. The flags and texts it reads are written elsewhere, for example by
 * IaSupremacists.FinActivite.
 */
using UnityEngine;
using TMPro;

public class LastTurnReport : MonoBehaviour
{
    /// <summary>
    /// Static handle assigned in Start; it is null until then.
    /// </summary>
    public static LastTurnReport loader;
    public TextMeshPro texte_rapport;
    public GameObject ObjetRapport;
    public GameObject Offices;
    public string rapport = "";
    /// <summary>
    /// Captured in Start; every report method puts ObjetRapport back here before replacing the
    /// text.
    /// </summary>
    Vector3 DefaultPosition;

    // Start is called before the first frame update
    void Start()
    {
        loader = this;
        DefaultPosition = ObjetRapport.transform.position;
    }

    public void RapportBureaux()
    {
        rapport = "";
        ObjetRapport.transform.position = DefaultPosition;
        foreach (OfficeStats office2 in Offices.GetComponentsInChildren<OfficeStats>())
        {
            // An office needs both its flag and a non-empty officerapport to appear.
            if (office2.nouveauRapport == true && office2.officerapport != "")
            {
                rapport += "\n\n" + I18n.Fields[office2.officename].ToUpper() + "\n";
                rapport += office2.officerapport;
            }
        }

        // Example: if no office qualifies, rapport stays empty and is replaced by the "ras" text.
        if (rapport == "")
        {
            rapport = I18n.Fields["ras"];
        }

        texte_rapport.text = rapport;
    }

    public void RapportOrganisations()
    {
        rapport = "";
        ObjetRapport.transform.position = DefaultPosition;
        foreach (OfficeStats office2 in Offices.GetComponentsInChildren<OfficeStats>())
        {
            // Entries are collected per office, so an office header is written only when at least
            // one of its organisations contributes.
            var tempreport = "";
            foreach (Organisationmanager orga2 in office2.GetComponentsInChildren<Organisationmanager>())
            {
                // Only the flag is tested, so an organisation with an empty rapport, such as after
                // an unmatched activity, still adds its name line.
                if (orga2.nouveauRapport == true)
                {
                    tempreport += I18n.Fields[orga2.nom] + " : \n";
                    tempreport += orga2.rapport + "\n";
                }
            }
            if (tempreport != "")
            {
                rapport += "\n\n" + I18n.Fields[office2.officename].ToUpper() + "\n";
                rapport += tempreport;
            }
        }
        if (rapport == "")
        {
            rapport = I18n.Fields["ras"];
        }
        texte_rapport.text = rapport;
    }

    public void RapportInfiltration()
    {
        rapport = "";
        ObjetRapport.transform.position = DefaultPosition;
        foreach (OfficeStats office2 in Offices.GetComponentsInChildren<OfficeStats>())
        {
            var tempreport = "";
            foreach (Organisationmanager orga2 in office2.GetComponentsInChildren<Organisationmanager>())
            {
                // Also requires a non-empty infiltration report, unlike RapportOrganisations.
                if (orga2.nouveauRapport == true && orga2.dernierrapportInfilration != "")
                {
                    tempreport += I18n.Fields[orga2.nom] + " : \n";
                    tempreport += orga2.dernierrapportInfilration + "\n";
                }
            }
            if (tempreport != "")
            {
                rapport += "\n\n" + I18n.Fields[office2.officename].ToUpper() + "\n";
                rapport += tempreport;
            }
        }
        if (rapport == "")
        {
            rapport = I18n.Fields["ras"];
        }
        texte_rapport.text = rapport;
    }

    public void RapportSpawned()
    {
        rapport = "";
        ObjetRapport.transform.position = DefaultPosition;
        foreach (OfficeStats office2 in Offices.GetComponentsInChildren<OfficeStats>())
        {
            var tempreport = "";
            foreach (Organisationmanager orga2 in office2.GetComponentsInChildren<Organisationmanager>())
            {
                // Organisations with taille 0 are left out even when flagged and holding spawn
                // text.
                if (orga2.nouveauRapport == true && orga2.rapportSpawned != "" && orga2.taille > 0)
                {
                    tempreport += I18n.Fields[orga2.nom] + " : \n";
                    tempreport += orga2.rapportSpawned + "\n";
                }
            }
            if (tempreport != "")
            {
                rapport += "\n\n" + I18n.Fields[office2.officename].ToUpper() + "\n";
                rapport += tempreport;
            }
        }
        if (rapport == "")
        {
            rapport = I18n.Fields["ras"];
        }
        texte_rapport.text = rapport;
    }

    // Update is called once per frame
    void Update()
    {

    }
}
