/*
 * Runs the arrest button of the game: a click tries to arrest the organisation held in
 * FileManager.file.cible using agents from FileManager.file.activeoffice. OnMouseDown checks
 * staffing and the once-per-turn flag. It then turns the target's legal-file score and its
 * modifiers into a success chance and rolls it. It writes the localized result into
 * TxtResultatAction and updates the target, the offices and the shared VariablesUnivers.univers
 * counters, such as confidence and arrest score. Update runs every frame and sets
 * EffectifsSuffisants and Fait_deja from the current target and office, which OnMouseDown reads,
 * so the button's state always follows whichever organisation is selected.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Arreter : MonoBehaviour
{
    /// <summary>
    /// Clip played at the start of every click through MakeSound, including clicks that are then
    /// refused.
    /// </summary>
    public AudioClip cliquer;
    /// <summary>
    /// Button sprite whose colour alpha is set to 0.5 when an arrest cannot be made and to 1 when
    /// it can; Update rewrites it every frame.
    /// </summary>
    public SpriteRenderer btn;
    /// <summary>
    /// Mirrors the target's dejafait_arrestations flag, copied in Update each frame; OnMouseDown
    /// also sets it to true itself once an attempt is made.
    /// </summary>
    public bool Fait_deja;
    /// <summary>
    /// Computed in Update: false whenever the active office has fewer available agents than
    /// FileManager.file.Nombre_agents_pour_arreter.
    /// </summary>
    public bool EffectifsSuffisants;
    /// <summary>
    /// Result text: each branch of OnMouseDown either replaces it or appends localized fragments to
    /// it.
    /// </summary>
    public TextMeshPro TxtResultatAction;
    /// <summary>
    /// Lab icon shown when an unarmed fugitive escapes and becomes armed.
    /// </summary>
    public GameObject iconeLabo;
    /// <summary>
    /// Stamp visual; at the end of a click either the stamp or the annotation is left active, and
    /// both are hidden first at the start of every click.
    /// </summary>
    public GameObject tampon;
    /// <summary>
    /// Annotation visual, shown instead of the stamp for a capture and for the failure cases that
    /// still grant confidence.
    /// </summary>
    public GameObject annotation;
    /// <summary>
    /// Parent of the office objects, searched for tagged organisations when a violent supremacist
    /// group is arrested.
    /// </summary>
    public GameObject Offices;
    /// <summary>
    /// Counts successful ordinary arrests on this component (neither fugitives, mafia nor the
    /// Alaska tribe); reaching 50 and then 100 unlocks achievements.
    /// </summary>
    public int nbre_arrest_session;

    void Start()
    {
        // Update overwrites this with the target's own flag on its first frame, so this value only
        // holds until then.
        Fait_deja = false;
    }

    private void Awake()
    {
        // Same reset as in Start; Awake runs first, so the flag is already false before any other
        // start-up code reads it.
        Fait_deja = false;
    }

    /// <summary>
    /// Unity calls this when the button's collider is clicked. Control passes through a staffing
    /// gate, then a once-per-turn gate, then the roll, the per-type result text, the success or
    /// failure effects and the choice of visual. The final bookkeeping at the end runs on every
    /// click, even a refused one.
    /// </summary>
    private void OnMouseDown()
    {

        // The sound and the hiding of both visuals happen before any check, so every branch below
        // starts from a blank display.
        MakeSound(cliquer);
        tampon.SetActive(false);
        annotation.SetActive(false);
        // Set only inside the fugitive case; it is read again in the success effects and in the
        // choice of visual.
        bool fugitifEnCavale = false;

        // Without enough agents nothing is spent and no roll happens; only the message and the
        // stamp are shown.
        if (EffectifsSuffisants == false)
        {
            TxtResultatAction.text = I18n.Fields["effectifsinsuffisants"];
            // Visuel Tampon
            tampon.SetActive(true);
            // Visuel Annotation 
            annotation.SetActive(false);
        }
        else
        {

            // One attempt per target per turn; the flag is the target's dejafait_arrestations,
            // synced in Update.
            if (Fait_deja == false)
            {

                // Dims the button at once instead of waiting for the next Update.
                btn.color = new Color(194, 194, 194, 0.5f);
                // Both target flags are set before the roll, so a failed attempt still uses up the
                // turn's arrest and the police arrest.
                FileManager.file.cible.GetComponent<Organisationmanager>().dejafait_arrestations = true;
                FileManager.file.cible.GetComponent<Organisationmanager>().dejafait_arrestation_police = true;
                Fait_deja = true;
                // Starts true and is set to false only by the roll below.
                bool succes = true;
                // Local copy of the target's legal-file score, used as the success percentage
                // before modifiers; the stored value itself is reset to 0 after every attempt.
                int score = FileManager.file.cible.GetComponent<Organisationmanager>().score_dossier_juridique;

                // Agents move from available to used on every attempt, whatever the outcome.
                FileManager.file.activeoffice.GetComponent<OfficeStats>().agents_disponibles -= FileManager.file.Nombre_agents_pour_arreter;
                FileManager.file.activeoffice.GetComponent<OfficeStats>().agents_utilises += FileManager.file.Nombre_agents_pour_arreter;
                // Any infiltration of the target marks the cover as threatened as soon as an
                // arrest is tried.
                if (FileManager.file.cible.GetComponent<Organisationmanager>().infiltration > 0)
                {
                    FileManager.file.cible.GetComponent<Organisationmanager>().couverture_menacee = true;
                }
                // Protections lower the chance. Example: score 80 with a bought judge and lawyers
                // gives 80 - 40 - 20 = 20.
                if (FileManager.file.cible.GetComponent<Organisationmanager>().juge_achete)
                {
                    score -= 40;
                }
                if (FileManager.file.cible.GetComponent<Organisationmanager>().politicien_achete)
                {
                    score -= 10;
                }
                if (FileManager.file.cible.GetComponent<Organisationmanager>().Avocats)
                {
                    score -= 20;
                }
                // Civil rights groups lose 30 points, and 30 more when their violence is 0, so 60
                // in all.
                if (FileManager.file.cible.GetComponent<Organisationmanager>().typeOrganisation == "droitsciviques")
                {
                    if (FileManager.file.cible.GetComponent<Organisationmanager>().violence == 0)
                    {
                        score -= 30;
                    }
                    score -= 30;
                }
                if (FileManager.file.cible.GetComponent<Organisationmanager>().typeOrganisation == "tribuAlaska")
                {
                    // Random.Range(0, 100) returns 0 to 99, which is always greater than -100, so
                    // this type and the four below always fail the roll.
                    score = -100;
                }
                if (FileManager.file.cible.GetComponent<Organisationmanager>().typeOrganisation == "amtorg")
                {
                    score = -100;
                }
                if (FileManager.file.cible.GetComponent<Organisationmanager>().typeOrganisation == "onu")
                {
                    score = -100;
                }
                if (FileManager.file.cible.GetComponent<Organisationmanager>().typeOrganisation == "ambassade")
                {
                    score = -100;
                }
                if (FileManager.file.cible.GetComponent<Organisationmanager>().typeOrganisation == "exilescubains")
                {
                    score = -100;
                }
                if (FileManager.file.cible.GetComponent<Organisationmanager>().typeOrganisation == "fugitifs")
                {
                    // The fugitive bonus is added after all penalties and can offset them.
                    score += 30;
                }
                
                // The integer Random.Range excludes its upper bound, so the roll is 0 to 99 and
                // succeeds when roll <= score. Example: score 70 succeeds on 71 of 100 rolls; a
                // score of 100 or more always succeeds, and a negative score never does.
                if (Random.Range(0, 100) > score)
                {
                    succes = false;
                }

                // Picks the result text for a success by organisation type; for a failure, the
                // text written here is replaced by the failure text further down.
                switch (FileManager.file.cible.GetComponent<Organisationmanager>().typeOrganisation)
                {
                    case "pcusa":
                        if (succes)
                        {
                            TxtResultatAction.text = I18n.Fields["resultatarrestationsPcusa"];
                        }
                        break;

                    case "mafia":
                        if (succes)
                        {
                            TxtResultatAction.text = I18n.Fields["resultatarrestationMafia"];
                            // Counts successful mafia arrests in the shared universe state; the
                            // target then enters its trial activity with progress restarted at 0.
                            VariablesUnivers.univers.VersAssassinatParMafia++;
                            FileManager.file.cible.GetComponent<Organisationmanager>().activite_enCours = "ProcesMafia";
                            FileManager.file.cible.GetComponent<Organisationmanager>().detailActivite_enCours = "detailProcesMafia";
                            FileManager.file.cible.GetComponent<Organisationmanager>().activite_Progression = 0;

                            // The achievement unlocks from the third successful mafia arrest
                            // onward; the unlock is repeated on each later one.
                            if (VariablesUnivers.univers.VersAssassinatParMafia >= 3)
                            {
                                SteamSuccessManager.success.Unlock("NEW_ACHIEVEMENT_1_1");
                            }
                        }
                        break;
                    case "traficvoiture":
                        if (succes)
                        {
                            TxtResultatAction.text = I18n.Fields["resultatarrestationsTraficVoitures"];
                        }
                        break;

                    case "gangsterisme":
                        if (succes)
                        {
                            TxtResultatAction.text = I18n.Fields["resultatarrestationsBraquages"];
                        }
                        break;

                    case "klan":
                        if (succes)
                        {
                            //Cas particulier KKK Lauderdale qui n'est pas violent
                            if (FileManager.file.cible.GetComponent<Organisationmanager>().nom == "klavernLauderdale")
                            {
                                TxtResultatAction.text = I18n.Fields["resultatarrestationKKKLauderdale"];
                                SteamSuccessManager.success.Unlock("NEW_ACHIEVEMENT_1_5");

                            }
                            else if (FileManager.file.cible.GetComponent<Organisationmanager>().violence <= 5)
                            {
                                TxtResultatAction.text = I18n.Fields["resultatarrestationsklan"];
                            }
                            else
                            {
                                TxtResultatAction.text = I18n.Fields["resultatarrestationsklanviolent"];
                                // A violent klan group drops to violence 1 after the arrest.
                                FileManager.file.cible.GetComponent<Organisationmanager>().violence = 1;
                            }
                        }
                        break;

                    case "supremaciste":
                        if (succes)
                        {
                            if (FileManager.file.cible.GetComponent<Organisationmanager>().violence <= 5)
                            {
                                TxtResultatAction.text = I18n.Fields["resultatarrestationssupremacistes"];
                            }
                            else
                            {
                                TxtResultatAction.text = I18n.Fields["resultatarrestationssupremacistesviolents"];
                                // An arrest of a violent supremacist group costs one agent from
                                // the office's used count.
                                FileManager.file.activeoffice.GetComponent<OfficeStats>().agents_utilises--;
                                // Every organisation under every office whose GameObject tag is
                                // "supremaciste" gains 2 violence and 2 threat. The test uses the
                                // tag, not typeOrganisation, and can include the target itself.
                                OfficeStats[] officeElements = Offices.GetComponentsInChildren<OfficeStats>();
                                for (int i = 0; i < officeElements.Length; i++)
                                {
                                    Organisationmanager[] OGsInThatOffice = officeElements[i].GetComponentsInChildren<Organisationmanager>();
                                    foreach (Organisationmanager obj in OGsInThatOffice)
                                    {
                                        if (obj.tag == "supremaciste")
                                        {
                                            obj.violence += 2;
                                            obj.menace += 2;
                                        }
                                    }
                                }
                            }
                        }
                        break;

                    case "droitsciviques":
                        if (succes)
                        {
                            TxtResultatAction.text = I18n.Fields["resultatarrestationsdroitsciviques"];
                        }
                        break;

                    case "fraudsters":
                        if (succes)
                        {
                            TxtResultatAction.text = I18n.Fields["resultatarrestationsfraudsters"];
                        }
                        break;

                    case "partinationalisteportorico":
                        if (succes)
                        {
                            if (FileManager.file.cible.GetComponent<Organisationmanager>().violence <= 5)
                            {
                                TxtResultatAction.text = I18n.Fields["resultatarrestationspartinationalisteportorico"];
                            }
                            else
                            {
                                TxtResultatAction.text = I18n.Fields["resultatarrestationspartinationalisteportoricoviolent"];
                                // A violent group costs one used agent, and the target's threat
                                // rises by 5.
                                FileManager.file.activeoffice.GetComponent<OfficeStats>().agents_utilises--;
                                FileManager.file.cible.GetComponent<Organisationmanager>().menace += 5;
                            }
                        }
                        break;

                    case "trafic":
                        if (succes)
                        {
                            TxtResultatAction.text = I18n.Fields["resultatarrestationstrafic"];
                        }
                        break;

                    case "crimering":
                        if (succes)
                        {
                            TxtResultatAction.text = I18n.Fields["resultatarrestations"];
                        }
                        break;

                    case "tribunaux":
                        if (succes)
                        {
                            TxtResultatAction.text = I18n.Fields["resultatarrestationstribunaux"];
                            // Clears juge_achete on every organisation that shares the target's
                            // parent, the target included, so later arrests there no longer take
                            // the 40-point judge penalty.
                            Organisationmanager[] officeOGs = FileManager.file.cible.transform.parent.gameObject.GetComponentsInChildren<Organisationmanager>();
                            for (int i = 0; i < officeOGs.Length; i++)
                            {
                                officeOGs[i].juge_achete = false;
                            }
                        }
                        break;

                    case "municipalite":
                        if (succes)
                        {
                            TxtResultatAction.text = I18n.Fields["resultatarrestationsmunicipalites"];
                        }
                        break;

                    case "administration":
                        if (succes)
                        {
                            TxtResultatAction.text = I18n.Fields["resultatarrestationsadministration"];
                        }
                        break;

                    //////////////////////////////////////////////////////////////////// CAS SPECIAUX
                    case "tribuAlaska":
                        // This type's score is forced to -100, so the roll always fails and this
                        // text is replaced by the same key in the failure block.
                        TxtResultatAction.text = I18n.Fields["resultatarrestationsEchecAlaska"] + FileManager.file.cible.GetComponent<Organisationmanager>().menace.ToString();

                        break;

                    case "fugitifs":
                        if (succes)
                        {
                            // Second roll for fugitives: values 0 to 15 cover 16 of the 100
                            // outcomes, so a caught fugitive escapes 16% of the time.
                            int tire = Random.Range(0, 100);
                            // PREMIERE FOIS QUIL SE CACHE EN CAVALE ARMEE
                            if ((!FileManager.file.cible.GetComponent<Organisationmanager>().armes) && (tire <= 15))
                            {
                                // An unarmed fugitive who escapes becomes armed, opens the lab
                                // option and has its files and activity progress wiped.
                                FileManager.file.cible.GetComponent<Organisationmanager>().labo_possible = true;
                                iconeLabo.SetActive(true);
                                FileManager.file.cible.GetComponent<Organisationmanager>().armes = true;
                                FileManager.file.cible.GetComponent<Organisationmanager>().menace += 2;
                                FileManager.file.cible.GetComponent<Organisationmanager>().score_dossier_juridique = 0;
                                FileManager.file.cible.GetComponent<Organisationmanager>().score_information = 0;
                                FileManager.file.cible.GetComponent<Organisationmanager>().activite_Progression = 0;
                                TxtResultatAction.text = I18n.Fields["resultatarrestationsfugitifsCavaleArmee"];
                                // fugitifEnCavale marks an escape. It keeps the capture block
                                // below from running and makes the end of the method show the
                                // stamp instead of the annotation.
                                fugitifEnCavale = true;
                            }
                            // DEUXIEME FOIS 
                            else if ((FileManager.file.cible.GetComponent<Organisationmanager>().armes) && (tire <= 15))
                            {
                                // A fugitive already armed who escapes again gains 5 threat and
                                // keeps its files.
                                FileManager.file.cible.GetComponent<Organisationmanager>().menace += 5;
                                TxtResultatAction.text = I18n.Fields["resultatarrestationsfugitifsCavaleArmeeSuite"];
                                fugitifEnCavale = true;
                            }
                            else
                            {

                                // Any other roll is a capture; the capture effects run in the
                                // success block below.
                                TxtResultatAction.text = I18n.Fields["resultatarrestationsfugitifs"];
                            }

                        }

                        break;

                    default:
                        if (succes)
                        {
                            TxtResultatAction.text = I18n.Fields["resultatarrestations"];
                            // Matched on nom, so only that one organisation unlocks this
                            // achievement on a successful arrest.
                            if (FileManager.file.cible.GetComponent<Organisationmanager>().nom == "UFW")
                            {
                                SteamSuccessManager.success.Unlock("NEW_ACHIEVEMENT_1_11");
                            }
                        }
                        break;
                }

                if (succes)
                {

                    // Ordinary types; fugitives, mafia and the Alaska tribe use the special cases
                    // in the else branch.
                    if ((FileManager.file.cible.GetComponent<Organisationmanager>().typeOrganisation != "fugitifs") && (FileManager.file.cible.GetComponent<Organisationmanager>().typeOrganisation != "mafia") && (FileManager.file.cible.GetComponent<Organisationmanager>().typeOrganisation != "tribuAlaska"))
                    {
                        // NORMAL
                        VariablesUnivers.univers.ChangeConfiance(FileManager.file.cible.GetComponent<Organisationmanager>().menace);
                        // The arrest score gains the target's threat as it stands before the
                        // decrement below, the same amount passed to ChangeConfiance.
                        VariablesUnivers.univers.score_arrestations += FileManager.file.cible.GetComponent<Organisationmanager>().menace;
                        nbre_arrest_session++;
                        // The else keeps the 50 unlock from firing once the count has reached 100.
                        if (nbre_arrest_session >= 100)
                        {
                            SteamSuccessManager.success.Unlock("NEW_ACHIEVEMENT_1_13");
                        }
                        else if (nbre_arrest_session >= 50)
                        {
                            SteamSuccessManager.success.Unlock("NEW_ACHIEVEMENT_1_12");
                        }

                        // Activity drops in tiers: 50 or more loses 25, 20 to 49 loses 5, 5 to 19
                        // loses 1, and below 5 nothing. Example: 60 becomes 35.
                        if (FileManager.file.cible.GetComponent<Organisationmanager>().activite >= 50)
                        {
                            FileManager.file.cible.GetComponent<Organisationmanager>().activite -= 25;
                            TxtResultatAction.text += I18n.Fields["activite_minus25"];
                        }
                        else if (FileManager.file.cible.GetComponent<Organisationmanager>().activite >= 20)
                        {
                            FileManager.file.cible.GetComponent<Organisationmanager>().activite -= 5;
                            TxtResultatAction.text += I18n.Fields["activite_minus5"];
                        }
                        else if (FileManager.file.cible.GetComponent<Organisationmanager>().activite >= 5)
                        {
                            FileManager.file.cible.GetComponent<Organisationmanager>().activite--;
                            TxtResultatAction.text += I18n.Fields["activite_minus1"];
                        }
                        // Clamped before the threat is shown, so the reported gain is never
                        // negative.
                        if (FileManager.file.cible.GetComponent<Organisationmanager>().menace < 0)
                        {
                            FileManager.file.cible.GetComponent<Organisationmanager>().menace = 0;
                        }
                        if (FileManager.file.cible.GetComponent<Organisationmanager>().taille < 0)
                        {
                            FileManager.file.cible.GetComponent<Organisationmanager>().taille = 0;
                        }
                        TxtResultatAction.text += I18n.Fields["modifications_menaceettaille"];
                        TxtResultatAction.text += I18n.Fields["gainconfiance"] + FileManager.file.cible.GetComponent<Organisationmanager>().menace.ToString();
                        // Each ordinary arrest removes one level of threat and of size; the clamps
                        // after it keep both at 0 or above.
                        FileManager.file.cible.GetComponent<Organisationmanager>().menace--;
                        FileManager.file.cible.GetComponent<Organisationmanager>().taille--;

                        if (FileManager.file.cible.GetComponent<Organisationmanager>().menace < 0)
                        {
                            FileManager.file.cible.GetComponent<Organisationmanager>().menace = 0;
                        }
                        if (FileManager.file.cible.GetComponent<Organisationmanager>().taille < 0)
                        {
                            FileManager.file.cible.GetComponent<Organisationmanager>().taille = 0;
                        }

                        // Size 0 means eradication, which grants a second gain of confidence and
                        // arrest score using the threat after its decrement. Example: size 1 and
                        // threat 4 give +4, then +3.
                        if (FileManager.file.cible.GetComponent<Organisationmanager>().taille == 0)
                        {
                            TxtResultatAction.text += I18n.Fields["organisationerradiquee"] + FileManager.file.cible.GetComponent<Organisationmanager>().menace.ToString();
                            VariablesUnivers.univers.ChangeConfiance(FileManager.file.cible.GetComponent<Organisationmanager>().menace);
                            VariablesUnivers.univers.score_arrestations += FileManager.file.cible.GetComponent<Organisationmanager>().menace;

                            // Desaffecter Tous les agents !
                            FileManager.file.activeoffice.GetComponent<OfficeStats>().agents_utilises += FileManager.file.cible.GetComponent<Organisationmanager>().DesaffecterTousLesAgents();

                            // Retirer les boutons d'annulation des menus d'OGs voisins
                            FileManager.file.TurnOffBoutonsAnnulerActions();

                            // The target's files are cleared and it is marked as once eradicated.
                            FileManager.file.cible.GetComponent<Organisationmanager>().EradicatedOnce = true;
                            FileManager.file.cible.GetComponent<Organisationmanager>().score_dossier_juridique = 0;
                            FileManager.file.cible.GetComponent<Organisationmanager>().score_information = 0;
                        }
                        else
                        {
                            // A surviving pcusa group with threat 3 or more (after the decrement)
                            // that is not yet underground starts the activity of going
                            // underground.
                            if ((FileManager.file.cible.GetComponent<Organisationmanager>().typeOrganisation == "pcusa") && (FileManager.file.cible.GetComponent<Organisationmanager>().menace >= 3) && (!FileManager.file.cible.GetComponent<Organisationmanager>().Underground))
                            {
                                FileManager.file.cible.GetComponent<Organisationmanager>().activite_enCours = "DevenirUnderground";
                                FileManager.file.cible.GetComponent<Organisationmanager>().detailActivite_enCours = "DetailsDevenirUnderground";
                            }
                        }

                    }
                    else
                    {

                        // CAS PARTICULIERS 

                        // SUCCES : quand on les arrête ils sont en cavale, donc le tampon FRP est sensé être collé dessus
                        if ((FileManager.file.cible.GetComponent<Organisationmanager>().typeOrganisation == "fugitifs") && (fugitifEnCavale == false) && ((FileManager.file.cible.GetComponent<Organisationmanager>().nom == "evadesAlcatraz") || (FileManager.file.cible.GetComponent<Organisationmanager>().nom == "FugitiveAngelaDavis")))
                        {
                            // Confidence is added here directly rather than through
                            // ChangeConfiance, so the clamp to 100 below is what bounds it.
                            VariablesUnivers.univers.confiance += FileManager.file.cible.GetComponent<Organisationmanager>().menace;
                            TxtResultatAction.text += I18n.Fields["gainconfiance"] + FileManager.file.cible.GetComponent<Organisationmanager>().menace.ToString();
                            // These two named fugitives are only shrunk to size 0; their armes,
                            // labo_possible and EradicatedOnce flags are left as they are.
                            FileManager.file.cible.GetComponent<Organisationmanager>().taille = 0;
                            FileManager.file.cible.GetComponent<Organisationmanager>().score_dossier_juridique = 0;
                            FileManager.file.cible.GetComponent<Organisationmanager>().score_information = 0;
                        }

                        //AUTRESS CAS
                        else if (FileManager.file.cible.GetComponent<Organisationmanager>().typeOrganisation == "fugitifs" && (fugitifEnCavale == false))
                        {
                            VariablesUnivers.univers.confiance += FileManager.file.cible.GetComponent<Organisationmanager>().menace;
                            TxtResultatAction.text += I18n.Fields["gainconfiance"] + FileManager.file.cible.GetComponent<Organisationmanager>().menace.ToString();
                            FileManager.file.cible.GetComponent<Organisationmanager>().armes = false;
                            FileManager.file.cible.GetComponent<Organisationmanager>().labo_possible = false;
                            FileManager.file.cible.GetComponent<Organisationmanager>().EradicatedOnce = true;
                            FileManager.file.cible.GetComponent<Organisationmanager>().taille = 0;
                            FileManager.file.cible.GetComponent<Organisationmanager>().score_dossier_juridique = 0;
                            FileManager.file.cible.GetComponent<Organisationmanager>().score_information = 0;
                        }
                        else
                        {
                            if ((FileManager.file.cible.GetComponent<Organisationmanager>().typeOrganisation == "tribuAlaska"))
                            {
                                VariablesUnivers.univers.confiance += FileManager.file.cible.GetComponent<Organisationmanager>().menace; VariablesUnivers.univers.score_arrestations += FileManager.file.cible.GetComponent<Organisationmanager>().menace;
                                TxtResultatAction.text = I18n.Fields["resultatarrestationsEchecAlaska"] + FileManager.file.cible.GetComponent<Organisationmanager>().menace.ToString();
                                // Visuel Tampon
                                tampon.SetActive(false);
                                // Visuel Annotation 
                                annotation.SetActive(true);
                            }
                        }
                    }
                    // Direct additions above can push confidence past 100, so it is capped before
                    // the final clamp.
                    if (VariablesUnivers.univers.confiance > 100)
                    {
                        VariablesUnivers.univers.confiance = 100;
                    }
                    // Once the target has no size left, its pending report is dropped.
                    if (FileManager.file.cible.GetComponent<Organisationmanager>().taille <= 0)
                    {
                        FileManager.file.cible.GetComponent<Organisationmanager>().nouveauRapport = false;
                        FileManager.file.cible.GetComponent<Organisationmanager>().rapport = "";
                    }
                }

                if (succes == false)
                {
                    // Replaces any success text from the switch with the failure text; the reasons
                    // below are appended to it.
                    TxtResultatAction.text = I18n.Fields["resultatarrestationsEchec"];
                    if (FileManager.file.cible.GetComponent<Organisationmanager>().juge_achete == true)
                    {
                        TxtResultatAction.text += I18n.Fields["resultatarrestationsEchecJugeAchete"];

                        // A bought judge makes the office's corrupt-court organisation call spawn;
                        // the checks after it restore size 3 and activity 1 only when those values
                        // are 0 or less.
                        FileManager.file.activeoffice.GetComponent<OfficeStats>().TribunalRipoux.GetComponent<Organisationmanager>().spawn("");
                        // Si jamais le JugeRipoux est arrêté et remplacé et que tribunal Ripoux a été anihilé
                        if (FileManager.file.activeoffice.GetComponent<OfficeStats>().TribunalRipoux.GetComponent<Organisationmanager>().taille <= 0)
                        {
                            FileManager.file.activeoffice.GetComponent<OfficeStats>().TribunalRipoux.GetComponent<Organisationmanager>().taille = 3;
                        }
                        // Si jamais le JugeRipoux était pas formé on veut pas que les ventes soient faites sur le fiot on les a arrêté 
                        if (FileManager.file.activeoffice.GetComponent<OfficeStats>().TribunalRipoux.GetComponent<Organisationmanager>().activite <= 0)
                        {
                            FileManager.file.activeoffice.GetComponent<OfficeStats>().TribunalRipoux.GetComponent<Organisationmanager>().activite = 1;
                        }
                    }
                    if (FileManager.file.cible.GetComponent<Organisationmanager>().politicien_achete == true)
                    {
                        TxtResultatAction.text += I18n.Fields["resultatarrestationsEchecPoliticienAchete"];
                        // A bought politician costs 5 confidence on failure.
                        VariablesUnivers.univers.ChangeConfiance(-5);
                    }
                    if (FileManager.file.cible.GetComponent<Organisationmanager>().Avocats == true)
                    {
                        TxtResultatAction.text += I18n.Fields["resultatarrestationsEchecAvocats"];
                    }
                    // Reads the target's stored legal-file score, not the reduced local score.
                    // Below 100, outside Anchorage, half of the office's used agents, rounded up,
                    // are moved to the object named Anchorage. Example: 5 used gives 3 moved, 0
                    // used moves none and adds no message.
                    if ((FileManager.file.cible.GetComponent<Organisationmanager>().score_dossier_juridique < 100) && (FileManager.file.activeoffice.GetComponent<OfficeStats>().officename != "officeAnchorage"))
                    {

                        TxtResultatAction.text += I18n.Fields["resultatarrestationsEchecQualite"];
                        int agents_deplaces = Mathf.CeilToInt(FileManager.file.activeoffice.GetComponent<OfficeStats>().agents_utilises / 2f);
                        if (agents_deplaces > 0)
                        {
                            TxtResultatAction.text += I18n.Fields["resultatarrestationsEchecMutations"] + agents_deplaces.ToString();
                            FileManager.file.activeoffice.GetComponent<OfficeStats>().agents_utilises -= agents_deplaces;
                            GameObject.Find("Anchorage").GetComponent<OfficeStats>().agents_utilises += agents_deplaces;
                        }

                    }

                    if (FileManager.file.cible.GetComponent<Organisationmanager>().typeOrganisation == "droitsciviques")
                    {
                        TxtResultatAction.text += I18n.Fields["resultatarrestationsEchecDroitsCiviques"];
                        // A failed arrest of a civil rights group costs 5 confidence.
                        VariablesUnivers.univers.ChangeConfiance(-5);
                    }

                    //////////////////////////////////////////////////////////////////// CAS SPECIAUX
                    if (FileManager.file.cible.GetComponent<Organisationmanager>().typeOrganisation == "tribuAlaska")
                    {
                        // The Alaska tribe always fails, but confidence and arrest score still
                        // gain its threat, and the annotation is shown in place of the stamp.
                        VariablesUnivers.univers.confiance += FileManager.file.cible.GetComponent<Organisationmanager>().menace; VariablesUnivers.univers.score_arrestations += FileManager.file.cible.GetComponent<Organisationmanager>().menace;
                        TxtResultatAction.text = I18n.Fields["resultatarrestationsEchecAlaska"] + FileManager.file.cible.GetComponent<Organisationmanager>().menace.ToString();
                        // Visuel Tampon
                        tampon.SetActive(false);
                        // Visuel Annotation 
                        annotation.SetActive(true);
                    }
                    else
                    {
                        if ((FileManager.file.cible.GetComponent<Organisationmanager>().typeOrganisation == "amtorg") || (FileManager.file.cible.GetComponent<Organisationmanager>().typeOrganisation == "onu") || (FileManager.file.cible.GetComponent<Organisationmanager>().typeOrganisation == "ambassade"))
                        {
                            // Diplomatic targets always fail, yet grant their full threat first;
                            // the cap to 10 comes after. Example: threat 14 gives +14, then threat
                            // becomes 10.
                            VariablesUnivers.univers.confiance += FileManager.file.cible.GetComponent<Organisationmanager>().menace; VariablesUnivers.univers.score_arrestations += FileManager.file.cible.GetComponent<Organisationmanager>().menace;
                            TxtResultatAction.text = I18n.Fields["resultatarrestationsdiplomate"] + FileManager.file.cible.GetComponent<Organisationmanager>().menace.ToString();
                            FileManager.file.cible.GetComponent<Organisationmanager>().activite_Progression = 0;
                            if (FileManager.file.cible.GetComponent<Organisationmanager>().menace > 10)
                            {
                                FileManager.file.cible.GetComponent<Organisationmanager>().menace = 10;
                                TxtResultatAction.text += I18n.Fields["resultatarrestationsdiplomate2"];
                            }

                            // Visuel Tampon
                            tampon.SetActive(false);
                            // Visuel Annotation 
                            annotation.SetActive(true);
                        }
                        else
                        {
                            if ((FileManager.file.cible.GetComponent<Organisationmanager>().typeOrganisation == "exilescubains"))
                            {
                                // Cuban exiles always fail and grant their threat with no cap,
                                // showing the annotation.
                                VariablesUnivers.univers.confiance += FileManager.file.cible.GetComponent<Organisationmanager>().menace; VariablesUnivers.univers.score_arrestations += FileManager.file.cible.GetComponent<Organisationmanager>().menace;
                                TxtResultatAction.text = I18n.Fields["resultatarrestationsCubains"] + FileManager.file.cible.GetComponent<Organisationmanager>().menace.ToString();
                                FileManager.file.cible.GetComponent<Organisationmanager>().activite_Progression = 0;
                                // Visuel Tampon
                                tampon.SetActive(false);
                                // Visuel Annotation 
                                annotation.SetActive(true);
                            }
                            else
                            {
                                // Visuel Tampon
                                tampon.SetActive(true);
                                // Visuel Annotation 
                                annotation.SetActive(false);
                            }
                        }
                    }


                }
                else
                {
                    // This else pairs with the failure test, so it runs on success: an escape
                    // shows the stamp, and a capture shows the annotation and restarts the
                    // activity progress.
                    if (fugitifEnCavale == true)
                    {
                        // Visuel Tampon
                        tampon.SetActive(true);
                        // Visuel Annotation 
                        annotation.SetActive(false);
                    }
                    else
                    {
                        // Visuel Annotation 
                        annotation.SetActive(true);
                        // Visuel Tampon
                        tampon.SetActive(false);
                        FileManager.file.cible.GetComponent<Organisationmanager>().activite_Progression = 0;
                    }

                }

                // The legal file is emptied after every attempt, won or lost, so the next attempt
                // on this target starts from 0.
                FileManager.file.cible.GetComponent<Organisationmanager>().score_dossier_juridique = 0;

                // Final clamp keeps confidence within 0 to 100 after all the additions and
                // penalties.
                if (VariablesUnivers.univers.confiance > 100)
                {
                    VariablesUnivers.univers.confiance = 100;
                }
                else if (VariablesUnivers.univers.confiance < 0)
                {
                    VariablesUnivers.univers.confiance = 0;
                }
            }
            else
            {
                // A second attempt in the same turn only shows this message and the stamp.
                TxtResultatAction.text = I18n.Fields["actiontentableuneseulefoispartour"];
                // Visuel Tampon
                tampon.SetActive(true);
                // Visuel Annotation 
                annotation.SetActive(false);
            }
        }
        // These run on every click, refused ones included: the target's arretableDepuisXmois
        // counter restarts at 0 and MajStats is called.
        FileManager.file.cible.GetComponent<Organisationmanager>().arretableDepuisXmois = 0;
        FileManager.file.MajStats();

        // Checked on every click, so the unlock repeats once the shared arrest score has reached
        // 500.
        if (VariablesUnivers.univers.score_arrestations >= 500)
        {
            SteamSuccessManager.success.Unlock("NEW_ACHIEVEMENT_1_14");
        }
    }

    void MakeSound(AudioClip originalClip)
    {
        // The clip plays only while the menu's sound setting is on, at the button's position as a
        // one-shot source.
        if (MenuManager.menu.soundOn == true)
        {
            AudioSource.PlayClipAtPoint(originalClip, transform.position);
        }
    }
    // Update is called once per frame
    void Update()
    {
        // Availability is compared with the agent cost each frame, so EffectifsSuffisants follows
        // office changes before the next click.
        if (FileManager.file.activeoffice.GetComponent<OfficeStats>().agents_disponibles < FileManager.file.Nombre_agents_pour_arreter)
        {
            EffectifsSuffisants = false;
        }
        else
        {
            EffectifsSuffisants = true;
        }

        // Copies the selected target's flag every frame, so switching targets switches the
        // button's state.
        Fait_deja = FileManager.file.cible.GetComponent<Organisationmanager>().dejafait_arrestations;
        // Full alpha only when the arrest is both unused this turn and staffed; otherwise the
        // button is dimmed.
        if (Fait_deja == false && EffectifsSuffisants == true)
        {
            btn.color = new Color(194, 194, 194, 1f);
        }
        else
        {
            btn.color = new Color(194, 194, 194, 0.5f);
        }
    }
}
