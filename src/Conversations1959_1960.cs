/*
 * Runs the phone dialogues for a set of named conversations as small state machines, one per case
 * in AiguillageConversation. Progress is stored in ConversationManager.conv:
 * nomConversationEnCours picks the conversation and codeNoeudConversation picks the node. Each
 * node writes the speaker, the main text and the choice texts through I18n.Fields, and shows or
 * hides the three choice objects. It then clears codeNoeudConversation and stores in
 * codeNoeudConversationA/B/C the node code that each choice leads to. Some nodes also change
 * values in VariablesUnivers, SecretFile components or office organisation managers. Awake
 * publishes the singleton, and Start then borrows the choice objects from ConversationManager.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

/// <summary>
/// A scene component that holds the portraits and object references for these conversations and
/// turns the current conversation name and node code into screen content.
/// </summary>
public class Conversations1959_1960 : MonoBehaviour
{

    /// <summary>
    /// Global access point, assigned in Awake. If more than one instance exists, the one whose
    /// Awake runs last is the one kept here.
    /// </summary>
    public static Conversations1959_1960 conv;

    /// <summary>
    /// Portraits for the speakers. Most are put into ConversationManager.conv.ImageInterlocuteur
    /// when a conversation opens. Otash and Turnbull are never shown here; they are only handed to
    /// SecretFile components as sprites for later calls.
    /// </summary>
    public Sprite BigJim, Johnson, Barney, Otash, Nixon, Eisenhower, Turnbull;

    /// <summary>
    /// ObjetChoixA/B/C are replaced in Start by the objects that ConversationManager holds, so any
    /// Inspector value for them is lost. JFKFiles and DossierRottenCaribean must each carry a
    /// SecretFile component, because GetComponent&lt;SecretFile&gt;() is dereferenced without a
    /// check. Offices is the root under which OfficeStats children are searched.
    /// </summary>
    public GameObject ObjetChoixA, ObjetChoixB, ObjetChoixC, JFKFiles, DossierRottenCaribean, Offices;


    // Use this for initialization
    void Start()
    {
        //On affecte les objets de la conversation dans les différents objets
        ObjetChoixA = ConversationManager.conv.ObjetChoixA;
        // The toggled choice objects must be the same ones ConversationManager shows. This needs
        // ConversationManager.conv to be assigned before this Start runs, or these lines throw a
        // NullReferenceException.
        ObjetChoixB = ConversationManager.conv.ObjetChoixB;
        ObjetChoixC = ConversationManager.conv.ObjetChoixC;

    }

    void Awake()
    {
        // Set in Awake instead of Start so that other components can reach conv from their own
        // Start methods.
        conv = this;
    }



    /****
   1959-1960 AIGUILLAGE DE CONVERSATION
   ****/

    public void AiguillageConversation()
    {

        // Si le joueur a raccroché prématurément, on reset tous les codes de conversation
        if (ConversationManager.conv.codeNoeudConversation == "racrocher" || ConversationManager.conv.codeNoeudConversation == "raccrocher")
        {
            /// Si c'est le cas, on met a jour notre memoire
            ConversationManager.conv.nomConversationEnCours = "";
            // Both the conversation name and the node code are cleared before the phone hangs up.
            // A later call with an empty name matches no case and does nothing, so the
            // conversation does not resume at a stale node. The check above accepts both
            // spellings, because the end nodes below store either "racrocher" or "raccrocher" as
            // the choice target.
            ConversationManager.conv.codeNoeudConversation = "";
            // The hang-up is delegated to PhoneManager, and the early return skips the switch.
            // This means the SecretFile writes in the Eisenhower1959 case do not happen on a
            // hang-up.
            PhoneManager.phone.Racrocher();
            return;
        }


        /// ❶ Quel est le nom de la conversation en cours,
        /// on cherche le bon case de notre switch case, puis le bon noeud grâce aux variables "codeNoeud" de notre système
        switch (ConversationManager.conv.nomConversationEnCours)
        {
            // Each case is a chain of if/else-if tests on the node code, so exactly one node runs
            // per call. A code that no branch knows leaves the screen unchanged. The switch has no
            // default, so an unknown conversation name does nothing at all. Worked path for this
            // case: "" → BigJim1959A → B → C → D → E → hang up, with one visible choice at each
            // step.
            case "BigJim1959":
                // The empty code is the opening node. It is the only node that sets the portrait
                // and the speaker name, and it resets the visibility of the choices. Later nodes
                // in a chain only rewrite texts and leave those settings in place.
                if (ConversationManager.conv.codeNoeudConversation == "")
                {
                    ConversationManager.conv.ImageInterlocuteur.sprite = BigJim;
                    ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["bigjimgarett"];
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(false);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["BigJim1959"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["BigJim1959_A"];
                    // Every node clears codeNoeudConversation after it is drawn. If this method is
                    // called again before a choice code has been written back, the opening node
                    // runs again instead of repeating the current one.
                    ConversationManager.conv.codeNoeudConversation = "";
                    // Choice A's target code. A node is only reached when codeNoeudConversation
                    // later holds exactly one of the strings stored in these A/B/C fields.
                    ConversationManager.conv.codeNoeudConversationA = "BigJim1959A";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "BigJim1959A")
                {
                    // A linear step: only choice A is active, so only codeNoeudConversationA is
                    // updated. Stale B and C codes from earlier nodes stay in place but are
                    // hidden.
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["BigJim1959A"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["BigJim1959A_A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "BigJim1959B";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "BigJim1959B")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["BigJim1959B"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["BigJim1959B_A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "BigJim1959C";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "BigJim1959C")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["BigJim1959C"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["BigJim1959C_A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "BigJim1959D";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "BigJim1959D")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["BigJim1959D"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["BigJim1959D_A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "BigJim1959E";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "BigJim1959E")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["BigJim1959E"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["BigJim1959E_A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    // The last node points choice A at the hang-up code. Picking it reaches the
                    // reset branch at the top of the method.
                    ConversationManager.conv.codeNoeudConversationA = "racrocher";
                }
                break;

            // Johnson1959 mixes linear steps with two-way choices. In this case, a target code
            // with a trailing "*" marks the variant that carries extra stat changes. Both variants
            // then display the same node text.
            case "Johnson1959":
                if (ConversationManager.conv.codeNoeudConversation == "")
                {
                    ConversationManager.conv.ImageInterlocuteur.sprite = Johnson;
                    ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["lyndonjohnsonCandidat"];
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(false);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["Johnson1959"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["Johnson1959_A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "Johnson1959A";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "Johnson1959A")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["Johnson1959A"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["Johnson1959A_A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "Johnson1959B";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "Johnson1959B")
                {
                    // Choice B is shown here, so both target codes below must be filled. Otherwise
                    // the B button would keep an old code.
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(true);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["Johnson1959B"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["Johnson1959B_A"];
                    ConversationManager.conv.TexteChoixB.text = I18n.Fields["Johnson1959B_B"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    // Example: choice A stores "Johnson1959C*" and choice B stores "Johnson1959C".
                    // The branch below accepts both, and only the starred one adds 2 to confiance.
                    ConversationManager.conv.codeNoeudConversationA = "Johnson1959C*";
                    ConversationManager.conv.codeNoeudConversationB = "Johnson1959C";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "Johnson1959C" || ConversationManager.conv.codeNoeudConversation == "Johnson1959C*")
                {
                    // The stat change is applied when the node is entered, not when the choice is
                    // clicked. If this node were entered twice with the starred code, the bonus
                    // would be applied twice.
                    if (ConversationManager.conv.codeNoeudConversation == "Johnson1959C*")
                    {
                        VariablesUnivers.univers.ChangeConfiance(2);
                    }
                    // B is hidden again because this node offers only one choice. Without this,
                    // the previous node's B button would stay visible with its old target.
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(false);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["Johnson1959C"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["Johnson1959C_A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "Johnson1959D";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "Johnson1959D")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["Johnson1959D"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["Johnson1959D_A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "Johnson1959E";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "Johnson1959E")
                {
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(true);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["Johnson1959E"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["Johnson1959E_A"];
                    ConversationManager.conv.TexteChoixB.text = I18n.Fields["Johnson1959E_B"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "Johnson1959F*";
                    ConversationManager.conv.codeNoeudConversationB = "Johnson1959F";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "Johnson1959F" || ConversationManager.conv.codeNoeudConversation == "Johnson1959F*")
                {
                    // Traced: from Johnson1959E, choice A ("Johnson1959F*") gives
                    // ChangeSelfControl(5) plus ChangeConfiance(2), while choice B
                    // ("Johnson1959F") gives ChangeSelfControl(10). Both then display the
                    // Johnson1959F texts.
                    if (ConversationManager.conv.codeNoeudConversation == "Johnson1959F*")
                    {
                        VariablesUnivers.univers.ChangeSelfControl(5);
                        VariablesUnivers.univers.ChangeConfiance(2);
                    }
                    else
                    {
                        VariablesUnivers.univers.ChangeSelfControl(10);
                    }
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(true);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["Johnson1959F"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["Johnson1959F_A"];
                    ConversationManager.conv.TexteChoixB.text = I18n.Fields["Johnson1959F_B"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "Johnson1959G*";
                    ConversationManager.conv.codeNoeudConversationB = "Johnson1959G";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "Johnson1959G" || ConversationManager.conv.codeNoeudConversation == "Johnson1959G*")
                {
                    // Here the starred code gives self-control (+2) and the plain code gives
                    // confiance (+2). This is the reverse of the F node, so the star means "the A
                    // choice", not a fixed stat.
                    if (ConversationManager.conv.codeNoeudConversation == "Johnson1959G*")
                    {
                        VariablesUnivers.univers.ChangeSelfControl(2);
                    }
                    else
                    {
                        VariablesUnivers.univers.ChangeConfiance(2);
                    }
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(false);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["Johnson1959G"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["Johnson1959G_A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    // After G, the conversation has a single choice that hangs up.
                    ConversationManager.conv.codeNoeudConversationA = "racrocher";
                }
                break;

            // BarneyFevrier1960 has a three-way hub in which nodes B, C and D link to each other.
            // Each of them offers E as choice A. Only B's choice C leads to the starred E, which
            // carries the Hoover and mafia effects.
            case "BarneyFevrier1960":
                if (ConversationManager.conv.codeNoeudConversation == "")
                {
                    // Only on the opening node, the third call slot of the JFKFiles SecretFile is
                    // filled with a conversation code, a speaker key and the Otash sprite.
                    // Reaching this conversation therefore unlocks that follow-up call.
                    JFKFiles.GetComponent<SecretFile>().conversation_3 = "OtashJFKB";
                    JFKFiles.GetComponent<SecretFile>().interlocuteur3 = "fredOtash";
                    JFKFiles.GetComponent<SecretFile>().SpriteCallThree = Otash;
                    ConversationManager.conv.ImageInterlocuteur.sprite = Barney;
                    ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["barneydumbster"];
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(false);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["BarneyFevrier1960"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["BarneyFevrier1960_A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "BarneyFevrier1960A";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "BarneyFevrier1960A")
                {
                    // All three choices are shown. The B, C and D nodes below also activate all
                    // three, so the hub never hides a button.
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(true);
                    ObjetChoixC.SetActive(true);
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["BarneyFevrier1960A"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["BarneyFevrier1960A_A"];
                    ConversationManager.conv.TexteChoixB.text = I18n.Fields["BarneyFevrier1960A_B"];
                    ConversationManager.conv.TexteChoixC.text = I18n.Fields["BarneyFevrier1960A_C"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    // Targets from A: choice A → B, choice B → C, choice C → D.
                    ConversationManager.conv.codeNoeudConversationA = "BarneyFevrier1960B";
                    ConversationManager.conv.codeNoeudConversationB = "BarneyFevrier1960C";
                    ConversationManager.conv.codeNoeudConversationC = "BarneyFevrier1960D";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "BarneyFevrier1960B")
                {
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(true);
                    ObjetChoixC.SetActive(true);
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["BarneyFevrier1960B"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["BarneyFevrier1960B_A"];
                    ConversationManager.conv.TexteChoixB.text = I18n.Fields["BarneyFevrier1960A_B"];
                    ConversationManager.conv.TexteChoixC.text = I18n.Fields["BarneyFevrier1960B_C"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "BarneyFevrier1960E";
                    ConversationManager.conv.codeNoeudConversationB = "BarneyFevrier1960C";
                    // Choice C is the only entry to "BarneyFevrier1960E*". Choice B loops to C,
                    // and choice A goes to the plain E.
                    ConversationManager.conv.codeNoeudConversationC = "BarneyFevrier1960E*";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "BarneyFevrier1960C")
                {
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(true);
                    ObjetChoixC.SetActive(true);
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["BarneyFevrier1960C"];
                    // C's buttons reuse text keys from the A and B nodes in a new order. The
                    // targets are A → E, B → D, C → B, so the player can keep cycling between B, C
                    // and D.
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["BarneyFevrier1960B_A"];
                    ConversationManager.conv.TexteChoixB.text = I18n.Fields["BarneyFevrier1960A_C"];
                    ConversationManager.conv.TexteChoixC.text = I18n.Fields["BarneyFevrier1960A_A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "BarneyFevrier1960E";
                    ConversationManager.conv.codeNoeudConversationB = "BarneyFevrier1960D";
                    ConversationManager.conv.codeNoeudConversationC = "BarneyFevrier1960B";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "BarneyFevrier1960D")
                {
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(true);
                    ObjetChoixC.SetActive(true);
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["BarneyFevrier1960D"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["BarneyFevrier1960B_A"];
                    ConversationManager.conv.TexteChoixB.text = I18n.Fields["BarneyFevrier1960A_B"];
                    ConversationManager.conv.TexteChoixC.text = I18n.Fields["BarneyFevrier1960A_A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    // D mirrors C's exits but sends choice B to C instead of D: A → E, B → C, C →
                    // B.
                    ConversationManager.conv.codeNoeudConversationA = "BarneyFevrier1960E";
                    ConversationManager.conv.codeNoeudConversationB = "BarneyFevrier1960C";
                    ConversationManager.conv.codeNoeudConversationC = "BarneyFevrier1960B";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "BarneyFevrier1960E" || ConversationManager.conv.codeNoeudConversation == "BarneyFevrier1960E*")
                {
                    // Entering the starred E node adds 2 to poidsHoover and lowers mafia menace.
                    // The plain E node only shows the texts.
                    if (ConversationManager.conv.codeNoeudConversation == "BarneyFevrier1960E*")
                    {
                        VariablesUnivers.univers.poidsHoover += 2;
                        // GetComponentsInChildren without includeInactive returns components only
                        // from active objects, including Offices itself. Inactive offices or
                        // managers are therefore skipped. Managers are matched by GameObject tag
                        // "mafia" and not by type.
                        foreach (OfficeStats office in Offices.GetComponentsInChildren<OfficeStats>())
                        {
                            foreach (Organisationmanager manager in office.GetComponentsInChildren<Organisationmanager>())
                            {
                                if (manager.tag == "mafia")
                                {
                                    manager.menace--;
                                    // Menace is floored at zero. Example: a manager with menace 0
                                    // goes to -1 after the decrement and is set back to 0, while
                                    // one at 3 ends at 2.
                                    if (manager.menace < 0)
                                    {
                                        manager.menace = 0;
                                    }
                                }
                            }
                        }
                    }
                    // E offers two choices. Choice B carries the star, which is the opposite slot
                    // from the Johnson nodes.
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(true);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["BarneyFevrier1960E"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["BarneyFevrier1960E_A"];
                    ConversationManager.conv.TexteChoixB.text = I18n.Fields["BarneyFevrier1960E_B"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "BarneyFevrier1960F";
                    ConversationManager.conv.codeNoeudConversationB = "BarneyFevrier1960F*";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "BarneyFevrier1960F" || ConversationManager.conv.codeNoeudConversation == "BarneyFevrier1960F*")
                {
                    // F* (choice B) adds 2 to confiance, and plain F (choice A) adds 2 to
                    // self-control. Both then show the same closing text.
                    if (ConversationManager.conv.codeNoeudConversation == "BarneyFevrier1960F*")
                    {
                        VariablesUnivers.univers.ChangeConfiance(2);
                    }
                    else
                    {
                        VariablesUnivers.univers.ChangeSelfControl(2);
                    }
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(false);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["BarneyFevrier1960F"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["BarneyFevrier1960F_A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    // The F node offers only choice A, which leads to hang-up.
                    ConversationManager.conv.codeNoeudConversationA = "racrocher";
                }
                break;



            // Johnson1960 is a strictly linear chain of six nodes ("" → A → B → C → D → E → hang
            // up). It has no stat or file side effects.
            case "Johnson1960":
                if (ConversationManager.conv.codeNoeudConversation == "")
                {
                    ConversationManager.conv.ImageInterlocuteur.sprite = Johnson;
                    ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["lyndonjohnsonCandidat"];
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(false);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["Johnson1960"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["Johnson1960_A"];
                    // The conversation name stays set in ConversationManager. Only the node code
                    // is cleared, which makes the next call return to this case.
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "Johnson1960A";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "Johnson1960A")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["Johnson1960A"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["Johnson1960A_A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "Johnson1960B";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "Johnson1960B")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["Johnson1960B"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["Johnson1960B_A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "Johnson1960C";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "Johnson1960C")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["Johnson1960C"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["Johnson1960C_A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "Johnson1960D";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "Johnson1960D")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["Johnson1960D"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["Johnson1960D_A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "Johnson1960E";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "Johnson1960E")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["Johnson1960E"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["Johnson1960E_A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "racrocher";
                }
                break;

            // Nixon1960 runs three linear nodes and then a final two-choice node. Both choices
            // hang up, so the choice only affects what the player reads.
            case "Nixon1960":
                if (ConversationManager.conv.codeNoeudConversation == "")
                {
                    ConversationManager.conv.ImageInterlocuteur.sprite = Nixon;
                    ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["richardNixonCandidat"];
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(false);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["Nixon1960"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["Nixon1960_A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "Nixon1960A";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "Nixon1960A")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["Nixon1960A"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["Nixon1960A_A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "Nixon1960B";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "Nixon1960B")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["Nixon1960B"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["Nixon1960B_A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "Nixon1960C";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "Nixon1960C")
                {
                    // Only A and B are set active here. C is not touched on this node and stays as
                    // the earlier nodes left it.
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(true);
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["Nixon1960C"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["Nixon1960C_A"];
                    ConversationManager.conv.TexteChoixB.text = I18n.Fields["Nixon1960C_B"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    // Uses the "raccrocher" spelling. The hang-up check at the top compares
                    // against both spellings, so this still ends the call.
                    ConversationManager.conv.codeNoeudConversationA = "raccrocher";
                    ConversationManager.conv.codeNoeudConversationB = "raccrocher";
                }

                break;

            // These three SecretFile writes sit before the node test, so they run on every visit
            // to any Eisenhower1959 node. They store a call code, speaker key and Turnbull sprite
            // in the second slot of DossierRottenCaribean. Rewriting the same values each time
            // leaves the result unchanged.
            case "Eisenhower1959":
                DossierRottenCaribean.GetComponent<SecretFile>().conversation_2 = "RottenTurnbull02";
                DossierRottenCaribean.GetComponent<SecretFile>().interlocuteur2 = "edTurnbull";
                DossierRottenCaribean.GetComponent<SecretFile>().SpriteCallTwo = Turnbull;
                // Opening node: Eisenhower's portrait and name, with one choice leading to A.
                if (ConversationManager.conv.codeNoeudConversation == "")
                {
                    ConversationManager.conv.ImageInterlocuteur.sprite = Eisenhower;
                    ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["DwightEisenhowerPrez"];
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(false);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["Eisenhower1959"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["Eisenhower1959_A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "Eisenhower1959A";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "Eisenhower1959A")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["Eisenhower1959A"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["Eisenhower1959A_A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "Eisenhower1959B";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "Eisenhower1959B")
                {
                    // Eisenhower1959B is the only branching point. Choice A goes to the plain C
                    // and choice B to the starred C.
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(true);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["Eisenhower1959B"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["Eisenhower1959B_A"];
                    ConversationManager.conv.TexteChoixB.text = I18n.Fields["Eisenhower1959B_B"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "Eisenhower1959C";
                    ConversationManager.conv.codeNoeudConversationB = "Eisenhower1959C*";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "Eisenhower1959C" || ConversationManager.conv.codeNoeudConversation == "Eisenhower1959C*")
                {
                    // Plain C (choice A) adds 2 to confiance, and C* (choice B) adds 2 to
                    // self-control. The same C texts follow either way.
                    if (ConversationManager.conv.codeNoeudConversation == "Eisenhower1959C")
                    {
                        VariablesUnivers.univers.ChangeConfiance(2);
                    }
                    else
                    {
                        VariablesUnivers.univers.ChangeSelfControl(2);
                    }
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(false);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["Eisenhower1959C"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["Eisenhower1959C_A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    // One choice remains, and it ends the call.
                    ConversationManager.conv.codeNoeudConversationA = "racrocher";
                }
                break;

            // BarneySept1960 is another linear chain of six nodes with one visible choice each and
            // no side effects. The last node points to hang-up.
            case "BarneySept1960":
                if (ConversationManager.conv.codeNoeudConversation == "")
                {
                    // The speaker is set again on the opening node because the portrait and name
                    // from a previous conversation would otherwise remain on screen.
                    ConversationManager.conv.ImageInterlocuteur.sprite = Barney;
                    ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["barneydumbster"];
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(false);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["BarneySept1960"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["BarneySept1960_A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "BarneySept1960A";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "BarneySept1960A")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["BarneySept1960A"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["BarneySept1960A_A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "BarneySept1960B";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "BarneySept1960B")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["BarneySept1960B"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["BarneySept1960B_A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "BarneySept1960C";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "BarneySept1960C")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["BarneySept1960C"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["BarneySept1960C_A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "BarneySept1960D";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "BarneySept1960D")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["BarneySept1960D"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["BarneySept1960D_A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "BarneySept1960E";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "BarneySept1960E")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["BarneySept1960E"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["BarneySept1960E_A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    // Ending code for this chain. Choosing it clears the conversation state and
                    // hangs up through PhoneManager.
                    ConversationManager.conv.codeNoeudConversationA = "racrocher";
                }
                // After any case, control returns to the caller with ConversationManager's fields
                // updated. This method shows and sets up the next node; acting on the player's
                // choice happens elsewhere.
                break;


        }
    }




    // Update is called once per frame
    void Update()
    {

    }
}
