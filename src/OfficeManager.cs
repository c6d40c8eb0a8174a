/*
 * Fills the office's map badge and, when clicked, opens that office's panel. At start it reads the
 * office's available agents from OfficeStats and shows the count on a badge whose sprite depends
 * on how many digits it has. A click first ends any running tutorial conversation and hides the
 * SAC object. It then stores the camera view in CancelOfficeWindow.CancelButton and zooms in. Next
 * it opens Panel_Agence and hands the office to its OfficeWindowManager, which fills the data and
 * the file list. Finally it hides the map card, may start the tutorial and marks the active scene
 * as FBIOffice.
 */
using UnityEngine;
using TMPro;
using UnityEngine.UI;

public class OfficeManager : MonoBehaviour
{
    public CursorMode cursorMode;
    public GameObject Panel_Agence;
    public GameObject Carte_Agence;
    public Image Panel_Texte;
    public TextMeshPro numberOfAgents;
    public SpriteRenderer iconeBadge;
    public GameObject Office;
    public AudioClip brouhaha;
    public AudioSource brouhahaoffice;
    public Sprite agence1_9;
    public Sprite agence10_99;
    public Sprite agence100_999;
    public Sprite agence1000;
    public Button closeOfficePanel;

    public GameObject Sac;

    [Header("Variables de Tuto")]
    public GameObject DialogueBox;




    void Start()
    {
        AfficherLesDatas();


    }

    public void AfficherLesDatas()
    {

        int AgentsDispo = Office.GetComponent<OfficeStats>().agents_disponibles;

        // Example: 7 agents gives agence1_9, 57 gives agence10_99, 1000 or more gives agence1000;
        // a negative count also lands in the first branch.
        if (AgentsDispo < 10)
            iconeBadge.sprite = agence1_9;

        else if (AgentsDispo < 100)
            iconeBadge.sprite = agence10_99;

        else if (AgentsDispo < 1000)
            iconeBadge.sprite = agence100_999;

        else
            iconeBadge.sprite = agence1000;


        // The count is read once here, so the badge only changes when this public method is called
        // again.
        numberOfAgents.text = AgentsDispo.ToString();

    }

    void OnMouseDown()
    {

        // We reset the cursor back to the imported pointer
        Cursor.SetCursor(null, Vector2.zero, cursorMode);

        // On arrete la conversation de Tuto si elle est en cours
        if (ConversationManager.conv.isConversationSacMacroManagement)
        {
            // Clearing these fields and the phone flag stops the tutorial dialogue from carrying
            // on behind the office panel.
            DialogueBox.SetActive(false);
            ConversationManager.conv.nomConversationEnCours = "";
            ConversationManager.conv.codeNoeudConversation = "";
            PhoneManager.phone.conversationEnCours = false;
            ConversationManager.conv.isConversationSacMacroManagement = false;
        }

        Sac = GameObject.Find("SAC");
        Sac.SetActive(false);

        // The view is saved before the next lines change it, so the cancel window can put the
        // camera back.
        CancelOfficeWindow.CancelButton.orthoCamSize = Camera.main.orthographicSize;
        CancelOfficeWindow.CancelButton.CameraVector = Camera.main.transform.position;

        Camera.main.transform.position = new Vector3(0f, -1.3f, Camera.main.transform.position.z);
        Camera.main.orthographicSize = 7f;


        //On affiche l'office (UI)


        Panel_Agence.SetActive(true);





        //Gestion du son
        MakeSound(brouhaha);

        // On lui file l'id de l'office cliquée

        Panel_Agence.GetComponent<OfficeWindowManager>().ActiveOffice = Office;

        // On lance la fonction de remplissage avec les infos de Office_Store
        Panel_Agence.GetComponent<OfficeWindowManager>().LoadOfficeDatas(Office);
        // ActiveOffice is set first, because the window's Update reads it every frame.
        Panel_Agence.GetComponent<OfficeWindowManager>().LoadListOfFiles(Office);


        // On cache la carte

        Carte_Agence.SetActive(false);

        //On supprime les éléments en trop (croix et requisition)

        Panel_Texte.transform.localScale = new Vector3(0, 0, 1);

       

        closeOfficePanel.transform.localScale = new Vector3(2.25f, 2.25f, 1);

        // Gestion du tuto après la première ouverture
        if (VariablesUnivers.univers.PremiereOuvertureAgence)
        {
            // Setting this flag lets a later click end this tutorial through the branch above; the
            // first-opening flag is not cleared here.
            ConversationManager.conv.isConversationSacMacroManagement = true;
            ConversationManager.conv.codeNoeudConversation = "";
            ConversationMacroManagement.conv.menaceActive = "tutoOffice";
            DialogueBox.SetActive(true);
            ConversationMacroManagement.conv.AiguillageConversation();
        }

        VariablesUnivers.univers.SceneActive = "FBIOffice";

    }

    /// <summary>
    /// Plays the clip already set on brouhahaoffice, not the argument, and only when sound is on in
    /// MenuManager.
    /// </summary>
    void MakeSound(AudioClip originalClip)
    {
        if (MenuManager.menu.soundOn == true)
            brouhahaoffice.Play();
    }


    void Update()
    {

    }
}
