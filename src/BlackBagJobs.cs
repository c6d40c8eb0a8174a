/*
 * Runs the black bag job against the current target. A click needs enough available agents, judged
 * each frame in Update, and a job not yet done on this target. It then commits the required
 * agents, rolls 0 to 99 adjusted by the target's mefiance and paranoia and the maraud assignment,
 * and either raises the information and legal-file scores or, on a failed roll, costs confidence
 * and resets the legal-file score. Scores are capped at 100 and MajStats refreshes the display.
 */
using UnityEngine;

public class BlackBagJobs : MonoBehaviour
{

    public AudioClip cliquer;
    public SpriteRenderer btn;
    public bool Fait_deja;
    /// <summary>
    /// Recomputed every frame in Update; OnMouseDown only reads it.
    /// </summary>
    public bool EffectifsSuffisants;
    public TMPro.TextMeshPro TxtResultatAction;
    public GameObject tampon;
    public GameObject annotation;

    // Start is called before the first frame update
    void Start()
    {
        Fait_deja = false;
    }

    void OnMouseDown()
    {
        MakeSound(cliquer);
        tampon.SetActive(false);
        annotation.SetActive(false);

        // The staffing check comes first, so a lack of agents shows its own message even on a
        // target already worked on.
        if (EffectifsSuffisants == false)
        {
            TxtResultatAction.text = I18n.Fields["effectifsinsuffisants"];
            tampon.SetActive(true);
            annotation.SetActive(false);
        }
        // effectuer action
        else if (Fait_deja == false)
        {
            btn.color = new Color(194, 194, 194, 0.5f);

            bool jobRate = false;

            // Agents move from available to used before the roll, so the job takes them whatever
            // the result.
            FileManager.file.activeoffice.GetComponent<OfficeStats>().agents_disponibles -= FileManager.file.Nombre_agents_pour_blackbagjob;
            FileManager.file.activeoffice.GetComponent<OfficeStats>().agents_utilises += FileManager.file.Nombre_agents_pour_blackbagjob;

            // Marked done for this target before the outcome is known.
            FileManager.file.cible.GetComponent<Organisationmanager>().dejafait_blackbagjob = true;

            //aléatoire 
            int aleatoire = Random.Range(0, 100);

            // mefiance and paranoia each take 2 off the roll and the maraud bonus adds 4, so the
            // adjusted roll spans -4 to 103.
            if (FileManager.file.cible.GetComponent<Organisationmanager>().mefiance == true)
            {
                aleatoire = aleatoire - 2;
            }

            if (FileManager.file.cible.GetComponent<Organisationmanager>().paranoia == true)
            {
                aleatoire = aleatoire - 2;
            }

            // Bonus de réussite.
            if (FileManager.file.activeoffice.GetComponent<OfficeStats>().SAC == "maraud" && VariablesUnivers.univers.MaraudDispo == true)
            {
                aleatoire = aleatoire + 4;
            }

            // An adjusted roll of 1 or less fails; e.g. a raw 3 with both flags becomes -1.
            // ambassadeurss and comitemcclellan cost 50 confidence, other targets 10, and the
            // committed agents are taken off the used count without being returned to available.
            if (aleatoire <= 1 && FileManager.file.cible.GetComponent<Organisationmanager>().nom == "ambassadeurss")
            {
                VariablesUnivers.univers.ChangeConfiance(-50);
                FileManager.file.activeoffice.GetComponent<OfficeStats>().agents_utilises -= FileManager.file.Nombre_agents_pour_blackbagjob;
                TxtResultatAction.text = I18n.Fields["resultatbbjrateAmbassadeURSS"];
                FileManager.file.cible.GetComponent<Organisationmanager>().score_dossier_juridique = 0;
                jobRate = true;
            }
            else if (aleatoire <= 1 && FileManager.file.cible.GetComponent<Organisationmanager>().nom == "comitemcclellan")
            {
                VariablesUnivers.univers.ChangeConfiance(-50);
                FileManager.file.activeoffice.GetComponent<OfficeStats>().agents_utilises -= FileManager.file.Nombre_agents_pour_blackbagjob;
                TxtResultatAction.text = I18n.Fields["resultatbbjratecomitemcclellan"];
                FileManager.file.cible.GetComponent<Organisationmanager>().score_dossier_juridique = 0;
                jobRate = true;
            }
            else if (aleatoire <= 1)
            {
                VariablesUnivers.univers.ChangeConfiance(-10);
                FileManager.file.activeoffice.GetComponent<OfficeStats>().agents_utilises -= FileManager.file.Nombre_agents_pour_blackbagjob;
                TxtResultatAction.text = I18n.Fields["resultatbbjrate"];
                FileManager.file.cible.GetComponent<Organisationmanager>().score_dossier_juridique = 0;
                jobRate = true;
            }
            else if (aleatoire <= 60)
            {
                if (FileManager.file.activeoffice.GetComponent<OfficeStats>().SAC == "maraud" && VariablesUnivers.univers.MaraudDispo == true)
                {
                    FileManager.file.cible.GetComponent<Organisationmanager>().score_information += 10;
                    VariablesUnivers.univers.ChangeSelfControl(1);
                    TxtResultatAction.text = I18n.Fields["resultatbbjMaraud"];
                }
                else
                {
                    FileManager.file.cible.GetComponent<Organisationmanager>().score_information += 3;
                    TxtResultatAction.text = I18n.Fields["resultatbbj"];
                }
            }
            else if (aleatoire <= 90)
            {
                FileManager.file.cible.GetComponent<Organisationmanager>().score_information += 3;
                FileManager.file.cible.GetComponent<Organisationmanager>().score_dossier_juridique += 5;
                TxtResultatAction.text = I18n.Fields["resultatbbjbis"];
            }
            else
            {
                FileManager.file.cible.GetComponent<Organisationmanager>().score_information += 75;
                TxtResultatAction.text = I18n.Fields["resultatbbjter"];
            }

            // A failed job shows the stamp; any other outcome shows the annotation.
            if (jobRate == true)
            {
                tampon.SetActive(true);
                annotation.SetActive(false);
            }
            else
            {
                tampon.SetActive(false);
                annotation.SetActive(true);
            }

            if (FileManager.file.cible.GetComponent<Organisationmanager>().score_information > 100)
            {
                FileManager.file.cible.GetComponent<Organisationmanager>().score_information = 100;
            }

            if (FileManager.file.cible.GetComponent<Organisationmanager>().score_dossier_juridique > 100)
            {
                FileManager.file.cible.GetComponent<Organisationmanager>().score_dossier_juridique = 100;
            }

            // The clamp also raises a negative information score to 0, which the check above does
            // not do.
            FileManager.file.cible.GetComponent<Organisationmanager>().score_information = Mathf.Clamp(FileManager.file.cible.GetComponent<Organisationmanager>().score_information, 0, 100);
        }


        else
        {
            // A repeat click after the job was done on this target only shows the once-per-turn
            // message.
            TxtResultatAction.text = I18n.Fields["actiontentableuneseulefoispartour"];
            tampon.SetActive(true);
            annotation.SetActive(false);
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
        // Staffing is sufficient when available agents reach Nombre_agents_pour_blackbagjob; the
        // button is at full alpha only when staffing is sufficient and the job is not yet done.
        if (FileManager.file.activeoffice.GetComponent<OfficeStats>().agents_disponibles < FileManager.file.Nombre_agents_pour_blackbagjob)
        {
            EffectifsSuffisants = false;
        }
        else
        {
            EffectifsSuffisants = true;
        }

        Fait_deja = FileManager.file.cible.GetComponent<Organisationmanager>().dejafait_blackbagjob;
        if (Fait_deja == false && EffectifsSuffisants == true)
        {
            btn.color = new Color(194, 194, 194, 1);
        }
        else
        {
            btn.color = new Color(194, 194, 194, 0.5f);
        }
    }
}
