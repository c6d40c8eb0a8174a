/*
 * Handles the legal wiretap action button for the current target organisation. Update runs every
 * frame to recompute whether the active office has enough free agents and whether the action was
 * already tried this turn, and it lights or dims the button from that. OnMouseDown relies on those
 * two fields. It first rejects an operation already running, then a lack of agents, then a second
 * attempt in the same turn. Otherwise it spends the agents and scores the case to decide whether
 * the prosecutor accepts. Acceptance writes the agent count into the target's ecoutes_legales,
 * which is what blocks later clicks.
 */
using UnityEngine;
using TMPro;
using System;

public class Ecoutes_legales : MonoBehaviour
{
    public AudioClip cliquer;
    public SpriteRenderer btn;
    /// <summary>
    /// Mirrors the target's dejafait_ecoutes_legales. Update overwrites it each frame, so the
    /// resets in Start and Awake only matter before the first Update.
    /// </summary>
    public bool Fait_deja;
    /// <summary>
    /// True when the office's available agents are at least the number this action needs;
    /// recomputed in Update.
    /// </summary>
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


    private void OnMouseDown()
    {
        // The stamp and the annotation are both hidden first, so each branch below only has to
        // show the one it wants.
        MakeSound(cliquer);
        tampon.SetActive(false);
        annotation.SetActive(false);

        if (FileManager.file.cible.GetComponent<Organisationmanager>().ecoutes_legales > 0)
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
            // The attempt is marked and the agents are deducted before the verdict, so an accepted
            // or a refused outcome each uses up the turn's one attempt.
            FileManager.file.cible.GetComponent<Organisationmanager>().dejafait_ecoutes_legales = true;
            btn.color = new Color(194f, 194f, 194f, 0.5f);
            FileManager.file.activeoffice.GetComponent<OfficeStats>().agents_disponibles -= FileManager.file.Nombre_agents_pour_ecoutes_legales;

            int menace_cible = FileManager.file.cible.GetComponent<Organisationmanager>().menace;
            int violence_cible = FileManager.file.cible.GetComponent<Organisationmanager>().violence;
            int score_cible = FileManager.file.cible.GetComponent<Organisationmanager>().score_dossier_juridique;
            string typeOrg = FileManager.file.cible.GetComponent<Organisationmanager>().typeOrganisation;

            // The case score is the sum of the three target stats, e.g. file 8 + threat 6 +
            // violence 4 = 18, then adjusted below.
            int resultatFinal = score_cible + menace_cible + violence_cible;

            // A bought judge costs 20 points: 18 becomes -2, which falls into the refusal branch.
            if (FileManager.file.cible.GetComponent<Organisationmanager>().juge_achete == true)
            {
                resultatFinal = resultatFinal - 20;
            }

            // The bonus applies only when the office's SAC is "turnbull" and the universe flag
            // allows it: 18 becomes 28, which is accepted.
            if (FileManager.file.activeoffice.GetComponent<OfficeStats>().SAC == "turnbull" && VariablesUnivers.univers.TurnbullDispo == true)
            {
                resultatFinal = resultatFinal + 10;
            }

            int de = UnityEngine.Random.Range(0, 12);

            // This organisation type is refused whatever the score. The spent agents are added to
            // agents_utilises, as in the other refusals.
            if (typeOrg == "comitemcclellan")
            {
                TxtResultatAction.text = I18n.Fields["refusecoutesMcClellan"];
                tampon.SetActive(true);
                annotation.SetActive(false);
                FileManager.file.activeoffice.GetComponent<OfficeStats>().agents_utilises += FileManager.file.Nombre_agents_pour_ecoutes_legales;
            }

            else if (VariablesUnivers.univers.easyLegalWiretaping == true && resultatFinal >= 10)
            {
                // In easy mode any score of 10 or more is accepted, so 18 passes here instead of
                // reaching the 11 to 20 refusal band.
                TxtResultatAction.text = I18n.Fields["leprocureuracceptelesecoutes"];
                icone.SetActive(true);
                TxtNbreAgentsaffectes.text = FileManager.file.Nombre_agents_pour_ecoutes_legales.ToString();
                // A positive ecoutes_legales is what the first check in OnMouseDown and the tint
                // in Update treat as an operation in progress.
                FileManager.file.cible.GetComponent<Organisationmanager>().ecoutes_legales = FileManager.file.Nombre_agents_pour_ecoutes_legales;
                TxtAucuneActionEnCours.SetActive(false);
            }
            else if (resultatFinal <= 10f)
            {
                // Without easy mode, a score of 10 or less is refused and the agents are counted
                // as used.
                TxtResultatAction.text = I18n.Fields["leprocureurrefuselesecoutes"];
                tampon.SetActive(true);
                annotation.SetActive(false);
                FileManager.file.activeoffice.GetComponent<OfficeStats>().agents_utilises += FileManager.file.Nombre_agents_pour_ecoutes_legales;
            }
            else if (resultatFinal <= 20)
            {
                // Scores from 11 to 20 are also refused; only the message differs, violence above
                // 10 versus doubt. No stamp or annotation is shown here, since both stay hidden
                // from the top of the method.
                if (violence_cible > 10)
                {
                    TxtResultatAction.text = I18n.Fields["leprocureurrefuselesecoutesviolence"];
                    FileManager.file.activeoffice.GetComponent<OfficeStats>().agents_utilises += FileManager.file.Nombre_agents_pour_ecoutes_legales;
                }
                else
                {
                    TxtResultatAction.text = I18n.Fields["leprocureurrefuselesecoutesdoute"];
                    FileManager.file.activeoffice.GetComponent<OfficeStats>().agents_utilises += FileManager.file.Nombre_agents_pour_ecoutes_legales;
                }
            }
            else
            {
                // Outside easy mode, only scores above 20 reach this branch, with the same effects
                // as the easy-mode acceptance.
                TxtResultatAction.text = I18n.Fields["leprocureuracceptelesecoutes"];
                icone.SetActive(true);
                TxtNbreAgentsaffectes.text = FileManager.file.Nombre_agents_pour_ecoutes_legales.ToString();
                FileManager.file.cible.GetComponent<Organisationmanager>().ecoutes_legales = FileManager.file.Nombre_agents_pour_ecoutes_legales;
                TxtAucuneActionEnCours.SetActive(false);
            }
        }

        else
        {
            // Reached when the action was already attempted on this target this turn.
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

        // Recomputed every frame so that the staffing check in OnMouseDown reflects agents spent
        // by other actions.
        if (FileManager.file.activeoffice.GetComponent<OfficeStats>().agents_disponibles < FileManager.file.Nombre_agents_pour_ecoutes_legales)
        {
            EffectifsSuffisants = false;
        }
        else
        {
            EffectifsSuffisants = true;
        }

        Fait_deja = FileManager.file.cible.GetComponent<Organisationmanager>().dejafait_ecoutes_legales;

        // The button is fully opaque only when none of the three OnMouseDown rejections apply;
        // otherwise it is drawn at half alpha.
        if (Fait_deja == false && EffectifsSuffisants == true && FileManager.file.cible.GetComponent<Organisationmanager>().ecoutes_legales <= 0)
        {
            btn.color = new Color(194f, 194f, 194f, 1f);
        }
        else
        {
            btn.color = new Color(194f, 194f, 194f, 0.5f);
        }
    }
}
