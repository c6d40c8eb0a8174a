/*
 * Steps through a single scripted dialogue that is drawn on UI owned by a shared
 * ConversationManager singleton. Start publishes this instance through a static field and takes
 * the manager's three choice buttons. Each call to AiguillageConversation reads the manager's
 * current node code and, for this conversation, shows the text for that node from I18n.Fields. It
 * then clears the current code and writes the next node code into codeNoeudConversationA. The
 * chain runs from an empty code through DrFeelGoodLarsA1 to A9 and then to a hang-up code, which
 * plays a sound, resets the shared state and hides the dialogue.
 */
using UnityEngine;
using UnityEngine.UI;

public class Conversation_MagicMax : MonoBehaviour {
    /// <summary>
    /// Static handle to the instance, assigned in Start; it stays null until Start has run, and if
    /// several instances exist the last one to start is kept.
    /// </summary>
    public static Conversation_MagicMax conv;

    public Sprite Lars;

    /// <summary>
    /// The three choice objects are replaced in Start by the manager's objects, so any values set
    /// in the Inspector are overwritten.
    /// </summary>
    public GameObject ObjetChoixA;
    public GameObject ObjetChoixB;
    public GameObject ObjetChoixC;

    public GameObject discussion;

    public AudioClip raccrocher;

    /// <summary>
    /// Must carry a SecretFile component, because every step of this conversation fetches it and
    /// clears two of its fields.
    /// </summary>
    public GameObject DossierDoc;

    // Start is called before the first frame update
    void Start() {
        conv = this;
        // ConversationManager.conv must already be assigned when this runs, or these reads throw a
        // NullReferenceException.
        ObjetChoixA = ConversationManager.conv.ObjetChoixA;
        ObjetChoixB = ConversationManager.conv.ObjetChoixB;
        ObjetChoixC = ConversationManager.conv.ObjetChoixC;
    }

    public void AiguillageConversation() {
        // Both spellings are accepted, and the A9 node writes the shorter one. This test runs
        // before the conversation name is checked, so a hang-up code ends any conversation.
        if (ConversationManager.conv.codeNoeudConversation == "racrocher" || ConversationManager.conv.codeNoeudConversation == "raccrocher") {
            this.MakeSound(this.raccrocher);
            // With the name and code both empty, later calls match neither branch and do nothing
            // until a conversation name is set again.
            ConversationManager.conv.nomConversationEnCours = "";
            ConversationManager.conv.codeNoeudConversation = "";
            this.discussion.SetActive(false);
            ConversationManager.conv.isConversationSecretFiles = false;
        } else if (ConversationManager.conv.nomConversationEnCours == "DrFeelGoodLarsA") {
            // This runs on every step of the conversation, not only on the opening one.
            this.DossierDoc.GetComponent<SecretFile>().conversation_1 = "";
            this.DossierDoc.GetComponent<SecretFile>().interlocuteur1 = "";

            // The empty code is the opening node. Only here are the portrait and speaker name set,
            // and only choice A is shown.
            if (ConversationManager.conv.codeNoeudConversation == "") {
                ConversationManager.conv.ImageInterlocuteur.sprite = this.Lars;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["larslarson"];
                this.ObjetChoixA.SetActive(true);
                this.ObjetChoixB.SetActive(false);
                this.ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["DrFeelGoodLarsA"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["DrFeelGoodLarsA_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "DrFeelGoodLarsA1";
            } else if (ConversationManager.conv.codeNoeudConversation == "DrFeelGoodLarsA1") {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["DrFeelGoodLarsA1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["DrFeelGoodLarsA1_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "DrFeelGoodLarsA2";
            } else if (ConversationManager.conv.codeNoeudConversation == "DrFeelGoodLarsA2") {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["DrFeelGoodLarsA2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["DrFeelGoodLarsA2_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "DrFeelGoodLarsA3";
            } else if (ConversationManager.conv.codeNoeudConversation == "DrFeelGoodLarsA3") {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["DrFeelGoodLarsA3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["DrFeelGoodLarsA3_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "DrFeelGoodLarsA4";
            } else if (ConversationManager.conv.codeNoeudConversation == "DrFeelGoodLarsA4") {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["DrFeelGoodLarsA4"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["DrFeelGoodLarsA4_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "DrFeelGoodLarsA5";
            } else if (ConversationManager.conv.codeNoeudConversation == "DrFeelGoodLarsA5") {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["DrFeelGoodLarsA5"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["DrFeelGoodLarsA5_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "DrFeelGoodLarsA6";
            } else if (ConversationManager.conv.codeNoeudConversation == "DrFeelGoodLarsA6") {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["DrFeelGoodLarsA6"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["DrFeelGoodLarsA6_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "DrFeelGoodLarsA7";
            } else if (ConversationManager.conv.codeNoeudConversation == "DrFeelGoodLarsA7") {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["DrFeelGoodLarsA7"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["DrFeelGoodLarsA7_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "DrFeelGoodLarsA8";
            } else if (ConversationManager.conv.codeNoeudConversation == "DrFeelGoodLarsA8") {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["DrFeelGoodLarsA8"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["DrFeelGoodLarsA8_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "DrFeelGoodLarsA9";
            } else if (ConversationManager.conv.codeNoeudConversation == "DrFeelGoodLarsA9") {
                // Only the final node changes confidence, by 2, and it does so again each time
                // this node is entered.
                VariablesUnivers.univers.ChangeConfiance(2);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["DrFeelGoodLarsA9"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["DrFeelGoodLarsA9_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                // Storing the hang-up code makes the next step take the first branch of the
                // method.
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }
    }

    /// <summary>
    /// PlayClipAtPoint plays the clip from a temporary source at this object's position, so nothing
    /// stops it once it has started.
    /// </summary>
    void MakeSound(AudioClip originalClip) {
        // Needs MenuManager.menu to be assigned; when sound is off, the clip is skipped.
        if (MenuManager.menu.soundOn) {
            AudioSource.PlayClipAtPoint(originalClip, transform.position);
        }
    }

    // Update is called once per frame
    void Update() {
        
    }
}
