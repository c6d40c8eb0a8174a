/*
 * Acts as one clickable file in the agency view, tied to a single organisation. Hovering shows a
 * tooltip whose texts come from I18n at Start. Clicking hides the agency panel, shows the
 * organisation panel, and passes FileManager.file the display name, the target found by nom and
 * the office active at that moment. It then asks FileManager.file to build the interface. Each
 * frame, when MajEffectifs is set, the file shows how many agents are committed to its
 * organisation across all action types.
 */
using TMPro;
using UnityEngine;

public class FileHandler : MonoBehaviour
{
    //Interface du Dossier Littéral !!!
    public Sprite File_Over;
    public Sprite FileNonHover;
    public SpriteRenderer FileSpriteRenderer;
    public Organisationmanager Organisation;
    public SpriteRenderer MenaceRenderer;
    public TextMeshPro nomOrga;
    public TextMeshPro nombreAgentsImpliques;
    public bool MajEffectifs;
    /// <summary>
    /// This must match the name of a GameObject in the scene, because the click looks up the target
    /// with GameObject.Find using this name.
    /// </summary>
    public string nom;
    public GameObject ActiveOffice;
    public Sprite spriteorganisation;
    public Sprite spriteindividu;
    public SpriteRenderer TypeDossierRenderer;
    public GameObject iconeInfo;
    public GameObject iconeArrestations;
    public GameObject iconeMenaceImminente;
    public GameObject iconeNouveauDossier;
    public GameObject iconePinned;
    public GameObject Panel_Agence;
    public GameObject Panel_Orga;
    public Sprite spritemenaceelevee;
    public Sprite spriteactiviteelevee;
    public Sprite spritetailleelevee;
    public Sprite spriteviolenceelevee;
    public Sprite spriteallblack;
    public SpriteRenderer renderermenaceelevee;
    public SpriteRenderer rendereractiviteelevee;
    public SpriteRenderer renderertailleelevee;
    public SpriteRenderer rendererviolenceelevee;
    [Header("Aides et Infobulles")]
    public GameObject Infobulle;
    public TextMeshPro violenceElevee;
    public TextMeshPro menaceElevee;
    public TextMeshPro tailleElevee;
    public TextMeshPro activiteElevee;
    public TextMeshPro infoClicIci;
    public TextMeshPro infoEffectifs;

    private void Start()
    {
        // Both panels are fetched from OfficeWindowManager at Start, replacing anything assigned
        // in the inspector.
        Panel_Agence = OfficeWindowManager.Manager.Panel_Agence;
        Panel_Orga = OfficeWindowManager.Manager.Panel_Orga;
        SetTextesInfo();
    }

    private void OnMouseOver()
    {
        Infobulle.SetActive(true);
    }

    private void OnMouseExit()
    {
        Infobulle.SetActive(false);
    }


    private void OnMouseDown()
    {
        // The office is read at click time rather than cached, so the file uses whichever office
        // is active when it is opened.
        ActiveOffice = OfficeWindowManager.Manager.ActiveOffice;
        Infobulle.SetActive(false);
        Panel_Agence.SetActive(false);
        Panel_Orga.SetActive(true);
        FileManager.file.nomObjet=nomOrga.text;
        // Filature reads cible and activeoffice, so both are set here before EtablirInterface is
        // called.
        FileManager.file.cible = GameObject.Find(nom);
        FileManager.file.activeoffice = ActiveOffice;
        FileManager.file.EtablirInterface();
        // Setting the cancel button's scale to zero hides it, while the exit button is shown at
        // 2.25, so the dossier view offers exit instead of cancel.
        ReturnToAgency.ExitAgencyButton.transform.localScale = new Vector3(2.25f, 2.25f, 1f);
        CancelOfficeWindow.CancelButton.transform.localScale = new Vector3(0f, 0f, 0f);
        VariablesUnivers.univers.SceneActive="Dossier";
    }

    void UpdateEffectifs(Organisationmanager Organisation)
    {
        if (MajEffectifs)
        {
            // Adds up the agents on each of the nine action counters. For example, filature 3 and
            // informateurs 2 with every other counter at zero shows 5.
            int EffectifsImpliques = Organisation.infiltration + Organisation.filature + Organisation.ecoutes_legales + Organisation.ecoutes_illegales + Organisation.fichage+ Organisation.traque+Organisation.recompense+Organisation.ennemipublic+Organisation.informateurs;
            nombreAgentsImpliques.text = EffectifsImpliques.ToString();
        }
    }

    public void SetTextesInfo()
    {
        violenceElevee.text = I18n.Fields["indiqueviolence"];
        menaceElevee.text = I18n.Fields["indiquemenaceelevee"];
        tailleElevee.text = I18n.Fields["indiquetailleelevee"];
        activiteElevee.text = I18n.Fields["indiqueactivite"];
        infoClicIci.text = I18n.Fields["infobullecliquepourouvrir"];
        infoEffectifs.text = I18n.Fields["indiqueagentssurdossier"];
    }

    void Update()
    {
        UpdateEffectifs(Organisation);
    }
}
