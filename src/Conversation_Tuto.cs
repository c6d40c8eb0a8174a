/*
 * Runs two scripted tutorial phone conversations, "TutoBureau" and "TutoFinal", as fixed chains of
 * nodes, and writes localized text into the shared dialogue UI owned by ConversationManager.conv.
 * Each call to AiguillageConversation reads the current conversation name and node code from that
 * manager. It fills the main text and the single choice A, clears the current code, and stores the
 * next node code in codeNoeudConversationA. Four hang-up codes end the call and switch scene
 * objects such as the map, the end-turn button and the save button. Awake publishes the instance
 * through the static conv, and Start copies the three choice objects from
 * ConversationManager.conv, so that manager must already be set by the time Start runs.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using TMPro;

public class Conversation_Tuto: MonoBehaviour
{
    /// <summary>
    /// Static handle to the instance, set in Awake; if several instances exist, the last one to
    /// wake replaces the earlier ones.
    /// </summary>
    public static Conversation_Tuto conv;
    /// <summary>
    /// Portrait put into the manager's speaker image at the opening node of both conversations;
    /// later nodes leave the speaker image and name as they are.
    /// </summary>
    public Sprite Cinetik;

    /// <summary>
    /// Activated only when the office tutorial hangs up with code "racrocher1".
    /// </summary>
    public GameObject ArrowMap;
    public GameObject Map;//scèpe cliquable pour interface
    /// <summary>
    /// Shown in place of Map after the final hang-up, and shrunk to zero scale whenever the
    /// TutoFinal conversation is handled.
    /// </summary>
    public GameObject MapNonClicable;
    /// <summary>
    /// The three choice objects below are overwritten in Start with the manager's references, so
    /// values set in the inspector are replaced.
    /// </summary>
    public GameObject ObjetChoixA;
    public GameObject ObjetChoixB;
    public GameObject ObjetChoixC;
    /// <summary>
    /// Disabled at every hang-up, whichever of the four hang-up codes triggered it.
    /// </summary>
    public Button Btnnextturn;
    /// <summary>
    /// Hidden by setting its scale to zero rather than deactivating it, both at the final hang-up
    /// and during TutoFinal.
    /// </summary>
    public GameObject ObjetBtnnexturn;
    /// <summary>
    /// Carte and telephone are shrunk to zero scale on every call made while TutoFinal is the
    /// current conversation.
    /// </summary>
    public GameObject carte;
    public GameObject telephone;
    /// <summary>
    /// Activated on every TutoFinal call; nothing in this class deactivates it again.
    /// </summary>
    public GameObject dossierSecret;
    
     /// <summary>
     /// Made non-interactable only by the "racrocher2" hang-up, which closes the final tutorial.
     /// </summary>
     public Button saveButton;
    
    void Start()
    {

        // These reads go through ConversationManager.conv, so that static has to be assigned
        // before this Start runs, or the access fails.
        ObjetChoixA = ConversationManager.conv.ObjetChoixA;
        ObjetChoixB = ConversationManager.conv.ObjetChoixB;
        ObjetChoixC = ConversationManager.conv.ObjetChoixC;


    }
    void Awake()
    {

        // Assigned in Awake, before any Start, so other scripts can reach this instance from their
        // own Start methods.
        conv = this;
    }
    /// <summary>
    /// Advances the current tutorial by one node per call. For example, with conversation
    /// "TutoBureau" and code "TutoBureauC", it shows the TutoBureauC texts, empties the current
    /// code and sets choice A to lead to "TutoBureauD".
    /// </summary>
    public void AiguillageConversation()
    {
        // The hang-up check comes before the conversation-name checks, so any of these four codes
        // ends the call whatever conversation is running; the two spellings of the plain hang-up
        // behave the same.
        if (ConversationManager.conv.codeNoeudConversation == "racrocher" ||
        ConversationManager.conv.codeNoeudConversation == "raccrocher"
        || ConversationManager.conv.codeNoeudConversation == "racrocher1"
         || ConversationManager.conv.codeNoeudConversation == "racrocher2")
        {
            // Records the final case so the map swap can run after the call state has been reset
            // and the phone hung up.
            bool isFinal = false;

            if (ConversationManager.conv.codeNoeudConversation == "racrocher1")
            {
                // "racrocher1" is the code that the last office-tutorial node sends to choice A,
                // so the map arrow only appears once that tutorial is finished.
                ArrowMap.SetActive(true);
            }
            if (ConversationManager.conv.codeNoeudConversation == "racrocher2")
            {
                isFinal = true;
                // The final hang-up toggles the menu lighting, locks saving and hides the end-turn
                // button before the shared reset below.
                MenuManager.menu.ToggleMenuLight();
                saveButton.interactable = false;
                ObjetBtnnexturn.transform.localScale = new Vector3(0, 0, 0);
            }

            // Clearing both name and code leaves the manager in a state where a further call
            // matches no branch and does nothing, until a new conversation name is set.
            ConversationManager.conv.nomConversationEnCours = "";
            ConversationManager.conv.codeNoeudConversation = "";
            // Hangs up through the phone manager after the conversation state has been emptied.
            PhoneManager.phone.Racrocher();
            // The end-turn button is disabled on every hang-up; this method never re-enables it.
            Btnnextturn.interactable = false;

            if (isFinal)
            {
                // Swaps the clickable map for the non-clickable one, which stops map interaction
                // after the tutorial ends.
                MapNonClicable.SetActive(true);
                Map.SetActive(false);
            }

        }
        else if (ConversationManager.conv.nomConversationEnCours == "TutoBureau")
        {

            // An empty code marks the opening node, the only place that sets the speaker portrait
            // and name and chooses which choice buttons are visible: A only.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Cinetik;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["maestrocinetik"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TutoBureau"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TutoBureau_0A"];
                // The current code is left empty at every node, so the only way forward that this
                // method offers is the code stored in codeNoeudConversationA.
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "TutoBureauA";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "TutoBureauA")
            {
                // Each node uses its own code as the localization key for the main text and that
                // code plus "_0A" as the key for the choice label.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TutoBureauA"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TutoBureauA_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "TutoBureauB";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "TutoBureauB")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TutoBureauB"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TutoBureauB_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "TutoBureauC";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "TutoBureauC")
            {
                // The chain runs strictly in letter order, from A to O; inserting a node means
                // updating the codeNoeudConversationA value of the node before it.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TutoBureauC"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TutoBureauC_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "TutoBureauD";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "TutoBureauD")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TutoBureauD"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TutoBureauD_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "TutoBureauE";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "TutoBureauE")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TutoBureauE"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TutoBureauE_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "TutoBureauF";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "TutoBureauF")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TutoBureauF"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TutoBureauF_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "TutoBureauG";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "TutoBureauG")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TutoBureauG"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TutoBureauG_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "TutoBureauH";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "TutoBureauH")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TutoBureauH"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TutoBureauH_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "TutoBureauI";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "TutoBureauI")
            {
                // Nodes only change the two texts and the next code; the choice-button visibility
                // set at the opening node stays as it is.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TutoBureauI"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TutoBureauI_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "TutoBureauJ";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "TutoBureauJ")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TutoBureauJ"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TutoBureauJ_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "TutoBureauK";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "TutoBureauK")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TutoBureauK"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TutoBureauK_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "TutoBureauL";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "TutoBureauL")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TutoBureauL"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TutoBureauL_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "TutoBureauM";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "TutoBureauM")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TutoBureauM"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TutoBureauM_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "TutoBureauN";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "TutoBureauN")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TutoBureauN"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TutoBureauN_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "TutoBureauO";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "TutoBureauO")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TutoBureauO"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TutoBureauO_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                // The last office node points choice A at "racrocher1", which the hang-up branch
                // handles on the next call by hanging up and showing the map arrow.
                ConversationManager.conv.codeNoeudConversationA = "racrocher1";
            }
        }
        else if (ConversationManager.conv.nomConversationEnCours == "TutoFinal")
        {
           
            
            // These scale and activation changes run before the node check, so they are repeated
            // on every TutoFinal call, not only on its opening node.
            ObjetBtnnexturn.transform.localScale = new Vector3(0, 0, 0);
            carte.transform.localScale = new Vector3(0, 0, 0);
            telephone.transform.localScale = new Vector3(0, 0, 0);
            MapNonClicable.transform.localScale = new Vector3(0, 0, 0);
            dossierSecret.SetActive(true);

            // The opening node sets the same portrait, speaker name and single visible choice as
            // the office tutorial does.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Cinetik;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["maestrocinetik"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TutoFinal"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TutoFinal_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "TutoFinalA";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "TutoFinalA")
            {
                // Same pattern as the office chain: localized texts keyed by the node code,
                // current code emptied, next node stored in choice A.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TutoFinalA"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TutoFinalA_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "TutoFinalB";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "TutoFinalB")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TutoFinalB"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TutoFinalB_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "TutoFinalC";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "TutoFinalC")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TutoFinalC"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TutoFinalC_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "TutoFinalD";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "TutoFinalD")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TutoFinalD"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TutoFinalD_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "TutoFinalE";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "TutoFinalE")
            {
                // TutoFinal runs from its opening node through TutoFinalA to TutoFinalI, ten
                // screens in all, before it hangs up.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TutoFinalE"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TutoFinalE_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "TutoFinalF";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "TutoFinalF")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TutoFinalF"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TutoFinalF_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "TutoFinalG";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "TutoFinalG")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TutoFinalG"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TutoFinalG_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "TutoFinalH";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "TutoFinalH")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TutoFinalH"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TutoFinalH_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "TutoFinalI";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "TutoFinalI")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TutoFinalI"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TutoFinalI_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                // The last final node leads to "racrocher2", the only hang-up code that marks the
                // tutorial as final and locks the map and saving.
                ConversationManager.conv.codeNoeudConversationA = "racrocher2";
            }
        }
    }




    // Update is called once per frame
    void Update()
    {

    }
}
