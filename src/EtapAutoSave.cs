/*
 * Drives the button that opens the autosave list, and the five save slots it reveals. Start wires
 * the click handler and fills the slot labels from I18n. It keeps this button active only if at
 * least one of the five autosave files exists in Application.persistentDataPath. A click shows or
 * hides each slot on its own, according to whether that slot's file exists. Pointer enter and exit
 * enlarge or restore the button, and they play or stop the buzz sound when sound is on.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using TMPro;

public class EtapAutoSave : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler
{
    /// <summary>
    /// Hover sound, played on pointer enter and stopped on pointer exit.
    /// </summary>
    public AudioSource buzz;
    public Button CeBouton;

    public GameObject Save58;
    public GameObject Save61;
    public GameObject Save64;
    public GameObject Save67;
    public GameObject Save71;

    public TextMeshProUGUI texteSave58;
    public TextMeshProUGUI texteSave61;
    public TextMeshProUGUI texteSave64;
    public TextMeshProUGUI texteSave67;
    public TextMeshProUGUI texteSave71;


    // Start is called before the first frame update
    void Start()
    {
        CeBouton.onClick.AddListener(displayAutoSaves);

        texteSave58.text = I18n.Fields["save58"];
        texteSave61.text = I18n.Fields["save61"];
        texteSave64.text = I18n.Fields["save64"];
        texteSave67.text = I18n.Fields["save67"];
        texteSave71.text = I18n.Fields["save71"];

        // The chain stops at the first file it finds, so any one of the five keeps the button
        // visible. The object is deactivated only when none of them exist.
        if (System.IO.File.Exists(Application.persistentDataPath + "/Data58.dat"))
        {
            gameObject.SetActive(true);
            return;
        }
        else if (System.IO.File.Exists(Application.persistentDataPath + "/Data61.dat"))
        {
            gameObject.SetActive(true);
            return;
        }
        else if (System.IO.File.Exists(Application.persistentDataPath + "/Data64.dat"))
        {
            gameObject.SetActive(true);
            return;
        }
        else if (System.IO.File.Exists(Application.persistentDataPath + "/Data67.dat"))
        {
            gameObject.SetActive(true);
            return;
        }
        else if (System.IO.File.Exists(Application.persistentDataPath + "/Data71.dat"))
        {
            gameObject.SetActive(true);
            return;
        }
        else
        {
            gameObject.SetActive(false);
            return;
        }
    }

    public void OnPointerEnter(PointerEventData eventData)
    {
        // A scale of 1.1 on x and y gives the hover enlargement; z stays at 1.
        if (MenuManager.menu.soundOn == true) { buzz.Play(); }
        transform.localScale = new Vector3(1.1f, 1.1f, 1);
    }

    public void OnPointerExit(PointerEventData eventData)
    {
        // Puts the button back to normal size after the hover enlargement.
        transform.localScale = new Vector3(1, 1, 1);
        if (MenuManager.menu.soundOn == true) { buzz.Stop(); }
    }

    public void displayAutoSaves()
    {
        // Each slot is checked separately, so any mix of existing saves can be shown. A slot whose
        // file has disappeared since the last click is hidden again.
        if (System.IO.File.Exists(Application.persistentDataPath + "/Data58.dat"))
        { Save58.SetActive(true); }
        else
        { Save58.SetActive(false); }

        if (System.IO.File.Exists(Application.persistentDataPath + "/Data61.dat"))
        { Save61.SetActive(true); }
        else
        { Save61.SetActive(false); }

        if (System.IO.File.Exists(Application.persistentDataPath + "/Data64.dat"))
        { Save64.SetActive(true); }
        else
        { Save64.SetActive(false); }

        if (System.IO.File.Exists(Application.persistentDataPath + "/Data67.dat"))
        { Save67.SetActive(true); }
        else
        { Save67.SetActive(false); }

        if (System.IO.File.Exists(Application.persistentDataPath + "/Data71.dat"))
        {
            Save71.SetActive(true);
        }
        else
        {
            Save71.SetActive(false);
        }
    }


    // Update is called once per frame
    void Update()
    {


    }
}
