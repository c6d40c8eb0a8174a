/*
 * Drives the branching phone conversations linked to the McClellan file. AiguillageConversation
 * reads the shared ConversationManager.conv state, picks a conversation from
 * nomConversationEnCours and a node from codeNoeudConversation, fills the dialogue panel with
 * localized text from I18n.Fields, and shows or hides the three choice buttons. Each node clears
 * codeNoeudConversation and leaves the codes of its follow-up nodes in codeNoeudConversationA and
 * codeNoeudConversationB; these are the values the branches expect to find in
 * codeNoeudConversation on a later call. An empty node code marks the start of a conversation, and
 * a hang-up code closes the panel and clears both the conversation name and the node code. Along
 * the way, some nodes adjust VariablesUnivers counters and flags, reveal the Robert Kennedy file,
 * write follow-up conversation names into the McClellan file's SecretFile, or lower the menace of
 * the Comite_McClellan organisation.
 */
using UnityEngine;
using TMPro;
using UnityEngine.UI;

/// <summary>
/// 
/// Le code de ce script est très complexe à l'heure actuelle mais je ne vais pas le simplifier avant la release
/// le but de ce script est de faire un branchement "if" sur le code de la conversation qui est contenue dans la variable codeNoeudConversation,
/// sachant que "codeNoeudConversation" correspond toujours à la proposition principale une fois affecté
/// Certaines conversations sont très longues et d'autres assez simples
/// Il faut bien noter que ce n'est pas parce que la variable "codeNoeudConversation" correspond à "ConversationMcClellan1-8" qu'on utilise
/// le bouton de dialogue indexé par "A" à l'écran, on peut utiliser les boutons "B" ou "C" suivant les cas, forcément....
/// 
/// <summary>

public class ConversationMcClellan : MonoBehaviour
{
    /// <summary>
    /// Static handle to the instance that last ran Awake, so other scripts can call
    /// AiguillageConversation without a scene reference; if there are several instances, the last
    /// one to wake is the one reachable here.
    /// </summary>
    public static ConversationMcClellan conv;

    /// <summary>
    /// Portraits given to ConversationManager.conv.ImageInterlocuteur on the opening node of each
    /// conversation; later nodes leave the portrait as it is.
    /// </summary>
    public Sprite JohnMaraud, AdonisLunarc;
    /// <summary>
    /// Whatever the Inspector holds here is replaced in Start by the objects
    /// ConversationManager.conv references, so every SetActive below acts on those shared choice
    /// buttons.
    /// </summary>
    public GameObject ObjetChoixA, ObjetChoixB, ObjetChoixC;
    /// <summary>
    /// Dialogue panel, deactivated by the hang-up block; nothing in this class activates it again.
    /// </summary>
    public GameObject discussion;
    /// <summary>
    /// Its SecretFile component has two slots, conversation_1/interlocuteur1 and
    /// conversation_2/interlocuteur2, which the branches below clear or fill with a follow-up
    /// conversation name and the same speaker key used for NomInterlocuteur.
    /// </summary>
    public GameObject DossierMcClellan;
    /// <summary>
    /// Clip played through MakeSound each time a hang-up code is handled.
    /// </summary>
    public AudioClip raccrocher;
    /// <summary>
    /// Activated at node McClellanJohnMaraud5, which is reached only by taking choice B at node 3
    /// of the first John Maraud call.
    /// </summary>
    public GameObject DossierRobertKennedy;
    public Organisationmanager Comite;


    void Awake()
    {
        // Awake runs before any Start of objects loaded with the scene, so scripts reading
        // ConversationMcClellan.conv in their own Start find it set.
        conv = this;
    }

    // Start is called before the first frame update
    void Start()
    {
        // ConversationManager.conv must already be set when this Start runs; the three buttons are
        // copied once here and are not read again later.
        ObjetChoixA = ConversationManager.conv.ObjetChoixA;
        ObjetChoixB = ConversationManager.conv.ObjetChoixB;
        ObjetChoixC = ConversationManager.conv.ObjetChoixC;
    }

    /// <summary>
    /// Advances the current conversation by one node per call. The hang-up check runs first as a
    /// standalone if; after it, an else-if chain on nomConversationEnCours selects the
    /// conversation, and inside that branch an else-if chain on codeNoeudConversation selects the
    /// node. Each node writes TextePrincipal and the visible choice texts, empties
    /// codeNoeudConversation and stores the next codes in codeNoeudConversationA and B. A code that
    /// matches no node leaves the panel unchanged, and any button a node does not touch keeps the
    /// state the previous node gave it.
    /// </summary>
    public void AiguillageConversation()
    {
        //On raccroche
        if (ConversationManager.conv.codeNoeudConversation == "racrocher" || ConversationManager.conv.codeNoeudConversation == "raccrocher" || ConversationManager.conv.codeNoeudConversation == "racrocher*" || ConversationManager.conv.codeNoeudConversation == "racrocher**")
        {
            // Of the four hang-up codes accepted, only racrocher* has a cost: confiance drops by 2
            // and self-control rises by 2, the same pair applied at several penalized nodes below.
            if (ConversationManager.conv.codeNoeudConversation == "racrocher*")
            {
                VariablesUnivers.univers.ChangeConfiance(-2);
                VariablesUnivers.univers.ChangeSelfControl(+2);
            }
            MakeSound(raccrocher);
            // Clearing the conversation name is what ends the exchange. With
            // nomConversationEnCours empty, none of the branches below match on this call, whereas
            // the empty node code on its own would restart the conversation at its opening node.
            ConversationManager.conv.nomConversationEnCours = "";
            ConversationManager.conv.codeNoeudConversation = "";
            discussion.SetActive(false);
            ConversationManager.conv.isConversationSecretFiles = false;
        }

        //////////////////////////////
        /// CONVERSATIONS AVEC JOHN MARAUD ///
        //////////////////////////////

        if (ConversationManager.conv.nomConversationEnCours == "McClellanJohnMaraud1")
        {
            // Slot 1 of the McClellan file is wiped on every node of this call, not only on the
            // opening one; node 6 writes it again after this wipe on the same call, so only the
            // route through node 6 leaves a follow-up conversation stored.
            DossierMcClellan.GetComponent<SecretFile>().conversation_1 = "";
            DossierMcClellan.GetComponent<SecretFile>().interlocuteur1 = "";

            // The empty code is the opening node. Portrait and name are set only here, and B and C
            // are hidden so that buttons left visible by an earlier conversation do not show.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {

                ConversationManager.conv.ImageInterlocuteur.sprite = JohnMaraud;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["johnmaraud"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["McClellanJohnMaraud1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["McClellanJohnMaraud1_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "McClellanJohnMaraud2";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "McClellanJohnMaraud2")
            {
                // Node 2 only turns A on; B and C stay hidden from the opening node, which is the
                // only way into node 2.
                ObjetChoixA.SetActive(true);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["McClellanJohnMaraud2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["McClellanJohnMaraud2_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "McClellanJohnMaraud3";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "McClellanJohnMaraud3")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["McClellanJohnMaraud3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["McClellanJohnMaraud3_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["McClellanJohnMaraud3_0B"];
                ConversationManager.conv.codeNoeudConversation = "";
                // Choice A goes straight to node 6, which stores the McClellanMaraudA follow-up. B
                // takes the longer route through nodes 4 and 5, which reveals the Robert Kennedy
                // file. The two routes never meet again, so each call yields one outcome or the
                // other.
                ConversationManager.conv.codeNoeudConversationA = "McClellanJohnMaraud6";
                ConversationManager.conv.codeNoeudConversationB = "McClellanJohnMaraud4";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "McClellanJohnMaraud4")
            {
                ObjetChoixA.SetActive(true);
                // B is hidden again here because node 3 had shown it.
                ObjetChoixB.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["McClellanJohnMaraud4"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["McClellanJohnMaraud4_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "McClellanJohnMaraud5";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "McClellanJohnMaraud5")
            {
                // The Robert Kennedy file object is shown as soon as this node is displayed,
                // before the player answers.
                DossierRobertKennedy.SetActive(true);
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["McClellanJohnMaraud5"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["McClellanJohnMaraud5_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                // The only choice ends the call through the plain hang-up code, which changes no
                // variable.
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "McClellanJohnMaraud6")
            {
                // Fills slot 1 right after the wipe at the top of this branch. The following
                // hang-up clears the conversation name, so this branch does not run again to erase
                // these values.
                DossierMcClellan.GetComponent<SecretFile>().conversation_1 = "McClellanMaraudA";
                DossierMcClellan.GetComponent<SecretFile>().interlocuteur1 = "johnmaraud";
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["McClellanJohnMaraud6"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["McClellanJohnMaraud6_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }

        //////////////////////////////
        /// CONVERSATIONS AVEC ADONIS LUNARC ///
        //////////////////////////////

        else if (ConversationManager.conv.nomConversationEnCours == "McClellanAdonisLunarc1")
        {
            // Slot 2 of the McClellan file is wiped on every node of this call; unlike the John
            // Maraud call, nothing in this branch writes it back.
            DossierMcClellan.GetComponent<SecretFile>().conversation_2 = "";
            DossierMcClellan.GetComponent<SecretFile>().interlocuteur2 = "";

            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = AdonisLunarc;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["adonisLunarc"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["McClellanAdonisLunarc1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["McClellanAdonisLunarc1_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["McClellanAdonisLunarc1_0B"];
                ConversationManager.conv.codeNoeudConversation = "";
                // The two openings meet at node 4. A passes through node 2, which applies
                // confiance -2 and self-control +2, while B passes through node 3, which changes
                // nothing.
                ConversationManager.conv.codeNoeudConversationA = "McClellanAdonisLunarc2";
                ConversationManager.conv.codeNoeudConversationB = "McClellanAdonisLunarc3";
            }
            //chemin A
            else if (ConversationManager.conv.codeNoeudConversation == "McClellanAdonisLunarc2")
            {
                VariablesUnivers.univers.ChangeConfiance(-2);
                VariablesUnivers.univers.ChangeSelfControl(2);
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["McClellanAdonisLunarc2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["McClellanAdonisLunarc3_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "McClellanAdonisLunarc4";
            }
            //chemin B
            else if (ConversationManager.conv.codeNoeudConversation == "McClellanAdonisLunarc3")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["McClellanAdonisLunarc3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["McClellanAdonisLunarc3_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "McClellanAdonisLunarc4";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "McClellanAdonisLunarc4")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["McClellanAdonisLunarc4"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["McClellanAdonisLunarc4_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["McClellanAdonisLunarc4_0B"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "McClellanAdonisLunarc5";
                // The trailing asterisk is the only difference between the two codes. Both reach
                // the same node, but the starred one applies a penalty there; the same marker
                // pattern is used for 7* and 7** and for the hang-up codes.
                ConversationManager.conv.codeNoeudConversationB = "McClellanAdonisLunarc5*";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "McClellanAdonisLunarc5" || ConversationManager.conv.codeNoeudConversation == "McClellanAdonisLunarc5*")
            {
                // The penalty is checked before the shared text is set. For example, arriving with
                // McClellanAdonisLunarc5* moves confiance by -2 and self-control by +2, while
                // plain McClellanAdonisLunarc5 shows the same text with no change.
                if (ConversationManager.conv.codeNoeudConversation == "McClellanAdonisLunarc5*")
                {
                    VariablesUnivers.univers.ChangeConfiance(-2);
                    VariablesUnivers.univers.ChangeSelfControl(2);
                }
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["McClellanAdonisLunarc5"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["McClellanAdonisLunarc5_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["McClellanAdonisLunarc5_0B"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "McClellanAdonisLunarc7";
                // Choice A goes straight to node 7 with no adjustment; B passes through node 6,
                // which costs 4 self-control.
                ConversationManager.conv.codeNoeudConversationB = "McClellanAdonisLunarc6";

            }

            else if (ConversationManager.conv.codeNoeudConversation == "McClellanAdonisLunarc6")
            {
                // Self-control drops by 4 as soon as this node is shown. The follow-ups then add
                // either +2 (7*, together with confiance -2) or -2 (7**), so this detour nets -2
                // or -6 self-control.
                VariablesUnivers.univers.ChangeSelfControl(-4);
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["McClellanAdonisLunarc6"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["McClellanAdonisLunarc6_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["McClellanAdonisLunarc6_0B"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "McClellanAdonisLunarc7*";
                ConversationManager.conv.codeNoeudConversationB = "McClellanAdonisLunarc7**";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "McClellanAdonisLunarc7" || ConversationManager.conv.codeNoeudConversation == "McClellanAdonisLunarc7*" || ConversationManager.conv.codeNoeudConversation == "McClellanAdonisLunarc7**")
            {
                // At most one of the two checks can match; all three codes then share the same
                // text and the same follow-ups.
                if (ConversationManager.conv.codeNoeudConversation == "McClellanAdonisLunarc7*")
                {
                    VariablesUnivers.univers.ChangeConfiance(-2);
                    VariablesUnivers.univers.ChangeSelfControl(2);
                }
                if (ConversationManager.conv.codeNoeudConversation == "McClellanAdonisLunarc7**")
                {
                    VariablesUnivers.univers.ChangeSelfControl(-2);
                }
                // Set on every arrival at node 7, whichever code led here. Every sequence of
                // choices in this conversation passes through node 7, so finishing the call always
                // sets the flag.
                VariablesUnivers.univers.tuyauGiancanaMcClellan = true;
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["McClellanAdonisLunarc7"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["McClellanAdonisLunarc7_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["McClellanAdonisLunarc7_0B"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "McClellanAdonisLunarc8";
                // Nodes 8 and 9 differ only in their text, and both lead to node 10.
                ConversationManager.conv.codeNoeudConversationB = "McClellanAdonisLunarc9";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "McClellanAdonisLunarc8")
            {
                ObjetChoixA.SetActive(true);
                // Only B is hidden here; C has stayed off since node 7.
                ObjetChoixB.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["McClellanAdonisLunarc8"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["McClellanAdonisLunarc8_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "McClellanAdonisLunarc10";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "McClellanAdonisLunarc9")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["McClellanAdonisLunarc9"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["McClellanAdonisLunarc9_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "McClellanAdonisLunarc10";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "McClellanAdonisLunarc10")
            {
                // The plot value is assigned 2 rather than incremented, so its earlier value does
                // not affect the result.
                VariablesUnivers.univers.IntrigueInfiltrationMcClellan = 2;
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["McClellanAdonisLunarc10"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["McClellanAdonisLunarc10_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["McClellanAdonisLunarc10_0B"];
                ConversationManager.conv.codeNoeudConversation = "";
                // Choice A hangs up at no cost; B uses racrocher*, which the hang-up block at the
                // top turns into confiance -2 and self-control +2. Worked total for the route
                // opening A, node 4 B, node 5 B, node 6 A, node 10 B: confiance -2-2-2-2 = -8 and
                // self-control +2+2-4+2+2 = +4.
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
                ConversationManager.conv.codeNoeudConversationB = "racrocher*";
            }
        }

        //////////////////////////////
        /// CONVERSATIONS AVEC ADONIS LUNARC B ///
        //////////////////////////////

        else if (ConversationManager.conv.nomConversationEnCours == "McClellanAdonisLunarcB")
        {
            // Slot 2 is wiped on each node of this call as well.
            DossierMcClellan.GetComponent<SecretFile>().conversation_2 = "";
            DossierMcClellan.GetComponent<SecretFile>().interlocuteur2 = "";

            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                // Set on the opening node, so merely starting this call sets the flag, unlike
                // tuyauGiancanaMcClellan, which needs node 7 of the first Adonis Lunarc call.
                VariablesUnivers.univers.tuyauGiancanaMcClellanTwo = true;
                ConversationManager.conv.ImageInterlocuteur.sprite = AdonisLunarc;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["adonisLunarc"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["McClellanAdonisLunarcB"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["McClellanAdonisLunarcB_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["McClellanAdonisLunarcB_0B"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "McClellanAdonisLunarcB1";
                // As in the first call, the two openings meet. A goes through B1 (confiance -1,
                // self-control +1) and then to B2*, while B goes to B2 directly.
                ConversationManager.conv.codeNoeudConversationB = "McClellanAdonisLunarcB2";
            }
            //chemin A
            else if (ConversationManager.conv.codeNoeudConversation == "McClellanAdonisLunarcB1")
            {
                VariablesUnivers.univers.ChangeConfiance(-1);
                VariablesUnivers.univers.ChangeSelfControl(1);
                // No button is toggled here, so A and B stay visible as the opening node left
                // them. Both choices carry the same target, so the answer changes only the text
                // shown.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["McClellanAdonisLunarcB1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["McClellanAdonisLunarcB1_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["McClellanAdonisLunarcB1_0B"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "McClellanAdonisLunarcB2*";
                ConversationManager.conv.codeNoeudConversationB = "McClellanAdonisLunarcB2*";
            }
            //chemin B
            else if (ConversationManager.conv.codeNoeudConversation == "McClellanAdonisLunarcB2" || ConversationManager.conv.codeNoeudConversation == "McClellanAdonisLunarcB2*")
            {
                // Only B1 leads here with the asterisk. Together with B1's +1, the self-control
                // change cancels out, leaving confiance -1 as the only cost of the A route.
                if (ConversationManager.conv.codeNoeudConversation == "McClellanAdonisLunarcB2*")
                {
                    VariablesUnivers.univers.ChangeSelfControl(-1);
                }
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["McClellanAdonisLunarcB2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["McClellanAdonisLunarcB2_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["McClellanAdonisLunarcB2_0B"];
                ConversationManager.conv.codeNoeudConversation = "";
                // Both choices lead to B3; the choice texts differ but the outcome does not.
                ConversationManager.conv.codeNoeudConversationA = "McClellanAdonisLunarcB3";
                ConversationManager.conv.codeNoeudConversationB = "McClellanAdonisLunarcB3";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "McClellanAdonisLunarcB3")
            {
                // No buttons are toggled at B2 or B3, so A and B are still visible from the
                // opening node.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["McClellanAdonisLunarcB3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["McClellanAdonisLunarcB3_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["McClellanAdonisLunarcB3_0B"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "McClellanAdonisLunarcB4";
                // A adds node B4 before B5, while B goes to B5 directly; neither route changes a
                // variable.
                ConversationManager.conv.codeNoeudConversationB = "McClellanAdonisLunarcB5";
            }
            //chemin A
            else if (ConversationManager.conv.codeNoeudConversation == "McClellanAdonisLunarcB4")
            {
                // From here only A is shown, until B6 brings B back.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["McClellanAdonisLunarcB4"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["McClellanAdonisLunarcB4_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "McClellanAdonisLunarcB5";
            }
            //chemin B
            else if (ConversationManager.conv.codeNoeudConversation == "McClellanAdonisLunarcB5")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["McClellanAdonisLunarcB5"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["McClellanAdonisLunarcB5_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "McClellanAdonisLunarcB6";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "McClellanAdonisLunarcB6")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["McClellanAdonisLunarcB6"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["McClellanAdonisLunarcB6_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["McClellanAdonisLunarcB6_0B"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "McClellanAdonisLunarcB7";
                // B ends the call early with the plain hang-up code; A continues to B7 and the
                // self-control gains that follow.
                ConversationManager.conv.codeNoeudConversationB = "racrocher";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "McClellanAdonisLunarcB7")
            {
                // Every node from here to the end can only raise self-control: B7 +1, B8 +2, B10
                // +2. For example, taking A at B6, B7 and B9 reaches all three for +5, and the B1
                // route's +1 and B2*'s -1 leave that total at +5.
                VariablesUnivers.univers.ChangeSelfControl(1);
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["McClellanAdonisLunarcB7"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["McClellanAdonisLunarcB7_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["McClellanAdonisLunarcB7_0B"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "McClellanAdonisLunarcB8";
                // B skips B8 and its +2 self-control; both routes meet at B9.
                ConversationManager.conv.codeNoeudConversationB = "McClellanAdonisLunarcB9";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "McClellanAdonisLunarcB8")
            {
                VariablesUnivers.univers.ChangeSelfControl(2);
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["McClellanAdonisLunarcB8"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["McClellanAdonisLunarcB8_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "McClellanAdonisLunarcB9";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "McClellanAdonisLunarcB9")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["McClellanAdonisLunarcB9"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["McClellanAdonisLunarcB9_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["McClellanAdonisLunarcB9_0B"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "McClellanAdonisLunarcB10";
                // A continues to B10 for another +2 self-control before hanging up; B hangs up at
                // once, also at no cost.
                ConversationManager.conv.codeNoeudConversationB = "racrocher";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "McClellanAdonisLunarcB10")
            {
                VariablesUnivers.univers.ChangeSelfControl(2);
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["McClellanAdonisLunarcB10"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["McClellanAdonisLunarcB10_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }

        //////////////////////////////
        /// EXTRAIT DOSSIER JOHN MARAUD ///
        //////////////////////////////

        else if (ConversationManager.conv.nomConversationEnCours == "McClellanMaraudA")
        {

            // Unlike the other conversations, this branch does not wipe a SecretFile slot at its
            // top. Instead, the opening node overwrites slot 1 with McClellanMaraud_3A, the name
            // matched by the last branch of this method.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {

                ConversationManager.conv.ImageInterlocuteur.sprite = JohnMaraud;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["johnmaraud"];
                DossierMcClellan.GetComponent<SecretFile>().conversation_1 = "McClellanMaraud_3A";
                DossierMcClellan.GetComponent<SecretFile>().interlocuteur1 = "johnmaraud";
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["McClellanMaraudA"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["McClellanMaraudA_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "McClellanMaraudB";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "McClellanMaraudB")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["McClellanMaraudB"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["McClellanMaraudB_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["McClellanMaraudB_0B"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "McClellanMaraudC";
                ConversationManager.conv.codeNoeudConversationB = "McClellanMaraudG";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "McClellanMaraudC")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["McClellanMaraudC"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["McClellanMaraudC_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "McClellanMaraudD";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "McClellanMaraudD")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["McClellanMaraudD"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["McClellanMaraudD_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "McClellanMaraudE";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "McClellanMaraudE")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["McClellanMaraudE"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["McClellanMaraudE_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "McClellanMaraudF";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "McClellanMaraudF")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["McClellanMaraudF"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["McClellanMaraudF_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "McClellanMaraudG";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "McClellanMaraudG")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["McClellanMaraudG"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["McClellanMaraudG_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "McClellanMaraudH";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "McClellanMaraudH")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["McClellanMaraudH"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["McClellanMaraudH_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "McClellanMaraudI";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "McClellanMaraudI")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["McClellanMaraudI"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["McClellanMaraudI_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }

        else if (ConversationManager.conv.nomConversationEnCours == "McClellanMaraud_3A")
        {

            // A single-choice chain: each node points A at the next letter, from 3A through 3H,
            // and the last one hangs up.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                // Slot 1 is emptied only once, at the opening, so the file no longer holds this
                // conversation's name once it has started.
                DossierMcClellan.GetComponent<SecretFile>().conversation_1 = "";
                DossierMcClellan.GetComponent<SecretFile>().interlocuteur1 = "";

                ConversationManager.conv.ImageInterlocuteur.sprite = JohnMaraud;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["johnmaraud"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["McClellanMaraud_3A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["McClellanMaraud_3A_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "McClellanMaraud_3B";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "McClellanMaraud_3B")
            {
                // Nodes 3B to 3H toggle no buttons and rely on the opening node leaving only A
                // visible.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["McClellanMaraud_3B"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["McClellanMaraud_3B_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "McClellanMaraud_3C";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "McClellanMaraud_3C")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["McClellanMaraud_3C"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["McClellanMaraud_3C_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "McClellanMaraud_3D";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "McClellanMaraud_3D")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["McClellanMaraud_3D"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["McClellanMaraud_3D_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "McClellanMaraud_3E";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "McClellanMaraud_3E")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["McClellanMaraud_3E"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["McClellanMaraud_3E_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "McClellanMaraud_3F";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "McClellanMaraud_3F")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["McClellanMaraud_3F"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["McClellanMaraud_3F_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "McClellanMaraud_3G";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "McClellanMaraud_3G")
            {
                // Confiance rises by 5, the only increase to confiance anywhere in this method.
                VariablesUnivers.univers.ChangeConfiance(5);
                // GameObject.Find only returns active objects, and its result is used directly, so
                // an active object named Comite_McClellan carrying an Organisationmanager must
                // exist when this node runs; the object is looked up again on each access.
                GameObject.Find("Comite_McClellan").GetComponent<Organisationmanager>().menace -= 10;
                // Clamps the menace at zero after the cut. For example, a menace of 25 becomes 15,
                // while 7 becomes -3 and is then set to 0.
                if (GameObject.Find("Comite_McClellan").GetComponent<Organisationmanager>().menace < 0)
                {
                    GameObject.Find("Comite_McClellan").GetComponent<Organisationmanager>().menace = 0;
                }
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["McClellanMaraud_3G"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["McClellanMaraud_3G_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "McClellanMaraud_3H";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "McClellanMaraud_3H")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["McClellanMaraud_3H"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["McClellanMaraud_3H_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                // The last node hangs up at no cost, and the hang-up clears the conversation name.
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }
    }


    /// <summary>
    /// Plays a one-shot clip at this object's position. PlayClipAtPoint creates a temporary
    /// AudioSource that removes itself once the clip ends, so the sound does not depend on any
    /// object deactivated afterwards.
    /// </summary>
    void MakeSound(AudioClip originalClip)
    {
        // Nothing plays when the menu's sound setting is off; the hang-up still goes through.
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
