/*
 * Fills the home menu's labels from the I18n.Fields lookup when the scene starts, and shows the
 * load entry only if a save file exists.
 */
using UnityEngine;
using TMPro;

public class AcceuilSetUp : MonoBehaviour
{
    public TextMeshProUGUI texte_jouer;
    public TextMeshProUGUI texte_tutoriel;
    public TextMeshProUGUI texte_chargerPartie;
    public TextMeshProUGUI texte_Scenario;
    public TextMeshProUGUI texte_langue;
    public TextMeshProUGUI texte_difficulte;
    public TextMeshProUGUI texte_etapautosave;

    public GameObject LoadButton;

    // Start is called before the first frame update
    void Start()
    {

        Setup();
    }

    public void Setup()
    {

        texte_jouer.text = I18n.Fields["jouer"];
        texte_tutoriel.text = I18n.Fields["tutoriel"];
        texte_Scenario.text = I18n.Fields["txtScenarioPdtKennedy"];
        texte_langue.text = I18n.Fields["langue"];
        texte_difficulte.text = I18n.Fields["difficulte"];
        texte_etapautosave.text = I18n.Fields["etapautosave"];

        // The save is looked for as Data.dat under Application.persistentDataPath; if it is there,
        // the load label reads the continuer text, and if not, the button is hidden. This branch
        // never turns the button back on.
        if (System.IO.File.Exists(Application.persistentDataPath + "/Data.dat"))

        {

            texte_chargerPartie.text = I18n.Fields["continuer"];

        }
        else
        {
            LoadButton.SetActive(false);
        }
        


    }


    void Update()
    {
        
    }
}
