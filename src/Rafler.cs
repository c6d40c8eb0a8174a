/*
 * Handles the raid action on FileManager's current target, with the same per-frame staff check,
 * once-per-target flag and button dimming as the other action buttons. A raid spends agents, cuts
 * the target's activity progress by 75 and raises its threat. It also records story counters or
 * markers for some organisations and unlocks achievements, then refreshes stats through MajStats.
 */
using UnityEngine;
using TMPro;

public class Rafler : MonoBehaviour
{
    public AudioClip cliquer;
    public SpriteRenderer btn;
    public bool Fait_deja;
    public bool EffectifsSuffisants;
    public TextMeshPro TxtResultatAction;
    public GameObject tampon;
    public GameObject annotation;
    public GameObject icone;
    public TextMeshPro TxtNbreAgentsaffectes;
    /// <summary>
    /// Counts raids made through this component instance since Start, not per target, and feeds the
    /// ten-raid achievement.
    /// </summary>
    public int NbreRaids;

    // Start is called before the first frame update
    void Start()
    {
        Fait_deja = false;
        NbreRaids = 0;
    }

    void Awake()
    {
        Fait_deja = false;
    }

    void OnMouseDown()
    {
        MakeSound(cliquer);
        tampon.SetActive(false);
        annotation.SetActive(false);
        // The staff shortage is checked before the once-per-target flag, so its message takes
        // priority.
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
                FileManager.file.activeoffice.GetComponent<OfficeStats>().agents_disponibles -= FileManager.file.Nombre_agents_pour_raffle;
                FileManager.file.activeoffice.GetComponent<OfficeStats>().agents_utilises += FileManager.file.Nombre_agents_pour_raffle;

                // Progress below 75 drops to 0: 60 becomes -15, then 0.
                FileManager.file.cible.GetComponent<Organisationmanager>().activite_Progression -= 75;

                if (FileManager.file.cible.GetComponent<Organisationmanager>().activite_Progression < 0)
                {
                    FileManager.file.cible.GetComponent<Organisationmanager>().activite_Progression = 0;
                }
                // Threat goes up by one only while it is 19 or less, so raids alone take it no
                // higher than 20.
                if (FileManager.file.cible.GetComponent<Organisationmanager>().menace <= 19)
                    FileManager.file.cible.GetComponent<Organisationmanager>().menace++;
                // A PCUSA raid from 1961 through 1963 adds a marker to the universe's list of
                // story triggers.
                if (FileManager.file.cible.GetComponent<Organisationmanager>().typeOrganisation == "pcusa" && VariablesUnivers.univers.annee >= 1961 && VariablesUnivers.univers.annee <= 1963)
                {
                    VariablesUnivers.univers.coupsDeFils.Add("RafflesPCUSpost56");
                }
                if (FileManager.file.cible.GetComponent<Organisationmanager>().typeOrganisation == "mafia")
                {
                    // Each mafia raid moves the mafia-assassination counter one step.
                    VariablesUnivers.univers.VersAssassinatParMafia++;
                }
                FileManager.file.cible.GetComponent<Organisationmanager>().dejafait_rafler = true;
                TxtResultatAction.text = I18n.Fields["resultatraffles"];
                tampon.SetActive(false);
                annotation.SetActive(true);
                // The first achievement is requested on every raid, and the second on each raid
                // once the instance count reaches 10.
                SteamSuccessManager.success.Unlock("NEW_ACHIEVEMENT_1_6");
                NbreRaids += 1;
                if (NbreRaids >= 10)
                    SteamSuccessManager.success.Unlock("NEW_ACHIEVEMENT_1_7");
            }
            else
            {
                TxtResultatAction.text = I18n.Fields["actiontentableuneseulefoispartour"];
                tampon.SetActive(true);
                annotation.SetActive(false);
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
        if (FileManager.file.activeoffice.GetComponent<OfficeStats>().agents_disponibles < FileManager.file.Nombre_agents_pour_raffle)
        {
            EffectifsSuffisants = false;
        }
        else
        {
            EffectifsSuffisants = true;
        }

        // Read from the target each frame, so switching targets re-enables the button for one not
        // yet raided.
        Fait_deja = FileManager.file.cible.GetComponent<Organisationmanager>().dejafait_rafler;
        if (Fait_deja == false && EffectifsSuffisants == true)
        {
            btn.color = new Color(194f, 194f, 194f, 1f);
        }
        else
        {
            btn.color = new Color(194f, 194f, 194f, 0.5f);
        }
    }
}
