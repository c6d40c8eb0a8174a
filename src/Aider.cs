/*
 * Runs a once-per-turn help action on the current target organisation, paid for with agents from
 * the active office. Update polls the shared FileManager.file state every frame to recompute
 * whether enough agents are free and whether the target has already been helped, and dims the
 * button when either blocks the action. OnMouseDown reads those two flags, applies the effects to
 * the target's Organisationmanager and the office's OfficeStats, and writes the result text. It
 * then shows the stamp or the annotation and calls MajStats.
 */
using UnityEngine;
using TMPro;

public class Aider : MonoBehaviour
{
    public AudioClip cliquer;
    public SpriteRenderer btn;
    /// <summary>
    /// Mirrors the target's dejafait_aider; the false set in Awake and Start is replaced by Update
    /// from the first frame on.
    /// </summary>
    public bool Fait_deja;
    public bool EffectifsSuffisants;
    public TextMeshPro TxtResultatAction;
    public TextMeshPro Texte_niveau_Agent_Infiltre;
    public GameObject tampon;
    public GameObject annotation;


    // Start is called before the first frame update
    void Start()
    {
        Fait_deja = false;
    }

    private void Awake()
    {
        Fait_deja = false;
    }


    void OnMouseDown()
    {

        MakeSound(cliquer);
        tampon.SetActive(false);
        annotation.SetActive(false);

        // The agent check comes first, so with too few agents the stamp shows even if help was
        // already given this turn.
        if (EffectifsSuffisants == false)
        {
            TxtResultatAction.text = I18n.Fields["effectifsinsuffisants"];
            tampon.SetActive(true);
            annotation.SetActive(false);
        }
        else if (Fait_deja == false)
        {
            btn.color = new Color(194, 194, 194, 0.5f);
            // Agents move from available to used rather than being lost, so the two counts keep
            // the same sum.
            FileManager.file.activeoffice.GetComponent<OfficeStats>().agents_disponibles -= FileManager.file.Nombre_agents_pour_aider;
            FileManager.file.activeoffice.GetComponent<OfficeStats>().agents_utilises += FileManager.file.Nombre_agents_pour_aider;
            FileManager.file.cible.GetComponent<Organisationmanager>().activite_Progression += 5;
            // Progression is capped at 100: from 98, adding 5 gives 103, which is stored as 100.
            if (FileManager.file.cible.GetComponent<Organisationmanager>().activite_Progression > 100)
            {
                FileManager.file.cible.GetComponent<Organisationmanager>().activite_Progression = 100;
            }

            // Setting this flag on the target is what makes Update report Fait_deja as true on
            // later clicks.
            FileManager.file.cible.GetComponent<Organisationmanager>().dejafait_aider = true;

            TxtResultatAction.text = I18n.Fields["resultataider"];

            if(FileManager.file.cible.GetComponent<Organisationmanager>().typeOrganisation == "comitemcclellan")
            {

                TxtResultatAction.text = I18n.Fields["resultataiderMcClellan"] ;
                FileManager.file.cible.GetComponent<Organisationmanager>().menace -= 1;
                if(FileManager.file.cible.GetComponent<Organisationmanager>().menace < 0)
                {

                    FileManager.file.cible.GetComponent<Organisationmanager>().menace = 0;
                }

            }

            // The informant bonus needs an infiltrated target and a rank below 20. A rank of 19
            // plus 2 gives 21, which is clamped to 20, while the legal score drops by 10 and stops
            // at 0.
            if (FileManager.file.cible.GetComponent<Organisationmanager>().infiltration > 0 && FileManager.file.cible.GetComponent<Organisationmanager>().rank_informant < 20)
            {
                FileManager.file.cible.GetComponent<Organisationmanager>().rank_informant += 2;
                if (FileManager.file.cible.GetComponent<Organisationmanager>().rank_informant > 20)
                    FileManager.file.cible.GetComponent<Organisationmanager>().rank_informant = 20;
                FileManager.file.cible.GetComponent<Organisationmanager>().score_dossier_juridique -= 10;
                if (FileManager.file.cible.GetComponent<Organisationmanager>().score_dossier_juridique < 0)
                {
                    FileManager.file.cible.GetComponent<Organisationmanager>().score_dossier_juridique = 0;
                }

                TxtResultatAction.text += I18n.Fields["resultatAiderInformant"];

                Texte_niveau_Agent_Infiltre.text = "Level " + FileManager.file.cible.GetComponent<Organisationmanager>().rank_informant;
            }







            tampon.SetActive(false);
            annotation.SetActive(true);
        }
        else
        {
            TxtResultatAction.text = I18n.Fields["actiontentableuneseulefoispartour"];
            tampon.SetActive(true);
            annotation.SetActive(false);
        }


        // MajStats runs on every click, including the refused ones.
        FileManager.file.MajStats();
    }


    void MakeSound(AudioClip originalClip)
    {

        if (MenuManager.menu.soundOn == true)
        {
            AudioSource.PlayClipAtPoint(originalClip, transform.position);
        }

    }

    // Update is called once per frame
    void Update()
    {

        if (FileManager.file.activeoffice.GetComponent<OfficeStats>().agents_disponibles < FileManager.file.Nombre_agents_pour_aider)
        {
            EffectifsSuffisants = false;
        }
        else
        {
            EffectifsSuffisants = true;
        }

        Fait_deja = FileManager.file.cible.GetComponent<Organisationmanager>().dejafait_aider;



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
