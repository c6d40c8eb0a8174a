/*
 * Runs a set of branching phone conversations tied to one secret file. Each call to
 * AiguillageConversation reads the current conversation name and node key from
 * ConversationManager.conv, fills that manager's portrait, speaker name, main text and choice
 * texts from I18n.Fields, and stores the keys of the following nodes for choices A, B and C. Every
 * node it shows empties codeNoeudConversation and returns, so the dialogue moves one node per
 * call, and the next call is routed by whichever key has been written back into
 * codeNoeudConversation. Some nodes also change game state: trust and self-control on
 * VariablesUnivers.univers, threat, violence and size on Organisationmanager components, and the
 * follow-up call slots on the SecretFile of DossierRottenCaribean. A hang-up key is tested before
 * any conversation name; it plays a sound, clears the conversation state and hides the discussion
 * panel.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using TMPro;

/// <summary>
/// Holds only scene references and keeps no dialogue state of its own. The current conversation,
/// the node key and the next keys all live on ConversationManager.conv, so this component can be
/// driven from any node without its own setup beyond Start.
/// </summary>
public class Conversation_Rotten_Caribean : MonoBehaviour {

    /// <summary>
    /// Static handle assigned in Start. If more than one instance runs Start, the last one to run
    /// is the one kept.
    /// </summary>
    public static Conversation_Rotten_Caribean conv;

    /// <summary>
    /// Portraits put into ConversationManager.conv.ImageInterlocuteur on each conversation's entry
    /// node. Later nodes never change the portrait, so the entry node's choice stays on screen
    /// until the call ends.
    /// </summary>
    public Sprite Farland;
    public Sprite Turnbull;
    /// <summary>
    /// Also handed to the secret file as SpriteCallTwo when RottenTurnbull02 queues RottenSturgis01
    /// in the second call slot.
    /// </summary>
    public Sprite Sturgis;
    public Sprite White;



    /// <summary>
    /// Start overwrites the three choice objects with the ones held by ConversationManager.conv, so
    /// values set on this component in the scene do not last. discussion is the panel that every
    /// hang-up deactivates.
    /// </summary>
    public GameObject ObjetChoixA, ObjetChoixB, ObjetChoixC, discussion;
    /// <summary>
    /// Clip played through MakeSound each time a hang-up key is reached, whichever conversation was
    /// running.
    /// </summary>
    public AudioClip raccrocher;
    /// <summary>
    /// Must carry a SecretFile component. Every conversation block below rewrites one of its
    /// conversation_N and interlocuteurN pairs on each node, either queuing a follow-up call or
    /// emptying the slot.
    /// </summary>
    public GameObject DossierRottenCaribean;
    /// <summary>
    /// Root searched for OfficeStats components when White's conversations raise the threat or
    /// violence of organisations picked by name.
    /// </summary>
    public GameObject Offices;
    /// <summary>
    /// Must carry an Organisationmanager; only node RottenTurnbull01B touches it.
    /// </summary>
    public GameObject AmbassadeRD;

    /// <summary>
    /// Made non-interactable only by the racrocher* hang-up, which is reached only at the end of
    /// RottenSturgis02.
    /// </summary>
    public Button Btnnextturn;

	/// <summary>
	/// Registers the singleton and takes the shared choice objects from ConversationManager.conv.
	/// That manager's conv must already be set when this runs; if it is null, reading its fields
	/// throws a NullReferenceException.
	/// </summary>
	void Start () {
        conv = this;

        ObjetChoixA = ConversationManager.conv.ObjetChoixA;
        ObjetChoixB = ConversationManager.conv.ObjetChoixB;
        ObjetChoixC = ConversationManager.conv.ObjetChoixC;
    }

    /// <summary>
    /// Moves the active conversation forward by one node. The hang-up test comes first, so it works
    /// for every conversation name. Otherwise the name selects a block and codeNoeudConversation
    /// selects the node inside it, with the empty key meaning the entry node. If a name or key
    /// matches no branch, the method changes nothing and the screen keeps its last node.
    /// </summary>
    public void AiguillageConversation()
    {

        // All three spellings end a call. Every final node in this class sets racrocher except
        // RottenSturgis02D, which sets racrocher*, so no node here produces the raccrocher
        // spelling.
        if (ConversationManager.conv.codeNoeudConversation == "racrocher" || ConversationManager.conv.codeNoeudConversation == "raccrocher" || ConversationManager.conv.codeNoeudConversation == "racrocher*")
        {
            // The starred key adds to the plain hang-up: it records JohnsonAvril1965I in
            // coupsDeFils and locks the next-turn button before the usual cleanup.
            if (ConversationManager.conv.codeNoeudConversation == "racrocher*")
            {
                VariablesUnivers.univers.coupsDeFils.Add("JohnsonAvril1965I");
                Btnnextturn.interactable = false;
            }
            // The sound plays before the panel is hidden; MakeSound stays silent when sound is off
            // in the menu.
            MakeSound(raccrocher);
            // With the name cleared, later calls match no conversation block and do nothing until
            // a new name is set on the manager.
            ConversationManager.conv.nomConversationEnCours = "";
            ConversationManager.conv.codeNoeudConversation = "";
            discussion.SetActive(false);
            // Resets the manager's secret-file conversation flag on every hang-up, whichever of
            // the three keys was used.
            ConversationManager.conv.isConversationSecretFiles = false;
            return;
        }
        
        else if (ConversationManager.conv.nomConversationEnCours == "RottenFarland01")
        {
            // Runs on every node of RottenFarland01, not only the first. It queues RottenFarland02
            // with JSFarland in the file's first call slot; RottenFarland02 and RottenFarland03
            // both empty that slot again.
            DossierRottenCaribean.GetComponent<SecretFile>().conversation_1 = "RottenFarland02";
            DossierRottenCaribean.GetComponent<SecretFile>().interlocuteur1 = "JSFarland";
            // Entry node: sets portrait and name and shows only choice A. The later nodes of this
            // chain never touch the choice objects, so they rely on this single-choice layout.
            if ( ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite =Farland;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["JSFarland"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RottenFarland01"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["RottenFarland01_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                // Keys for B and C are not reset here, but those objects are hidden, so choice A's
                // key is the only way forward.
                ConversationManager.conv.codeNoeudConversationA = "RottenFarland01A";
            
                return;
            }
            else if (ConversationManager.conv.codeNoeudConversation == "RottenFarland01A")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RottenFarland01A"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["RottenFarland01A_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "RottenFarland01B";
                return;
            }
            else if (ConversationManager.conv.codeNoeudConversation == "RottenFarland01B")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RottenFarland01B"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["RottenFarland01B_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "RottenFarland01C";
                return;
            }
            else if (ConversationManager.conv.codeNoeudConversation == "RottenFarland01C")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RottenFarland01C"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["RottenFarland01C_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "RottenFarland01D";
                return;
            }
            else if (ConversationManager.conv.codeNoeudConversation == "RottenFarland01D")
            {
                // Node D is the only node in this chain that changes stats. Trust and self-control
                // each rise by 1, and they rise again if the node is shown again.
                VariablesUnivers.univers.ChangeConfiance(1);
                VariablesUnivers.univers.ChangeSelfControl(1);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RottenFarland01D"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["RottenFarland01D_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "RottenFarland01E";
                return;
            }
            else if (ConversationManager.conv.codeNoeudConversation == "RottenFarland01E")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RottenFarland01E"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["RottenFarland01E_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "RottenFarland01F";
                return;
            }
            else if (ConversationManager.conv.codeNoeudConversation == "RottenFarland01F")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RottenFarland01F"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["RottenFarland01F_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "RottenFarland01G";
                return;
            }
            else if (ConversationManager.conv.codeNoeudConversation == "RottenFarland01G")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RottenFarland01G"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["RottenFarland01G_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                // Final node: choice A now holds a hang-up key, so the next call ends the
                // conversation through the branch at the top.
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
                return;
            }
        }

        else if (ConversationManager.conv.nomConversationEnCours =="RottenTurnbull01")
        {
            // Every node empties the second call slot, so this conversation removes itself from
            // the file once it runs. RottenTurnbull02 later fills the same slot with a different
            // call.
            DossierRottenCaribean.GetComponent<SecretFile>().conversation_2 = "";
            DossierRottenCaribean.GetComponent<SecretFile>().interlocuteur2 = "";
            // Entry node, single-choice layout, same pattern as the other conversations.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Turnbull;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["edTurnbull"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RottenTurnbull01"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["RottenTurnbull01_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "RottenTurnbull01A";

                return;
            }
            else if (ConversationManager.conv.codeNoeudConversation == "RottenTurnbull01A")
            {
                // Node A is the only branch point. Choice A leads to B, which sets the
                // organisation size and ends the call. Choice B leads to C and then D, which
                // raises trust by 10 on the way and also ends the call.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RottenTurnbull01A"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["RottenTurnbull01A_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["RottenTurnbull01A_0B"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "RottenTurnbull01B";
                ConversationManager.conv.codeNoeudConversationB = "RottenTurnbull01C";
                
                return;
            }
            else if (ConversationManager.conv.codeNoeudConversation == "RottenTurnbull01B")
            {
                // Assigns rather than adds, so taille becomes 1 whatever it was before. Showing
                // the node again leaves it at 1.
                AmbassadeRD.GetComponent<Organisationmanager>().taille = 1;

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RottenTurnbull01B"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["RottenTurnbull01B_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
                
                return;
            }
            else if (ConversationManager.conv.codeNoeudConversation == "RottenTurnbull01C")
            {
                // Trust rises by 10 only on this path; the B path gives none. The layout drops
                // back to one choice after node A showed two.
                VariablesUnivers.univers.ChangeConfiance(10);
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RottenTurnbull01C"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["RottenTurnbull01C_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "RottenTurnbull01D";                
                return;
            }
            else if (ConversationManager.conv.codeNoeudConversation == "RottenTurnbull01D")
            {
                // Node D leaves the choice objects as C set them, so only choice A is shown, and
                // it leads to the hang-up.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RottenTurnbull01D"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["RottenTurnbull01B_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
                
                return;
            }

        }

        else if (ConversationManager.conv.nomConversationEnCours == "RottenFarland02")
        {
            // Empties the first call slot that RottenFarland01 filled with this conversation.
            DossierRottenCaribean.GetComponent<SecretFile>().conversation_1 = "";
            DossierRottenCaribean.GetComponent<SecretFile>().interlocuteur1 = "";
            // Entry node; nodes A to H after it form a straight chain under the single choice A.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Farland;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["JSFarland"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RottenFarland02"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["RottenFarland02_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "RottenFarland02A";

                return;
            }
            else if (ConversationManager.conv.codeNoeudConversation == "RottenFarland02A")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RottenFarland02A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["RottenFarland02A_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "RottenFarland02B";
                return;
            }
            else if (ConversationManager.conv.codeNoeudConversation == "RottenFarland02B")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RottenFarland02B"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["RottenFarland02B_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "RottenFarland02C";
                return;
            }
            else if (ConversationManager.conv.codeNoeudConversation == "RottenFarland02C")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RottenFarland02C"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["RottenFarland02C_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "RottenFarland02D";
                return;
            }
            else if (ConversationManager.conv.codeNoeudConversation == "RottenFarland02D")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RottenFarland02D"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["RottenFarland02D_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "RottenFarland02E";
                return;
            }
            else if (ConversationManager.conv.codeNoeudConversation == "RottenFarland02E")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RottenFarland02E"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["RottenFarland02E_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "RottenFarland02F";
                return;
            }
            else if (ConversationManager.conv.codeNoeudConversation == "RottenFarland02F")
            {
                // Node F adds 10 trust and node H adds 3 self-control. These are the only stat
                // changes in this chain, and each applies every time its node is shown.
                VariablesUnivers.univers.ChangeConfiance(10);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RottenFarland02F"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["RottenFarland02F_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "RottenFarland02G";
                return;
            }
            else if (ConversationManager.conv.codeNoeudConversation == "RottenFarland02G")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RottenFarland02G"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["RottenFarland02G_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "RottenFarland02H";
                return;
            }
            else if (ConversationManager.conv.codeNoeudConversation == "RottenFarland02H")
            {
                VariablesUnivers.univers.ChangeSelfControl(3);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RottenFarland02H"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["RottenFarland02H_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                // Final node: choice A leads to a plain hang-up.
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
                return;
            }
        }

        else if (ConversationManager.conv.nomConversationEnCours == "RottenTurnbull02")
        {
            // Queues RottenSturgis01 with FranckSturgis and the Sturgis portrait in the second
            // call slot. RottenSturgis01 empties that slot once it starts, and RottenSturgis02
            // empties it as well.
            DossierRottenCaribean.GetComponent<SecretFile>().conversation_2 = "RottenSturgis01";
            DossierRottenCaribean.GetComponent<SecretFile>().interlocuteur2 = "FranckSturgis";
            DossierRottenCaribean.GetComponent<SecretFile>().SpriteCallTwo = Sturgis;
            // Entry node; A and B follow in a straight chain, and B ends the call.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Turnbull;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["edTurnbull"];

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RottenTurnbull02"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["RottenTurnbull02_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "RottenTurnbull02A";

                return;
            }
            else if (ConversationManager.conv.codeNoeudConversation == "RottenTurnbull02A")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RottenTurnbull02A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["RottenTurnbull02A_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "RottenTurnbull02B";

                return;
            }
            else if (ConversationManager.conv.codeNoeudConversation == "RottenTurnbull02B")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RottenTurnbull02B"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["RottenTurnbull02B_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
                
                return;
            }

        }

        else if ( ConversationManager.conv.nomConversationEnCours == "RottenSturgis01")
        {
            // Empties the second call slot that RottenTurnbull02 filled.
            DossierRottenCaribean.GetComponent<SecretFile>().conversation_2 = "";
            DossierRottenCaribean.GetComponent<SecretFile>().interlocuteur2 = "";
            // Entry node; node A follows under choice A alone before the hub opens at B.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Sturgis;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["FranckSturgis"];

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RottenSturgis01"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["RottenSturgis01_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "RottenSturgis01A";

                return;
            }
            else if (ConversationManager.conv.codeNoeudConversation == "RottenSturgis01A")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RottenSturgis01A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["RottenSturgis01A_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "RottenSturgis01B";

                return;
            }
            else if (ConversationManager.conv.codeNoeudConversation == "RottenSturgis01B")
            {
                // Node B opens a three-way hub: A goes to C, B goes to D and C goes to E. C and D
                // offer the other two questions by reusing B's choice texts. E offers C, D and a
                // new third choice that leads to F, so F can be reached only through E. Example:
                // B, pick B to reach D, pick B to reach E, then pick C to reach F.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(true);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RottenSturgis01B"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["RottenSturgis01B_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["RottenSturgis01B_0B"];
                ConversationManager.conv.TexteChoixC.text = I18n.Fields["RottenSturgis01B_0C"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "RottenSturgis01C";
                ConversationManager.conv.codeNoeudConversationB = "RottenSturgis01D";
                ConversationManager.conv.codeNoeudConversationC = "RottenSturgis01E";
                
                return;
            }
            else if (ConversationManager.conv.codeNoeudConversation == "RottenSturgis01C")
            {
                // In C, choice A now points to D and choice B to E. codeNoeudConversationC keeps
                // its value from node B, but choice C is hidden and cannot be picked.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RottenSturgis01C"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["RottenSturgis01B_0B"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["RottenSturgis01B_0C"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "RottenSturgis01D";
                ConversationManager.conv.codeNoeudConversationB = "RottenSturgis01E";
               
                return;
            }
            else if (ConversationManager.conv.codeNoeudConversation == "RottenSturgis01D")
            {
                // In D, choice A goes back to C and choice B to E, reusing B's first and third
                // texts.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RottenSturgis01D"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["RottenSturgis01B_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["RottenSturgis01B_0C"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "RottenSturgis01C";
                ConversationManager.conv.codeNoeudConversationB = "RottenSturgis01E";

                return;
            }
            else if (ConversationManager.conv.codeNoeudConversation == "RottenSturgis01E")
            {
                // All three choices are shown again. C carries the one new text and is the only
                // exit toward F.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(true);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RottenSturgis01E"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["RottenSturgis01B_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["RottenSturgis01B_0B"];
                ConversationManager.conv.TexteChoixC.text = I18n.Fields["RottenSturgis01E_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "RottenSturgis01C";
                ConversationManager.conv.codeNoeudConversationB = "RottenSturgis01D";
                ConversationManager.conv.codeNoeudConversationC = "RottenSturgis01F";
                
                return;
            }
            else if (ConversationManager.conv.codeNoeudConversation == "RottenSturgis01F")
            {
                // F leaves the hub with a single choice. The following key depends on the game
                // date.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RottenSturgis01F"];
                // Year and month are compared separately, not as one date. Year 1959 with month 2
                // passes and leads to G. Year 1958 with month 7 fails because 7 > 3, and year 1960
                // with month 1 fails too; both lead to G*.
                if (VariablesUnivers.univers.annee <= 1959 && VariablesUnivers.univers.mois <= 3)
                {
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["RottenSturgis01F_0A"];
                    ConversationManager.conv.codeNoeudConversationA = "RottenSturgis01G";

                }
                else
                {
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["RottenSturgis01F_0ABIS"];
                    // The starred key reaches the same node as the plain one; the star only
                    // decides whether trust is awarded there.
                    ConversationManager.conv.codeNoeudConversationA = "RottenSturgis01G*";

                }
                ConversationManager.conv.codeNoeudConversation = "";
                
                return;
            }
            else if (ConversationManager.conv.codeNoeudConversation == "RottenSturgis01G" || ConversationManager.conv.codeNoeudConversation == "RottenSturgis01G*")
            {
                // Only the plain key adds 10 trust. Text and ending are the same on both paths,
                // and both end with a plain hang-up.
                if (ConversationManager.conv.codeNoeudConversation == "RottenSturgis01G") VariablesUnivers.univers.ChangeConfiance(10);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RottenSturgis01G"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["RottenSturgis01G_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
                
                return;
            }

        }

        else if (ConversationManager.conv.nomConversationEnCours == "RottenFarland03")
        {
            // Empties the first call slot, as RottenFarland02 does.
            DossierRottenCaribean.GetComponent<SecretFile>().conversation_1 = "";
            DossierRottenCaribean.GetComponent<SecretFile>().interlocuteur1 = "";
            // Entry node; nodes A to D follow in a straight chain, and D ends the call.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Farland;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["JSFarland"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RottenFarland03"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["RottenFarland03_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "RottenFarland03A";

                return;
            }
            else if (ConversationManager.conv.codeNoeudConversation == "RottenFarland03A")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RottenFarland03A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["RottenFarland03A_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "RottenFarland03B";
                return;
            }
            else if (ConversationManager.conv.codeNoeudConversation == "RottenFarland03B")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RottenFarland03B"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["RottenFarland03B_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "RottenFarland03C";
                return;
            }
            else if (ConversationManager.conv.codeNoeudConversation == "RottenFarland03C")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RottenFarland03C"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["RottenFarland03C_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "RottenFarland03D";
                return;
            }
            else if (ConversationManager.conv.codeNoeudConversation == "RottenFarland03D")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RottenFarland03D"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["RottenFarland03D_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
                return;
            }
        }

        else if ( ConversationManager.conv.nomConversationEnCours == "RottenMickeyWhite01")
        {
            // Both White conversations empty the third call slot on every node.
            DossierRottenCaribean.GetComponent<SecretFile>().conversation_3 = "";
            DossierRottenCaribean.GetComponent<SecretFile>().interlocuteur3 = "";
            // Entry node; A follows under the single choice before the two-way choice at B.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = White;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["mickeyWhite"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RottenMickeyWhite01"];
                
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["RottenMickeyWhite01_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "RottenMickeyWhite01A";

                return;
            }
            else if (ConversationManager.conv.codeNoeudConversation == "RottenMickeyWhite01A")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RottenMickeyWhite01A"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["RottenMickeyWhite01A_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "RottenMickeyWhite01B";
                return;
            }
            else if (ConversationManager.conv.codeNoeudConversation == "RottenMickeyWhite01B")
            {
                // Both choices at node B lead to node C, under the keys RottenMickeyWhite01C and
                // RottenMickeyWhite01C*. The star only selects which organisation's threat goes
                // up.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RottenMickeyWhite01B"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["RottenMickeyWhite01B_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["RottenMickeyWhite01B_0B"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "RottenMickeyWhite01C";
                ConversationManager.conv.codeNoeudConversationB = "RottenMickeyWhite01C*";

                return;
            }
            else if (ConversationManager.conv.codeNoeudConversation == "RottenMickeyWhite01C" || ConversationManager.conv.codeNoeudConversation == "RottenMickeyWhite01C*")
            {
                // GetComponentsInChildren includes the Offices object itself and skips inactive
                // objects by default, so only active offices and their active organisations are
                // changed.
                OfficeStats[] offices = Offices.GetComponentsInChildren<OfficeStats>();
                if (ConversationManager.conv.codeNoeudConversation == "RottenMickeyWhite01C")
                {
                    foreach (OfficeStats office in offices)
                    {
                        Organisationmanager[] organisationmanag = office.GetComponentsInChildren<Organisationmanager>();
                        foreach (Organisationmanager org in organisationmanag)
                        {
                            // Each matching organisation named SWP under an office gets +2 threat.
                            // If none matches, no stats change, but the dialogue still goes on.
                            if (org.nom == "SWP") org.menace += 2;
                        }
                    }
                }
                else
                {
                    foreach (OfficeStats office in offices)
                    {
                        Organisationmanager[] organisationmanag = office.GetComponentsInChildren<Organisationmanager>();
                        foreach (Organisationmanager org in organisationmanag)
                        {
                            // The starred choice raises littleHavana's threat by the same 2
                            // instead of SWP's.
                            if (org.nom == "littleHavana") org.menace += 2;
                        }
                    }
                    
                }
                
                // Restores the single-choice layout after node B showed two. Choice A then leads
                // to a plain hang-up.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RottenMickeyWhite01C"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["RottenMickeyWhite01C_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
                return;
            }

        }

        else if ( ConversationManager.conv.nomConversationEnCours == "RottenMickeyWhite02")
        {
            DossierRottenCaribean.GetComponent<SecretFile>().conversation_3 = "";
            DossierRottenCaribean.GetComponent<SecretFile>().interlocuteur3 = "";
            // Entry node; A and B follow in a straight chain under choice A, and C applies the
            // stat change and ends the call.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = White;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["mickeyWhite"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RottenMickeyWhite02"];
                
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["RottenMickeyWhite02_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "RottenMickeyWhite02A";

                return;
            }
            else if (ConversationManager.conv.codeNoeudConversation == "RottenMickeyWhite02A")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RottenMickeyWhite02A"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["RottenMickeyWhite02A_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "RottenMickeyWhite02B";
                return;
            }
            else if (ConversationManager.conv.codeNoeudConversation == "RottenMickeyWhite02B")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RottenMickeyWhite02B"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["RottenMickeyWhite02B_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "RottenMickeyWhite02C";
                return;
            }
            else if (ConversationManager.conv.codeNoeudConversation == "RottenMickeyWhite02C")
            {
                // Each active organisation named littleHavana under an office gets +1 threat and
                // +2 violence. For example, menace 3 and violence 1 become 4 and 3, and they rise
                // again if the node is shown again.
                OfficeStats[] offices = Offices.GetComponentsInChildren<OfficeStats>();
                foreach (OfficeStats office in offices)
                {
                    Organisationmanager[] organisationmanag = office.GetComponentsInChildren<Organisationmanager>();
                    foreach (Organisationmanager org in organisationmanag)
                    {
                        if (org.nom == "littleHavana")
                        {
                            
                            org.menace++;
                            org.violence += 2;
                        }
                    }
                }



                // No SetActive call here: the single choice A comes from the entry node's layout.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RottenMickeyWhite02C"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["RottenMickeyWhite02C_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
                return;
            }

        }

        else if ( ConversationManager.conv.nomConversationEnCours == "RottenSturgis02")
        {
            // Empties the second call slot, like the other Sturgis and Turnbull conversations.
            DossierRottenCaribean.GetComponent<SecretFile>().conversation_2 = "";
            DossierRottenCaribean.GetComponent<SecretFile>().interlocuteur2 = "";            
            // Entry node; nodes A to D follow in a straight chain under choice A.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Sturgis;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["FranckSturgis"];

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RottenSturgis02"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["RottenSturgis02_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "RottenSturgis02A";

                return;
            }
            else if (ConversationManager.conv.codeNoeudConversation == "RottenSturgis02A")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RottenSturgis02A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["RottenSturgis02A_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "RottenSturgis02B";

                return;
            }
            else if (ConversationManager.conv.codeNoeudConversation == "RottenSturgis02B")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RottenSturgis02B"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["RottenSturgis02B_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "RottenSturgis02C";

                return;
            }
            else if (ConversationManager.conv.codeNoeudConversation == "RottenSturgis02C")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RottenSturgis02C"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["RottenSturgis02C_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "RottenSturgis02D";

                return;
            }
            else if (ConversationManager.conv.codeNoeudConversation == "RottenSturgis02D")
            {
                // This last branch has no return statement, so control simply reaches the end of
                // the method.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RottenSturgis02D"];

                 ConversationManager.conv.TexteChoixA.text = I18n.Fields["RottenSturgis02D_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                // The starred hang-up is what later records JohnsonAvril1965I and locks
                // Btnnextturn.
                ConversationManager.conv.codeNoeudConversationA = "racrocher*";
            }

        }
    }

        /// <summary>
        /// Plays the clip only when the menu's sound setting is on. PlayClipAtPoint creates a
        /// temporary audio source at this object's position that removes itself after playing, so
        /// this object needs no AudioSource of its own.
        /// </summary>
        void MakeSound(AudioClip originalClip)
    {
        if (MenuManager.menu.soundOn)
        {
            AudioSource.PlayClipAtPoint(originalClip, transform.position);
        }
    }

    /// <summary>
    /// Empty per-frame hook; all of this class's work happens when AiguillageConversation is
    /// called.
    /// </summary>
    void Update () {
		
	}
}
