/*
 * Runs the 1964 phone conversations as a state machine keyed on two strings held by
 * ConversationManager.conv: the current conversation name and the current node code. Each call to
 * AiguillageConversation matches those strings and fills the shared dialogue panel from
 * I18n.Fields: the portrait, the speaker name, the main text and the choice labels. It also shows
 * or hides the three choice objects and stores in codeNoeudConversationA and
 * codeNoeudConversationB the node code each choice leads to. It then clears the current node code.
 * Some nodes change game state through VariablesUnivers, through OfficeStats and
 * Organisationmanager components under Jackson, or through the SecretFile on DossierRobertKennedy.
 * A hang-up code ends the call through PhoneManager.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Conversations_1964 : MonoBehaviour {

    /// <summary>
    /// Assigned in Awake, so other scripts reach this component through Conversations_1964.conv; if
    /// several instances exist, it holds the last one to wake.
    /// </summary>
    public static Conversations_1964 conv;

    /// <summary>
    /// Portraits put into ConversationManager.conv.ImageInterlocuteur on a conversation's opening
    /// node; Lunarc is instead passed to the secret file as its caller sprite.
    /// </summary>
    public Sprite Johnson;
    public Sprite Lunarc;
    public Sprite Mickey;

    /// <summary>
    /// Replaced in Start by the objects ConversationManager.conv holds, so any value set here
    /// beforehand is lost and SetActive calls below toggle the shared choice buttons.
    /// </summary>
    public GameObject ObjetChoixA;
    public GameObject ObjetChoixB;
    public GameObject ObjetChoixC;

    public GameObject Offices;
    /// <summary>
    /// Root searched for the OfficeStats that receives agents and for the Organisationmanager
    /// children whose klan stats are changed.
    /// </summary>
    public GameObject Jackson;
    /// <summary>
    /// Hidden until node JohnsonFevrier1964C activates it and sets up its SecretFile.
    /// </summary>
    public GameObject DossierRobertKennedy;

    // Start is called before the first frame update
    void Start () {
        // Read in Start rather than Awake because Unity runs every scene object's Awake before any
        // Start, so ConversationManager.conv is ready here if ConversationManager assigns it in
        // its own Awake.
        ObjetChoixA = ConversationManager.conv.ObjetChoixA;
        ObjetChoixB = ConversationManager.conv.ObjetChoixB;
        ObjetChoixC = ConversationManager.conv.ObjetChoixC;
    }

    /// <summary>
    /// Sets the static instance early so callers using conv in their Start or later find it.
    /// </summary>
    void Awake () {
        conv = this;
    }

    /// <summary>
    /// Renders one node per call: the hang-up test comes first, so a hang-up code wins over any
    /// conversation name, then the conversation name selects a block and the node code selects a
    /// branch; an unknown name or node code matches nothing and leaves the panel unchanged. Stat
    /// changes happen on entering a node, so rendering the same node twice applies them twice.
    /// </summary>
    public void AiguillageConversation () {
        // Any of the three hang-up spellings ends the call; within the shown code "racrocher1" is
        // stored only as choice A after JohnsonJuin1964E, and only it carries a reward.
        if (ConversationManager.conv.codeNoeudConversation == "racrocher" || ConversationManager.conv.codeNoeudConversation == "raccrocher" || ConversationManager.conv.codeNoeudConversation == "racrocher1") {
            if (ConversationManager.conv.codeNoeudConversation == "racrocher1") {
                // Moves every agent waiting at Quantico into Jackson's office, e.g. 12 at Quantico
                // and 3 available become 0 and 15, then adds 5 confidence.
                Jackson.GetComponent<OfficeStats>().agents_disponibles += VariablesUnivers.univers.agentsAQuantico;
                VariablesUnivers.univers.agentsAQuantico = 0;
                VariablesUnivers.univers.ChangeConfiance(5);
            }
            // Both strings are reset before hanging up, so the next conversation started with a
            // new name begins at its empty-code opening node.
            ConversationManager.conv.nomConversationEnCours = "";
            ConversationManager.conv.codeNoeudConversation = "";
            PhoneManager.phone.Racrocher();
        } else if (ConversationManager.conv.nomConversationEnCours == "JohnsonFevrier1964") {

            // The empty node code is each conversation's opening; only here are the portrait and
            // speaker name set, and later nodes keep them.
            if (ConversationManager.conv.codeNoeudConversation == "") {
                ConversationManager.conv.ImageInterlocuteur.sprite = Johnson;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["lyndonjohnsonPresident"];
                ObjetChoixA.SetActive (true);
                ObjetChoixB.SetActive (false);
                ObjetChoixC.SetActive (false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JohnsonFevrier1964"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JohnsonFevrier1964_0A"];
                // Each node clears the current code after rendering; the codes stored in A and B
                // name the nodes a later call renders once one of them becomes the current code.
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "JohnsonFevrier1964A";
            } else if (ConversationManager.conv.codeNoeudConversation == "JohnsonFevrier1964A") {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JohnsonFevrier1964A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JohnsonFevrier1964A_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "JohnsonFevrier1964B";
            } else if (ConversationManager.conv.codeNoeudConversation == "JohnsonFevrier1964B") {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JohnsonFevrier1964B"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JohnsonFevrier1964B_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "JohnsonFevrier1964C";
            } else if (ConversationManager.conv.codeNoeudConversation == "JohnsonFevrier1964C") {
                // Entering node C unlocks the secret file and sets its first conversation code,
                // caller key and caller sprite, before the reply is shown.
                DossierRobertKennedy.SetActive (true);
                DossierRobertKennedy.GetComponent<SecretFile>().conversation_1 = "RkennedyAdonisLunarcC";
                DossierRobertKennedy.GetComponent<SecretFile>().interlocuteur1 = "adonisLunarc";
                DossierRobertKennedy.GetComponent<SecretFile>().SpriteCallOne = Lunarc;
                // Two choices here: A goes to F (+5 confidence, then hang-up), B goes to D (-25
                // confidence and a second choice).
                ObjetChoixA.SetActive (true);
                ObjetChoixB.SetActive (true);
                ObjetChoixC.SetActive (false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JohnsonFevrier1964C"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JohnsonFevrier1964C_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["JohnsonFevrier1964C_0B"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "JohnsonFevrier1964F";
                ConversationManager.conv.codeNoeudConversationB = "JohnsonFevrier1964D";
            } else if (ConversationManager.conv.codeNoeudConversation == "JohnsonFevrier1964D") {
                // The penalty applies when D is rendered, before the player picks again.
                VariablesUnivers.univers.ChangeConfiance(-25);
                ObjetChoixA.SetActive (true);
                ObjetChoixB.SetActive (true);
                ObjetChoixC.SetActive (false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JohnsonFevrier1964D"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JohnsonFevrier1964D_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["JohnsonFevrier1964D_0B"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "JohnsonFevrier1964E";
                // B leads to the starred variant of E, which shows the same text but skips E's
                // stat changes.
                ConversationManager.conv.codeNoeudConversationB = "JohnsonFevrier1964E*";
            } else if (ConversationManager.conv.codeNoeudConversation == "JohnsonFevrier1964E" || ConversationManager.conv.codeNoeudConversation == "JohnsonFevrier1964E*") {
                // Only the plain code changes stats: self-control +20 and confidence -20, so path
                // C→B→A totals -45 confidence and +20 self-control, while C→B→B totals -25.
                if (ConversationManager.conv.codeNoeudConversation == "JohnsonFevrier1964E") {
                    VariablesUnivers.univers.ChangeSelfControl (20);
                    VariablesUnivers.univers.ChangeConfiance (-20);
                }
                ObjetChoixA.SetActive (true);
                ObjetChoixB.SetActive (false);
                ObjetChoixC.SetActive (false);
                // Both E variants use the unstarred text keys, so the player sees no difference in
                // the dialogue.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JohnsonFevrier1964E"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JohnsonFevrier1964E_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                // Every ending of this conversation hangs up with the plain code, so none of them
                // moves agents.
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            } else if (ConversationManager.conv.codeNoeudConversation == "JohnsonFevrier1964F") {
                // Choosing A at node C gives +5 confidence and ends there, the only path of this
                // conversation that raises confidence.
                VariablesUnivers.univers.ChangeConfiance (5);
                ObjetChoixA.SetActive (true);
                ObjetChoixB.SetActive (false);
                ObjetChoixC.SetActive (false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JohnsonFevrier1964F"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JohnsonFevrier1964F_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        } else if (ConversationManager.conv.nomConversationEnCours == "MickeyWhiteMai1964") {

            // A five-node chain with one choice per node; its only state change happens at node C.
            if (ConversationManager.conv.codeNoeudConversation == "") {
                ConversationManager.conv.ImageInterlocuteur.sprite = Mickey;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["mickeyWhite"];
                ObjetChoixA.SetActive (true);
                ObjetChoixB.SetActive (false);
                ObjetChoixC.SetActive (false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MickeyWhiteMai1964"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MickeyWhiteMai1964_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MickeyWhiteMai1964A";
            } else if (ConversationManager.conv.codeNoeudConversation == "MickeyWhiteMai1964A") {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MickeyWhiteMai1964A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MickeyWhiteMai1964A_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MickeyWhiteMai1964B";
            } else if (ConversationManager.conv.codeNoeudConversation == "MickeyWhiteMai1964B") {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MickeyWhiteMai1964B"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MickeyWhiteMai1964B_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MickeyWhiteMai1964C";
            } else if (ConversationManager.conv.codeNoeudConversation == "MickeyWhiteMai1964C") {
                // GetComponentsInChildren includes Jackson itself and, by default, only active
                // objects; each one tagged "klan" gets +5 violence and +5 activity, with no upper
                // limit applied here.
                foreach(Organisationmanager klan in Jackson.GetComponentsInChildren<Organisationmanager>()){
                    if(klan.tag == "klan"){
                        klan.violence += 5;
                        klan.activite += 5;
                    }
                }
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MickeyWhiteMai1964C"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MickeyWhiteMai1964C_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MickeyWhiteMai1964D";
            } else if (ConversationManager.conv.codeNoeudConversation == "MickeyWhiteMai1964D") {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MickeyWhiteMai1964D"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MickeyWhiteMai1964D_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                // The last node's single choice hangs up.
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        } else if (ConversationManager.conv.nomConversationEnCours == "MickeyWhiteJuin1964") {

            // A six-node linear chain with one choice per node and no state changes; it exists to
            // play out dialogue and then hang up.
            if (ConversationManager.conv.codeNoeudConversation == "") {
                ConversationManager.conv.ImageInterlocuteur.sprite = Mickey;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["mickeyWhite"];
                ObjetChoixA.SetActive (true);
                ObjetChoixB.SetActive (false);
                ObjetChoixC.SetActive (false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MickeyWhiteJuin1964"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MickeyWhiteJuin1964_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MickeyWhiteJuin1964A";
            } else if (ConversationManager.conv.codeNoeudConversation == "MickeyWhiteJuin1964A") {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MickeyWhiteJuin1964A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MickeyWhiteJuin1964A_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MickeyWhiteJuin1964B";
            } else if (ConversationManager.conv.codeNoeudConversation == "MickeyWhiteJuin1964B") {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MickeyWhiteJuin1964B"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MickeyWhiteJuin1964B_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MickeyWhiteJuin1964C";
            } else if (ConversationManager.conv.codeNoeudConversation == "MickeyWhiteJuin1964C") {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MickeyWhiteJuin1964C"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MickeyWhiteJuin1964C_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MickeyWhiteJuin1964D";
            } else if (ConversationManager.conv.codeNoeudConversation == "MickeyWhiteJuin1964D") {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MickeyWhiteJuin1964D"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MickeyWhiteJuin1964D_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MickeyWhiteJuin1964E";
            } else if (ConversationManager.conv.codeNoeudConversation == "MickeyWhiteJuin1964E") {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MickeyWhiteJuin1964E"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MickeyWhiteJuin1964E_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                // Ends the June chain with a plain hang-up.
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        } else if (ConversationManager.conv.nomConversationEnCours == "JohnsonJuin1964") {

            // Four linear nodes lead to the only choice at D.
            if (ConversationManager.conv.codeNoeudConversation == "") {
                ConversationManager.conv.ImageInterlocuteur.sprite = Johnson;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["lyndonjohnsonPresident"];
                ObjetChoixA.SetActive (true);
                ObjetChoixB.SetActive (false);
                ObjetChoixC.SetActive (false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JohnsonJuin1964"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JohnsonJuin1964_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "JohnsonJuin1964A";
            } else if (ConversationManager.conv.codeNoeudConversation == "JohnsonJuin1964A") {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JohnsonJuin1964A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JohnsonJuin1964A_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "JohnsonJuin1964B";
            } else if (ConversationManager.conv.codeNoeudConversation == "JohnsonJuin1964B") {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JohnsonJuin1964B"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JohnsonJuin1964B_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "JohnsonJuin1964C";
            } else if (ConversationManager.conv.codeNoeudConversation == "JohnsonJuin1964C") {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JohnsonJuin1964C"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JohnsonJuin1964C_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "JohnsonJuin1964D";
            } else if (ConversationManager.conv.codeNoeudConversation == "JohnsonJuin1964D") {
                // A leads to plain E, B to starred E; both render the same E text.
                ObjetChoixA.SetActive (true);
                ObjetChoixB.SetActive (true);
                ObjetChoixC.SetActive (false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JohnsonJuin1964D"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JohnsonJuin1964D_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["JohnsonJuin1964D_0B"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "JohnsonJuin1964E";
                ConversationManager.conv.codeNoeudConversationB = "JohnsonJuin1964E*";
            } else if (ConversationManager.conv.codeNoeudConversation == "JohnsonJuin1964E" || ConversationManager.conv.codeNoeudConversation == "JohnsonJuin1964E*") {
                // Plain E adds 1 confidence; starred E instead hits every active klan under
                // Jackson with menace +3 and activity -5.
                if (ConversationManager.conv.codeNoeudConversation == "JohnsonJuin1964E") {
                    VariablesUnivers.univers.ChangeConfiance(1);
                } else {
                    foreach (Organisationmanager klan in Jackson.GetComponentsInChildren<Organisationmanager> ()) {
                        if (klan.tag == "klan") {
                            klan.menace += 3;
                            klan.activite -= 5;
                            // Activity is floored at zero, e.g. 3 becomes -2 and is set to 0,
                            // while 8 becomes 3 and is kept.
                            if (klan.activite < 0) {
                                klan.activite = 0;
                            }
                        }
                    }
                }
                // Both choices stay visible after E, so the player picks how to end the call.
                ObjetChoixA.SetActive (true);
                ObjetChoixB.SetActive (true);
                ObjetChoixC.SetActive (false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JohnsonJuin1964E"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JohnsonJuin1964E_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["JohnsonJuin1964E_0B"];
                ConversationManager.conv.codeNoeudConversation = "";
                // A hangs up through "racrocher1", moving Quantico agents and adding 5 confidence,
                // so path D→A→A yields +6 confidence in all; B hangs up with no reward.
                ConversationManager.conv.codeNoeudConversationA = "racrocher1";
                ConversationManager.conv.codeNoeudConversationB = "racrocher";
            }
        } else if (ConversationManager.conv.nomConversationEnCours == "MickeyWhiteJuin1964bis") {
            // A two-node exchange: the opening sets the portrait and name, node A offers only the
            // hang-up.
            if (ConversationManager.conv.codeNoeudConversation == "") {
                ConversationManager.conv.ImageInterlocuteur.sprite = Mickey;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["mickeyWhite"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MickeyWhiteJuin1964bis"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MickeyWhiteJuin1964bis_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MickeyWhiteJuin1964bisA";
            }else if(ConversationManager.conv.codeNoeudConversation == "MickeyWhiteJuin1964bisA"){
                // The name and portrait set at the opening stay on screen, since this node only
                // replaces the texts and the A target.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MickeyWhiteJuin1964bisA"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MickeyWhiteJuin1964bisA_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }
    }

    // Update is called once per frame
    void Update () {

    }
}
