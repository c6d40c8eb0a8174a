using UnityEngine;
using UnityEngine.UI;
using TMPro;

/// <summary>
/// Opens the confidential files screen when its sprite is clicked, and swaps the sprite on hover.
/// </summary>
public class HooversFileManager : MonoBehaviour
{
    public static HooversFileManager secretHooverFiles;
    public AudioClip page;
    public SpriteRenderer FilesSpriteRenderer;
    public Sprite Files_a;
    public Sprite Files_b;
    public GameObject PersonalFiles;
    public GameObject ListOfPersonalFiles; // file listing officers files
    public Image Panel_Texte;
    public Button nextturn;
    public GameObject ButtonCloseFiles;
    public GameObject ScenePrincipale;
    public TextMeshPro texte_panel;
    public GameObject jaugeConfiance;
    public GameObject jaugeSelfControl;

    // Start is called before the first frame update
    void Start()
    {
        // The static instance exists only after Start has run. Callers reaching it earlier get
        // null.
        secretHooverFiles = this;
    }

    private void OnMouseDown()

    {
        // Clicks are ignored while the fade animation runs, and the world audio is only muted when
        // the panel really opens.
        if (FadeOff.Fadingcitation.animIsOn == false)
        {
            LoadPanel();
            VariablesUnivers.univers.audioSource.mute = true;
        }
    }

    /// <summary>
    /// Charger la liste des fichiers des agents de la division
    /// </summary>
    public void LoadPanel()
    {
        MakeSound(page);
        PersonalFiles.SetActive(true);
        texte_panel.text = I18n.Fields["textesecretfiles"];
        // Text panel, next-turn button and both gauges are hidden by zero scale, while the main
        // scene is deactivated outright.
        Panel_Texte.transform.localScale = new Vector3(0, 0, 1);
        nextturn.transform.localScale = new Vector3(0, 0, 1);
        VariablesUnivers.univers.SceneActive = "ConfidentialFiles";
        jaugeConfiance.transform.localScale = new Vector3(0, 0, 1);
        jaugeSelfControl.transform.localScale = new Vector3(0, 0, 1);
        // The file list is loaded before the main scene is deactivated.
        PersonalFiles.GetComponent<PersonalSecretFilesManager>().LoadListOfFiles(ListOfPersonalFiles);
        ButtonCloseFiles.transform.localScale = new Vector3(1.25f, 1.25f, 1f);
        ScenePrincipale.SetActive(false);
    }

    /// <summary>
    /// Produire un son si le volume audio est activé
    /// </summary>
    /// <param name="originalClip"></param>
    public void MakeSound(AudioClip originalClip)
    {
        if (MenuManager.menu.soundOn)
        {
            AudioSource.PlayClipAtPoint(originalClip, transform.position);
        }
    }

    private void OnMouseOver()
    {
        FilesSpriteRenderer.sprite = Files_a;
    }
    private void OnMouseExit()
    {
        FilesSpriteRenderer.sprite = Files_b;
    }

    // Update is called once per frame
    void Update()
    {
    }
}
