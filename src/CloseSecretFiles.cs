/*
 * Closes the confidential files view when its cancel button is clicked and returns to the office
 * scene. It restores the office UI: the next-turn button, the gauges and the highlighted desk
 * folder. If the tutorial's final step is reached, it also covers the screen with the fade image
 * and shows a "Tutorial over" message with a quit button. Start stores this instance in the static
 * CancelButton so other scripts can reach it.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using TMPro;

public class CloseSecretFiles : MonoBehaviour
{
    public static CloseSecretFiles CancelButton;
    public GameObject secretFiles;
    public GameObject openedFiles;
    public Button nextturn, cancelSecretFiles;
    public AudioClip page;

    public GameObject jaugeConfiance, jaugeSelfControl, ScenePrincipale, dossierDuBureau;
    public Sprite dossierSurligneBlanc;

    public GameObject TxtGameOver, BtnQuit;
    public TextMeshProUGUI texte_GameOver, texte_Fondu;
    public Image Fondu;

    public GameObject jauge1;
    public GameObject jauge2;
    void Start()
    {
        CancelButton = this;
        cancelSecretFiles.onClick.AddListener(ExitFiles);
    }

    public void ExitFiles()
    {
        // Only acts from the "ConfidentialFiles" scene, so a repeated click or a click from
        // another scene changes nothing.
        if (VariablesUnivers.univers.SceneActive == "ConfidentialFiles")
        {
            VariablesUnivers.univers.SceneActive = "OfficeHoover";
            ScenePrincipale.SetActive(true);
            PhoneManager.phone.verifierSiNouvelAppel();
            openedFiles.SetActive(false);
            secretFiles.SetActive(false);
            MakeSound(page);
            // Buttons and gauges are shown or hidden by scale rather than SetActive: a scale of 1
            // shows them and 0 collapses them while they stay active.
            nextturn.transform.localScale = new Vector3(1, 1, 1);
            cancelSecretFiles.transform.localScale = new Vector3(0, 0, 1);
            jaugeConfiance.transform.localScale = new Vector3(1, 1, 1);
            jaugeSelfControl.transform.localScale = new Vector3(1, 1, 1);
            dossierDuBureau.GetComponent<SpriteRenderer>().sprite = dossierSurligneBlanc;
            if (VariablesUnivers.univers.FinalTuto)
            {
                Fondu.transform.localScale = new Vector3(1, 1, 1);
                // Keeps the fade's colour but sets alpha to 1, making the overlay fully opaque
                // behind the game-over text.
                Fondu.color = new Color(Fondu.color.r, Fondu.color.g, Fondu.color.b, 1);
                TxtGameOver.SetActive(true);
                BtnQuit.SetActive(true);
                BtnQuit.transform.localScale = new Vector3(1.5f, 1.5f, 1);
                texte_GameOver.text = "Tutorial over";
                texte_Fondu.text = "";
                jauge1.SetActive(false);
                jauge2.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Plays the clip only when the menu's sound setting is on, at this object's position.
    /// </summary>
    void MakeSound(AudioClip originalClip)
    {
        if (MenuManager.menu.soundOn)
        {
            AudioSource.PlayClipAtPoint(originalClip, transform.position);
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
