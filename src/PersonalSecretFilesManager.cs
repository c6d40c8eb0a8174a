/*
 * Builds and drives the secret files screen from SecretFile components placed under a container
 * object. LoadListOfFiles picks a file scale and vertical step from the case count and screen
 * height, destroys earlier copies tagged FileToClean, then stacks one prefab per active case and a
 * final office reports entry below them. EtablirDossier opens one case by object name, fills its
 * texts through I18n, shows up to three call icons unless a call is already done, and shows the
 * report sheet only the first time after a new report. SceneActive strings written here are what
 * ToggleOffBars checks before hiding the gauges.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using TMPro;

public class PersonalSecretFilesManager : MonoBehaviour
{
    /// <summary>
    /// Set in Awake, so it refers to the last instance whose Awake ran and lets other scripts reach
    /// this manager.
    /// </summary>
    public static PersonalSecretFilesManager Manager;
    /// <summary>
    /// Starting vertical step chosen by LoadListOfFiles; it is negative, so each entry is placed
    /// below the previous one.
    /// </summary>
    public float dossierPaddingOriginal = -1;
    public float dossierPadding = -1;
    /// <summary>
    /// Scale applied to x and y of every entry LoadListOfFiles instantiates.
    /// </summary>
    public float FileSizes = 1f;
    public GameObject ListeDossiersSecrets;
    public GameObject Offices;

    public GameObject PrefabDossier;
    public GameObject PrefabRapportsBureaux;
    public Transform ParentPrefab;

    public string nomDossierOuvert;
    public GameObject DossierOuvert;
    public GameObject feuilles;
    public GameObject InterfaceRapportsSecretsBureaux;
    public GameObject feuille_rapport;
    public TextMeshPro titre_rapport;
    public TextMeshPro texte_rapport;
    public TextMeshPro titre_enjeu;
    public TextMeshPro texte_nom_cas;
    public TextMeshPro texte_description_cas;
    public TextMeshPro texte_enjeux;

    public SpriteRenderer RendererCall1;
    public TextMeshPro nom_call1;
    public GameObject Call_One;

    public SpriteRenderer RendererCall2;
    public TextMeshPro nom_call2;
    public GameObject Call_Two;

    public SpriteRenderer RendererCall3;
    public TextMeshPro nom_call3;
    public GameObject Call_Three;

    /// <summary>
    /// Once ToggleOffCalls sets this, every case opened afterwards hides all call icons; nothing in
    /// this class sets it back to false.
    /// </summary>
    public bool CallDone = false;
    public GameObject CallDoneTxt;
    public TextMeshPro texte_CallDone;

    public GameObject MainPanel;
    public GameObject OpenedFiles;
    public Button cancelSecretFilesDeux;
    public Button cancelSecretFiles;
    public GameObject jaugeConfiance;
    public GameObject jaugeSelfControl;

    public TextMeshPro texte_rapportAgents;
    public TextMeshPro texte_rapportNewOrga;
    public TextMeshPro texte_rapportActionsOrgas;
    public TextMeshPro texte_rapportInfiltres;



    private void Awake()
    {
        Manager = this;
    }

    void Start()
	{
    }
	

    public void LoadListOfFiles(GameObject ListeDossiersSecrets)
    {
        // Without an includeInactive argument, components on inactive children are not returned,
        // so only active cases are listed and counted.
        SecretFile[] list = ListeDossiersSecrets.GetComponentsInChildren<SecretFile>();
        int nbChildren = 0;
        foreach (var file in list)
        {
            nbChildren++;
        }

        float verticalSizes = Screen.height;
        // Traced: 13 or more cases, or a screen under 800 px, gives step -0.6 and scale 0.2;
        // exactly 12 cases, or a screen of 800 to 899 px, gives -0.8 and 0.24; 9 to 11 cases at
        // 900 px or more gives -0.8 and 0.25; otherwise -1 and 0.3.
        if (nbChildren > 12 || Screen.height < 800)
        {
            dossierPaddingOriginal = -0.6f;
            FileSizes = 0.2f;
        }
        else if (nbChildren > 11 || Screen.height < 900)
        {
            dossierPaddingOriginal = -0.8f;
            FileSizes = 0.24f;
        }
        else if (nbChildren > 8 || Screen.height < 900)
        {
            dossierPaddingOriginal = -0.8f;
            FileSizes = 0.25f;
        }
        else
        {
            dossierPaddingOriginal = -1f;
            FileSizes = 0.3f;
        }



        // Removes the entries built by an earlier call so reopening the list does not stack a
        // second set of copies.
        GameObject[] files = GameObject.FindGameObjectsWithTag("FileToClean");
        foreach (var file in files)
        {
            Destroy(file);
        }

        // dossierGap keeps the fixed step while dossierPadding accumulates; with -1 the entries
        // land at y-1, y-2, y-3 and so on relative to the prefab position.
        dossierPadding = dossierPaddingOriginal;
        float dossierGap = dossierPadding;
        foreach (var file in list)
        {
            // Must run before the isColdCase test below, since it is what sets that flag for this
            // case.
            testColdCase(file.GetComponent<SecretFile>());
            if (!file.GetComponent<SecretFile>().isColdCase)
            {
                // Cold cases get no entry and consume no step, so the visible entries stay packed
                // without gaps.
                GameObject FileTokeep = Instantiate(PrefabDossier, ParentPrefab, false);
                FileTokeep.GetComponent<Transform>().localScale = new Vector3(FileSizes, FileSizes, 1f);
                FileTokeep.name = file.GetComponent<SecretFile>().nomcas + "temp";
                FileTokeep.GetComponent<Transform>().position = new Vector3(FileTokeep.GetComponent<Transform>().position.x, FileTokeep.GetComponent<Transform>().position.y + dossierPadding, FileTokeep.GetComponent<Transform>().position.z);
                dossierPadding += dossierGap;

                // Stores the source object's name rather than nomcas, so the copy can point back
                // to the SecretFile object it was built from.
                FileTokeep.GetComponent<SecretFilesHandler>().FileName = file.name;
                FileTokeep.GetComponent<SecretFilesHandler>().texte_titre_files.text = I18n.Fields[file.GetComponent<SecretFile>().nomcas];
                // The warning marker mirrors IsNewRapport, which EtablirDossier clears when the
                // case is opened.
                if (!file.GetComponent<SecretFile>().IsNewRapport)
                {
                    FileTokeep.GetComponent<SecretFilesHandler>().Warning.SetActive(false);
                }
                else
                {
                    FileTokeep.GetComponent<SecretFilesHandler>().Warning.SetActive(true);

                }
            }
        }

        // Added after every listed case, even when all are cold, one step below the last case
        // entry.
        GameObject RapportsBureaux = Instantiate(PrefabRapportsBureaux, ParentPrefab, false);
        RapportsBureaux.GetComponent<Transform>().localScale = new Vector3(FileSizes, FileSizes, 1f);
        RapportsBureaux.GetComponent<Transform>().position = new Vector3(RapportsBureaux.GetComponent<Transform>().position.x, RapportsBureaux.GetComponent<Transform>().position.y + dossierPadding, RapportsBureaux.GetComponent<Transform>().position.z);
        dossierPadding += dossierGap;
    }

    /// <summary>
    /// A case is cold only when all three interlocuteur fields are null or empty and it has no new
    /// report; any one of these four makes it active.
    /// </summary>
    public void testColdCase(SecretFile secret)
    {
        bool isActive = false;
        if (secret.interlocuteur1 != null && secret.interlocuteur1 != "")
        {
            isActive = true;
        }
        if (secret.interlocuteur2 != null && secret.interlocuteur2 != "")
        {
            isActive = true;
        }
        if (secret.interlocuteur3 != null && secret.interlocuteur3 != "")
        {
            isActive = true;
        }
        if (secret.IsNewRapport)
        {
            isActive = true;
        }

        if (!isActive)
        {
            secret.isColdCase = true;
        }
        else
        {
            secret.isColdCase = false;
        }
    }

    /// <summary>
    /// The parameter hides the field of the same name; GameObject.Find returns null for an unknown
    /// or inactive name, and the GetComponent calls below would then throw.
    /// </summary>
    public void EtablirDossier(string nomDossierOuvert)
	{
        VariablesUnivers.univers.SceneActive = "OpenedConfidentialFiles";
		texte_CallDone.text = I18n.Fields["CallPersonalFilesDone"];
		// Scaling one cancel button to zero and the other to 1.25 swaps which one is visible
		// without deactivating either.
		cancelSecretFilesDeux.transform.localScale = new Vector3(1.25f, 1.25f, 1f);
		cancelSecretFiles.transform.localScale = new Vector3(0f, 0f, 1f);


		DossierOuvert = GameObject.Find(nomDossierOuvert);
		feuilles.SetActive(true);
		texte_nom_cas.text = I18n.Fields[DossierOuvert.GetComponent<SecretFile>().nomcas];
		texte_description_cas.text = I18n.Fields[DossierOuvert.GetComponent<SecretFile>().description];
		titre_enjeu.text = I18n.Fields["enjeu"];
		texte_enjeux.text = I18n.Fields[DossierOuvert.GetComponent<SecretFile>().descriptionEnjeux];

        // Once CallDone is true, the call slots are not filled and the gauges are hidden again on
        // every opening.
        if (CallDone)
        {
            ToggleOffCalls();
        }
        else
        {

            CallDoneTxt.SetActive(false);

            // Each slot is shown only when its interlocuteur is non-empty; its CallIconManager
            // receives the matching conversation, and empty slots are hidden so icons from an
            // earlier case do not remain.
            if (DossierOuvert.GetComponent<SecretFile>().interlocuteur1 != null && DossierOuvert.GetComponent<SecretFile>().interlocuteur1 != "")
            {
                RendererCall1.sprite = DossierOuvert.GetComponent<SecretFile>().SpriteCallOne;
                nom_call1.text = I18n.Fields[DossierOuvert.GetComponent<SecretFile>().interlocuteur1];
                Call_One.GetComponent<CallIconManager>().conversation = DossierOuvert.GetComponent<SecretFile>().conversation_1;
                Call_One.SetActive(true);
            }
            else
            {
                Call_One.SetActive(false);
            }

            if (DossierOuvert.GetComponent<SecretFile>().interlocuteur2 != null && DossierOuvert.GetComponent<SecretFile>().interlocuteur2 != "")
            {
                RendererCall2.sprite = DossierOuvert.GetComponent<SecretFile>().SpriteCallTwo;
                nom_call2.text = I18n.Fields[DossierOuvert.GetComponent<SecretFile>().interlocuteur2];
                Call_Two.GetComponent<CallIconManager>().conversation = DossierOuvert.GetComponent<SecretFile>().conversation_2;
                Call_Two.SetActive(true);
            }
            else
            {
                Call_Two.SetActive(false);
            }

            if (DossierOuvert.GetComponent<SecretFile>().interlocuteur3 != null && DossierOuvert.GetComponent<SecretFile>().interlocuteur3 != "")
            {
                RendererCall3.sprite = DossierOuvert.GetComponent<SecretFile>().SpriteCallThree;
                nom_call3.text = I18n.Fields[DossierOuvert.GetComponent<SecretFile>().interlocuteur3];
                Call_Three.GetComponent<CallIconManager>().conversation = DossierOuvert.GetComponent<SecretFile>().conversation_3;
                Call_Three.SetActive(true);
            }
            else
            {
                Call_Three.SetActive(false);
            }
        }

        // Clearing IsNewRapport after showing the report means a second opening hides the sheet,
        // and the next LoadListOfFiles hides the warning and may mark the case cold.
        if (DossierOuvert.GetComponent<SecretFile>().IsNewRapport != true)
		{
			feuille_rapport.SetActive(false);
		}
		else
		{
			titre_rapport.text = I18n.Fields[DossierOuvert.GetComponent<SecretFile>().titreRapport];
			texte_rapport.text = I18n.Fields[DossierOuvert.GetComponent<SecretFile>().rapport];

			DossierOuvert.GetComponent<SecretFile>().IsNewRapport = false;
			feuille_rapport.SetActive(true);
		}

		// Swaps the list panel for the opened file view.
		OpenedFiles.SetActive(true);
		MainPanel.SetActive(false);
	}

    /// <summary>
    /// Besides hiding the calls, it records CallDone, which changes how EtablirDossier treats every
    /// later case, and hides both gauges by scaling them to zero.
    /// </summary>
    public void ToggleOffCalls()
    {
        //Animation fermeture des jauges
        CallDone = true;
        CallDoneTxt.SetActive(true);
        Call_One.SetActive(false);
        Call_Two.SetActive(false);
        Call_Three.SetActive(false);

        jaugeConfiance.transform.localScale = new Vector3(0f, 0f, 1f);
        jaugeSelfControl.transform.localScale = new Vector3(0f, 0f, 1f);

    }


    /// <summary>
    /// Acts only while the list screen is active, so the gauges stay visible once a file or the
    /// office reports are open.
    /// </summary>
    public void ToggleOffBars()
    {
        if (VariablesUnivers.univers.SceneActive == "ConfidentialFiles")
        {
            //Animation fermeture des jauges

            jaugeConfiance.transform.localScale = new Vector3(0f, 0f, 1f);
            jaugeSelfControl.transform.localScale = new Vector3(0f, 0f, 1f);
        }
    }

    /// <summary>
    /// Follows the same pattern as EtablirDossier: sets its own SceneActive value, swaps the cancel
    /// buttons, shows its interface with default text and hides MainPanel.
    /// </summary>
    public void OpenRapportsSecretsBureaux()
    {
        VariablesUnivers.univers.SceneActive = "OpenedBlueFile";
        cancelSecretFiles.transform.localScale = new Vector3(0f, 0f, 1f);
        cancelSecretFilesDeux.transform.localScale = new Vector3(1.25f, 1.25f, 1f);
        InterfaceRapportsSecretsBureaux.SetActive(true);
        InterfaceRapportsSecretsBureaux.GetComponent<LastTurnReport>().texte_rapport.text = I18n.Fields["DefaultRapportSecretDesBureaux"];

        MainPanel.SetActive(false);
        texte_rapportAgents.text = I18n.Fields["rapportDesAgents"];
        texte_rapportNewOrga.text = I18n.Fields["rapportnewOrgas"];
        texte_rapportActionsOrgas.text = I18n.Fields["rapportActiviteOrgas"];
        texte_rapportInfiltres.text = I18n.Fields["rapportsurInfiltres"];
    }
        void Update()
	{
       
    }
}
