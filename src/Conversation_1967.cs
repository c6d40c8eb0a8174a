/*
 * Runs the 1967 phone conversations as a node-by-node state machine over ConversationManager's
 * shared state. Each call to AiguillageConversation reads the current conversation name and node
 * code from ConversationManager.conv and fills the portrait, speaker name, main text and choice
 * labels from I18n.Fields. It then clears the node code and writes the follow-up codes into
 * codeNoeudConversationA and codeNoeudConversationB. Some nodes also apply game effects through
 * VariablesUnivers.univers and Organisationmanager components, such as self-control and trust
 * changes, FBI option flags or a new organisation activity. A node code of "racrocher" or
 * "raccrocher" ends the call through PhoneManager.phone, and first queues a follow-up call if an
 * earlier node left the MaraudVsBerkeley flag set.
 */
using UnityEngine;
using TMPro;
using UnityEngine.UI;

public class Conversation_1967 : MonoBehaviour
{
    /// <summary>
    /// Static handle assigned in Awake, so other scripts reach this component without a scene
    /// lookup; if several instances exist, the last one to wake wins.
    /// </summary>
    public static Conversation_1967 conv;

    /// <summary>
    /// Portraits placed on ConversationManager's ImageInterlocuteur only by each conversation's
    /// opening node; later nodes of the same call leave the sprite as it is.
    /// </summary>
    public Sprite Maraud;
    public Sprite Humphrey;
    public Sprite Reagan;
    /// <summary>
    /// Choice objects shown or hidden per node to expose one or two answers. Start replaces the
    /// Inspector values with ConversationManager's own objects, so the toggles act on its UI.
    /// ObjetChoixC is hidden at every node that toggles the buttons.
    /// </summary>
    public GameObject ObjetChoixA;
    public GameObject ObjetChoixB;
    public GameObject ObjetChoixC;
    /// <summary>
    /// Parent searched for active OfficeStats components at the start of every call, hang-ups
    /// included, so it must be assigned before any conversation runs.
    /// </summary>
    public GameObject Offices;
    /// <summary>
    /// Organisation whose Organisationmanager is changed by the January Reagan and Maraud calls:
    /// activity, threat and FBI mission flags.
    /// </summary>
    public GameObject FreeSpeechMovement;
    /// <summary>
    /// Object that the August Maraud call activates, whichever answer is picked.
    /// </summary>
    public GameObject DossierCointelproBlack;
    /// <summary>
    /// Organisation whose FBI option flags the August Maraud call switches on. The May Reagan call
    /// reaches an object of the same name through GameObject.Find instead of using this field.
    /// </summary>
    public GameObject BPP_SF;
    /// <summary>
    /// Set when the January Reagan call passes through the unstarred node ReaganJanvier1967J. The
    /// next hang-up consumes it to queue a follow-up call and then resets it, so the call is queued
    /// only once each time the flag is set.
    /// </summary>
    bool MaraudVsBerkeley;
    /// <summary>
    /// Next-turn button disabled when the follow-up call is queued at hang-up; nothing in this
    /// class enables it again.
    /// </summary>
    public Button Btnnextturn;

    // Start is called before the first frame update
    void Start()
    {

        // Overwrites the Inspector references with ConversationManager's choice objects, so
        // ConversationManager.conv must already be set when this Start runs.
        ObjetChoixA = ConversationManager.conv.ObjetChoixA;
        ObjetChoixB = ConversationManager.conv.ObjetChoixB;
        ObjetChoixC = ConversationManager.conv.ObjetChoixC;




    }
    void Awake()
    {
        // Assigned in Awake so the instance can be reached from other components' Start methods,
        // which Unity runs after the Awake calls of the loaded scene.
        conv = this;

    }

    //On définit le contenu de la conversation
    public void AiguillageConversation()
    {


       
        //Pour chaque office on obtient ses stats
        OfficeStats[] bureaux = Offices.GetComponentsInChildren<OfficeStats>();

        //DEBUT Conversation finale -> si on racroche 
        if (ConversationManager.conv.codeNoeudConversation == "racrocher" || ConversationManager.conv.codeNoeudConversation == "raccrocher")
        {


            //si on termine une conversation au cours de laquelle on a raccroché au nez de maurad, un coup de fil de maurad est prévu !
            if (MaraudVsBerkeley)
            {
                // Hang-up branch shared by every conversation and tested before any of them, so a
                // node whose next code is the hang-up code ends the call on the following call of
                // this method. Both spellings are accepted, though the nodes here only write
                // "racrocher". The flag is cleared first so the follow-up call is queued once.
                MaraudVsBerkeley = false;
                // The queued entry is the same string as the MaraudJanvier1967 conversation name
                // matched further down, and verifierSiNouvelAppel runs before the Racrocher call
                // below.
                VariablesUnivers.univers.coupsDeFils.Add("MaraudJanvier1967");
                Btnnextturn.interactable = false;
                PhoneManager.phone.verifierSiNouvelAppel();
            }

            // Clearing both the name and the node makes the next conversation start at its opening
            // node (code "") instead of coming back into this hang-up branch.
            ConversationManager.conv.nomConversationEnCours = "";
            ConversationManager.conv.codeNoeudConversation = "";


            PhoneManager.phone.Racrocher();
            return;

        }


        ///JANVIER 1967 CONVERSATIONS

        if (ConversationManager.conv.nomConversationEnCours == "ReaganJanvier1967")
        {


            // An empty node code means the call has just started. The opening node sets the
            // portrait and speaker name, which later nodes of this call keep, and shows only
            // choice A.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {

                ConversationManager.conv.ImageInterlocuteur.sprite = Reagan;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["reaganGouverneur"];

                // All three buttons are set explicitly because the previous call may have ended
                // with two of them visible.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["ReaganJanvier1967"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["ReaganJanvier1967_0A"];
                // Every node clears the current code and stores the code for each choice in
                // codeNoeudConversationA or B. The branches here match those codes on later calls,
                // so a renamed target needs its branch renamed too. If this method ran again with
                // no choice made, the empty code would replay the opening node.
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "ReaganJanvier1967A";

            }
            else
            if (ConversationManager.conv.codeNoeudConversation == "ReaganJanvier1967A")
            {

                // Nodes A to D only swap the texts. They rely on the buttons left by the opening
                // node, so only choice A stays visible.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["ReaganJanvier1967A"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["ReaganJanvier1967A_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "ReaganJanvier1967B";


            }
            else
            if (ConversationManager.conv.codeNoeudConversation == "ReaganJanvier1967B")
            {

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["ReaganJanvier1967B"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["ReaganJanvier1967B_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "ReaganJanvier1967C";


            }
            else
            if (ConversationManager.conv.codeNoeudConversation == "ReaganJanvier1967C")
            {

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["ReaganJanvier1967C"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["ReaganJanvier1967C_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "ReaganJanvier1967D";


            }
            else
                     if (ConversationManager.conv.codeNoeudConversation == "ReaganJanvier1967D")
            {

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["ReaganJanvier1967D"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["ReaganJanvier1967D_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "ReaganJanvier1967E";


            }
            else
                     if (ConversationManager.conv.codeNoeudConversation == "ReaganJanvier1967E")
            {
                // First branching node. A and B are both shown here, and nodes F and G keep that
                // two-button state because they never toggle the objects. Choice A jumps straight
                // to J; choice B goes through F.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["ReaganJanvier1967E"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["ReaganJanvier1967E_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["ReaganJanvier1967E_0B"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "ReaganJanvier1967J";
                ConversationManager.conv.codeNoeudConversationB = "ReaganJanvier1967F";


            }
            else
                     if (ConversationManager.conv.codeNoeudConversation == "ReaganJanvier1967F")
            {
                // Choice B of node E costs 10 self-control and lowers the Free Speech Movement's
                // activity by 2, clamped at zero. An activity of 1 becomes -1 and is reset to 0,
                // while 5 becomes 3.
                VariablesUnivers.univers.ChangeSelfControl(-10);
                FreeSpeechMovement.GetComponent<Organisationmanager>().activite = FreeSpeechMovement.GetComponent<Organisationmanager>().activite - 2;

                if (FreeSpeechMovement.GetComponent<Organisationmanager>().activite < 0)
                {
                    FreeSpeechMovement.GetComponent<Organisationmanager>().activite = 0;
                }

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["ReaganJanvier1967F"];

            ConversationManager.conv.TexteChoixA.text = I18n.Fields["ReaganJanvier1967F_0A"];
            ConversationManager.conv.TexteChoixB.text = I18n.Fields["ReaganJanvier1967F_0B"];
            ConversationManager.conv.codeNoeudConversation = "";
            // Both answers lead to the same branch; the trailing star only selects which effects
            // node G applies.
            ConversationManager.conv.codeNoeudConversationA = "ReaganJanvier1967G";
            ConversationManager.conv.codeNoeudConversationB = "ReaganJanvier1967G*";


            }
            else
            if (ConversationManager.conv.codeNoeudConversation == "ReaganJanvier1967G" || ConversationManager.conv.codeNoeudConversation == "ReaganJanvier1967G*")
            {

                if (ConversationManager.conv.codeNoeudConversation == "ReaganJanvier1967G")
                {
                    VariablesUnivers.univers.ChangeSelfControl(5);
                    VariablesUnivers.univers.ChangeConfiance(1);
                }
                else
                {
                    VariablesUnivers.univers.ChangeSelfControl(-10);
                    VariablesUnivers.univers.ChangeConfiance(5);
                }

                // The text key is the unstarred one for both variants, so the player sees the same
                // text either way.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["ReaganJanvier1967G"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["ReaganJanvier1967G_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["ReaganJanvier1967G_0B"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "ReaganJanvier1967H";
                // Choice B goes to the starred form of J, which skips the Free Speech Movement
                // changes and leaves the follow-up flag alone.
                ConversationManager.conv.codeNoeudConversationB = "ReaganJanvier1967J*";


            }
            else
                     if (ConversationManager.conv.codeNoeudConversation == "ReaganJanvier1967H")
            {
                // Node H hides choice B again, since G left both buttons visible, and costs 5 more
                // self-control.
                VariablesUnivers.univers.ChangeSelfControl(-5);
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["ReaganJanvier1967H"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["ReaganJanvier1967H_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "ReaganJanvier1967I";



            }
            else
                     if (ConversationManager.conv.codeNoeudConversation == "ReaganJanvier1967I")
            {
                VariablesUnivers.univers.ChangeSelfControl(-5);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["ReaganJanvier1967I"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["ReaganJanvier1967I_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";


            }
            else
            if (ConversationManager.conv.codeNoeudConversation == "ReaganJanvier1967J" || ConversationManager.conv.codeNoeudConversation == "ReaganJanvier1967J*")
            {

                // Plain J is reached from choice A of node E; J* from choice B of node G. Only
                // plain J gives +5 trust, adds 2 to the movement's threat and 5 to its activity,
                // and sets MaraudVsBerkeley. These increases have no cap here, while the decrease
                // in node F is clamped at zero.
                if (ConversationManager.conv.codeNoeudConversation == "ReaganJanvier1967J")
                {
                    VariablesUnivers.univers.ChangeConfiance(5);
                    FreeSpeechMovement.GetComponent<Organisationmanager>().menace = FreeSpeechMovement.GetComponent<Organisationmanager>().menace + 2;
                    FreeSpeechMovement.GetComponent<Organisationmanager>().activite = FreeSpeechMovement.GetComponent<Organisationmanager>().activite + 5;

                    // Set here and consumed when this same call hangs up, since J's only next code
                    // is the hang-up code.
                    MaraudVsBerkeley = true;
                }
                else
                {
                    VariablesUnivers.univers.ChangeConfiance(2);
                }

                // The buttons are reset because J can follow node E, where two choices were
                // visible.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["ReaganJanvier1967J"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["ReaganJanvier1967J_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";





            }

        }
        else
        if (ConversationManager.conv.nomConversationEnCours == "MaraudJanvier1967")
        {

            // January Maraud call, which has the same name as the entry queued at hang-up. Like
            // the other calls, it opens with portrait, name and a single choice.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {

                ConversationManager.conv.ImageInterlocuteur.sprite = Maraud;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["johnmaraud"];

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudJanvier1967"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudJanvier1967_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudJanvier1967A";

            }
            else
            if (ConversationManager.conv.codeNoeudConversation == "MaraudJanvier1967A")
            {

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudJanvier1967A"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudJanvier1967A_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudJanvier1967B";


            }
            else
             if (ConversationManager.conv.codeNoeudConversation == "MaraudJanvier1967B")
            {
                // Two-way choice: A leads to C and B to the starred C*, and both show the same
                // closing text.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudJanvier1967B"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudJanvier1967B_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["MaraudJanvier1967B_0B"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudJanvier1967C";
                ConversationManager.conv.codeNoeudConversationB = "MaraudJanvier1967C*";


            }
            else
                         if (ConversationManager.conv.codeNoeudConversation == "MaraudJanvier1967C" || ConversationManager.conv.codeNoeudConversation == "MaraudJanvier1967C*")
            {

                // Choice A unlocks three FBI mission flags on the Free Speech Movement with no
                // trust change. Choice B gives +2 trust and +1 threat instead.
                if (ConversationManager.conv.codeNoeudConversation == "MaraudJanvier1967C")
                {

                    //On autorise le jeu a donner les missions bug du fbi
                    FreeSpeechMovement.GetComponent<Organisationmanager>().ecoutes_possibles = true;
                    FreeSpeechMovement.GetComponent<Organisationmanager>().blackbagjob_possible = true;
                    FreeSpeechMovement.GetComponent<Organisationmanager>().Trait_top_informant_possible = true;
                }
                else
                {
                    //Choix 2
                    VariablesUnivers.univers.ChangeConfiance(2);

                    FreeSpeechMovement.GetComponent<Organisationmanager>().menace = FreeSpeechMovement.GetComponent<Organisationmanager>().menace +1;
                }



                // Back to a single button, since node B showed two; the only next step is hanging
                // up.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudJanvier1967C"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudJanvier1967C_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";






            }



        }




        //MAI
        if (ConversationManager.conv.nomConversationEnCours == "HumphreyMai1967")
        {

            // May Humphrey call: a linear chain from the opening node through A to I, with one
            // choice at each node and no game effects. This block and the ones after it are
            // separate ifs rather than an else chain. At most one of them still runs, because they
            // all test the same conversation name and nothing here changes it outside the hang-up
            // branch.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {

                ConversationManager.conv.ImageInterlocuteur.sprite = Humphrey;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["DickHumphreyJournaliste"];

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["HumphreyMai1967"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["HumphreyMai1967_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "HumphreyMai1967A";

            }
            else
            if (ConversationManager.conv.codeNoeudConversation == "HumphreyMai1967A")
            {

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["HumphreyMai1967A"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["HumphreyMai1967A_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "HumphreyMai1967B";


            }
            else
             if (ConversationManager.conv.codeNoeudConversation == "HumphreyMai1967B")
            {

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["HumphreyMai1967B"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["HumphreyMai1967B_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "HumphreyMai1967C";


            }
            else
             if (ConversationManager.conv.codeNoeudConversation == "HumphreyMai1967C")
            {

            ConversationManager.conv.TextePrincipal.text = I18n.Fields["HumphreyMai1967C"];

            ConversationManager.conv.TexteChoixA.text = I18n.Fields["HumphreyMai1967C_0A"];
            ConversationManager.conv.codeNoeudConversation = "";
            ConversationManager.conv.codeNoeudConversationA = "HumphreyMai1967D";


            }
            else
             if (ConversationManager.conv.codeNoeudConversation == "HumphreyMai1967D")
            {

                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["HumphreyMai1967D"];

                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["HumphreyMai1967D_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "HumphreyMai1967E";


            }
            else
             if (ConversationManager.conv.codeNoeudConversation == "HumphreyMai1967E")
            {

                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["HumphreyMai1967E"];

                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["HumphreyMai1967E_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "HumphreyMai1967F";


            }
            else
             if (ConversationManager.conv.codeNoeudConversation == "HumphreyMai1967F")
            {

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["HumphreyMai1967F"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["HumphreyMai1967F_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "HumphreyMai1967G";


            }
            else
             if (ConversationManager.conv.codeNoeudConversation == "HumphreyMai1967G")
            {

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["HumphreyMai1967G"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["HumphreyMai1967G_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "HumphreyMai1967H";


            }
            else
             if (ConversationManager.conv.codeNoeudConversation == "HumphreyMai1967H")
            {

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["HumphreyMai1967H"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["HumphreyMai1967H_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "HumphreyMai1967I";


            }
            else
             if (ConversationManager.conv.codeNoeudConversation == "HumphreyMai1967I")
            {

            ConversationManager.conv.TextePrincipal.text = I18n.Fields["HumphreyMai1967I"];

            ConversationManager.conv.TexteChoixA.text = I18n.Fields["HumphreyMai1967I_0A"];
            ConversationManager.conv.codeNoeudConversation = "";
            ConversationManager.conv.codeNoeudConversationA = "racrocher";


            }

        }



        ///MAI 1967


        if (ConversationManager.conv.nomConversationEnCours == "ReaganMai1967")
        {


            // May Reagan call: a linear chain to F, the only node with an effect.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {

                ConversationManager.conv.ImageInterlocuteur.sprite = Reagan;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["reaganGouverneur"];

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["ReaganMai1967"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["ReaganMai1967_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "ReaganMai1967A";

            }
            else
            if (ConversationManager.conv.codeNoeudConversation == "ReaganMai1967A")
            {

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["ReaganMai1967A"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["ReaganMai1967A_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "ReaganMai1967B";


            }
            else
            if (ConversationManager.conv.codeNoeudConversation == "ReaganMai1967B")
            {

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["ReaganMai1967B"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["ReaganMai1967B_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "ReaganMai1967C";


            }
            else
                     if (ConversationManager.conv.codeNoeudConversation == "ReaganMai1967C")
            {



                ConversationManager.conv.TextePrincipal.text = I18n.Fields["ReaganMai1967C"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["ReaganMai1967C_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "ReaganMai1967D";


            }
            else
                             if (ConversationManager.conv.codeNoeudConversation == "ReaganMai1967D")
            {


                ConversationManager.conv.TextePrincipal.text = I18n.Fields["ReaganMai1967D"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["ReaganMai1967D_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "ReaganMai1967E";


            }
            else
                                             if (ConversationManager.conv.codeNoeudConversation == "ReaganMai1967E")
            {


                ConversationManager.conv.TextePrincipal.text = I18n.Fields["ReaganMai1967E"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["ReaganMai1967E_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "ReaganMai1967F";


            }
            else
                                             if (ConversationManager.conv.codeNoeudConversation == "ReaganMai1967F")
            {
                // Node F allows arrests for the organisations found under the names BPP_LA and
                // BPP_SF. GameObject.Find only returns active objects, so both must be active and
                // have those exact names when this node runs.
                GameObject.Find("BPP_LA").GetComponent<Organisationmanager>().arrestations_possibles = true;
                GameObject.Find("BPP_SF").GetComponent<Organisationmanager>().arrestations_possibles = true;


                ConversationManager.conv.TextePrincipal.text = I18n.Fields["ReaganMai1967F"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["ReaganMai1967F_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";


            }


        }





        //Conversation Maraud Août 
        if (ConversationManager.conv.nomConversationEnCours == "MaraudAout1967")
        {

            // August Maraud call: two plain nodes, then a choice at B whose two answers both reach
            // C.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {

                ConversationManager.conv.ImageInterlocuteur.sprite = Maraud;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["johnmaraud"];

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudAout1967"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudAout1967_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudAout1967A";

            }
            else
            if (ConversationManager.conv.codeNoeudConversation == "MaraudAout1967A")
            {

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudAout1967A"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudAout1967A_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudAout1967B";


            }
            else
             if (ConversationManager.conv.codeNoeudConversation == "MaraudAout1967B")
            {
                // Both choices land in the same branch; the star decides only the extra effect.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudAout1967B"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudAout1967B_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["MaraudAout1967B_0B"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudAout1967C";
                ConversationManager.conv.codeNoeudConversationB = "MaraudAout1967C*";


            }
            else
             if (ConversationManager.conv.codeNoeudConversation == "MaraudAout1967C" || ConversationManager.conv.codeNoeudConversation == "MaraudAout1967C*")
            {


                //On active le dossier cointelpro black
                DossierCointelproBlack.SetActive(true);
                //On active les options du FBI
                BPP_SF.GetComponent<Organisationmanager>().ecoutes_possibles = true;
                // The dossier and these five flags are set before the variant test, so they apply
                // on both C and C*.
                BPP_SF.GetComponent<Organisationmanager>().rafler_possible = true;
                BPP_SF.GetComponent<Organisationmanager>().filatures_possibles = true;
                BPP_SF.GetComponent<Organisationmanager>().blackbagjob_possible = true;
                BPP_SF.GetComponent<Organisationmanager>().indicateurs_possibles = true;
                // Choice A also makes every organisation tagged blackNationalist under any office
                // eligible for aid. Choice B gives +2 trust instead.
                if (ConversationManager.conv.codeNoeudConversation == "MaraudAout1967C")
                {
                    //Pour chaque office on regarde si il possede une organisation BPP on indique aider_possible si blacknat
                    foreach (OfficeStats office in bureaux)
                    {
                        // bureaux was gathered from Offices at the start of the call. The default
                        // GetComponentsInChildren overload returns only components on active
                        // objects, so an organisation under an inactive object is skipped.
                        Organisationmanager[] OrganisationsPresentes = office.GetComponentsInChildren<Organisationmanager>();
                        foreach (Organisationmanager org in OrganisationsPresentes)
                        {

                            // Organisations are selected by GameObject tag here, unlike the
                            // November loop, which tests org.nom.
                            if (org.tag == "blackNationalist")
                            {
                                org.aider_possible = true;

                            }
                        }
                    }




                }
                else
                {
                    //Choix 2
                    VariablesUnivers.univers.ChangeConfiance(2);
                }



                // A single button again, leading only to the hang-up.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudAout1967C"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudAout1967C_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";




            }

        }


        //Conversation Maraud Sepetmbre
        if (ConversationManager.conv.nomConversationEnCours == "MaraudSeptembre1967")
        {

            // September Maraud call: opening node, A and B, with no effects and a single continue
            // choice at each step.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {

                ConversationManager.conv.ImageInterlocuteur.sprite = Maraud;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["johnmaraud"];

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudSeptembre1967"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudSeptembre1967_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudSeptembre1967A";

            }
            else
            if (ConversationManager.conv.codeNoeudConversation == "MaraudSeptembre1967A")
            {

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudSeptembre1967A"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudSeptembre1967A_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudSeptembre1967B";


            }
            else
             if (ConversationManager.conv.codeNoeudConversation == "MaraudSeptembre1967B")
            {

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudSeptembre1967B"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudSeptembre1967B_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";


            }


        }



        //Conversation Maraud Octobre
        if (ConversationManager.conv.nomConversationEnCours == "MaraudOctobre1967")
        {

            // October Maraud call: a linear chain through E to the hang-up, with no game effects.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {

                ConversationManager.conv.ImageInterlocuteur.sprite = Maraud;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["johnmaraud"];

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudOctobre1967"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudOctobre1967_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudOctobre1967A";

            }
            else
            if (ConversationManager.conv.codeNoeudConversation == "MaraudOctobre1967A")
            {

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudOctobre1967A"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudOctobre1967A_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudOctobre1967B";


            }
            else
             if (ConversationManager.conv.codeNoeudConversation == "MaraudOctobre1967B")
            {

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudOctobre1967B"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudOctobre1967B_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudOctobre1967C";


            }
            else
             if (ConversationManager.conv.codeNoeudConversation == "MaraudOctobre1967C")
            {


                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudOctobre1967C"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudOctobre1967C_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudOctobre1967D";


            }
            else
             if (ConversationManager.conv.codeNoeudConversation == "MaraudOctobre1967D")
            {

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudOctobre1967D"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudOctobre1967D_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudOctobre1967E";


            }
            else
             if (ConversationManager.conv.codeNoeudConversation == "MaraudOctobre1967E")
            {

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudOctobre1967E"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudOctobre1967E_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";


            }


        }


        //NOVEMBRE
        //Conversation Maraud Novembre
        if (ConversationManager.conv.nomConversationEnCours == "MaraudNovembre1967")
        {

            // November Maraud call, whose effects are applied at nodes B and C.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {

                ConversationManager.conv.ImageInterlocuteur.sprite = Maraud;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["johnmaraud"];

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudNovembre1967"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudNovembre1967_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudNovembre1967A";

            }
            else
            if (ConversationManager.conv.codeNoeudConversation == "MaraudNovembre1967A")
            {

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudNovembre1967A"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudNovembre1967A_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudNovembre1967B";


            }
            else
             if (ConversationManager.conv.codeNoeudConversation == "MaraudNovembre1967B")
            {

                //Pour chaque office, les organisations BPP actives passent à l'activité FreeHuey
                foreach (OfficeStats office in bureaux)
                {
                    // Reuses the office list gathered at the start of the call; organisations are
                    // matched by their nom field rather than by tag.
                    Organisationmanager[] OrganisationsPresentes = office.GetComponentsInChildren<Organisationmanager>();
                    foreach (Organisationmanager org in OrganisationsPresentes)
                    {

                        // An organisation named BPP is switched only if its taille is positive.
                        // For example, taille 3 switches, while taille 0 keeps its current
                        // activity.
                        if (org.nom == "BPP" && org.taille > 0)
                        {
                            // Both the activity code and its detail key are overwritten, replacing
                            // whatever activity was running.
                            org.activite_enCours = "FreeHuey";
                            org.detailActivite_enCours = "DetailsFreeHuey";


                        }
                    }
                }


                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudNovembre1967B"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudNovembre1967B_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudNovembre1967C";


            }
            else
             if (ConversationManager.conv.codeNoeudConversation == "MaraudNovembre1967C")
            {
                // The last November node costs 10 self-control before offering only the hang-up.
                VariablesUnivers.univers.ChangeSelfControl(-10);


                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudNovembre1967C"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudNovembre1967C_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";


            }


        }


    }




        // Update is called once per frame
        void Update()
    {

    }
}
