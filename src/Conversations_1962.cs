/*
 * Runs scripted phone conversations through one entry point, AiguillageConversation. It reads the
 * current conversation name and node code from the shared ConversationManager.conv, shows that
 * node's text, portrait and answer buttons, applies any score changes to VariablesUnivers.univers,
 * and stores the node code that each visible answer leads to. Awake publishes this instance in the
 * static conv field. Start then takes the three answer objects from ConversationManager.conv, so
 * that singleton must exist before Start runs. Each call handles at most one node, and a hang-up
 * code clears the conversation and ends the call through PhoneManager.phone.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
/// <summary>
/// One instance is expected per scene. Its inspector fields hold the portraits, the dossier object
/// and the office hierarchy that individual nodes use, and its only real behaviour is the
/// AiguillageConversation dispatcher.
/// </summary>
public class Conversations_1962 : MonoBehaviour
{
    //pour etre modifié
    public static Conversations_1962 conv;
    //apparences
    public Sprite Maraud;
    /// <summary>
    /// Portraits are assigned in the inspector and copied into
    /// ConversationManager.conv.ImageInterlocuteur only on a conversation's opening node. Maraud is
    /// shared by four conversations, RobertKennedy by two, and each of the others by one.
    /// </summary>
    public Sprite RobertKennedy;
    public Sprite BigJim;
    public Sprite SecretService;
    public Sprite Journaliste;
    public Sprite LeMay;
    //objets tromperie
    public GameObject ObjetChoixA;
    /// <summary>
    /// Whatever the inspector puts in these three fields is replaced in Start by the objects owned
    /// by ConversationManager.conv. Every node toggles them to decide which answers the player can
    /// pick, so they must point at the same buttons the manager reads the answers from.
    /// </summary>
    public GameObject ObjetChoixB;
    public GameObject ObjetChoixC;

    //autres
    public GameObject Offices;
    /// <summary>
    /// DossierMaxJacobson is only switched on by the last SecretServiceJuillet1962 node. Offices is
    /// the root searched for OfficeStats when LeMayOctobre62A9* raises organisation threat, so it
    /// must contain those components as active children.
    /// </summary>
    public GameObject DossierMaxJacobson;

    /// <summary>
    /// Copies the answer objects from the conversation manager so both scripts drive the same UI.
    /// It dereferences ConversationManager.conv, so that static must already be set when Start
    /// runs, or a NullReferenceException stops the copy and the inspector values remain.
    /// </summary>
    private void Start()
    {
        ObjetChoixA = ConversationManager.conv.ObjetChoixA;
        ObjetChoixB = ConversationManager.conv.ObjetChoixB;
        ObjetChoixC = ConversationManager.conv.ObjetChoixC;
    }

    /// <summary>
    /// Registers the instance in the static conv. If two instances exist, the one whose Awake runs
    /// last is what conv points to.
    /// </summary>
    private void Awake()
    {
        conv = this;
    }
    /// <summary>
    /// Acts on the state held in ConversationManager.conv. An empty codeNoeudConversation selects a
    /// conversation's opening node, and any other value selects the matching node. Each node writes
    /// the codes for the next step into codeNoeudConversationA, B and C, and those are exactly the
    /// strings this method tests for on a later call. For example, in USSteelAvril1961 the opening
    /// node stores "USSteelAvril1961A" in A, and a later call with codeNoeudConversation equal to
    /// that string shows the A node. A name or code that matches nothing changes no state.
    /// </summary>
    public void AiguillageConversation()
    {

        // The hang-up check runs before the conversation name is examined, so any conversation can
        // end by storing one of these three codes in an answer slot. MarilynDeathA ends with the
        // double-c spelling, MaraudAvril1961_2 with the numbered one, and every other conversation
        // with the first.
        if (ConversationManager.conv.codeNoeudConversation == "racrocher"||ConversationManager.conv.codeNoeudConversation == "raccrocher" || ConversationManager.conv.codeNoeudConversation == "racrocher1") //cest pas un accident de deux paires
        {
            // Only the numbered hang-up adds a confidence bonus, +2, on top of whatever the last
            // node applied. Its only user is MaraudAvril1961_2, so that conversation finishes with
            // the +2.
            if(ConversationManager.conv.codeNoeudConversation == "racrocher1") VariablesUnivers.univers.ChangeConfiance(2);
            // Both the name and the code are cleared before the phone call ends. A later call with
            // no new name then matches no conversation block and does nothing.
            ConversationManager.conv.nomConversationEnCours = "";
            ConversationManager.conv.codeNoeudConversation = "";
            // Ending the call is left to PhoneManager.phone. The return right after skips every
            // conversation block, so no node is drawn after the hang-up.
            PhoneManager.phone.Racrocher();
            return;
        }

        //*******************USSteelAvril1961********************************
        if (ConversationManager.conv.nomConversationEnCours == "USSteelAvril1961")
        {
            // This is the opening node. It is the only place the portrait and speaker name are
            // set, and later nodes in the same conversation keep them. A repeat call that still
            // has an empty code redraws this node.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = RobertKennedy;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["bobkennedyattorney"];
                // Shows two answers and hides C. Later nodes that don't toggle these objects
                // inherit whatever the previous node left visible.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                // By convention the node code doubles as the I18n key for the main text. Answer
                // labels add "_0A", "_0B" or "_0C" to it, and the opening node uses the
                // conversation name as its key.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["USSteelAvril1961"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["USSteelAvril1961_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["USSteelAvril1961_0B"];
                // Every node clears the current code after reading it, so the incoming value is
                // used once. Until the next code is stored, another call falls back to the opening
                // node of the same conversation.
                ConversationManager.conv.codeNoeudConversation = "";
                // Both answers lead to the same node. The asterisk only records that B was picked,
                // so the next node can apply B's score change and still share A's text and
                // follow-up.
                ConversationManager.conv.codeNoeudConversationA = "USSteelAvril1961A";
                ConversationManager.conv.codeNoeudConversationB = "USSteelAvril1961A*";
                goto conversationEnCours;
            }
            // Shared node for both answers of the opening. Which string arrived decides only the
            // score change, and the display and next code are identical.
            if (ConversationManager.conv.codeNoeudConversation == "USSteelAvril1961A" || ConversationManager.conv.codeNoeudConversation == "USSteelAvril1961A*")
            {
                // Picking B at the opening costs 2 confidence and gives 2 self-control. Reaching
                // this node through A changes nothing.
                if (ConversationManager.conv.codeNoeudConversation == "USSteelAvril1961A*")
                {
                    VariablesUnivers.univers.ChangeSelfControl(2);
                    VariablesUnivers.univers.ChangeConfiance(-2);
                }
                ObjetChoixA.SetActive(true);
                // From here a single answer is shown. The B code left from the opening stays in
                // codeNoeudConversationB, but the hidden ObjetChoixB keeps it from being offered.
                // Any node that shows B must therefore store a fresh B code.
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["USSteelAvril1961A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["USSteelAvril1961A_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "USSteelAvril1961B";
                goto conversationEnCours;
            }
            // This node doesn't toggle the answer objects. It relies on the previous node having
            // left only A visible, and it rewrites only A's label and code.
            if (ConversationManager.conv.codeNoeudConversation == "USSteelAvril1961B")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["USSteelAvril1961B"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["USSteelAvril1961B_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "USSteelAvril1961C";
                goto conversationEnCours;
            }
            if (ConversationManager.conv.codeNoeudConversation == "USSteelAvril1961C")
            {
                // Reopens answer B for the next choice. TexteChoixB must be rewritten at the same
                // time, or the label from the opening node would show.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["USSteelAvril1961C"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["USSteelAvril1961C_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["USSteelAvril1961C_0B"];
                ConversationManager.conv.codeNoeudConversation = "";
                // Here A leads to the costly branch. The unstarred D gives 2 self-control and
                // takes 2 confidence, while D* adds 2 confidence. This is the reverse of the
                // opening, where the star carried the cost.
                ConversationManager.conv.codeNoeudConversationA = "USSteelAvril1961D";
                ConversationManager.conv.codeNoeudConversationB = "USSteelAvril1961D*";
                goto conversationEnCours;
            }
            if (ConversationManager.conv.codeNoeudConversation == "USSteelAvril1961D"|| ConversationManager.conv.codeNoeudConversation == "USSteelAvril1961D*")
            {
                // Unstarred D: self-control +2, confidence -2. Starred D: confidence +2. The two
                // tests are separate ifs, but the strings differ, so only one applies.
                if (ConversationManager.conv.codeNoeudConversation == "USSteelAvril1961D")
                {
                    VariablesUnivers.univers.ChangeSelfControl(2);
                    VariablesUnivers.univers.ChangeConfiance(-2);
                }
                if (ConversationManager.conv.codeNoeudConversation == "USSteelAvril1961D*")
                {
                    VariablesUnivers.univers.ChangeConfiance(2);
                }
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["USSteelAvril1961D"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["USSteelAvril1961D_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["USSteelAvril1961D_0B"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "USSteelAvril1961E";
                ConversationManager.conv.codeNoeudConversationB = "USSteelAvril1961E*";
                goto conversationEnCours;
            }
            if (ConversationManager.conv.codeNoeudConversation == "USSteelAvril1961E"|| ConversationManager.conv.codeNoeudConversation == "USSteelAvril1961E*")
            {
                // Smaller rewards at this step: the unstarred code gives 1 self-control and the
                // starred code gives 1 confidence.
                if (ConversationManager.conv.codeNoeudConversation == "USSteelAvril1961E")
                {
                    VariablesUnivers.univers.ChangeSelfControl(1);
                }
                if (ConversationManager.conv.codeNoeudConversation == "USSteelAvril1961E*")
                {
                    VariablesUnivers.univers.ChangeConfiance(1);
                }
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["USSteelAvril1961E"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["USSteelAvril1961E_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["USSteelAvril1961E_0B"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "USSteelAvril1961F";
                // The last choice of the conversation. A always goes to F and B always goes to G,
                // whichever variant of E was shown.
                ConversationManager.conv.codeNoeudConversationB = "USSteelAvril1961G";
                goto conversationEnCours;
            }
            // Ending F: confidence +2 plus three follow-up entries. For example, the path A, D*,
            // E*, F totals confidence +2 +1 +2 = +5 with no self-control change.
            if (ConversationManager.conv.codeNoeudConversation == "USSteelAvril1961F")
            {
                VariablesUnivers.univers.ChangeConfiance(2);
                // The three strings added here equal the nomConversationEnCours values handled by
                // later blocks of this method. The Adds run every time F is reached.
                VariablesUnivers.univers.coupsDeFils.Add("MaraudAvril1961");
                VariablesUnivers.univers.coupsDeFils.Add("BigJimAvril1961");
                VariablesUnivers.univers.coupsDeFils.Add("MaraudAvril1961_2");
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["USSteelAvril1961F"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["USSteelAvril1961F_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                // The only remaining answer stores the plain hang-up code, so picking it ends the
                // call on the next pass.
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
                goto conversationEnCours;
            }
            // Ending G: confidence -5 and self-control +5, with no follow-ups added. For example,
            // the path A*, D, E, G totals self-control 2 + 2 + 1 + 5 = 10 and confidence -2 - 2 -
            // 5 = -9.
            if (ConversationManager.conv.codeNoeudConversation == "USSteelAvril1961G")
            {
                VariablesUnivers.univers.ChangeConfiance(-5);
                VariablesUnivers.univers.ChangeSelfControl(5);
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["USSteelAvril1961G"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["USSteelAvril1961G_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
                goto conversationEnCours;
            }
        }
        //*******************MaraudAvril1961********************************
        else if (ConversationManager.conv.nomConversationEnCours == "MaraudAvril1961")
        {
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                // Same portrait and name key as MaraudAvril1961_2, MarilynDeathA and
                // MarilynDeathC.
                ConversationManager.conv.ImageInterlocuteur.sprite = Maraud;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["johnmarauddemon7ecercle"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudAvril1961"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudAvril1961_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudAvril1961A";
                goto conversationEnCours;
            }
            // Single-answer step. Visibility is inherited from the opening node, which left only A
            // showing.
            if (ConversationManager.conv.codeNoeudConversation == "MaraudAvril1961A")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudAvril1961A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudAvril1961A_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudAvril1961B";
                goto conversationEnCours;
            }
            // The only choice in this conversation. Both answers reach the same closing node, and
            // the star marks answer B.
            if (ConversationManager.conv.codeNoeudConversation == "MaraudAvril1961B")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudAvril1961B"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudAvril1961B_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["MaraudAvril1961B_0B"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudAvril1961C";
                ConversationManager.conv.codeNoeudConversationB = "MaraudAvril1961C*";
                goto conversationEnCours;
            }
            // A non-starred code adds 1 self-control, and anything else reaching this block is the
            // starred code and adds 1 confidence.
            if (ConversationManager.conv.codeNoeudConversation == "MaraudAvril1961C"||ConversationManager.conv.codeNoeudConversation == "MaraudAvril1961C*")
            {
                if (ConversationManager.conv.codeNoeudConversation == "MaraudAvril1961C")
                {
                    VariablesUnivers.univers.ChangeSelfControl(1);
                }
                else
                {
                    VariablesUnivers.univers.ChangeConfiance(1);
                }
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudAvril1961C"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudAvril1961C_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                // Both branches close with the same text and a plain hang-up.
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
                goto conversationEnCours;
            }
        }
        //*******************BigJimAvril1961********************************
        else if (ConversationManager.conv.nomConversationEnCours == "BigJimAvril1961")
        {
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                // The BigJimAvril1961 conversation opens with a single answer. Every following
                // node until H is a straight chain that keeps only A visible.
                ConversationManager.conv.ImageInterlocuteur.sprite = BigJim;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["bigjimgarett"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BigJimAvril1961"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BigJimAvril1961_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BigJimAvril1961A";
                goto conversationEnCours;
            }
            // Linear node: it rewrites the main text and A's label and advances A to the next
            // letter. No scores change here.
            if (ConversationManager.conv.codeNoeudConversation == "BigJimAvril1961A")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BigJimAvril1961A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BigJimAvril1961A_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BigJimAvril1961B";
                goto conversationEnCours;
            }
            if (ConversationManager.conv.codeNoeudConversation == "BigJimAvril1961B")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BigJimAvril1961B"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BigJimAvril1961B_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BigJimAvril1961C";
                goto conversationEnCours;
            }
            if (ConversationManager.conv.codeNoeudConversation == "BigJimAvril1961C")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BigJimAvril1961C"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BigJimAvril1961C_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BigJimAvril1961D";
                goto conversationEnCours;
            }
            if (ConversationManager.conv.codeNoeudConversation == "BigJimAvril1961D")
            {
                // The only score change in this conversation: self-control -2, applied whenever
                // node D is shown.
                VariablesUnivers.univers.ChangeSelfControl(-2);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BigJimAvril1961D"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BigJimAvril1961D_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BigJimAvril1961E";
                goto conversationEnCours;
            }
            if (ConversationManager.conv.codeNoeudConversation == "BigJimAvril1961E")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BigJimAvril1961E"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BigJimAvril1961E_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BigJimAvril1961F";
                goto conversationEnCours;
            }
            if (ConversationManager.conv.codeNoeudConversation == "BigJimAvril1961F")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BigJimAvril1961F"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BigJimAvril1961F_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BigJimAvril1961G";
                goto conversationEnCours;
            }
            if (ConversationManager.conv.codeNoeudConversation == "BigJimAvril1961G")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BigJimAvril1961G"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BigJimAvril1961G_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BigJimAvril1961H";
                goto conversationEnCours;
            }
            // Final node. Its single answer stores the plain hang-up code, so the call ends
            // without a bonus.
            if (ConversationManager.conv.codeNoeudConversation == "BigJimAvril1961H")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BigJimAvril1961H"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BigJimAvril1961H_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
                goto conversationEnCours;
            }
        }
        //*******************MaraudAvril1961_2********************************
        else if (ConversationManager.conv.nomConversationEnCours == "MaraudAvril1961_2")
        {
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                // Second MaraudAvril1961 conversation. The "_2" suffix is part of both the
                // conversation name and every node key, so its nodes never collide with the first
                // conversation's codes.
                ConversationManager.conv.ImageInterlocuteur.sprite = Maraud;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["johnmarauddemon7ecercle"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudAvril1961_2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudAvril1961_2_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudAvril1961_2A";
                goto conversationEnCours;
            }
            // Straight chain of single-answer nodes with no score changes. Visibility comes from
            // the opening node.
            if (ConversationManager.conv.codeNoeudConversation == "MaraudAvril1961_2A")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudAvril1961_2A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudAvril1961_2A_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudAvril1961_2B";
                goto conversationEnCours;
            }
            if (ConversationManager.conv.codeNoeudConversation == "MaraudAvril1961_2B")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudAvril1961_2B"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudAvril1961_2B_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudAvril1961_2C";
                goto conversationEnCours;
            }
            if (ConversationManager.conv.codeNoeudConversation == "MaraudAvril1961_2C")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudAvril1961_2C"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudAvril1961_2C_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudAvril1961_2D";
                goto conversationEnCours;
            }
            if (ConversationManager.conv.codeNoeudConversation == "MaraudAvril1961_2D")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudAvril1961_2D"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudAvril1961_2D_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                // The numbered hang-up code makes the shared hang-up block add 2 confidence when
                // the player ends this call.
                ConversationManager.conv.codeNoeudConversationA = "racrocher1";
                goto conversationEnCours;
            }
        }
        //*******************SecretServiceJuillet1962********************************
        else if (ConversationManager.conv.nomConversationEnCours == "SecretServiceJuillet1962")
        {
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                // Single-answer conversation. All eight following nodes only rewrite the main text
                // and A's label and advance the code by one letter.
                ConversationManager.conv.ImageInterlocuteur.sprite = SecretService;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["secretserviceAgent"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["SecretServiceJuillet1962"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["SecretServiceJuillet1962_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "SecretServiceJuillet1962A";
                goto conversationEnCours;
            }
            // No score change at any step of this conversation. Its only lasting effect is
            // revealing the dossier at node H.
            if (ConversationManager.conv.codeNoeudConversation == "SecretServiceJuillet1962A")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["SecretServiceJuillet1962A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["SecretServiceJuillet1962A_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "SecretServiceJuillet1962B";
                goto conversationEnCours;
            }
            if (ConversationManager.conv.codeNoeudConversation == "SecretServiceJuillet1962B")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["SecretServiceJuillet1962B"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["SecretServiceJuillet1962B_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "SecretServiceJuillet1962C";
                goto conversationEnCours;
            }
            if (ConversationManager.conv.codeNoeudConversation == "SecretServiceJuillet1962C")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["SecretServiceJuillet1962C"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["SecretServiceJuillet1962C_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "SecretServiceJuillet1962D";
                goto conversationEnCours;
            }
            if (ConversationManager.conv.codeNoeudConversation == "SecretServiceJuillet1962D")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["SecretServiceJuillet1962D"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["SecretServiceJuillet1962D_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "SecretServiceJuillet1962E";
                goto conversationEnCours;
            }
            if (ConversationManager.conv.codeNoeudConversation == "SecretServiceJuillet1962E")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["SecretServiceJuillet1962E"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["SecretServiceJuillet1962E_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "SecretServiceJuillet1962F";
                goto conversationEnCours;
            }
            if (ConversationManager.conv.codeNoeudConversation == "SecretServiceJuillet1962F")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["SecretServiceJuillet1962F"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["SecretServiceJuillet1962F_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "SecretServiceJuillet1962G";
                goto conversationEnCours;
            }
            if (ConversationManager.conv.codeNoeudConversation == "SecretServiceJuillet1962G")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["SecretServiceJuillet1962G"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["SecretServiceJuillet1962G_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "SecretServiceJuillet1962H";
                goto conversationEnCours;
            }
            if (ConversationManager.conv.codeNoeudConversation == "SecretServiceJuillet1962H")
            {
                // Reveals the dossier object as soon as H is drawn, before the player hangs up.
                // Nothing here switches it off again.
                DossierMaxJacobson.SetActive(true);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["SecretServiceJuillet1962H"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["SecretServiceJuillet1962H_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
                goto conversationEnCours;
            }
        }
        //*******************MarilynDeathA********************************
        else if (ConversationManager.conv.nomConversationEnCours == "MarilynDeathA")
        {
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                // Opens with the Maraud portrait and one answer. The chain runs through numbered
                // nodes A1 to A7 instead of letters.
                ConversationManager.conv.ImageInterlocuteur.sprite = Maraud;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["johnmarauddemon7ecercle"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MarilynDeathA"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MarilynDeathA_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MarilynDeathA1";
                goto conversationEnCours;
            }
            // Numbered linear node: the code is both the text key and the base of A's label key. A
            // moves to the next number.
            if (ConversationManager.conv.codeNoeudConversation == "MarilynDeathA1")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MarilynDeathA1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MarilynDeathA1_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MarilynDeathA2";
                goto conversationEnCours;
            }
            if (ConversationManager.conv.codeNoeudConversation == "MarilynDeathA2")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MarilynDeathA2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MarilynDeathA2_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MarilynDeathA3";
                goto conversationEnCours;
            }
            if (ConversationManager.conv.codeNoeudConversation == "MarilynDeathA3")
            {
                // Self-control -5 is applied when A3 is drawn. It is the only score change in this
                // conversation.
                VariablesUnivers.univers.ChangeSelfControl(-5);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MarilynDeathA3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MarilynDeathA3_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MarilynDeathA4";
                goto conversationEnCours;
            }
            if (ConversationManager.conv.codeNoeudConversation == "MarilynDeathA4")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MarilynDeathA4"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MarilynDeathA4_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MarilynDeathA5";
                goto conversationEnCours;
            }
            if (ConversationManager.conv.codeNoeudConversation == "MarilynDeathA5")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MarilynDeathA5"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MarilynDeathA5_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MarilynDeathA6";
                goto conversationEnCours;
            }
            if (ConversationManager.conv.codeNoeudConversation == "MarilynDeathA6")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MarilynDeathA6"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MarilynDeathA6_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MarilynDeathA7";
                goto conversationEnCours;
            }
            if (ConversationManager.conv.codeNoeudConversation == "MarilynDeathA7")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MarilynDeathA7"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MarilynDeathA7_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                // Uses the double-c spelling, which the hang-up block accepts without the bonus
                // given to the numbered code.
                ConversationManager.conv.codeNoeudConversationA = "raccrocher";
                goto conversationEnCours;
            }
        }
        //*******************MarilynDeathB********************************
        else if (ConversationManager.conv.nomConversationEnCours == "MarilynDeathB")
        {
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                // The RobertKennedy conversation offers all three answers at once. A goes straight
                // to B3, B goes to B4, and C opens the longer path through B1.
                ConversationManager.conv.ImageInterlocuteur.sprite = RobertKennedy;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["bobkennedyattorney"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                // C is shown here, so TexteChoixC and codeNoeudConversationC must be written in
                // the same node. Otherwise a label and code from an earlier three-answer node
                // would be offered.
                ObjetChoixC.SetActive(true);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MarilynDeathB"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MarilynDeathB_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["MarilynDeathB_0B"];
                ConversationManager.conv.TexteChoixC.text = I18n.Fields["MarilynDeathB_0C"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MarilynDeathB3";
                ConversationManager.conv.codeNoeudConversationB = "MarilynDeathB4";
                // The opening lists its answers out of node order. Answer C, the third button, is
                // the one that leads to B1.
                ConversationManager.conv.codeNoeudConversationC = "MarilynDeathB1";
                goto conversationEnCours;
            }
            if (ConversationManager.conv.codeNoeudConversation == "MarilynDeathB1")
            {
                // B1 keeps all three answers. A moves deeper to B2, while B and C repeat the
                // opening's two endings in new positions.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(true);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MarilynDeathB1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MarilynDeathB1_0A"];
                // Reuses the opening's labels for its A and B answers, because these buttons lead
                // to the same B3 and B4 nodes those labels led to.
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["MarilynDeathB_0A"];
                ConversationManager.conv.TexteChoixC.text = I18n.Fields["MarilynDeathB_0B"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MarilynDeathB2";
                ConversationManager.conv.codeNoeudConversationB = "MarilynDeathB3";
                ConversationManager.conv.codeNoeudConversationC = "MarilynDeathB4";
                goto conversationEnCours;
            }
            // B2 drops answer C. Its buttons map to B3 and B4, and answer B's label again reuses
            // the opening's B4 label.
            if (ConversationManager.conv.codeNoeudConversation == "MarilynDeathB2")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MarilynDeathB2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MarilynDeathB2_0A"];
                // Same label key as the opening's answer B and B1's answer C, matching the shared
                // B4 destination.
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["MarilynDeathB_0B"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MarilynDeathB3";
                ConversationManager.conv.codeNoeudConversationB = "MarilynDeathB4";
                goto conversationEnCours;
            }
            // Both codes draw B3's text and end the call. Only the unstarred code, reached from
            // the opening, B1 or B2, applies the rewards noted below.
            if (ConversationManager.conv.codeNoeudConversation == "MarilynDeathB3" || ConversationManager.conv.codeNoeudConversation == "MarilynDeathB3*")
            {
                if(ConversationManager.conv.codeNoeudConversation == "MarilynDeathB3")
                {
                    // Large swing, -10 self-control and +50 confidence, and it unlocks
                    // MarilynDeathC; it runs every time B3 is reached by its plain code.
                    VariablesUnivers.univers.ChangeSelfControl(-10);
                    VariablesUnivers.univers.ChangeConfiance(50);
                    VariablesUnivers.univers.coupsDeFils.Add("MarilynDeathC");
                }
                // Only the hang-up answer remains, so C and B are hidden, whichever three-answer
                // node came before.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MarilynDeathB3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MarilynDeathB3_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
                goto conversationEnCours;
            }
            if (ConversationManager.conv.codeNoeudConversation == "MarilynDeathB4")
            {
                // B4 mirrors B3's swing: self-control +10 and confidence -50. It does not unlock
                // MarilynDeathC.
                VariablesUnivers.univers.ChangeSelfControl(10);
                VariablesUnivers.univers.ChangeConfiance(-50);
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MarilynDeathB4"];
                // Two answers: A hangs up at once, and B goes on to B5.
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MarilynDeathB4_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["MarilynDeathB4_0B"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
                ConversationManager.conv.codeNoeudConversationB = "MarilynDeathB5";
                goto conversationEnCours;
            }
            if (ConversationManager.conv.codeNoeudConversation == "MarilynDeathB5" )
            {
                // A further +10 self-control and -10 confidence. Answer B then returns to B3's
                // text through the starred code, so B4 and B5 in turn net +20 self-control and
                // -60 confidence.
                VariablesUnivers.univers.ChangeSelfControl(10);
                VariablesUnivers.univers.ChangeConfiance(-10);
                // B5 keeps two answers: hanging up now, or the B3 text without rewards. Both end
                // the call afterwards.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MarilynDeathB5"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MarilynDeathB5_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["MarilynDeathB5_0B"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
                // Uses the starred B3 code: B3's text without its rewards or the MarilynDeathC unlock.
                ConversationManager.conv.codeNoeudConversationB = "MarilynDeathB3*"; //revient a la suite de B3 tout de meme
                goto conversationEnCours;
            }
        }
        //*******************MarilynDeathC********************************
        else if (ConversationManager.conv.nomConversationEnCours == "MarilynDeathC")
        {
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                // This conversation is the one whose name B3 adds to coupsDeFils. It opens with
                // the Maraud portrait and a single answer.
                ConversationManager.conv.ImageInterlocuteur.sprite = Maraud;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["johnmarauddemon7ecercle"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MarilynDeathC"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MarilynDeathC_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MarilynDeathC1";
                goto conversationEnCours;
            }
            // Numbered single-answer chain up to C5, with no score changes at any step.
            if (ConversationManager.conv.codeNoeudConversation == "MarilynDeathC1")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MarilynDeathC1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MarilynDeathC1_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MarilynDeathC2";
                goto conversationEnCours;
            }
            if (ConversationManager.conv.codeNoeudConversation == "MarilynDeathC2")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MarilynDeathC2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MarilynDeathC2_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MarilynDeathC3";
                goto conversationEnCours;
            }
            if (ConversationManager.conv.codeNoeudConversation == "MarilynDeathC3")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MarilynDeathC3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MarilynDeathC3_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MarilynDeathC4";
                goto conversationEnCours;
            }
            if (ConversationManager.conv.codeNoeudConversation == "MarilynDeathC4")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MarilynDeathC4"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MarilynDeathC4_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MarilynDeathC5";
                goto conversationEnCours;
            }
            if (ConversationManager.conv.codeNoeudConversation == "MarilynDeathC5")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MarilynDeathC5"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MarilynDeathC5_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                // The only way out of this conversation is the plain hang-up.
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
                goto conversationEnCours;
            }
        }
        //*******************MarilynDeathD********************************
        else if (ConversationManager.conv.nomConversationEnCours == "MarilynDeathD")
        {
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                // All three answers are shown and all lead to the same node D1. The number of
                // asterisks records which was picked: none for A, one for B and two for C.
                ConversationManager.conv.ImageInterlocuteur.sprite = Journaliste;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["DickHumphreyJournaliste"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(true);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MarilynDeathD"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MarilynDeathD_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["MarilynDeathD_0B"];
                ConversationManager.conv.TexteChoixC.text = I18n.Fields["MarilynDeathD_0C"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MarilynDeathD1";
                ConversationManager.conv.codeNoeudConversationB = "MarilynDeathD1*";
                ConversationManager.conv.codeNoeudConversationC = "MarilynDeathD1**";
                goto conversationEnCours;
            }
            // Shared node: the three codes differ only in the score change applied before the
            // common text.
            if (ConversationManager.conv.codeNoeudConversation == "MarilynDeathD1" || ConversationManager.conv.codeNoeudConversation == "MarilynDeathD1*" || ConversationManager.conv.codeNoeudConversation == "MarilynDeathD1**")
            {
                // A gives confidence +5. B gives confidence -10 and self-control +10. C gives
                // confidence +10 and self-control -10. B and C cancel each other out, and only A
                // changes a single score.
                if(ConversationManager.conv.codeNoeudConversation == "MarilynDeathD1")
                {
                    VariablesUnivers.univers.ChangeConfiance(5);
                }
                else if (ConversationManager.conv.codeNoeudConversation == "MarilynDeathD1*")
                {
                    VariablesUnivers.univers.ChangeConfiance(-10);
                    VariablesUnivers.univers.ChangeSelfControl(10);
                }
                else if (ConversationManager.conv.codeNoeudConversation == "MarilynDeathD1**")
                {
                    VariablesUnivers.univers.ChangeConfiance(10);
                    VariablesUnivers.univers.ChangeSelfControl(-10);
                }
                // Only the hang-up answer is left, so B and C, shown by the opening, are hidden
                // again.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MarilynDeathD1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MarilynDeathD1_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
                goto conversationEnCours;
            }
        }
        //*******************LeMayOctobre62A********************************
        else if (ConversationManager.conv.nomConversationEnCours == "LeMayOctobre62A")
        {
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                // The LeMay conversation runs eight single-answer nodes, A1 to A8, with no score
                // changes before the only choice at A8.
                ConversationManager.conv.ImageInterlocuteur.sprite = LeMay;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["CurtisLeMay"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LeMayOctobre62A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LeMayOctobre62A_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LeMayOctobre62A1";
                goto conversationEnCours;
            }
            // Numbered linear node: main text and A's label come from this code's keys, and A
            // advances to the next number.
            if (ConversationManager.conv.codeNoeudConversation == "LeMayOctobre62A1")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LeMayOctobre62A1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LeMayOctobre62A1_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LeMayOctobre62A2";
                goto conversationEnCours;
            }
            if (ConversationManager.conv.codeNoeudConversation == "LeMayOctobre62A2")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LeMayOctobre62A2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LeMayOctobre62A2_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LeMayOctobre62A3";
                goto conversationEnCours;
            }
            if (ConversationManager.conv.codeNoeudConversation == "LeMayOctobre62A3")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LeMayOctobre62A3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LeMayOctobre62A3_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LeMayOctobre62A4";
                goto conversationEnCours;
            }
            if (ConversationManager.conv.codeNoeudConversation == "LeMayOctobre62A4")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LeMayOctobre62A4"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LeMayOctobre62A4_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LeMayOctobre62A5";
                goto conversationEnCours;
            }
            if (ConversationManager.conv.codeNoeudConversation == "LeMayOctobre62A5")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LeMayOctobre62A5"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LeMayOctobre62A5_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LeMayOctobre62A6";
                goto conversationEnCours;
            }
            if (ConversationManager.conv.codeNoeudConversation == "LeMayOctobre62A6")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LeMayOctobre62A6"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LeMayOctobre62A6_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LeMayOctobre62A7";
                goto conversationEnCours;
            }
            if (ConversationManager.conv.codeNoeudConversation == "LeMayOctobre62A7")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LeMayOctobre62A7"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LeMayOctobre62A7_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LeMayOctobre62A8";
                goto conversationEnCours;
            }
            if (ConversationManager.conv.codeNoeudConversation == "LeMayOctobre62A8")
            {
                // Reopens B for the only choice. A leads to A9 with no effect, and B leads to A9*,
                // which changes scores and organisations.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LeMayOctobre62A8"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LeMayOctobre62A8_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["LeMayOctobre62A8_0B"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LeMayOctobre62A9";
                ConversationManager.conv.codeNoeudConversationB = "LeMayOctobre62A9*";
                goto conversationEnCours;
            }
            if (ConversationManager.conv.codeNoeudConversation == "LeMayOctobre62A9" || ConversationManager.conv.codeNoeudConversation == "LeMayOctobre62A9*")
            {
                // Visibility is set before the branch so that both variants end with only the
                // hang-up answer showing.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                if (ConversationManager.conv.codeNoeudConversation == "LeMayOctobre62A9*")
                {
                    // Picking B costs 20 self-control, the largest single self-control loss in
                    // this method.
                    VariablesUnivers.univers.ChangeSelfControl(-20);
                    // Unity's GetComponentsInChildren without includeInactive returns components
                    // on the object itself and its active descendants. Inactive offices are
                    // skipped, and an OfficeStats on Offices itself is included.
                    foreach (OfficeStats bureau in Offices.GetComponentsInChildren<OfficeStats>())
                    {
                        // The search covers every descendant of each office, not only its direct
                        // children. If OfficeStats objects are nested, an organisation under both
                        // is counted twice. For example, its menace rises by 3 + 3 = 6.
                        foreach (Organisationmanager orga in bureau.GetComponentsInChildren<Organisationmanager>())
                        {
                            // Compares the GameObject tag with an exact string. Organisations that
                            // are untagged or tagged differently keep their threat.
                            if (orga.tag == "communiste")
                            {
                                // Each matching organisation gets +3 menace per office it is found
                                // under. The value is not clamped here.
                                orga.menace += 3;
                            }
                        }
                    }
                }
                // Both variants show the same A9 text and end with the plain hang-up. The star
                // affects only the effects above.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LeMayOctobre62A9"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LeMayOctobre62A9_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
                goto conversationEnCours;
            }
        }
        // Every node jumps here after drawing, so at most one node runs per call. If no
        // conversation or node matches, control falls through to the same return with no state
        // changed.
        conversationEnCours:
        return;
    }


    // Update is called once per frame
    void Update()
    {
        
    }
}
