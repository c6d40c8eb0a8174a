/*
 * Handles the reward action on FileManager's current target. A click assigns agents to a reward
 * stored in the target's recompense field, then a 0-9 roll may start a mafia purge, raise
 * suspicion or do nothing. Update greys the button unless staff suffice, the target's flag is
 * clear and no reward is running. Refusals show the stamp; successes show the annotation and the
 * assigned-agent icon.
 */
using UnityEngine;
using TMPro;

public class Recompense : MonoBehaviour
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


    void Awake()
    {
        Fait_deja = false;
    }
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
        // A running reward blocks the action before staff or the once-per-target flag are checked.
        if (FileManager.file.cible.GetComponent<Organisationmanager>().recompense > 0)
        {
            TxtResultatAction.text = I18n.Fields["operationDejaEnCours"];
            tampon.SetActive(true);
            annotation.SetActive(false);
        }
        else
        {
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
                    // Agents leave the available pool and their number is stored on the target as
                    // the reward size, which makes later clicks hit the running-operation refusal
                    // while it stays above 0.
                    FileManager.file.activeoffice.GetComponent<OfficeStats>().agents_disponibles -= FileManager.file.Nombre_agents_pour_recompense;
                    FileManager.file.cible.GetComponent<Organisationmanager>().recompense = FileManager.file.Nombre_agents_pour_recompense;
                    FileManager.file.cible.GetComponent<Organisationmanager>().dejafait_recompenses = true;
                    TxtResultatAction.text = I18n.Fields["resultatrecompenses"];

                    // Branches are tried in order on one roll: a suspicious mafia target purges on
                    // 0-2 (3 in 10); otherwise a target not yet suspicious becomes so on 0-4;
                    // otherwise 8-9 starts a purge for the mafia only. A suspicious mafia target
                    // rolling 3 hits none of them, and a non-mafia target rolling 9 gets no extra
                    // effect.
                    int tirage = Random.Range(0, 10);
                    if (FileManager.file.cible.GetComponent<Organisationmanager>().typeOrganisation == "mafia" && FileManager.file.cible.GetComponent<Organisationmanager>().mefiance == true && tirage <= 2)
                    {
                        FileManager.file.cible.GetComponent<Organisationmanager>().activite_enCours = "PurgeMafia";
                        FileManager.file.cible.GetComponent<Organisationmanager>().detailActivite_enCours = "DetailPurgeMafia";
                        FileManager.file.cible.GetComponent<Organisationmanager>().activite_Progression = 0;
                        // Only this branch sets paranoia; the 8-9 mafia branch starts the same
                        // purge without it but advances the assassination counter.
                        FileManager.file.cible.GetComponent<Organisationmanager>().paranoia = true;
                        TxtResultatAction.text += I18n.Fields["resultatrecompensesmafiaparano"];
                    }
                    else if (tirage <= 4 && FileManager.file.cible.GetComponent<Organisationmanager>().mefiance == false)
                    {
                        FileManager.file.cible.GetComponent<Organisationmanager>().mefiance = true;
                        TxtResultatAction.text += I18n.Fields["resultatrecompensesmefiance"];
                    }
                    else if (tirage >= 8)
                    {
                        switch (FileManager.file.cible.GetComponent<Organisationmanager>().typeOrganisation)
                        {
                            case "mafia":
                                VariablesUnivers.univers.VersAssassinatParMafia++;
                                FileManager.file.cible.GetComponent<Organisationmanager>().activite_enCours = "PurgeMafia";
                                FileManager.file.cible.GetComponent<Organisationmanager>().detailActivite_enCours = "DetailPurgeMafia";
                                FileManager.file.cible.GetComponent<Organisationmanager>().activite_Progression = 0;
                                TxtResultatAction.text += I18n.Fields["resultatrecompensesmafia"];
                                break;

                        }

                    }
                    // Shows the running-reward marker with its agent count and hides the
                    // no-operation text.
                    icone.SetActive(true);
                    TxtAucuneActionEnCours.SetActive(false);
                    TxtNbreAgentsaffectes.text = FileManager.file.Nombre_agents_pour_recompense.ToString();
                    tampon.SetActive(false);
                    annotation.SetActive(true);
                }
                else
                {
                    // Shown when the target's flag is set but no reward is running.
                    TxtResultatAction.text = I18n.Fields["actiontentableuneseulefoispartour"];
                    tampon.SetActive(true);
                    annotation.SetActive(false);
                }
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
        if (FileManager.file.activeoffice.GetComponent<OfficeStats>().agents_disponibles < FileManager.file.Nombre_agents_pour_recompense)
        {
            EffectifsSuffisants = false;
        }
        else
        {
            EffectifsSuffisants = true;
        }

        // Read from the target each frame, so the once-per-target limit follows whichever file is
        // open.
        Fait_deja = FileManager.file.cible.GetComponent<Organisationmanager>().dejafait_recompenses;
        // A running reward also dims the button, in addition to the staff and flag checks.
        if (Fait_deja == false && EffectifsSuffisants == true && FileManager.file.cible.GetComponent<Organisationmanager>().recompense <= 0)
        {
            btn.color = new Color(194f, 194f, 194f, 1f);
        }
        else
        {
            btn.color = new Color(194f, 194f, 194f, 0.5f);
        }
    }
}
