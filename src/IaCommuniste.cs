/*
 * Runs the activity cycle of a communist organisation, using the same 100-point progress loop
 * driven by Doresolve. Every completion schedules DebatsInternes again, whatever action just
 * finished. A finished debate has one of three outcomes: members leave, the group is criminalised,
 * or it radicalises. DevenirUnderground switches the group to underground status, releases office
 * agents through the Desaffecter calls and changes which player actions are allowed. Effects are
 * written to the organisation's Organisationmanager, its parent office's OfficeStats and the
 * shared VariablesUnivers.univers.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

public class IaCommuniste : MonoBehaviour
{
    /// <summary>
    /// Set in Awake, so IaCommuniste.ia is already available when other scripts run their Start
    /// methods.
    /// </summary>
    public static IaCommuniste ia;

    private void Awake()
    {
        ia = this;
    }

    public void Doresolve(GameObject organisation)
    {
        // Captured first, so FinActivite resolves the action that is ending rather than the one
        // NouvelleActivite assigns.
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
        // The organisation must be a child of an office object that carries OfficeStats.
        GameObject office = organisation.transform.parent.gameObject;
        string effets = "";
        if (actionEnCours == "DebatsInternes")
        {
            // Random.Range(0, 10) gives 0–9, so 0–6 is a 70% roll. This branch also needs the year
            // to be 1956 or later and at least one member. If any condition fails, control falls
            // through to the violence check.
            if (
                Random.Range(0, 10) <= 6
                && VariablesUnivers.univers.annee >= 1956
                && organisation.GetComponent<Organisationmanager>().taille >= 1
            )
            {
                organisation.GetComponent<Organisationmanager>().taille--;
                if (organisation.GetComponent<Organisationmanager>().taille < 0)
                {
                    organisation.GetComponent<Organisationmanager>().taille =
                        0;
                }
                effets = I18n.Fields["fuitedesmembresPC"];
                // Activity drops only while it is above 2, so one defection never takes it below
                // 2.
                if (organisation.GetComponent<Organisationmanager>().activite > 2)
                {
                    organisation.GetComponent<Organisationmanager>().activite--;
                    effets += I18n.Fields["lethargiecellulePC"];
                }
                // Only this outcome posts to the monthly report and dernierrapport. The other
                // outcomes set only rapport at the end.
                VariablesUnivers.univers.rapportMensuel.Add(effets);
                organisation.GetComponent<Organisationmanager>()
                    .dernierrapport =
                    effets;
            }
            else if (
                organisation.GetComponent<Organisationmanager>().violence > 5
            )
            {
                // Reached when the defection branch does not apply and violence is above 5.
                // Violence drops by 3, size drops by 1 with a floor of 0, and labo_possible opens.
                effets = I18n.Fields["criminalisationPC"];
                organisation.GetComponent<Organisationmanager>().violence -= 3;
                if (
                    organisation.GetComponent<Organisationmanager>().violence
                    < 0
                )
                {
                    organisation.GetComponent<Organisationmanager>().violence =
                        0;
                }
                organisation.GetComponent<Organisationmanager>().taille--;
                if (organisation.GetComponent<Organisationmanager>().taille < 0)
                {
                    organisation.GetComponent<Organisationmanager>().taille =
                        0;
                }
                organisation.GetComponent<Organisationmanager>().labo_possible =
                    true;
                // By default GetComponentsInChildren skips inactive objects. Every active
                // organisation under the same office whose typeOrganisation is gangsterisme gains
                // 2 activite, with no cap applied here.
                Organisationmanager[] orgas =
                    office.GetComponentsInChildren<Organisationmanager>();
                foreach (Organisationmanager item in orgas)
                {
                    if (item.typeOrganisation == "gangsterisme")
                    {
                        item.activite += 2;
                    }
                }
            }
            else
            {
                // Fallback when neither branch above applies. Violence rises by 1, with no cap in
                // this branch.
                effets = I18n.Fields["radicalisationPC"];
                organisation.GetComponent<Organisationmanager>().violence++;
            }
        }
        else if (actionEnCours == "DevenirUnderground")
        {
            // The information and legal-file scores both reset to 0. The block below turns off the
            // surveillance, tailing, filing, round-up, public-enemy, aid and black-bag options,
            // and turns on arrests, informants, rewards and tracking.
            organisation.GetComponent<Organisationmanager>().Underground = true;
            organisation.GetComponent<Organisationmanager>().Biographie =
                "histoirePCunderground";
            organisation.GetComponent<Organisationmanager>().score_information =
                0;
            organisation
                .GetComponent<Organisationmanager>()
                .score_dossier_juridique = 0;
            effets = I18n.Fields["effetsDevenirUnderground"];
            organisation
                .GetComponent<Organisationmanager>()
                .ecoutes_possibles = false;
            // Each Desaffecter call's return value is added to the office's agents_utilises as the
            // matching assignments on this organisation are dropped.
            office
                .GetComponent<OfficeStats>()
                .agents_utilises +=
                organisation
                    .GetComponent<Organisationmanager>()
                    .DesaffecterEcoutes_legales();
            office
                .GetComponent<OfficeStats>()
                .agents_utilises +=
                organisation
                    .GetComponent<Organisationmanager>()
                    .DesaffecterEcoutes_illegales();
            organisation
                .GetComponent<Organisationmanager>()
                .infiltration_possible = false;
            organisation
                .GetComponent<Organisationmanager>()
                .filatures_possibles =
                false;
            office
                .GetComponent<OfficeStats>()
                .agents_utilises +=
                organisation
                    .GetComponent<Organisationmanager>()
                    .DesaffecterFilature();
            organisation
                .GetComponent<Organisationmanager>()
                .arrestations_possibles =
                true;
            organisation
                .GetComponent<Organisationmanager>()
                .indicateurs_possibles =
                true;
            organisation
                .GetComponent<Organisationmanager>()
                .recompenses_possibles =
                true;
            organisation.GetComponent<Organisationmanager>().rafler_possible =
                false;
            organisation
                .GetComponent<Organisationmanager>()
                .traquer_possible =
                true;
            organisation
                .GetComponent<Organisationmanager>()
                .ennemipublic_possible =
                false;
            organisation
                .GetComponent<Organisationmanager>()
                .ficher_possible =
                false;
            office
                .GetComponent<OfficeStats>()
                .agents_utilises +=
                organisation
                    .GetComponent<Organisationmanager>()
                    .DesaffecterFichage();
            organisation
                .GetComponent<Organisationmanager>()
                .aider_possible =
                false;
            organisation
                .GetComponent<Organisationmanager>()
                .blackbagjob_possible =
                false;
            organisation
                .GetComponent<Organisationmanager>()
                .labo_possible =
                true;
        }

        // Report flags are raised even when the action is not recognised; rapport is then empty.
        office.GetComponent<OfficeStats>().nouveauRapport = true;
        organisation.GetComponent<Organisationmanager>().nouveauRapport =
            true;
        organisation.GetComponent<Organisationmanager>().rapport = effets;
    }

    public void NouvelleActivite(GameObject organisation)
    {
        // Always the same next action, so the cycle returns to internal debates after every
        // completion.
        organisation.GetComponent<Organisationmanager>().activite_enCours =
            "DebatsInternes";
        organisation
            .GetComponent<Organisationmanager>()
            .detailActivite_enCours = "DetailsDebatsInternesPCpost56";
    }

    // Update is called once per frame
    void Update() { }
}
