/*
 * Handles the filing action button for the current target. Update recomputes each frame whether
 * the active office has enough free agents and whether the target was already filed this turn, and
 * tints the button to match. OnMouseDown rejects a click if a filing operation is running, if
 * agents are short, or if the action was already done. Otherwise it always succeeds: it spends the
 * agents, stores their count as the target's fichage and marks the turn. FileManager.MajStats is
 * called after every click.
 */
using UnityEngine;
using TMPro;

public class Ficher : MonoBehaviour
{
    public AudioClip cliquer;
    public SpriteRenderer btn;
    /// <summary>
    /// Follows the target's dejafait_ficher, copied in Update, so the resets in Awake and Start are
    /// overwritten on the first frame.
    /// </summary>
    public bool Fait_deja;
    public bool EffectifsSuffisants;
    public TextMeshPro TxtResultatAction;
    public GameObject tampon;
    public GameObject annotation;
    public GameObject icone;
    public GameObject TxtAucuneActionEnCours;
    public TextMeshPro TxtNbreAgentsaffectes;

    private void Awake()
    { Fait_deja = false; }

    void Start()
    { Fait_deja = false; }


    void OnMouseDown()
    {
        MakeSound(cliquer);
        tampon.SetActive(false);
        annotation.SetActive(false);
        // Checked first, so a running operation is reported as such even when agents are also
        // short.
        if (FileManager.file.cible.GetComponent<Organisationmanager>().fichage > 0)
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
            btn.color = new Color(194f, 194f, 194f, 0.5f);
            // The cost is taken from agents_disponibles, and the same amount is stored on the
            // target as fichage.
            FileManager.file.activeoffice.GetComponent<OfficeStats>().agents_disponibles -= FileManager.file.Nombre_agents_pour_fichage;

            FileManager.file.cible.GetComponent<Organisationmanager>().fichage = FileManager.file.Nombre_agents_pour_fichage;
            FileManager.file.cible.GetComponent<Organisationmanager>().dejafait_ficher = true;
            TxtResultatAction.text = I18n.Fields["resultatFicher"];
            icone.SetActive(true);
            TxtNbreAgentsaffectes.text = FileManager.file.Nombre_agents_pour_fichage.ToString();
            TxtAucuneActionEnCours.SetActive(false);
            tampon.SetActive(false);
            annotation.SetActive(true);
        }
        else
        {
            // A repeat attempt in the same turn shows the stamp with the refusal text.
            TxtResultatAction.text = I18n.Fields["actiontentableuneseulefoispartour"];
            tampon.SetActive(true);
            annotation.SetActive(false);
        }
        FileManager.file.MajStats();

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

        if (FileManager.file.activeoffice.GetComponent<OfficeStats>().agents_disponibles < FileManager.file.Nombre_agents_pour_fichage)
        {
            EffectifsSuffisants = false;
        }
        else
        {
            EffectifsSuffisants = true;
        }

        Fait_deja = FileManager.file.cible.GetComponent<Organisationmanager>().dejafait_ficher;

        // The button is bright only when a click would succeed, and at half alpha otherwise.
        if (Fait_deja == false && EffectifsSuffisants == true && FileManager.file.cible.GetComponent<Organisationmanager>().fichage <= 0)
        {
            btn.color = new Color(194f, 194f, 194f, 1f);
        }
        else
        {
            btn.color = new Color(194f, 194f, 194f, 0.5f);
        }
    }
}
