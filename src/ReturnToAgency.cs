using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class ReturnToAgency : MonoBehaviour
{
    public static ReturnToAgency ExitAgencyButton;
    public GameObject nomagence;
    public AudioClip brouhaha;
    public GameObject Panel_Agence;
    public GameObject Dossiers;
    public Button ButtonExitDossier;
    public Button ButtonQuantico;
    public GameObject tampon;
    public GameObject scripture;
    public GameObject Feuille;
    public GameObject Dialogue;

    private void Awake()
    {
        ExitAgencyButton = this;
    }

    // Start is called before the first frame update
    void Start()
    {
        ButtonExitDossier.onClick.AddListener(ExitDossier);
    }

    /// <summary>
    /// Does anything only from the "Dossier" scene, so repeated clicks are ignored once the office
    /// is shown.
    /// </summary>
    public void ExitDossier()
    {
        if (VariablesUnivers.univers.SceneActive == "Dossier")
        {
            Dialogue.SetActive(false);

            //on arrête la coroutine de toutes les zones de texte du dossier
            HelpOnClickDossier[] AreasText = Feuille.GetComponentsInChildren<HelpOnClickDossier>();
            foreach (HelpOnClickDossier staticTexte in AreasText)
            {
                // Stops the typewriter coroutines running on the text area's own component.
                staticTexte.StopAllCoroutines();
                staticTexte.MachineAEcrire.SetActive(false);
            }

            tampon.SetActive(false);
            scripture.SetActive(false);
            MakeSound(brouhaha);
            Panel_Agence.SetActive(true); //active le fond panel office
            // The office window is given the active office before it loads that office's data and
            // file list.
            nomagence = FileManager.file.activeoffice;
            Panel_Agence.GetComponent<OfficeWindowManager>().ActiveOffice = nomagence;
            Panel_Agence.GetComponent<OfficeWindowManager>().LoadOfficeDatas(FileManager.file.activeoffice);
            Panel_Agence.GetComponent<OfficeWindowManager>().LoadListOfFiles(FileManager.file.activeoffice);
            Dossiers.SetActive(false); //desctive le dossier
            // Buttons are hidden and shown by scaling them to zero rather than deactivating them.
            ButtonExitDossier.transform.localScale = new Vector3(0f, 0f, 0f);
            CancelOfficeWindow.CancelButton.transform.localScale = new Vector3(2.25f, 2.25f, 1f); //apparition bouton exit panel office
            VariablesUnivers.univers.SceneActive = "FBIOffice";
            ButtonQuantico.transform.localScale = new Vector3(1f, 1f, 1f);
        }

    }

    void MakeSound(AudioClip originalClip)
    {
        if (MenuManager.menu.soundOn == true)
            AudioSource.PlayClipAtPoint(originalClip, transform.position);
    }

    // Update is called once per frame
    void Update()
    {

    }
}
