/*
 * Handles a click on the police-arrest action against the organisation in FileManager.file.cible.
 * It builds a success threshold from the target's legal-file score, adjusted for a bought judge, a
 * bought politician, lawyers and the fugitifs type, then rolls. A success credits the self-control
 * or confidence gauge and removes one member. A failure appends reasons, may spawn the corrupt
 * tribunal, cost confidence or move agents. Either way the legal-file score is reset, confidence
 * is clamped and MajStats refreshes stats, while Update drives Fait_deja and button transparency
 * from the target each frame.
 */
using UnityEngine;

public class ArreterPolice : MonoBehaviour
{

    public AudioClip cliquer;
    public SpriteRenderer btn;
    /// <summary>
    /// Mirrors the target's dejafait_arrestation_police; Update overwrites it every frame, so the
    /// resets in Start and Awake only matter before the first Update.
    /// </summary>
    public bool Fait_deja;
    public TMPro.TextMeshPro TxtResultatAction;
    /// <summary>
    /// tampon and annotation are two overlays; every outcome path below leaves at most one of them
    /// active.
    /// </summary>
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
        // Both overlays are hidden first so each outcome only has to turn on the one it needs.
        tampon.SetActive(false);
        annotation.SetActive(false);

        bool VacateEnqueteFinished = false;

        if (!Fait_deja)
        {
            // Lowers the button alpha at once; Update keeps it lowered because the flags set below
            // mark the action as done for this target.
            btn.color = new Color(194, 194, 194, 0.5f);

            bool retourPolice = true;

            //----------------------------------Algorithme des Scores------------------------------------

            int seuilReussite = FileManager.file.cible.GetComponent<Organisationmanager>().score_dossier_juridique;

            //cas spécial de fuite dans le dossier infiltration
            if (FileManager.file.cible.GetComponent<Organisationmanager>().infiltration > 0)
            {
                // An infiltration value above zero marks the target's cover as threatened whenever
                // the arrest is attempted, whatever the result.
                FileManager.file.cible.GetComponent<Organisationmanager>().couverture_menacee = true;
            }


            // Both flags are set before the roll, so even a failed arrest uses up the action.
            FileManager.file.cible.GetComponent<Organisationmanager>().dejafait_arrestations = true;
            FileManager.file.cible.GetComponent<Organisationmanager>().dejafait_arrestation_police = true;

            // The threshold starts from score_dossier_juridique, drops by 50 for a bought judge,
            // 10 for a bought politician and 30 for lawyers, and rises by 30 for the fugitifs
            // type; for example a score of 80 with a bought judge and lawyers gives 0.
            if (FileManager.file.cible.GetComponent<Organisationmanager>().juge_achete == true) { seuilReussite -= 50; }
            if (FileManager.file.cible.GetComponent<Organisationmanager>().politicien_achete == true) { seuilReussite -= 10; }
            if (FileManager.file.cible.GetComponent<Organisationmanager>().Avocats == true) { seuilReussite -= 30; }
            if (FileManager.file.cible.GetComponent<Organisationmanager>().typeOrganisation == "fugitifs") { seuilReussite += 30; }

            // Random.Range with ints returns 0 to 99, so the arrest succeeds when the roll is at
            // most the threshold: a threshold of 0 succeeds only on a roll of 0, 99 or more always
            // succeeds, and a negative one always fails.
            if (Random.Range(0, 100) > seuilReussite)
            {
                retourPolice = false;
            }
            //si cas retour Police National

            if (retourPolice == true)
            {
                // Second roll of 0 to 99 decides who gets the credit: self-control of 90 or more
                // adds 20, 75 to 89 adds 5, and a year of 1970 or later adds 10, so it can reach
                // 129.
                int aleatoire2 = Random.Range(0, 100);

                if (VariablesUnivers.univers.selfcontrol >= 90)
                {
                    aleatoire2 = aleatoire2 + 20;
                }
                else if (VariablesUnivers.univers.selfcontrol >= 75)
                {
                    aleatoire2 = aleatoire2 + 5;
                }

                if (VariablesUnivers.univers.annee >= 1970) { aleatoire2 += 10; }

                // BPP and RepublicNewAfrica share the same text and effects: violence +2, activity
                // progression reset to 0, and ModifActiviteCap(-2, 100).
                switch (FileManager.file.cible.GetComponent<Organisationmanager>().typeOrganisation)
                {
                    case "BPP":
                        TxtResultatAction.text = I18n.Fields["resultatarrestationsBPP_Police"];
                        FileManager.file.cible.GetComponent<Organisationmanager>().violence += 2;
                        FileManager.file.cible.GetComponent<Organisationmanager>().activite_Progression = 0;
                        FileManager.file.cible.GetComponent<Organisationmanager>().ModifActiviteCap(-2, 100);
                        break;
                    case "RepublicNewAfrica":
                        TxtResultatAction.text = I18n.Fields["resultatarrestationsBPP_Police"];
                        FileManager.file.cible.GetComponent<Organisationmanager>().violence += 2;
                        FileManager.file.cible.GetComponent<Organisationmanager>().activite_Progression = 0;
                        FileManager.file.cible.GetComponent<Organisationmanager>().ModifActiviteCap(-2, 100);
                        break;
                    default:
                        TxtResultatAction.text = I18n.Fields["resultatarrestationsPolice"];
                        break;
                }

                // Above 75, ChangeSelfControl gets minus the target's menace and that value is
                // appended; otherwise confidence gains half the menace rounded down, e.g. menace 7
                // gives 3.
                if (aleatoire2 > 75)
                {
                    VariablesUnivers.univers.ChangeSelfControl(-FileManager.file.cible.GetComponent<Organisationmanager>().menace);
                    TxtResultatAction.text = TxtResultatAction.text + I18n.Fields["resultatarrestationsGloirePolice"] + FileManager.file.cible.GetComponent<Organisationmanager>().menace.ToString();
                }
                else
                {
                    int bonusConfiance = (int)Mathf.Floor(FileManager.file.cible.GetComponent<Organisationmanager>().menace * 0.5f);
                    TxtResultatAction.text = TxtResultatAction.text + I18n.Fields["resultatarrestationsGloireFBI"] + bonusConfiance.ToString();
                    VariablesUnivers.univers.ChangeConfiance(bonusConfiance);

                }

                //Diminution Effectif pour enquête police
                FileManager.file.cible.GetComponent<Organisationmanager>().taille--;

            }

            //si retourPolice est false
            if (retourPolice == false)
            {
                // The failure text is built by appending one part per applicable cause, in the
                // order judge, politician, lawyers, file quality.
                TxtResultatAction.text = I18n.Fields["resultatarrestationsEchec"];
                if (FileManager.file.cible.GetComponent<Organisationmanager>().juge_achete == true)
                {
                    TxtResultatAction.text = TxtResultatAction.text + I18n.Fields["resultatarrestationsEchecJugeAchete"];
                    // With a bought judge, the active office's TribunalRipoux organisation is
                    // spawned and raised to size 3 and activity 1 when those are zero or below.
                    FileManager.file.activeoffice.GetComponent<OfficeStats>().TribunalRipoux.GetComponent<Organisationmanager>().spawn("");
                    if (FileManager.file.activeoffice.GetComponent<OfficeStats>().TribunalRipoux.GetComponent<Organisationmanager>().taille <= 0)
                    {
                        FileManager.file.activeoffice.GetComponent<OfficeStats>().TribunalRipoux.GetComponent<Organisationmanager>().taille = 3;
                    }
                    if (FileManager.file.activeoffice.GetComponent<OfficeStats>().TribunalRipoux.GetComponent<Organisationmanager>().activite <= 0)
                    {
                        FileManager.file.activeoffice.GetComponent<OfficeStats>().TribunalRipoux.GetComponent<Organisationmanager>().activite = 1;
                    }
                }
                if (FileManager.file.cible.GetComponent<Organisationmanager>().politicien_achete == true)
                {
                    TxtResultatAction.text = TxtResultatAction.text + I18n.Fields["resultatarrestationsEchecPoliticienAchete"];
                    // A bought politician costs 5 confidence on failure; the clamp further down
                    // keeps the total within 0 to 100.
                    VariablesUnivers.univers.ChangeConfiance(-5);
                }
                if (FileManager.file.cible.GetComponent<Organisationmanager>().Avocats == true)
                {
                    TxtResultatAction.text = TxtResultatAction.text + I18n.Fields["resultatarrestationsEchecAvocats"];
                }

                // Reads the legal-file score before it is reset to 0 below.
                if (FileManager.file.cible.GetComponent<Organisationmanager>().score_dossier_juridique < 100)
                {
                    TxtResultatAction.text = TxtResultatAction.text + I18n.Fields["resultatarrestationsEchecQualite"];
                    //Punition ou recompense pour le turnover
                    int deduction = Mathf.CeilToInt(FileManager.file.activeoffice.GetComponent<OfficeStats>().agents_utilises / 2f);

                    // Half the active office's used agents, rounded up, move to the office on the
                    // Anchorage object: 5 used gives 3 moved, and 0 used moves nothing.
                    if (deduction > 0)
                    {
                        TxtResultatAction.text = TxtResultatAction.text + I18n.Fields["resultatarrestationsEchecMutations"] + deduction.ToString();
                        FileManager.file.activeoffice.GetComponent<OfficeStats>().agents_utilises -= deduction;
                        GameObject.Find("Anchorage").GetComponent<OfficeStats>().agents_utilises += deduction;
                    }
                }
                else
                {
                    // A file score of 100 or more shows the stamp overlay instead of moving
                    // agents.
                    tampon.SetActive(true);
                    annotation.SetActive(false);
                }
            }
            else if (VacateEnqueteFinished == true)
            {
                tampon.SetActive(true);
                annotation.SetActive(false);
            }
            else
            {
                // Success path: shows the annotation and resets the target's activity progression.
                tampon.SetActive(false);
                annotation.SetActive(true);
                FileManager.file.cible.GetComponent<Organisationmanager>().activite_Progression = 0;
            }

            // Reset after every attempt, success or failure, so the next arrest starts from an
            // empty legal file.
            FileManager.file.cible.GetComponent<Organisationmanager>().score_dossier_juridique = 0;

            // Confidence is clamped here because either outcome may have pushed it past 100 or
            // below 0.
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

            // A repeat click on a target already arrested this turn only shows the once-per-turn
            // message.
            TxtResultatAction.text = I18n.Fields["actiontentableuneseulefoispartour"];
            tampon.SetActive(true);
            annotation.SetActive(false);
        }



        // Runs on every click, including repeats; only a size of exactly 0 sets EradicatedOnce, a
        // negative size does not.
        if (FileManager.file.cible.GetComponent<Organisationmanager>().taille == 0)
        {
            FileManager.file.cible.GetComponent<Organisationmanager>().EradicatedOnce = true;
        }
        // The counter is reset on every click whether or not the arrest ran, and MajStats then
        // refreshes the displayed stats.
        FileManager.file.cible.GetComponent<Organisationmanager>().arretableDepuisXmois = 0;
        FileManager.file.MajStats();
    }

    void MakeSound(AudioClip originalClip)
    {
        // Plays only when the menu's sound option is on, as a one-shot clip at this object's
        // position.
        if (MenuManager.menu.soundOn == true)
            AudioSource.PlayClipAtPoint(originalClip, transform.position);
    }

    // Update is called once per frame
    void Update()
    {
        // Read from the current target each frame, so switching target updates both Fait_deja and
        // the button alpha.
        Fait_deja = FileManager.file.cible.GetComponent<Organisationmanager>().dejafait_arrestation_police;
        if (Fait_deja == false)
        {
            btn.color = new Color(194, 194, 194, 1);
        }
        else
        {
            btn.color = new Color(194, 194, 194, 0.5f);
        }
    }
}
