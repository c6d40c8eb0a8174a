/*
 * Handles the public-enemy action button for the current target. Update keeps the staffing and
 * once-per-turn flags current and tints the button. OnMouseDown checks, in order, for an operation
 * in progress, too few agents and a prior attempt this turn. A fresh attempt has no failure case:
 * it spends the agents, records them as the running operation, raises the target's threat by 2 and
 * may make the target wary. FileManager.MajStats is called after every click, whichever branch
 * ran.
 */
using UnityEngine;
using TMPro;
using System;

public class EnnemiPublic : MonoBehaviour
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

    private void Awake()
    {Fait_deja = false;}

    void Start()
    {Fait_deja = false;}


    void OnMouseDown()
    {
        MakeSound(cliquer);
        tampon.SetActive(false);
        annotation.SetActive(false);
        if (FileManager.file.cible.GetComponent<Organisationmanager>().ennemipublic > 0)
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
            FileManager.file.activeoffice.GetComponent<OfficeStats>().agents_disponibles -= FileManager.file.Nombre_agents_pour_ennemi_public;

            // A positive ennemipublic is what blocks later clicks and dims the button.
            FileManager.file.cible.GetComponent<Organisationmanager>().ennemipublic = FileManager.file.Nombre_agents_pour_ennemi_public;
            FileManager.file.cible.GetComponent<Organisationmanager>().dejafait_ennemipublic = true;
            // Threat rises on every successful use of this action.
            FileManager.file.cible.GetComponent<Organisationmanager>().menace += 2;

            TxtResultatAction.text = I18n.Fields["resultatEnnemiPublique"];

            // de runs from 0 to 9, so de <= 4 gives a 5 in 10 chance. A target that is already
            // wary is left unchanged and gets no extra text.
            int de = UnityEngine.Random.Range(0, 10);
            if (de <= 4 && FileManager.file.cible.GetComponent<Organisationmanager>().mefiance == false)
            {
                FileManager.file.cible.GetComponent<Organisationmanager>().mefiance = true;
                // The wariness message is appended to the result text rather than replacing it.
                TxtResultatAction.text = TxtResultatAction.text + I18n.Fields["resultatEnnemiPubliquemefiance"];
            }



            icone.SetActive(true);
            TxtNbreAgentsaffectes.text = FileManager.file.Nombre_agents_pour_ennemi_public.ToString();
            tampon.SetActive(false);
            annotation.SetActive(true);
            TxtAucuneActionEnCours.SetActive(false);
        }
        else
        {
            // Unlike the wiretap buttons, a repeat attempt here shows the stamp rather than the
            // annotation.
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

        if (FileManager.file.activeoffice.GetComponent<OfficeStats>().agents_disponibles < FileManager.file.Nombre_agents_pour_ennemi_public)
        {
            EffectifsSuffisants = false;
        }
        else
        {
            EffectifsSuffisants = true;
        }

        // Read from FileManager.file.cible every frame, so the flag follows whichever organisation
        // that field points to.
        Fait_deja = FileManager.file.cible.GetComponent<Organisationmanager>().dejafait_ennemipublic;

        if (Fait_deja == false && EffectifsSuffisants == true && FileManager.file.cible.GetComponent<Organisationmanager>().ennemipublic <= 0)
        {
            btn.color = new Color(194f, 194f, 194f, 1f);
        }
        else
        {
            btn.color = new Color(194f, 194f, 194f, 0.5f);
        }
    }
}
