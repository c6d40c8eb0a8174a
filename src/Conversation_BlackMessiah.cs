/*
 * Drives the phone conversations tied to one secret file: each call to AiguillageConversation
 * reads the shared ConversationManager.conv state, works out which conversation and which node is
 * current, and writes that node's portrait, name and localized text into the manager's UI. Every
 * node leaves a single choice and stores the next node key in codeNoeudConversationA, so a
 * conversation is a straight chain that ends on the hang-up key. Entering a conversation also
 * rewrites the SecretFile on DossierBlackMessiah so that it offers the follow-up call. Some nodes
 * change global self-control, change organisation stats under Offices or post a new report on the
 * file.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

/// <summary>
/// Scene component holding the portraits and scene references that the conversation branches need;
/// it does no work on its own and acts only when AiguillageConversation is called.
/// </summary>
public class Conversation_BlackMessiah : MonoBehaviour
{
    /// <summary>
    /// Static handle to this component, set in Start; if several instances exist, the one whose
    /// Start runs last is the one stored here.
    /// </summary>
    public static Conversation_BlackMessiah conv;

    /// <summary>
    /// Portraits shown in ConversationManager.conv.ImageInterlocuteur and copied into
    /// SecretFile.SpriteCallOne when a follow-up call is queued; the field names are used as they
    /// stand.
    /// </summary>
    public UnityEngine.Sprite Lignebel;
    public UnityEngine.Sprite LouisX;
    public UnityEngine.Sprite Maraud;

    /// <summary>
    /// Start overwrites these three from ConversationManager.conv, so any value set in the
    /// Inspector is replaced; only choice A is ever switched on by the branches below.
    /// </summary>
    public GameObject ObjetChoixA;
    public GameObject ObjetChoixB;
    public GameObject ObjetChoixC;

    /// <summary>
    /// Dialogue panel; the hang-up branch deactivates it, and nothing in this class activates it
    /// again.
    /// </summary>
    public GameObject discussion;

    /// <summary>
    /// Clip played through MakeSound when the hang-up node is reached.
    /// </summary>
    public AudioClip raccrocher;

    /// <summary>
    /// Must carry a SecretFile component, because every conversation branch calls
    /// GetComponent&lt;SecretFile&gt;() on it and writes fields on the result with no null check.
    /// </summary>
    public GameObject DossierBlackMessiah;
    /// <summary>
    /// Root whose active OfficeStats children are searched for organisations at the start of each
    /// AiguillageConversation call.
    /// </summary>
    public GameObject Offices;

    public GameObject feuille_rapport;
    public TextMeshPro titre_rapport;
    public TextMeshPro texte_rapport;

    /// <summary>
    /// Registers the singleton and borrows the shared choice objects; ConversationManager.conv must
    /// already be assigned when this runs, or the copies throw a NullReferenceException.
    /// </summary>
    void Start()
    {
        conv = this;
        // Sharing the manager's objects means SetActive calls in this class show or hide the same
        // buttons that the manager displays.
        ObjetChoixA = ConversationManager.conv.ObjetChoixA;
        ObjetChoixB = ConversationManager.conv.ObjetChoixB;
        ObjetChoixC = ConversationManager.conv.ObjetChoixC;
    }

    /// <summary>
    /// Advances the current conversation by one node. The pair (nomConversationEnCours,
    /// codeNoeudConversation) picks a branch, and each node shows its text and then sets
    /// codeNoeudConversation to "" and codeNoeudConversationA to the next key. If a conversation
    /// name is unknown, nothing changes except the offices lookup. If a node key is unknown for a
    /// known conversation, only the SecretFile queue fields are rewritten and the displayed text
    /// stays as it was.
    /// </summary>
    public void AiguillageConversation()
    {
        // Evaluated on every call, including the hang-up, though only four nodes use it;
        // GetComponentsInChildren without an argument skips inactive objects, so organisations
        // under a disabled office are not affected.
        OfficeStats[] offices = Offices.GetComponentsInChildren<OfficeStats>();

        //raccrocher
        if (ConversationManager.conv.codeNoeudConversation == "racrocher" || ConversationManager.conv.codeNoeudConversation == "raccrocher")
        {
            // Tested before any conversation branch, because the final node of every chain sets
            // "racrocher" as its next key; without this check that key would match no node and the
            // call would leave the dialogue open.
            MakeSound(raccrocher);
            // Clearing the name and the node returns the manager to an idle state, so a later call
            // with the same values matches no branch until a new conversation name is set.
            ConversationManager.conv.nomConversationEnCours = "";
            ConversationManager.conv.codeNoeudConversation = "";
            // Hiding the panel happens after the name and node are cleared, so the manager's state
            // is already idle when the dialogue disappears.
            discussion.SetActive(false);
            // Clears the manager's flag before leaving, so the hang-up path also resets whatever
            // mode that flag marks.
            ConversationManager.conv.isConversationSecretFiles = false;
            // Returning here keeps the conversation branches below from running on the hang-up
            // key.
            return;
        }
        // Six-node chain: "" and then A1 to A5. Each node's key is also the I18n key for its main
        // text, and the same key with "_0A" appended gives the text of the single choice.
        if (ConversationManager.conv.nomConversationEnCours == "BlackMessiahLignebelA")
        {
            // Runs on every node of this conversation, not only at the end, so the follow-up call
            // to the conversation named in this string is queued on the file as soon as this one
            // opens. Rewriting the same three values on each node has no further effect.
            DossierBlackMessiah.GetComponent<SecretFile>().conversation_1 = "BlackMessiahMaraudA";
            DossierBlackMessiah.GetComponent<SecretFile>().interlocuteur1 = "johnmaraud";
            DossierBlackMessiah.GetComponent<SecretFile>().SpriteCallOne = Maraud;
            // Opening node, reached when the node key is empty. Only this node sets the portrait
            // and name, so the later nodes rely on what it wrote.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Lignebel;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["allignbel"];
                // Exactly one choice button stays visible, which keeps every conversation in this
                // class a linear chain through codeNoeudConversationA.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackMessiahLignebelA"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackMessiahLignebelA_0A"];
                // Reset to "" on every node, even here where it is already empty, so the node just
                // handled is not matched again unless a new key is supplied.
                ConversationManager.conv.codeNoeudConversation = "";
                // The next key is stored only in the slot for choice A, because choices B and C
                // are hidden.
                ConversationManager.conv.codeNoeudConversationA = "BlackMessiahLignebelA1";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "BlackMessiahLignebelA1")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackMessiahLignebelA1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackMessiahLignebelA1_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackMessiahLignebelA2";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "BlackMessiahLignebelA2")
            {
                // Applied when this node is displayed. Together with A4 this conversation changes
                // self-control by -10 in total, and a repeated call with the same node key would
                // apply it again.
                VariablesUnivers.univers.ChangeSelfControl(-5);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackMessiahLignebelA2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackMessiahLignebelA2_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackMessiahLignebelA3";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "BlackMessiahLignebelA3")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackMessiahLignebelA3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackMessiahLignebelA3_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackMessiahLignebelA4";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "BlackMessiahLignebelA4")
            {
                // Second -5 of this chain; for example, a value of 50 before A2 would be 40 after
                // A4, subject to whatever ChangeSelfControl itself does.
                VariablesUnivers.univers.ChangeSelfControl(-5);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackMessiahLignebelA4"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackMessiahLignebelA4_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackMessiahLignebelA5";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "BlackMessiahLignebelA5")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackMessiahLignebelA5"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackMessiahLignebelA5_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                // The last node points to the hang-up key, so the next call goes to the hang-up
                // branch at the top of the method.
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }
        else if (ConversationManager.conv.nomConversationEnCours == "BlackMessiahMaraudA")
        {
            // Five-node chain (opening plus A1 to A4); while it runs, the file's next call is set
            // to the conversation named here, with the LouisX portrait and name key.
            DossierBlackMessiah.GetComponent<SecretFile>().conversation_1 = "BlackMessiahFarakhanA";
            DossierBlackMessiah.GetComponent<SecretFile>().interlocuteur1 = "LouisX";
            DossierBlackMessiah.GetComponent<SecretFile>().SpriteCallOne = LouisX;
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                // The name key written into interlocuteur1 when this call was queued
                // ("johnmaraud") is the same I18n key used for the displayed name.
                ConversationManager.conv.ImageInterlocuteur.sprite = Maraud;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["johnmaraud"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackMessiahMaraudA"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackMessiahMaraudA_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackMessiahMaraudA1";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "BlackMessiahMaraudA1")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackMessiahMaraudA1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackMessiahMaraudA1_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackMessiahMaraudA2";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "BlackMessiahMaraudA2")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackMessiahMaraudA2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackMessiahMaraudA2_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackMessiahMaraudA3";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "BlackMessiahMaraudA3")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackMessiahMaraudA3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackMessiahMaraudA3_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackMessiahMaraudA4";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "BlackMessiahMaraudA4")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackMessiahMaraudA4"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackMessiahMaraudA4_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }
        else if (ConversationManager.conv.nomConversationEnCours == "BlackMessiahFarakhanA")
        {
            // Eighteen-node chain (opening plus A1 to A17), the longest in the class; opening it
            // queues the MaraudB conversation on the file.
            DossierBlackMessiah.GetComponent<SecretFile>().conversation_1 = "BlackMessiahMaraudB";
            DossierBlackMessiah.GetComponent<SecretFile>().interlocuteur1 = "johnmaraud";
            DossierBlackMessiah.GetComponent<SecretFile>().SpriteCallOne = Maraud;
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = LouisX;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["LouisX"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackMessiahFarakhanA"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackMessiahFarakhanA_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackMessiahFarakhanA1";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "BlackMessiahFarakhanA1")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackMessiahFarakhanA1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackMessiahFarakhanA1_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackMessiahFarakhanA2";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "BlackMessiahFarakhanA2")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackMessiahFarakhanA2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackMessiahFarakhanA2_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackMessiahFarakhanA3";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "BlackMessiahFarakhanA3")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackMessiahFarakhanA3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackMessiahFarakhanA3_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackMessiahFarakhanA4";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "BlackMessiahFarakhanA4")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackMessiahFarakhanA4"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackMessiahFarakhanA4_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackMessiahFarakhanA5";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "BlackMessiahFarakhanA5")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackMessiahFarakhanA5"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackMessiahFarakhanA5_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackMessiahFarakhanA6";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "BlackMessiahFarakhanA6")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackMessiahFarakhanA6"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackMessiahFarakhanA6_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackMessiahFarakhanA7";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "BlackMessiahFarakhanA7")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackMessiahFarakhanA7"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackMessiahFarakhanA7_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackMessiahFarakhanA8";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "BlackMessiahFarakhanA8")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackMessiahFarakhanA8"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackMessiahFarakhanA8_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackMessiahFarakhanA9";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "BlackMessiahFarakhanA9")
            {
                // The only side effect in this long chain: self-control changes by -5 when node A9
                // is shown.
                VariablesUnivers.univers.ChangeSelfControl(-5);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackMessiahFarakhanA9"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackMessiahFarakhanA9_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackMessiahFarakhanA10";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "BlackMessiahFarakhanA10")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackMessiahFarakhanA10"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackMessiahFarakhanA10_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackMessiahFarakhanA11";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "BlackMessiahFarakhanA11")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackMessiahFarakhanA11"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackMessiahFarakhanA11_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackMessiahFarakhanA12";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "BlackMessiahFarakhanA12")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackMessiahFarakhanA12"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackMessiahFarakhanA12_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackMessiahFarakhanA13";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "BlackMessiahFarakhanA13")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackMessiahFarakhanA13"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackMessiahFarakhanA13_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackMessiahFarakhanA14";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "BlackMessiahFarakhanA14")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackMessiahFarakhanA14"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackMessiahFarakhanA14_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackMessiahFarakhanA15";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "BlackMessiahFarakhanA15")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackMessiahFarakhanA15"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackMessiahFarakhanA15_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackMessiahFarakhanA16";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "BlackMessiahFarakhanA16")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackMessiahFarakhanA16"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackMessiahFarakhanA16_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackMessiahFarakhanA17";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "BlackMessiahFarakhanA17")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackMessiahFarakhanA17"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackMessiahFarakhanA17_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                // After A17, the chain ends on the hang-up key like every other conversation here.
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }
        else if (ConversationManager.conv.nomConversationEnCours == "BlackMessiahMaraudB")
        {
            // Empty strings remove the queued follow-up, so the LignebelA, MaraudA, FarakhanA,
            // MaraudB sequence stops here; the sprite is still written with the current portrait.
            DossierBlackMessiah.GetComponent<SecretFile>().conversation_1 = "";
            DossierBlackMessiah.GetComponent<SecretFile>().interlocuteur1 = "";
            DossierBlackMessiah.GetComponent<SecretFile>().SpriteCallOne = Maraud;
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Maraud;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["johnmaraud"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackMessiahMaraudB"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackMessiahMaraudB_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackMessiahMaraudB1";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "BlackMessiahMaraudB1")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackMessiahMaraudB1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackMessiahMaraudB1_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackMessiahMaraudB2";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "BlackMessiahMaraudB2")
            {
                // Node B2 lowers the activity of each matching organisation in every active office
                // by one step.
                foreach (OfficeStats o in offices)
                {
                    // Organisations are found as children of each office, so an organisation that
                    // is not under any active OfficeStats is never changed.
                    Organisationmanager[] orgs = o.GetComponentsInChildren<Organisationmanager>();
                    foreach (Organisationmanager org in orgs)
                    {
                        // Only organisations whose nom equals the literal, with positive activite
                        // and taille, are touched; an organisation at activite 0 is skipped and
                        // stays at 0.
                        if (org.nom == "NationOfIslam" && org.activite > 0 && org.taille > 0)
                        {
                            // Decrement and then clamp: activite 3 becomes 2, but activite 1
                            // becomes 0 and is raised back to 1, so this step never moves a
                            // positive value below 1.
                            org.activite -= 1;
                            if (org.activite < 1)
                            {
                                org.activite = 1;
                            }
                        }
                    }
                }
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackMessiahMaraudB2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackMessiahMaraudB2_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }
        else if (ConversationManager.conv.nomConversationEnCours == "BlackMessiahLignebelB")
        {
            // Opening LignebelB queues FarakhanB as the next call, a separate chain from the
            // LignebelA sequence.
            DossierBlackMessiah.GetComponent<SecretFile>().conversation_1 = "BlackMessiahFarakhanB";
            DossierBlackMessiah.GetComponent<SecretFile>().interlocuteur1 = "LouisX";
            DossierBlackMessiah.GetComponent<SecretFile>().SpriteCallOne = LouisX;
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Lignebel;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["allignbel"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackMessiahLignebelB"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackMessiahLignebelB_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackMessiahLignebelB1";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "BlackMessiahLignebelB1")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackMessiahLignebelB1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackMessiahLignebelB1_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackMessiahLignebelB2";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "BlackMessiahLignebelB2")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackMessiahLignebelB2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackMessiahLignebelB2_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackMessiahLignebelB3";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "BlackMessiahLignebelB3")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackMessiahLignebelB3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackMessiahLignebelB3_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackMessiahLignebelB4";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "BlackMessiahLignebelB4")
            {
                // Unlike the LignebelA chain, this node raises self-control by 5 and also applies
                // the same one-step activity drop, clamped at 1, used in MaraudB2.
                VariablesUnivers.univers.ChangeSelfControl(5);
                // Same loop as in MaraudB2: with activite 2 the result is 1, and with activite 1
                // the value stays at 1.
                foreach (OfficeStats o in offices)
                {
                    Organisationmanager[] orgs = o.GetComponentsInChildren<Organisationmanager>();
                    foreach (Organisationmanager org in orgs)
                    {
                        if (org.nom == "NationOfIslam" && org.activite > 0 && org.taille > 0)
                        {
                            org.activite -= 1;
                            if (org.activite < 1)
                            {
                                org.activite = 1;
                            }
                        }
                    }
                }
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackMessiahLignebelB4"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackMessiahLignebelB4_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }
        else if (ConversationManager.conv.nomConversationEnCours == "BlackMessiahFarakhanB")
        {
            // Ends the LignebelB, FarakhanB sequence by clearing the queued conversation and
            // speaker name.
            DossierBlackMessiah.GetComponent<SecretFile>().conversation_1 = "";
            DossierBlackMessiah.GetComponent<SecretFile>().interlocuteur1 = "";
            DossierBlackMessiah.GetComponent<SecretFile>().SpriteCallOne = LouisX;
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = LouisX;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["LouisX"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackMessiahFarakhanB"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackMessiahFarakhanB_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackMessiahFarakhanB1";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "BlackMessiahFarakhanB1")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackMessiahFarakhanB1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackMessiahFarakhanB1_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackMessiahFarakhanB2";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "BlackMessiahFarakhanB2")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackMessiahFarakhanB2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackMessiahFarakhanB2_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackMessiahFarakhanB3";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "BlackMessiahFarakhanB3")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackMessiahFarakhanB3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackMessiahFarakhanB3_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackMessiahFarakhanB4";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "BlackMessiahFarakhanB4")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackMessiahFarakhanB4"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackMessiahFarakhanB4_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackMessiahFarakhanB5";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "BlackMessiahFarakhanB5")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackMessiahFarakhanB5"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackMessiahFarakhanB5_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }
        else if (ConversationManager.conv.nomConversationEnCours == "BlackMessiahMaraudC")
        {
            // Opening MaraudC queues MaraudD, which in turn clears the queue when it opens.
            DossierBlackMessiah.GetComponent<SecretFile>().conversation_1 = "BlackMessiahMaraudD";
            DossierBlackMessiah.GetComponent<SecretFile>().interlocuteur1 = "johnmaraud";
            DossierBlackMessiah.GetComponent<SecretFile>().SpriteCallOne = Maraud;
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Maraud;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["johnmaraud"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackMessiahMaraudC"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackMessiahMaraudC_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackMessiahMaraudC1";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "BlackMessiahMaraudC1")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackMessiahMaraudC1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackMessiahMaraudC1_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackMessiahMaraudC2";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "BlackMessiahMaraudC2")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackMessiahMaraudC2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackMessiahMaraudC2_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackMessiahMaraudC3";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "BlackMessiahMaraudC3")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackMessiahMaraudC3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackMessiahMaraudC3_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackMessiahMaraudC4";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "BlackMessiahMaraudC4")
            {
                // Node C4 changes no numbers; it marks each matching organisation in the active
                // offices as having dissensions.
                foreach (OfficeStats o in offices)
                {
                    Organisationmanager[] orgs = o.GetComponentsInChildren<Organisationmanager>();
                    foreach (Organisationmanager org in orgs)
                    {
                        // This test leaves out the activite check used elsewhere, so an
                        // organisation with taille above 0 is flagged even when its activite is 0.
                        if (org.nom == "NationOfIslam" && org.taille > 0)
                        {
                            org.dissensions = true;
                        }
                    }
                }
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackMessiahMaraudC4"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackMessiahMaraudC4_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }
        else if (ConversationManager.conv.nomConversationEnCours == "BlackMessiahMaraudD")
        {
            // Clears the follow-up, so after MaraudD no further call is queued by this class until
            // another conversation name is set.
            DossierBlackMessiah.GetComponent<SecretFile>().conversation_1 = "";
            DossierBlackMessiah.GetComponent<SecretFile>().interlocuteur1 = "";
            DossierBlackMessiah.GetComponent<SecretFile>().SpriteCallOne = Maraud;
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Maraud;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["johnmaraud"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackMessiahMaraudD"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackMessiahMaraudD_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackMessiahMaraudD1";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "BlackMessiahMaraudD1")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackMessiahMaraudD1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackMessiahMaraudD1_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackMessiahMaraudD2";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "BlackMessiahMaraudD2")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackMessiahMaraudD2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackMessiahMaraudD2_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackMessiahMaraudD3";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "BlackMessiahMaraudD3")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackMessiahMaraudD3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackMessiahMaraudD3_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
                // On the final node the file gets a pending report; titreRapport and rapport hold
                // key strings rather than display text, and IsNewRapport is set after the queue
                // fields were cleared at the top of this branch.
                DossierBlackMessiah.GetComponent<SecretFile>().IsNewRapport = true;
                DossierBlackMessiah.GetComponent<SecretFile>().titreRapport = "TitreTranscription";
                DossierBlackMessiah.GetComponent<SecretFile>().rapport = "ecoutesElijahMalcom";
            }
        }
        else if (ConversationManager.conv.nomConversationEnCours == "BlackMessiahMaraudE")
        {
            // Opening MaraudE queues MaraudF, whose final node sets the organisation's activity
            // directly.
            DossierBlackMessiah.GetComponent<SecretFile>().conversation_1 = "BlackMessiahMaraudF";
            DossierBlackMessiah.GetComponent<SecretFile>().interlocuteur1 = "johnmaraud";
            DossierBlackMessiah.GetComponent<SecretFile>().SpriteCallOne = Maraud;
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Maraud;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["johnmaraud"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackMessiahMaraudE"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackMessiahMaraudE_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackMessiahMaraudE1";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "BlackMessiahMaraudE1")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackMessiahMaraudE1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackMessiahMaraudE1_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackMessiahMaraudE2";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "BlackMessiahMaraudE2")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackMessiahMaraudE2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackMessiahMaraudE2_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackMessiahMaraudE3";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "BlackMessiahMaraudE3")
            {
                // The largest self-control change in the class, +20, applied together with a new
                // report on the same node.
                VariablesUnivers.univers.ChangeSelfControl(20);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackMessiahMaraudE3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackMessiahMaraudE3_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
                // Same report pattern as MaraudD3: the flag plus title and body keys, with the
                // same title key and a different body key.
                DossierBlackMessiah.GetComponent<SecretFile>().IsNewRapport = true;
                DossierBlackMessiah.GetComponent<SecretFile>().titreRapport = "TitreTranscription";
                DossierBlackMessiah.GetComponent<SecretFile>().rapport = "ecoutesFBIMalcomX";
            }
        }
        else if (ConversationManager.conv.nomConversationEnCours == "BlackMessiahMaraudF")
        {
            // Ends the MaraudE, MaraudF sequence by clearing the queued conversation and speaker
            // name.
            DossierBlackMessiah.GetComponent<SecretFile>().conversation_1 = "";
            DossierBlackMessiah.GetComponent<SecretFile>().interlocuteur1 = "";
            DossierBlackMessiah.GetComponent<SecretFile>().SpriteCallOne = Maraud;
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Maraud;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["johnmaraud"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackMessiahMaraudF"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackMessiahMaraudF_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackMessiahMaraudF1";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "BlackMessiahMaraudF1")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackMessiahMaraudF1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackMessiahMaraudF1_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackMessiahMaraudF2";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "BlackMessiahMaraudF2")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackMessiahMaraudF2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackMessiahMaraudF2_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackMessiahMaraudF3";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "BlackMessiahMaraudF3")
            {
                // Node F3 sets activity outright instead of stepping it down: any matching
                // organisation with positive activite and taille ends at 1, so 4 becomes 1 and 0
                // stays 0.
                foreach (OfficeStats o in offices)
                {
                    Organisationmanager[] orgs = o.GetComponentsInChildren<Organisationmanager>();
                    foreach (Organisationmanager org in orgs)
                    {
                        if (org.nom == "NationOfIslam" && org.activite > 0 && org.taille > 0)
                        {
                            org.activite = 1;
                        }
                    }
                }
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackMessiahMaraudF3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackMessiahMaraudF3_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }
    }

    /// <summary>
    /// Plays a one-shot sound at this object's position without needing an AudioSource on the
    /// object, since PlayClipAtPoint creates a temporary source for the clip.
    /// </summary>
    private void MakeSound(AudioClip originalClip)
    {
        // The sound is positioned at this transform, so its volume under 3D audio settings depends
        // on where this object sits relative to the listener.
        AudioSource.PlayClipAtPoint(originalClip, transform.position);
    }

    void Update()
    {
    }
}
