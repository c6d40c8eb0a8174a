/*
 * Drives a fixed set of phone-style conversations, one node per call. AiguillageConversation reads
 * the current conversation name and node key from the shared ConversationManager.conv. It then
 * writes the speaker portrait, the name, the main text and the choice labels from I18n.Fields, and
 * stores the key of the next node in codeNoeudConversationA (and codeNoeudConversationB where two
 * choices exist). An empty node key selects a conversation's opening node, and the key "racrocher"
 * or "raccrocher" ends any conversation, plays the hang-up clip and hides the panel. Along the way
 * it sets or clears conversation names and speakers in the SecretFile slots on DossierMarylin,
 * attaches a report there, and adjusts values on VariablesUnivers.univers.
 */
using UnityEngine;
using TMPro;
using UnityEngine.UI;


public class ConversationMarylinMonroe : MonoBehaviour
{
    /// <summary>
    /// Static handle to the instance whose Start ran last; other scripts reach
    /// AiguillageConversation through it.
    /// </summary>
    public static ConversationMarylinMonroe conv;
    /// <summary>
    /// Portraits shown in ConversationManager.conv.ImageInterlocuteur; Lars is also handed to the
    /// SecretFile as SpriteCallOne.
    /// </summary>
    public Sprite Otash, Lars, Maraud;
    /// <summary>
    /// Whatever is assigned in the Inspector is replaced in Start by the manager's own choice
    /// objects, so this script shows and hides the same buttons the manager uses.
    /// </summary>
    public GameObject ObjetChoixA, ObjetChoixB, ObjetChoixC;
    /// <summary>
    /// Deactivated on hang-up; nothing in this class activates it again.
    /// </summary>
    public GameObject discussion;
    public AudioClip raccrocher;
    /// <summary>
    /// Must carry a SecretFile component; each branch calls GetComponent&lt;SecretFile&gt;() on it,
    /// which returns null if the component is absent, and the field assignment that follows then
    /// throws.
    /// </summary>
    public GameObject DossierMarylin;

    /// <summary>
    /// Registers the instance and borrows the manager's choice objects; AiguillageConversation
    /// depends on both, so it must not be called before this runs.
    /// </summary>
    void Start()
    {
        conv = this;
        // Reads ConversationManager.conv, so that static must already be set when this Start runs,
        // or these lines throw a NullReferenceException.
        ObjetChoixA = ConversationManager.conv.ObjetChoixA;
        ObjetChoixB = ConversationManager.conv.ObjetChoixB;
        ObjetChoixC = ConversationManager.conv.ObjetChoixC;
    }

    /// <summary>
    /// Renders exactly one node per call and returns, checking in order: hang-up key first, then
    /// the conversation name, then the node key inside that conversation. A name that matches no
    /// branch leaves everything untouched. A node key that matches no node in a matched branch
    /// still applies that branch's SecretFile edits but renders nothing.
    /// </summary>
    public void AiguillageConversation()
    {
        // Tested before the conversation name so the hang-up key ends whichever conversation is
        // running; both spellings are accepted, and every final node below stores "racrocher".
        if (ConversationManager.conv.codeNoeudConversation == "racrocher" || ConversationManager.conv.codeNoeudConversation == "raccrocher")
        {
            MakeSound(raccrocher);
            // Clearing both keys means the next conversation started begins at its opening node.
            ConversationManager.conv.nomConversationEnCours = "";
            ConversationManager.conv.codeNoeudConversation = "";
            discussion.SetActive(false);
            ConversationManager.conv.isConversationSecretFiles = false;

        }
        //Otash
        else if (ConversationManager.conv.nomConversationEnCours == "OtashMARYLINA")
        {
            // Runs on every node of this conversation, not just the first, so after any step the
            // file's first slot holds "LarsMarilynA" with speaker key "larslarson" and the Lars
            // portrait.
            DossierMarylin.GetComponent<SecretFile>().conversation_1 = "LarsMarilynA";
            DossierMarylin.GetComponent<SecretFile>().interlocuteur1 = "larslarson";
            DossierMarylin.GetComponent<SecretFile>().SpriteCallOne = Lars;

            // Opening node: the speaker portrait and name are set only here; later nodes keep them
            // because they replace only the texts.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Otash;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["fredOtash"];

                // Only choice A is shown, so each of these linear nodes has a single way forward.
                ObjetChoixA.SetActive(true); ObjetChoixB.SetActive(false); ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["OtashMARYLINA"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["OtashMARYLINA_0A"];
                // Every node clears codeNoeudConversation after rendering; if a stored choice key
                // is not placed in it before the next call, that call takes the empty-key path and
                // renders the opening node again.
                ConversationManager.conv.codeNoeudConversation = "";
                // Example: the opening node stores "OtashMARYLINA1"; once that becomes the current
                // key, the next call shows OtashMARYLINA1 and stores "OtashMARYLINA2", and so on
                // up to OtashMARYLINA7.
                ConversationManager.conv.codeNoeudConversationA = "OtashMARYLINA1";

            }
            else if (ConversationManager.conv.codeNoeudConversation == "OtashMARYLINA1")
            {

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["OtashMARYLINA1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["OtashMARYLINA1_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "OtashMARYLINA2";

            }
            else if (ConversationManager.conv.codeNoeudConversation == "OtashMARYLINA2")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["OtashMARYLINA2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["OtashMARYLINA2_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "OtashMARYLINA3";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "OtashMARYLINA3")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["OtashMARYLINA3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["OtashMARYLINA3_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "OtashMARYLINA4";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "OtashMARYLINA4")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["OtashMARYLINA4"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["OtashMARYLINA4_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "OtashMARYLINA5";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "OtashMARYLINA5")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["OtashMARYLINA5"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["OtashMARYLINA5_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "OtashMARYLINA6";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "OtashMARYLINA6")
            {

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["OtashMARYLINA6"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["OtashMARYLINA6_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "OtashMARYLINA7";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "OtashMARYLINA7")
            {

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["OtashMARYLINA7"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["OtashMARYLINA7_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                // Last node: choosing A yields the hang-up key, which the method's first test
                // handles on the next call.
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }
        //Maraud
        else if (ConversationManager.conv.nomConversationEnCours == "MaraudMarilynA")
        {
            // Empties the file's third slot on every node of this conversation, the same way the
            // Lars conversation empties the first slot.
            DossierMarylin.GetComponent<SecretFile>().conversation_3 = "";
            DossierMarylin.GetComponent<SecretFile>().interlocuteur3 = "";

            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                // Applied on the opening node only, so 5 is added each time that node is rendered;
                // falling back to the empty-key path would add it again.
                VariablesUnivers.univers.ChangeConfiance(5);

                ConversationManager.conv.ImageInterlocuteur.sprite = Maraud;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["johnmaraud"];

                ObjetChoixA.SetActive(true); ObjetChoixB.SetActive(false); ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudMarilynA"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudMarilynA_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudMarilynA1";

            }
            else if (ConversationManager.conv.codeNoeudConversation == "MaraudMarilynA1")
            {

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudMarilynA1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudMarilynA1_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudMarilynA2";

            }
            else if (ConversationManager.conv.codeNoeudConversation == "MaraudMarilynA2")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudMarilynA2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudMarilynA2_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudMarilynA3";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MaraudMarilynA3")
            {

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudMarilynA3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudMarilynA3_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                // Four nodes in all: opening, A1, A2, A3, then hang-up.
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }

        }
        //Lars
        else if (ConversationManager.conv.nomConversationEnCours == "LarsMarilynA")
        {
            // Removes the name and speaker that the Otash conversation wrote into the first slot,
            // once this conversation runs.
            DossierMarylin.GetComponent<SecretFile>().conversation_1 = "";
            DossierMarylin.GetComponent<SecretFile>().interlocuteur1 = "";

            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Lars;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["larslarson"];

                ObjetChoixA.SetActive(true); ObjetChoixB.SetActive(false); ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LarsMarilynA"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LarsMarilynA_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LarsMarilynA1";

            }
            else if (ConversationManager.conv.codeNoeudConversation == "LarsMarilynA1")
            {

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LarsMarilynA1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LarsMarilynA1_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LarsMarilynA2";

            }
            else if (ConversationManager.conv.codeNoeudConversation == "LarsMarilynA2")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LarsMarilynA2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LarsMarilynA2_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LarsMarilynA3";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "LarsMarilynA3")
            {

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LarsMarilynA3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LarsMarilynA3_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LarsMarilynA4";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "LarsMarilynA4")
            {

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LarsMarilynA4"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LarsMarilynA4_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                // Five nodes: opening plus A1 to A4, then hang-up.
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }

        }

        //Maraud
        else if (ConversationManager.conv.nomConversationEnCours == "MaraudMarilynB")
        {
            // Same third-slot clearing as MaraudMarilynA; unlike that conversation, the opening
            // node here changes no VariablesUnivers value.
            DossierMarylin.GetComponent<SecretFile>().conversation_3 = "";
            DossierMarylin.GetComponent<SecretFile>().interlocuteur3 = "";

            if (ConversationManager.conv.codeNoeudConversation == "")
            {

                ConversationManager.conv.ImageInterlocuteur.sprite = Maraud;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["johnmaraud"];

                ObjetChoixA.SetActive(true); ObjetChoixB.SetActive(false); ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudMarilynB"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudMarilynB_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudMarilynB1";

            }
            else if (ConversationManager.conv.codeNoeudConversation == "MaraudMarilynB1")
            {

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudMarilynB1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudMarilynB1_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudMarilynB2";

            }
            else if (ConversationManager.conv.codeNoeudConversation == "MaraudMarilynB2")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudMarilynB2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudMarilynB2_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudMarilynB3";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MaraudMarilynB3")
            {
                // The only node in this class with two visible choices; ChoixC stays hidden.
                ObjetChoixA.SetActive(true); ObjetChoixB.SetActive(true); ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudMarilynB3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudMarilynB3_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["MaraudMarilynB3_0B"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudMarilynB4";
                // The trailing asterisk keeps choice B distinct although both keys lead to the
                // same text; the next node tells the choices apart only by this key.
                ConversationManager.conv.codeNoeudConversationB = "MaraudMarilynB4*";

            }

            else if (ConversationManager.conv.codeNoeudConversation == "MaraudMarilynB4" || ConversationManager.conv.codeNoeudConversation == "MaraudMarilynB4*")
            {
                // Choice A adds 2 through ChangeSelfControl, sets EcoutesMarilyn, and loads the
                // report and title keys into the file with IsNewRapport raised; choice B only adds
                // 2 through ChangeConfiance.
                if (ConversationManager.conv.codeNoeudConversation == "MaraudMarilynB4")
                {
                    VariablesUnivers.univers.ChangeSelfControl(2);
                    VariablesUnivers.univers.EcoutesMarilyn = true;
                    DossierMarylin.GetComponent<SecretFile>().rapport = "rapportMarilynRK2";
                    DossierMarylin.GetComponent<SecretFile>().titreRapport = "TitreTranscription";
                    DossierMarylin.GetComponent<SecretFile>().IsNewRapport = true;
                }
                else
                {
                    VariablesUnivers.univers.ChangeConfiance(2);
                }


                // Turns choice B back off, since the previous node left it active.
                ObjetChoixA.SetActive(true); ObjetChoixB.SetActive(false); ObjetChoixC.SetActive(false);


                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudMarilynB4"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudMarilynB4_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                // Both choices end on the hang-up key after this single shared node.
                ConversationManager.conv.codeNoeudConversationA = "racrocher";

            }
        }



    }

    /// <summary>
    /// Plays a one-shot clip at this object's position only while MenuManager.menu.soundOn is true;
    /// with sound off the call does nothing.
    /// </summary>
    void MakeSound(AudioClip originalClip)
    {
        if (MenuManager.menu.soundOn)
        {
            // PlayClipAtPoint creates its own temporary audio source, so no AudioSource is needed
            // on this object, and the sound is not cut when discussion is hidden.
            AudioSource.PlayClipAtPoint(originalClip, transform.position);
        }
    }

    /// <summary>
    /// Empty per-frame hook; all behavior is driven by calls to AiguillageConversation.
    /// </summary>
    void Update()
    {

    }
}
