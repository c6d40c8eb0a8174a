/*
 * Handles a button that tries to infiltrate the targeted organisation. Each click rolls a
 * challenge from 0 to 9, minus 2 for low score_information, for paranoia and for mefiance; a
 * negative result means failure. The checks then run in order: running infiltration, too few
 * agents, failed roll, success, and already tried this turn. Failure and success both spend agents
 * and set dejafait_infiltration, and every click ends with FileManager.file.MajStats. Update dims
 * the button the same way Indics does.
 */
using UnityEngine;
using TMPro;

public class Infiltrer : MonoBehaviour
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
    public TextMeshPro Texte_niveau_Agent_Infiltre;
    public GameObject DossierMcClellan;


    void OnMouseDown()
    {
        btn.color = new Color(194, 194, 194, 0.5f);
        MakeSound(cliquer);
        tampon.SetActive(false);
        annotation.SetActive(false);

        // Rolled on every click, even when an earlier check then blocks the attempt. Example: roll
        // 3 with score_information 10, paranoia true and mefiance false gives 3 − 2 − 2 = −1, a
        // failure. The lowest possible value is −6.
        var ChallengeInfiltration = UnityEngine.Random.Range(0, 10);

        if (FileManager.file.cible.GetComponent<Organisationmanager>().score_information < 20)
        {
            ChallengeInfiltration -= 2;
        }

        if (FileManager.file.cible.GetComponent<Organisationmanager>().paranoia == true)
        {
            ChallengeInfiltration -= 2;
        }

        if (FileManager.file.cible.GetComponent<Organisationmanager>().mefiance == true)
        {
            ChallengeInfiltration -= 2;
        }



        if (FileManager.file.cible.GetComponent<Organisationmanager>().infiltration > 0)
        {
            TxtResultatAction.text = I18n.Fields["operationDejaEnCours"];
            tampon.SetActive(true);
            annotation.SetActive(false);
        }
        else
        if (!EffectifsSuffisants)
        {
            TxtResultatAction.text = I18n.Fields["effectifsinsuffisants"];
            tampon.SetActive(true);
            annotation.SetActive(false);
        }

        else
   if (ChallengeInfiltration < 0 && Fait_deja == false)
        {
            // Failure branch: agents are deducted whether or not an agent is lost.
            FileManager.file.activeoffice.GetComponent<OfficeStats>().agents_disponibles -= FileManager.file.Nombre_agents_pour_infiltrer;

            // Needs violence of at least 5 and a challenge of −2 or less. A roll of 0 with one
            // penalty already gives −2. In this case agents_utilises grows by one less than the
            // cost, and the target's menace rises by 2.
            if (FileManager.file.cible.GetComponent<Organisationmanager>().violence >= 5 && ChallengeInfiltration <= -2)
            {
                TxtResultatAction.text = I18n.Fields["infiltrationrateeMortAgent"];
                FileManager.file.activeoffice.GetComponent<OfficeStats>().agents_utilises += FileManager.file.Nombre_agents_pour_infiltrer - 1;
                FileManager.file.cible.GetComponent<Organisationmanager>().menace += 2;
            }
            else
            {
                TxtResultatAction.text = I18n.Fields["infiltrationratee"];
                FileManager.file.activeoffice.GetComponent<OfficeStats>().agents_utilises += FileManager.file.Nombre_agents_pour_infiltrer;
            }

            // Set locally as well as on the target, so further clicks fall to the once-per-turn
            // message before the next Update refreshes it.
            Fait_deja = true;
            FileManager.file.cible.GetComponent<Organisationmanager>().dejafait_infiltration = true;
            tampon.SetActive(true);
            annotation.SetActive(false);

        }
        else if (Fait_deja == false)
        {
            // Success branch: the target's infiltration count rises by 1, and agents_utilises
            // grows by one less than the agents spent.
            FileManager.file.activeoffice.GetComponent<OfficeStats>().agents_disponibles -= FileManager.file.Nombre_agents_pour_infiltrer;

            FileManager.file.cible.GetComponent<Organisationmanager>().infiltration += 1;
            FileManager.file.activeoffice.GetComponent<OfficeStats>().agents_utilises += FileManager.file.Nombre_agents_pour_infiltrer - 1;
            TxtResultatAction.text = I18n.Fields["infiltrationencours"];
            tampon.SetActive(false);
            annotation.SetActive(true);
            FileManager.file.cible.GetComponent<Organisationmanager>().dejafait_infiltration = true;
            TxtAucuneActionEnCours.SetActive(false);

            // Only the organisation named comitemcclellan shows the dossier and calls the Steam
            // achievement unlock, on every successful infiltration of it.
            if (FileManager.file.cible.GetComponent<Organisationmanager>().nom == "comitemcclellan")
            {
                DossierMcClellan.SetActive(true);
                SteamSuccessManager.success.Unlock("NEW_ACHIEVEMENT_1_0");
            }


            icone.SetActive(true);
            TxtNbreAgentsaffectes.text = FileManager.file.cible.GetComponent<Organisationmanager>().infiltration.ToString();
            // The "Level " prefix is a fixed English string and does not go through I18n.
            Texte_niveau_Agent_Infiltre.text = "Level " + FileManager.file.cible.GetComponent<Organisationmanager>().rank_informant.ToString();
            Fait_deja = true;
        }
        else
        {
            TxtResultatAction.text = I18n.Fields["actiontentableuneseulefoispartour"];
            tampon.SetActive(false);
            annotation.SetActive(true);
        }


        // Runs after every click, whichever branch was taken, including the blocked ones.
        FileManager.file.MajStats();
    }
    // Start is called before the first frame update
    void Start()
    {
        Fait_deja = false;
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
        if (FileManager.file.activeoffice.GetComponent<OfficeStats>().agents_disponibles < FileManager.file.Nombre_agents_pour_infiltrer)
        {
            EffectifsSuffisants = false;
        }
        else
        {
            EffectifsSuffisants = true;
        }

        Fait_deja = FileManager.file.cible.GetComponent<Organisationmanager>().dejafait_infiltration;

        // Lit only when no attempt was made this turn, agents suffice and no infiltration is
        // running, the same conditions OnMouseDown needs to roll.
        if (Fait_deja == false && EffectifsSuffisants && FileManager.file.cible.GetComponent<Organisationmanager>().infiltration <= 0)
        {
            btn.color = new Color(194, 194, 194, 1f);
        }
        else
        {
            btn.color = new Color(194, 194, 194, 0.5f);
        }
    }
}
