/*
 * Handles a click that ends one kind of assignment on the current target organisation. The action
 * string picks which Organisationmanager counter is added to the active office's agents_utilises
 * and then set to zero; some actions also clear related flags. Afterwards the icon is hidden and
 * the displayed agent count is refreshed. A marker appears when all the target's counters sum to
 * zero or less. For targets tagged "communiste", self-control is lowered by the target's menace.
 * All state is read through the FileManager.file, VariablesUnivers.univers and MenuManager.menu
 * singletons.
 */
using TMPro;
using UnityEngine;

public class DesaffecterAgents : MonoBehaviour
{
    public AudioClip cliquer;
    public GameObject icone;
    public TextMeshPro TxtNbreAgentsaffectes;
    public GameObject TxtAucuneActionEnCours;
    /// <summary>
    /// Must equal one of the literal keys tested in OnMouseDown. Any other value changes no
    /// counter, but the common steps after the branches still run.
    /// </summary>
    public string action;
    public TextMeshPro TxtResultatAction;
    public GameObject tampon;


    private void Awake()
    {
    }

    private void OnMouseDown()
    {
        MakeSound(cliquer);

        // Each branch adds the counter before zeroing it. Reversing the two lines would add
        // nothing.
        if (action == "ecouteslegales")
        {
            FileManager.file.activeoffice.GetComponent<OfficeStats>().agents_utilises += FileManager.file.cible.GetComponent<Organisationmanager>().ecoutes_legales;
            FileManager.file.cible.GetComponent<Organisationmanager>().ecoutes_legales = 0;
        }
        else if (action == "ecoutesillegales")
        {
            FileManager.file.activeoffice.GetComponent<OfficeStats>().agents_utilises += FileManager.file.cible.GetComponent<Organisationmanager>().ecoutes_illegales;
            FileManager.file.cible.GetComponent<Organisationmanager>().ecoutes_illegales = 0;
        }
        else if (action == "fichage")
        {
            FileManager.file.activeoffice.GetComponent<OfficeStats>().agents_utilises += FileManager.file.cible.GetComponent<Organisationmanager>().fichage;
            FileManager.file.cible.GetComponent<Organisationmanager>().fichage = 0;
        }
        else if (action == "filature")
        {
            FileManager.file.activeoffice.GetComponent<OfficeStats>().agents_utilises += FileManager.file.cible.GetComponent<Organisationmanager>().filature;
            FileManager.file.cible.GetComponent<Organisationmanager>().filature = 0;
            // Ending filature also resets the target's rank_informant to 0.
            FileManager.file.cible.GetComponent<Organisationmanager>().rank_informant = 0;
        }
        else if (action == "infiltration")
        {
            FileManager.file.activeoffice.GetComponent<OfficeStats>().agents_utilises += FileManager.file.cible.GetComponent<Organisationmanager>().infiltration;
            FileManager.file.cible.GetComponent<Organisationmanager>().infiltration = 0;
            // Ending infiltration clears both cover flags and the informant rank, and hides the
            // radicalise and dissension buttons.
            FileManager.file.cible.GetComponent<Organisationmanager>().couverture_menacee = false;
            FileManager.file.cible.GetComponent<Organisationmanager>().infiltrateur_borderline = false;
            FileManager.file.cible.GetComponent<Organisationmanager>().rank_informant = 0;
            FileManager.file.btn_radicaliser.SetActive(false);
            FileManager.file.btn_dissentions.SetActive(false);
        }
        else if (action == "informateurs")
        {
            FileManager.file.activeoffice.GetComponent<OfficeStats>().agents_utilises += FileManager.file.cible.GetComponent<Organisationmanager>().informateurs;
            FileManager.file.cible.GetComponent<Organisationmanager>().informateurs = 0;
        }
        else if (action == "recompense")
        {
            FileManager.file.activeoffice.GetComponent<OfficeStats>().agents_utilises += FileManager.file.cible.GetComponent<Organisationmanager>().recompense;
            FileManager.file.cible.GetComponent<Organisationmanager>().recompense = 0;
        }
        else if (action == "ennemipublic")
        {
            FileManager.file.activeoffice.GetComponent<OfficeStats>().agents_utilises += FileManager.file.cible.GetComponent<Organisationmanager>().ennemipublic;
            FileManager.file.cible.GetComponent<Organisationmanager>().ennemipublic = 0;
        }
        else if (action == "traque")
        {
            FileManager.file.activeoffice.GetComponent<OfficeStats>().agents_utilises += FileManager.file.cible.GetComponent<Organisationmanager>().traque;
            FileManager.file.cible.GetComponent<Organisationmanager>().traque = 0;
        }
        else if (action == "labo")
        {
            // This branch touches no counter, so agents_utilises is unchanged. It only clears the
            // lab priority.
            VariablesUnivers.univers.prioriteLaboFBI = "";
        }

        icone.SetActive(false);
        TxtNbreAgentsaffectes.text = FileManager.file.activeoffice.GetComponent<OfficeStats>().agents_utilises.ToString();

        // Sums the nine counters the branches above can zero. The marker is only ever switched on
        // here, never off, so it stays visible once shown.
        if (FileManager.file.cible.GetComponent<Organisationmanager>().ecoutes_legales + FileManager.file.cible.GetComponent<Organisationmanager>().ecoutes_illegales
            + FileManager.file.cible.GetComponent<Organisationmanager>().fichage + FileManager.file.cible.GetComponent<Organisationmanager>().filature
            + FileManager.file.cible.GetComponent<Organisationmanager>().infiltration + FileManager.file.cible.GetComponent<Organisationmanager>().informateurs
            + FileManager.file.cible.GetComponent<Organisationmanager>().recompense + FileManager.file.cible.GetComponent<Organisationmanager>().ennemipublic
            + FileManager.file.cible.GetComponent<Organisationmanager>().traque <= 0)
        {
            TxtAucuneActionEnCours.SetActive(true);
        }

        // This tests the GameObject tag, not typeOrganisation. For example, menace 4 calls
        // ChangeSelfControl(-4) and appends "4" to the localized effect text before the stamp is
        // shown.
        if (FileManager.file.cible.GetComponent<Organisationmanager>().tag == "communiste")
        {
            VariablesUnivers.univers.ChangeSelfControl(-FileManager.file.cible.GetComponent<Organisationmanager>().menace);
            TxtResultatAction.text = I18n.Fields["effetsDesaffecterPC"] + FileManager.file.cible.GetComponent<Organisationmanager>().menace;
            tampon.SetActive(true);
        }
    }

    /// <summary>
    /// Plays the clip as a one-shot at this object's position, and only while the menu's sound
    /// setting is on.
    /// </summary>
    private void MakeSound(AudioClip originalClip)
    {

        if (MenuManager.menu.soundOn) //we will only make sounds if the sound for our characters it turned on
        {
            AudioSource.PlayClipAtPoint(originalClip, transform.position);
        }
    }

    // Update is called once per frame
    private void Update()
    {

    }


}
