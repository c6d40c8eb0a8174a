/*
 * Handles the illegal wiretap action button for the current target, following the same pattern as
 * the legal wiretap. Update keeps the staffing and once-per-turn flags current each frame and
 * tints the button. OnMouseDown checks for a running operation, then agents, then a prior attempt.
 * A fresh attempt spends the agents and marks the turn. It succeeds outright when the target's
 * violence is zero or less; otherwise a roll against violence decides. Success stores the agent
 * count in the target's ecoutes_illegales, which then blocks further clicks.
 */
using UnityEngine;
using TMPro;
using System;

public class Ecouttes_illegales : MonoBehaviour
{
    public AudioClip cliquer;
    public SpriteRenderer btn;
    public bool Fait_deja;
    public bool EffectifsSuffisants;
    public TextMeshPro TxtResultatAction;
    public GameObject tampon;
    public GameObject annotation;
    public GameObject icone;
    public GameObject TxtAucuneActionEnCours;
    public TextMeshPro TxtNbreAgentsaffectes;

    void Start()
    { Fait_deja = false; }

    private void Awake()
    { Fait_deja = false; }


    void OnMouseDown()
    {
        MakeSound(cliquer);
        tampon.SetActive(false);
        annotation.SetActive(false);

        if (FileManager.file.cible.GetComponent<Organisationmanager>().ecoutes_illegales > 0)
        {
            TxtResultatAction.text = I18n.Fields["operationDejaEnCours"];
            tampon.SetActive(true);
            annotation.SetActive(false);
        }
        else if (EffectifsSuffisants == false)
        {
            TxtResultatAction.text = I18n.Fields["effectifsinsuffisants"];
            tampon.SetActive(true);
            annotation.SetActive(false);
        }

        else if (Fait_deja == false)
        {

            // The attempt is recorded and the agents deducted before the outcome, so a failed
            // attempt still uses up the turn.
            FileManager.file.cible.GetComponent<Organisationmanager>().dejafait_ecoutes_illegales = true;
            btn.color = new Color(194f, 194f, 194f, 0.5f);
            FileManager.file.activeoffice.GetComponent<OfficeStats>().agents_disponibles -= FileManager.file.Nombre_agents_pour_ecoutes_illegales;

            int menace_cible = FileManager.file.cible.GetComponent<Organisationmanager>().menace;
            int violence_cible = FileManager.file.cible.GetComponent<Organisationmanager>().violence;
            int score_cible = FileManager.file.cible.GetComponent<Organisationmanager>().score_dossier_juridique;
            string typeOrg = FileManager.file.cible.GetComponent<Organisationmanager>().typeOrganisation;

            // Random.Range with int arguments excludes the upper bound, so de runs from 0 to 11.
            int de = UnityEngine.Random.Range(0, 12);

            // A target with no violence never resists. The message varies by organisation type,
            // but the effect is the same success.
            if (violence_cible <= 0)
            {
                if (FileManager.file.cible.GetComponent<Organisationmanager>().typeOrganisation == "pcusa")
                {
                    TxtResultatAction.text = I18n.Fields["actionecoutesillegalesreussitepcusa"];
                }

                else if (typeOrg == "comitemcclellan")
                {
                    TxtResultatAction.text = I18n.Fields["actionecoutesillegalesreussiteMcClellan"];
                }

                else
                { TxtResultatAction.text = I18n.Fields["actionecoutesillegalesreussite"]; }

                tampon.SetActive(false);
                annotation.SetActive(true);

                // A positive ecoutes_illegales marks the operation as running, both for the first
                // check in OnMouseDown and for the tint in Update.
                FileManager.file.cible.GetComponent<Organisationmanager>().ecoutes_illegales = FileManager.file.Nombre_agents_pour_ecoutes_illegales;
                icone.SetActive(true);
                TxtNbreAgentsaffectes.text = FileManager.file.Nombre_agents_pour_ecoutes_illegales.ToString();
                TxtAucuneActionEnCours.SetActive(false);
            }

            else if (de <= violence_cible)
            {
                // The roll fails when it is at most the violence. With violence 3, rolls 0 to 3
                // fail, 4 chances in 12; violence 11 or more always fails. Agents from a failed
                // attempt go to agents_utilises.
                FileManager.file.activeoffice.GetComponent<OfficeStats>().agents_utilises += FileManager.file.Nombre_agents_pour_ecoutes_illegales;
                TxtResultatAction.text = I18n.Fields["actionecoutesillegalesechec"];
                tampon.SetActive(true);
                annotation.SetActive(false);
            }
            else
            {
                // Any higher roll succeeds, with the generic success text even for the
                // organisation types that get their own text above.
                icone.SetActive(true);
                TxtNbreAgentsaffectes.text = FileManager.file.Nombre_agents_pour_ecoutes_illegales.ToString();
                FileManager.file.cible.GetComponent<Organisationmanager>().ecoutes_illegales = FileManager.file.Nombre_agents_pour_ecoutes_illegales;

                TxtResultatAction.text = I18n.Fields["actionecoutesillegalesreussite"];
                tampon.SetActive(false);
                annotation.SetActive(true);
                TxtAucuneActionEnCours.SetActive(false);
            }
        }

        else
        {
            // Shown when this action was already tried on the target this turn.
            TxtResultatAction.text = I18n.Fields["actiontentableuneseulefoispartour"];
            tampon.SetActive(false);
            annotation.SetActive(true);
        }
    }

    void MakeSound(AudioClip originalClip)
    {
        if (MenuManager.menu.soundOn == true)
        {
            AudioSource.PlayClipAtPoint(originalClip, transform.position);
        }
    }

    private void Update()
    {

        // Compared with the illegal-wiretap agent cost every frame, so agents spent elsewhere
        // count before the next click.
        if (FileManager.file.activeoffice.GetComponent<OfficeStats>().agents_disponibles < FileManager.file.Nombre_agents_pour_ecoutes_illegales)
        {
            EffectifsSuffisants = false;
        }
        else
        {
            EffectifsSuffisants = true;
        }

        Fait_deja = FileManager.file.cible.GetComponent<Organisationmanager>().dejafait_ecoutes_illegales;

        // The button is bright only when none of the three OnMouseDown rejections would apply.
        if (Fait_deja == false && EffectifsSuffisants == true && FileManager.file.cible.GetComponent<Organisationmanager>().ecoutes_illegales <= 0)
        {
            btn.color = new Color(194f, 194f, 194f, 1f);
        }
        else
        {
            btn.color = new Color(194f, 194f, 194f, 0.5f);
        }
    }
}
