/*
 * Runs the dissension action against the current target organisation. Each frame, Update checks
 * whether the active office has enough free agents and whether the target's dejafait_disensions
 * flag is set, and dims the button to match. A click spends agents, lowers the legal-case score,
 * and rolls a modified random score. A success applies an effect chosen by organisation type; a
 * failure sets suspicion flags. The result text is built from I18n keys, and
 * FileManager.file.MajStats runs at the end of every click.
 */
using TMPro;
using UnityEngine;

public class Dissenssions : MonoBehaviour
{
    public AudioClip cliquer;

    public SpriteRenderer btn;

    /// <summary>
    /// Copies the target's dejafait_disensions every frame in Update. The false set in Awake and
    /// Start only lasts until the first Update.
    /// </summary>
    public bool Fait_deja;
    /// <summary>
    /// Set in Update: true when agents_disponibles is at least Nombre_agents_pour_dissensions.
    /// </summary>
    public bool EffectifsSuffisants;

    public TextMeshPro TxtResultatAction;




    public GameObject tampon;
    public GameObject annotation;

    // Start is called before the first frame update
    private void Start()
    {
        Fait_deja = false;
    }


    private void Awake()
    {
        Fait_deja = false;

    }



    private void OnMouseDown()
    {

        MakeSound(cliquer);

        // Both markers are hidden first, so only the one for this outcome shows: tampon for a
        // refusal, annotation for a finished attempt.
        tampon.SetActive(false);
        annotation.SetActive(false);

        if (!EffectifsSuffisants)
        {
            TxtResultatAction.text = I18n.Fields["effectifsinsuffisants"];

            tampon.SetActive(true);
            annotation.SetActive(false);
        }
        else
        {


            if (!Fait_deja)
            {
                // Dims the button right away. Update keeps it dimmed once the target's flag is
                // set.
                btn.color = new Color(194, 194, 194, 0.5f);

                // Moves the agents from available to used. The legal-case score drops by 10
                // whatever the outcome, and the check below clamps it at 0 (6 becomes -4, then 0).
                FileManager.file.activeoffice.GetComponent<OfficeStats>().agents_disponibles -= FileManager.file.Nombre_agents_pour_dissensions;
                FileManager.file.activeoffice.GetComponent<OfficeStats>().agents_utilises += FileManager.file.Nombre_agents_pour_dissensions;
                FileManager.file.cible.GetComponent<Organisationmanager>().score_dossier_juridique -= 10;

                if (FileManager.file.cible.GetComponent<Organisationmanager>().score_dossier_juridique < 0)
                {
                    FileManager.file.cible.GetComponent<Organisationmanager>().score_dossier_juridique = 0;
                }

                // The int overload excludes the upper bound, so the base roll is 0 to 9. The
                // modifiers below are: -2 for mefiance, -2 for paranoia, +2 if dissensions already
                // exist, +5 for pcusa, -5 if the cover is threatened, an informant-rank bonus, and
                // +3 for the Mickey/klan case.
                var hasard = Random.Range(0, 10);
                bool success = false;


                if (FileManager.file.cible.GetComponent<Organisationmanager>().mefiance)
                {
                    hasard -= 2;
                }

                if (FileManager.file.cible.GetComponent<Organisationmanager>().paranoia)
                {
                    hasard -= 2;
                }

                if (FileManager.file.cible.GetComponent<Organisationmanager>().dissensions)
                {
                    hasard += 2;
                }

                if (FileManager.file.cible.GetComponent<Organisationmanager>().typeOrganisation == "pcusa")
                {
                    hasard += 5;
                }

                if (FileManager.file.cible.GetComponent<Organisationmanager>().couverture_menacee)
                {
                    hasard -= 5;
                }

                // The bands are checked from the highest down, so only one applies. Ranks 2 to 9
                // add nothing and ranks below 2 subtract 8. For example, roll 5 with rank 12 (+4)
                // and mefiance (-2) gives 7, a failure; if dissensions is also set, the total is
                // 9, a success.
                if (FileManager.file.cible.GetComponent<Organisationmanager>().rank_informant >= 20)
                {
                    hasard += 10;
                }
                else if (FileManager.file.cible.GetComponent<Organisationmanager>().rank_informant >= 18)
                {
                    hasard += 8;
                }
                else if (FileManager.file.cible.GetComponent<Organisationmanager>().rank_informant >= 15)
                {
                    hasard += 6;
                }
                else if (FileManager.file.cible.GetComponent<Organisationmanager>().rank_informant >= 12)
                {
                    hasard += 4;
                }
                else if (FileManager.file.cible.GetComponent<Organisationmanager>().rank_informant >= 10)
                {
                    hasard += 2;
                }
                else if (FileManager.file.cible.GetComponent<Organisationmanager>().rank_informant < 2)
                {
                    hasard -= 8;
                }
                // Needs the office SAC to be "mickey", MickeyDispo to be true, and a klan target,
                // all at once.
                if (FileManager.file.activeoffice.GetComponent<OfficeStats>().SAC == "mickey" && VariablesUnivers.univers.MickeyDispo && FileManager.file.cible.GetComponent<Organisationmanager>().typeOrganisation == "klan")
                {
                    hasard += 3;
                }




                // A total of 8 or more succeeds.
                if (hasard >= 8)
                {
                    success = true;
                }


                // The flag is set before the outcome branches, so a failed attempt also uses up
                // the action.
                FileManager.file.cible.GetComponent<Organisationmanager>().dejafait_disensions = true;
                if (success)
                {
                    FileManager.file.cible.GetComponent<Organisationmanager>().dissensions = true;

                    string typeOrg = FileManager.file.cible.GetComponent<Organisationmanager>().typeOrganisation;
                    bool capMickeyApplique = false;

                    switch (typeOrg)
                    {
                        case "klan":
                            // The roll is 0 to 29. With the Mickey conditions met, each of three
                            // thresholds subtracts 5. For example, roll 20 with violence 10 and
                            // activite 25 becomes 10, which is within 15, so the strong result
                            // applies. Without those conditions, the check below always takes the
                            // else branch.
                            var tetepensante = Random.Range(0, 30);
                            if (FileManager.file.activeoffice.GetComponent<OfficeStats>().SAC == "mickey" && VariablesUnivers.univers.MickeyDispo)
                            {
                                if (FileManager.file.cible.GetComponent<Organisationmanager>().violence >= 10)
                                {
                                    tetepensante -= 5;
                                }
                                if (FileManager.file.cible.GetComponent<Organisationmanager>().activite >= 25)
                                {
                                    tetepensante -= 5;
                                }
                                if (FileManager.file.cible.GetComponent<Organisationmanager>().taille >= 5)
                                {
                                    tetepensante -= 5;
                                }
                            }
                            if (FileManager.file.activeoffice.GetComponent<OfficeStats>().SAC == "mickey" && VariablesUnivers.univers.MickeyDispo && tetepensante <= 15)
                            {
                                // Progress drops by 50 and is floored at 0. Activity and size are
                                // then cut through the capped helpers. capMickeyApplique stops the
                                // later general activity decrement from stacking on top.
                                FileManager.file.cible.GetComponent<Organisationmanager>().activite_Progression -= 50;

                                if (FileManager.file.cible.GetComponent<Organisationmanager>().activite_Progression < 0)
                                {
                                    FileManager.file.cible.GetComponent<Organisationmanager>().activite_Progression = 0;

                                }

                                FileManager.file.cible.GetComponent<Organisationmanager>().ModifActiviteCap(-3, 100);
                                FileManager.file.cible.GetComponent<Organisationmanager>().ModifTailleCap(-1, 100);

                                TxtResultatAction.text = I18n.Fields["resultatdissensionsKlanWhite"];
                                capMickeyApplique = true;

                            }
                            else
                            {
                                // No clamp here. The floor near the end of the success branch
                                // catches a negative value.
                                FileManager.file.cible.GetComponent<Organisationmanager>().activite_Progression -= 5;
                                TxtResultatAction.text = I18n.Fields["resultatdissensions"];
                            }
                            break;
                        case "pcusa":
                            FileManager.file.cible.GetComponent<Organisationmanager>().activite_Progression -= 50;

                            if (FileManager.file.cible.GetComponent<Organisationmanager>().activite_Progression < 0)
                            {
                                FileManager.file.cible.GetComponent<Organisationmanager>().activite_Progression = 0;

                            }

                            TxtResultatAction.text = I18n.Fields["resultatdissensionsPcusa"];
                            break;
                        case "traficvoiture":
                            FileManager.file.cible.GetComponent<Organisationmanager>().activite_Progression -= 5;

                            if (FileManager.file.cible.GetComponent<Organisationmanager>().activite_Progression < 0)
                            {
                                FileManager.file.cible.GetComponent<Organisationmanager>().activite_Progression = 0;

                            }

                            TxtResultatAction.text = I18n.Fields["resultatdissensionsTraficVoitures"];
                            // Inside the success branch hasard is already at least 8, so the
                            // informant bonus is always added. Information rises by 50 and legal
                            // by 30; both are capped at 100 further down.
                            if (hasard >= 8)
                            {
                                FileManager.file.cible.GetComponent<Organisationmanager>().score_information += 50;
                                FileManager.file.cible.GetComponent<Organisationmanager>().score_dossier_juridique += 30;
                                TxtResultatAction.text += I18n.Fields["resultatdissensionsTraficVoituresCafteur"];
                            }
                            break;
                        case "mafia":
                            // Replaces the current activity with an internal power struggle,
                            // restarts its progress at 0, and marks the infiltrator borderline.
                            FileManager.file.cible.GetComponent<Organisationmanager>().activite_enCours = "LuttePouvoirInterneMafia";
                            FileManager.file.cible.GetComponent<Organisationmanager>().detailActivite_enCours = "DetailLuttePouvoirInterneMafia";
                            FileManager.file.cible.GetComponent<Organisationmanager>().activite_Progression = 0;
                            FileManager.file.cible.GetComponent<Organisationmanager>().infiltrateur_borderline = true;

                            TxtResultatAction.text = I18n.Fields["resultatdissensionsMafia"];

                            break;
                        case "crimering":
                            // Progress drops by 15 and violence rises by 1. As with traficvoiture,
                            // the inner check always passes on success, so infiltration is zeroed
                            // and menace rises by 5.
                            FileManager.file.cible.GetComponent<Organisationmanager>().activite_Progression -= 15;
                            FileManager.file.cible.GetComponent<Organisationmanager>().violence++;

                            TxtResultatAction.text = I18n.Fields["resultatdissensionsCrimeRing"];
                            if (hasard >= 8)
                            {
                                FileManager.file.cible.GetComponent<Organisationmanager>().infiltration = 0;
                                FileManager.file.cible.GetComponent<Organisationmanager>().menace += 5;
                                TxtResultatAction.text += I18n.Fields["resultatdissensionsCrimeRingAgentTue"];
                            }
                            break;
                        case "secteIslamique":
                            // Switches the current activity to a schism and restarts its progress
                            // at 0.
                            FileManager.file.cible.GetComponent<Organisationmanager>().activite_enCours = "Schisme";
                            FileManager.file.cible.GetComponent<Organisationmanager>().detailActivite_enCours = "DetailsSchisme";
                            FileManager.file.cible.GetComponent<Organisationmanager>().activite_Progression = 0;
                            TxtResultatAction.text = I18n.Fields["resultatdissensionsSecteIslamique"];

                            break;
                        case "comitemcclellan":
                            FileManager.file.cible.GetComponent<Organisationmanager>().activite_Progression -= 10;
                            if (FileManager.file.cible.GetComponent<Organisationmanager>().activite_Progression < 0)
                            {
                                FileManager.file.cible.GetComponent<Organisationmanager>().activite_Progression = 0;

                            }

                            TxtResultatAction.text = I18n.Fields["resultatdissensionsMcClellan"];
                            break;
                        default:
                            FileManager.file.cible.GetComponent<Organisationmanager>().activite_Progression -= 5;
                            if (FileManager.file.cible.GetComponent<Organisationmanager>().activite_Progression < 0)
                            {
                                FileManager.file.cible.GetComponent<Organisationmanager>().activite_Progression = 0;

                            }
                            TxtResultatAction.text = I18n.Fields["resultatdissensions"];
                            break;
                    }
                    // These checks see activite after any change made by the switch. At activite
                    // 1, a size of 1 drops activite to 0, while a size of 2 or more drops size
                    // instead. Either way activite ends below 2, so the block after this one
                    // cannot also fire.
                    if (FileManager.file.cible.GetComponent<Organisationmanager>().activite == 1)
                    {
                        if (FileManager.file.cible.GetComponent<Organisationmanager>().taille == 1)
                        {
                            FileManager.file.cible.GetComponent<Organisationmanager>().activite--;
                            TxtResultatAction.text += I18n.Fields["resultatdissensionsDiminutionActivite"];

                        }
                        if (FileManager.file.cible.GetComponent<Organisationmanager>().taille >= 2)
                        {
                            FileManager.file.cible.GetComponent<Organisationmanager>().taille--;
                            TxtResultatAction.text += I18n.Fields["resultatdissensionsDiminutionTaille"];
                        }

                        // Only for targets tagged blackNationalist while BlackHateDissensions is
                        // on. Progress is not reset here.
                        if (VariablesUnivers.univers.BlackHateDissensions && FileManager.file.cible.tag == "blackNationalist")
                        {
                            FileManager.file.cible.GetComponent<Organisationmanager>().activite_enCours = "ReglementsComptes";
                            FileManager.file.cible.GetComponent<Organisationmanager>().detailActivite_enCours = "DetailsReglementsComptes";
                            TxtResultatAction.text += I18n.Fields["resultatdissensionsreglementcomptes"];
                        }
                    }

                    // An activite of 2 or more loses one point, unless the Mickey klan result
                    // already cut it through ModifActiviteCap.
                    if (FileManager.file.cible.GetComponent<Organisationmanager>().activite >= 2)
                    {
                        if (!capMickeyApplique)
                        {
                            FileManager.file.cible.GetComponent<Organisationmanager>().activite--;
                            TxtResultatAction.text += I18n.Fields["resultatdissensionsDiminutionActivite"];
                        }

                    }

                    // Appended on every success, matching the 10-point legal drop made before the
                    // roll.
                    TxtResultatAction.text += I18n.Fields["resultatInfiltrationBaisseScoreJuridique"];

                    // Final bounds on success: progress floored at 0, information and legal capped
                    // at 100.
                    if (FileManager.file.cible.GetComponent<Organisationmanager>().activite_Progression < 0)
                    {
                        FileManager.file.cible.GetComponent<Organisationmanager>().activite_Progression = 0;
                    }

                    if (FileManager.file.cible.GetComponent<Organisationmanager>().score_information > 100)
                    {
                        FileManager.file.cible.GetComponent<Organisationmanager>().score_information = 100;
                    }
                    if (FileManager.file.cible.GetComponent<Organisationmanager>().score_dossier_juridique > 100)
                    {
                        FileManager.file.cible.GetComponent<Organisationmanager>().score_dossier_juridique = 100;
                    }
                }
                else
                {
                    // Setting mefiance gives later attempts on this target a -2 modifier.
                    FileManager.file.cible.GetComponent<Organisationmanager>().mefiance = true;

                    TxtResultatAction.text = I18n.Fields["echecdissensions"];

                    // The cover is threatened on a final total of 3 or less, or whenever the
                    // target is paranoid. For example, roll 5 with paranoia ends at 3 and meets
                    // both conditions.
                    if (hasard <= 3 || FileManager.file.cible.GetComponent<Organisationmanager>().paranoia)
                    {
                        FileManager.file.cible.GetComponent<Organisationmanager>().couverture_menacee = true;
                        TxtResultatAction.text += I18n.Fields["echecdissensionscouverturemenacee"];
                    }

                    if (FileManager.file.cible.GetComponent<Organisationmanager>().rank_informant < 2)
                    {
                        TxtResultatAction.text += I18n.Fields["echecradicalisationAgentPeuInfluent"];
                    }
                }

                // annotation marks a finished attempt, whether it succeeded or failed.
                tampon.SetActive(false);
                annotation.SetActive(true);

            }
            else
            {
                // Refusal path: no agents are spent and no scores change, only the message and the
                // stamp.
                TxtResultatAction.text = I18n.Fields["actiontentableuneseulefoispartour"];


                tampon.SetActive(true);
                annotation.SetActive(false);
            }


        }



        // Runs on every click, including both refusal paths.
        FileManager.file.MajStats();

    }

    /// <summary>
    /// Plays a one-shot clip at this object's position, and only while sound is on.
    /// </summary>
    private void MakeSound(AudioClip originalClip)
    {

        if (MenuManager.menu.soundOn) //we will only make sounds if the sound for our characters it turned on
        {
            AudioSource.PlayClipAtPoint(originalClip, transform.position);
        }
    }

    // Update is called once per frame
    private void Update()
    {

        // Recomputed each frame, so the button reflects agent changes made by other actions
        // without needing a click.
        if (FileManager.file.activeoffice.GetComponent<OfficeStats>().agents_disponibles < FileManager.file.Nombre_agents_pour_dissensions)
        {
            EffectifsSuffisants = false;
        }
        else
        {
            EffectifsSuffisants = true;
        }

        Fait_deja = FileManager.file.cible.GetComponent<Organisationmanager>().dejafait_disensions;

        if (!Fait_deja && EffectifsSuffisants)
        {
            // Full alpha means the action is available. Half alpha covers both "already done" and
            // "not enough agents".
            btn.color = new Color(194, 194, 194, 1f);
        }
        else
        {
            btn.color = new Color(194, 194, 194, 0.5f);
        }
    }
}
