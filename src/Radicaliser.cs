/*
 * Handles the radicalise action on the target organisation held by FileManager. Update checks
 * every frame whether the active office has enough free agents and whether the target's
 * once-per-turn flag is set, and greys the button to match. A click then spends agents, lowers the
 * legal case score and rolls for success. Success applies an effect chosen by organisation type,
 * failure makes the target suspicious, the outcome text goes into TxtResultatAction, and
 * FileManager.MajStats runs after any click.
 */
using UnityEngine;
using TMPro;

public class Radicaliser : MonoBehaviour
{
    public AudioClip cliquer;
    public SpriteRenderer btn;
    public bool Fait_deja;
    /// <summary>
    /// Set by Update from the office's free agents, so a click sees the value from the latest
    /// frame.
    /// </summary>
    public bool EffectifsSuffisants;
    public TextMeshPro TxtResultatAction;
    public GameObject tampon;
    public GameObject annotation;
    // Start is called before the first frame update
    void Start()
    {       
        Fait_deja = false;

    }

    void Awake()
    {
        Fait_deja = false;
    }

    void OnMouseDown()
    {
        MakeSound(cliquer);
        // Both graphics are hidden first so that each branch shows only its own: the stamp for
        // refusals, the annotation for a performed action.
        tampon.SetActive(false);
        annotation.SetActive(false);
        if (EffectifsSuffisants == false)
        {
            TxtResultatAction.text = I18n.Fields["effectifsinsuffisants"];
            tampon.SetActive(true);
            annotation.SetActive(false);
        }
        else
        {
            if (Fait_deja == false)
            {

                btn.color = new Color(194f, 194f, 194f, 0.5f);
                // Agents move from available to used in the office, by the amount FileManager sets
                // for this action.
                FileManager.file.activeoffice.GetComponent<OfficeStats>().agents_disponibles -= FileManager.file.Nombre_agents_pour_radicaliser;
                FileManager.file.activeoffice.GetComponent<OfficeStats>().agents_utilises += FileManager.file.Nombre_agents_pour_radicaliser;
                // The legal case score drops by 10 whether or not the roll succeeds, and is
                // floored at 0: 6 becomes 0.
                FileManager.file.cible.GetComponent<Organisationmanager>().score_dossier_juridique -= 10;

                if (FileManager.file.cible.GetComponent<Organisationmanager>().score_dossier_juridique < 0)
                {
                    FileManager.file.cible.GetComponent<Organisationmanager>().score_dossier_juridique = 0;
                }

                // Success score is a 0-9 roll plus the target's violence, minus 8 when the
                // informant rank is below 2, plus cumulative bonuses of 3, 1 and 1 at ranks 10, 18
                // and 20. A roll of 4 with violence 2 and rank 18 gives 4+2+3+1 = 10, a success;
                // at rank 1, even a 9 with violence 0 gives 1, a failure.
                int aleatoire = Random.Range(0, 10);
                bool succes = false;
                aleatoire += FileManager.file.cible.GetComponent<Organisationmanager>().violence;
                if (FileManager.file.cible.GetComponent<Organisationmanager>().rank_informant < 2)
                {
                    aleatoire -= 8;
                }
                if (FileManager.file.cible.GetComponent<Organisationmanager>().rank_informant >= 10)
                {
                    aleatoire += 3;
                }
                if (FileManager.file.cible.GetComponent<Organisationmanager>().rank_informant >= 18)
                {
                    aleatoire += 1;
                }
                if (FileManager.file.cible.GetComponent<Organisationmanager>().rank_informant >= 20)
                {
                    aleatoire += 1;
                }

                if (aleatoire >= 10)
                {
                    succes = true;
                }

                // The target's flag, not Fait_deja, records the attempt; Update copies it back
                // each frame, blocking another try on this target while the flag stays set, after
                // success or failure alike.
                FileManager.file.cible.GetComponent<Organisationmanager>().dejafait_radicaliser = true;
                if (succes == true)
                {
                    switch (FileManager.file.cible.GetComponent<Organisationmanager>().typeOrganisation)
                    {
                        case "pcusa":
                            FileManager.file.cible.GetComponent<Organisationmanager>().violence += 1;
                            TxtResultatAction.text = I18n.Fields["resultatradicalisationPcusa"];
                            break;

                        case "traficvoiture":
                            FileManager.file.cible.GetComponent<Organisationmanager>().activite += 1;
                            TxtResultatAction.text = I18n.Fields["resultatradicalisationTraficVoitures"];
                            break;

                        // Progression restarts at 0 only when switching from another activity, so
                        // repeating the action keeps the direct action's progress.
                        case "partinationalisteportorico":
                            FileManager.file.cible.GetComponent<Organisationmanager>().ModifActiviteCap(5, 50);
                            FileManager.file.cible.GetComponent<Organisationmanager>().ModifViolenceCap(1, 15);
                            FileManager.file.cible.GetComponent<Organisationmanager>().ModifMenaceCap(3, 20);
                            if (FileManager.file.cible.GetComponent<Organisationmanager>().activite_enCours != "ActionDirectePortoRico")
                            {
                                FileManager.file.cible.GetComponent<Organisationmanager>().activite_Progression = 0;
                            }
                            FileManager.file.cible.GetComponent<Organisationmanager>().activite_enCours = "ActionDirectePortoRico";
                            FileManager.file.cible.GetComponent<Organisationmanager>().detailActivite_enCours = "DetailsActionDirectePortoRico";
                            TxtResultatAction.text = I18n.Fields["resultatradicalisationpartinationalisteportorico"];
                            break;

                        case "comitemcclellan":
                            FileManager.file.cible.GetComponent<Organisationmanager>().activite += 1;
                            FileManager.file.cible.GetComponent<Organisationmanager>().aider_possible = true;
                            // The help button is revealed at once, matching aider_possible now
                            // being true.
                            FileManager.file.btn_aider.SetActive(true);
                            TxtResultatAction.text = I18n.Fields["resultatradicalisationcomitemcclellan"];
                            break;

                        case "tribunaux":
                            // Adds 5 back to the legal score, so the net drop is 5 for scores of
                            // 10 or more; a score of 6 is floored to 0 and ends at 5.
                            FileManager.file.cible.GetComponent<Organisationmanager>().activite += 5;
                            FileManager.file.cible.GetComponent<Organisationmanager>().score_dossier_juridique += 5;
                            TxtResultatAction.text = I18n.Fields["resultatradicalisationtribunaux"];
                            break;

                        default:
                            FileManager.file.cible.GetComponent<Organisationmanager>().ModifViolenceCap(1, 15);
                            TxtResultatAction.text = I18n.Fields["resultatradicalisation"] + FileManager.file.cible.GetComponent<Organisationmanager>().violence.ToString();

                            // Arrests unlock the first time violence reaches 3, and the extra line
                            // is appended only that first time.
                            if (FileManager.file.cible.GetComponent<Organisationmanager>().violence >= 3 && FileManager.file.cible.GetComponent<Organisationmanager>().arrestations_possibles == false)
                            {
                                FileManager.file.cible.GetComponent<Organisationmanager>().arrestations_possibles = true;
                                TxtResultatAction.text += I18n.Fields["resultatradicalisationArretable"];
                            }
                            break;
                    }

                    // Appended after every success, since the legal score drop applies to all
                    // organisation types.
                    TxtResultatAction.text += I18n.Fields["resultatInfiltrationBaisseScoreJuridique"];
                }
                else
                {
                    // A failure marks the target as suspicious, which the reward action checks
                    // when it rolls.
                    FileManager.file.cible.GetComponent<Organisationmanager>().mefiance = true;
                    string orga = FileManager.file.cible.GetComponent<Organisationmanager>().typeOrganisation;

                    if (orga == "comitemcclellan")
                        TxtResultatAction.text = I18n.Fields["echecradicalisationcomitemcclellan"];
                    else
                        TxtResultatAction.text = I18n.Fields["echecradicalisation"];

                    // A low-rank informant gets an extra explanation, matching the 8-point penalty
                    // in the roll.
                    if (FileManager.file.cible.GetComponent<Organisationmanager>().rank_informant < 2)
                    {
                        TxtResultatAction.text += I18n.Fields["echecradicalisationAgentPeuInfluent"];
                    }

                }
                tampon.SetActive(false);
                annotation.SetActive(true);
            }
            else
            {
                // Refusal when the target's flag is already set; no agents or scores change.
                TxtResultatAction.text = I18n.Fields["actiontentableuneseulefoispartour"];
                tampon.SetActive(true);
                annotation.SetActive(false);
            }
        }
        FileManager.file.MajStats();
    }
    void MakeSound(AudioClip originalClip)
    {
        if (MenuManager.menu.soundOn == true)
            AudioSource.PlayClipAtPoint(originalClip, transform.position);
    }

    // Update is called once per frame
    void Update()
    {
        // Staff suffice when the available count is at least the cost of this action.
        if (FileManager.file.activeoffice.GetComponent<OfficeStats>().agents_disponibles < FileManager.file.Nombre_agents_pour_radicaliser)
        {
            EffectifsSuffisants = false;
        }
        else
        {
            EffectifsSuffisants = true;
        }

        Fait_deja = FileManager.file.cible.GetComponent<Organisationmanager>().dejafait_radicaliser;
        if (Fait_deja == false && EffectifsSuffisants == true)
        {
            btn.color = new Color(194f, 194f, 194f, 1f);
        }
        else
        {
            btn.color = new Color(194f, 194f, 194f, 0.5f);
        }
    }
}
