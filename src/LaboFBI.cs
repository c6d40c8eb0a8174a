/*
 * Handles a button that makes the targeted organisation the lab priority by storing its GameObject
 * name in VariablesUnivers.univers.prioriteLaboFBI. It costs no agents and is limited to once per
 * turn per organisation through dejafait_labo. Update mirrors that flag and dims the button.
 */
using UnityEngine;
using TMPro;

public class LaboFBI : MonoBehaviour
{
    public AudioClip cliquer;
    public SpriteRenderer btn;
    public bool Fait_deja;
    public TextMeshPro TxtResultatAction;
    public GameObject tampon;
    public GameObject annotation;
    public GameObject icone;
    public GameObject TxtAucuneActionEnCours;

    // Start is called before the first frame update
    void Start()
    {
        Fait_deja = false;
    }

    void OnMouseDown()
    {
        MakeSound(cliquer);
        tampon.SetActive(false);
        annotation.SetActive(true);

        // Fait_deja comes from the last Update, which copies the target's dejafait_labo.
        if (Fait_deja == false)
        {
            btn.color = new Color(194, 194, 194, 0.5f);
            // Only one name is held, so a click on another organisation whose own flag is still
            // false replaces the earlier priority.
            VariablesUnivers.univers.prioriteLaboFBI = FileManager.file.cible.name;
            TxtResultatAction.text = I18n.Fields["actionLaboFBI"];
            FileManager.file.cible.GetComponent<Organisationmanager>().dejafait_labo = true;
            tampon.SetActive(false);
            annotation.SetActive(true);
            icone.SetActive(true);
            TxtAucuneActionEnCours.SetActive(false);
        }
        else
        {
            TxtResultatAction.text = I18n.Fields["actiontentableuneseulefoispartour"];
            tampon.SetActive(true);
            annotation.SetActive(false);
        }

        // Called on every click, whether or not the priority was set.
        FileManager.file.MajStats();
    }

    void MakeSound(AudioClip originalClip)
    {
        // if sound is on
        if (MenuManager.menu.soundOn)
        {
            AudioSource.PlayClipAtPoint(originalClip, transform.position);
        }
    }

    // Update is called once per frame
    void Update()
    {
        Fait_deja = FileManager.file.cible.GetComponent<Organisationmanager>().dejafait_labo;

        if (Fait_deja == false)
        {
            btn.color = new Color(194, 194, 194, 1f);
        }
        else
        {
            btn.color = new Color(194, 194, 194, 0.5f);
        }
    }
}
