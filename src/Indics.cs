/*
 * Handles a button that places informants in the currently targeted organisation
 * (FileManager.file.cible), paid with agents from the active office. Update recomputes every frame
 * whether the office has enough agents and whether the target was already handled this turn, then
 * dims or lights the button. OnMouseDown checks in turn for a running operation, too few agents
 * and the once-per-turn flag, and only then spends the agents. Each outcome shows its localized
 * message and the matching stamp or annotation.
 */
using UnityEngine;
using TMPro;

public class Indics : MonoBehaviour
{
    public AudioClip cliquer;
    public SpriteRenderer btn;
    /// <summary>
    /// Mirror of the target's dejafait_indicateurs, refreshed in each Update; the false set in
    /// Start is replaced on the first frame.
    /// </summary>
    public bool Fait_deja;
    public bool EffectifsSuffisants;
    public TextMeshPro TxtResultatAction;
    public GameObject tampon;
    public GameObject annotation;
    public GameObject icone;
    public GameObject TxtAucuneActionEnCours;
    public TextMeshPro TxtNbreAgentsaffectes;

    void OnMouseDown()
    {
        btn.color = new Color(194, 194, 194, 0.5f);
        MakeSound(cliquer);
        tampon.SetActive(false);
        annotation.SetActive(false);

        // Tested first, so a target that already has informants reports the running operation even
        // when agents are also short.
        if (FileManager.file.cible.GetComponent<Organisationmanager>().informateurs > 0)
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
if (!Fait_deja)
        {
            // Marking the target makes Update dim the button, and later clicks this turn fall to
            // the once-per-turn message.
            FileManager.file.cible.GetComponent<Organisationmanager>().dejafait_indicateurs = true;
            // Example: 5 agents available and a cost of 3 leave 2, and informateurs becomes 3. The
            // check against going negative is EffectifsSuffisants from the last Update.
            FileManager.file.activeoffice.GetComponent<OfficeStats>().agents_disponibles -= FileManager.file.Nombre_agents_pour_indics;
            // Assigned rather than added, so informateurs equals the number of agents just spent.
            FileManager.file.cible.GetComponent<Organisationmanager>().informateurs = FileManager.file.Nombre_agents_pour_indics;
            if (FileManager.file.cible.GetComponent<Organisationmanager>().typeOrganisation != "indiens")
            {
                TxtResultatAction.text = I18n.Fields["indicsreussi"];
            }
            else
            {
                TxtResultatAction.text = I18n.Fields["indicsreussiindiens"];
            }
            TxtAucuneActionEnCours.SetActive(false);
            tampon.SetActive(false);
            annotation.SetActive(true);
            icone.SetActive(true);
            TxtNbreAgentsaffectes.text = FileManager.file.Nombre_agents_pour_indics.ToString();
        }
        else
        {
            TxtResultatAction.text = I18n.Fields["actiontentableuneseulefoispartour"];
            tampon.SetActive(false);
            annotation.SetActive(true);
        }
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
        // Example: 2 available against a cost of 3 makes EffectifsSuffisants false; exactly 3
        // makes it true.
        if (FileManager.file.activeoffice.GetComponent<OfficeStats>().agents_disponibles < FileManager.file.Nombre_agents_pour_indics)
        {
            EffectifsSuffisants = false;
        }
        else
        {
            EffectifsSuffisants = true;
        }

        Fait_deja = FileManager.file.cible.GetComponent<Organisationmanager>().dejafait_indicateurs;

        // Full opacity only when all three conditions hold, the same conditions under which
        // OnMouseDown performs the placement.
        if (!Fait_deja && EffectifsSuffisants && FileManager.file.cible.GetComponent<Organisationmanager>().informateurs <= 0)
        {
            btn.color = new Color(194, 194, 194, 1f);
        }
        else
        {
            btn.color = new Color(194, 194, 194, 0.5f);
        }
    }
}
