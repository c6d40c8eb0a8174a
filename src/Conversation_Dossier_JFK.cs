/*
 * Runs a chain of phone calls that the player opens from the DossierFFK secret file, with one
 * branching dialogue per conversation key. AiguillageConversation is the single entry point. It
 * reads the conversation name and current node code from the shared ConversationManager.conv
 * singleton, fills in the portrait, speaker name, main text and choice labels from I18n.Fields,
 * and writes the code of each choice's next node into codeNoeudConversationA or B. Some nodes
 * change player stats through VariablesUnivers.univers, and every conversation rewrites a
 * SecretFile call slot so the dossier offers the next call in the chain. A hang-up code, checked
 * before any conversation name, ends the call, plays a sound and closes the panel; Start must run
 * after ConversationManager.conv is assigned because it copies the choice objects from it.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;



/// <summary>
/// The dialogue state this component works on lives in other objects: node codes and UI texts in
/// ConversationManager.conv, stats and calendar in VariablesUnivers.univers, and call slots in the
/// SecretFile on DossierFFK. It keeps no counters or flags of its own beyond the references below.
/// </summary>
public class Conversation_Dossier_JFK : MonoBehaviour
{
    /// <summary>
    /// Static handle set by Start to the instance whose Start ran last.
    /// </summary>
    public static Conversation_Dossier_JFK conv;
    /// <summary>
    /// Speaker portraits. Otash is only ever shown as ImageInterlocuteur. The other three are also
    /// written into the dossier's SpriteCallOne or SpriteCallThree slot when a conversation queues
    /// a call to that speaker.
    /// </summary>
    public Sprite Otash;
    public Sprite Maraud;
    public Sprite BobKennedy;
    public Sprite Humphrey;

    /// <summary>
    /// Choice buttons. Start replaces any Inspector value with the objects held by
    /// ConversationManager.conv, so from then on this script toggles the same objects the manager
    /// uses.
    /// </summary>
    public GameObject ObjetChoixA;
    public GameObject ObjetChoixB;
    public GameObject ObjetChoixC;


    /// <summary>
    /// Dialogue panel. Only the hang-up branch touches it, and it hides the panel once the call
    /// ends.
    /// </summary>
    public GameObject discussion;
    /// <summary>
    /// Clip passed to MakeSound whenever any of the three hang-up codes is handled.
    /// </summary>
    public AudioClip raccrocher;
    /// <summary>
    /// Object carrying the SecretFile whose call slots each conversation rewrites. These are
    /// conversation_1, interlocuteur1 and SpriteCallOne, and conversation_3, interlocuteur3 and
    /// SpriteCallThree. GetComponent is looked up again on every write, so the object must carry a
    /// SecretFile whenever a call is running.
    /// </summary>
    public GameObject DossierFFK;
    /// <summary>
    /// Activated at node MaraudJFKC7 and in the MaraudJFKC branch only. Nothing in this script
    /// deactivates it again.
    /// </summary>
    public GameObject DossierMarylin;




    /// <summary>
    /// ConversationManager.conv must already be assigned when this runs, because reading its fields
    /// through a null reference would throw. AiguillageConversation toggles the local copies, so it
    /// depends on this having run first.
    /// </summary>
    void Start()
    {
        conv = this;
        // GameObject is a reference type, so these fields point at the manager's own objects:
        // activating ObjetChoixA here activates the manager's button.
        ObjetChoixA = ConversationManager.conv.ObjetChoixA;
        ObjetChoixB = ConversationManager.conv.ObjetChoixB;
        ObjetChoixC = ConversationManager.conv.ObjetChoixC;


    }

    /// <summary>
    /// Advances the open call by one node using a flat dispatch. The hang-up codes are tested
    /// first, then nomConversationEnCours picks the conversation, then codeNoeudConversation picks
    /// the node inside it, with "" meaning the opening node. Each node writes its texts, resets
    /// codeNoeudConversation to "" and stores the next node in codeNoeudConversationA, plus
    /// codeNoeudConversationB when the second button is shown. An unknown conversation name changes
    /// nothing. An unknown node code in a known conversation still runs that conversation's
    /// SecretFile writes but leaves the screen as it was.
    /// </summary>
    public void AiguillageConversation()
    {
        // Because these codes are tested before the conversation name, a node whose next code is
        // one of them ends the call whatever conversation is open. Three spellings are accepted,
        // and only the starred one has an extra effect.
        if (ConversationManager.conv.codeNoeudConversation == "racrocher" || ConversationManager.conv.codeNoeudConversation == "raccrocher" || ConversationManager.conv.codeNoeudConversation == "racrocher*")
        {

            // "racrocher*" is queued only by node MaraudJFKA7, so the +5 confidence here is earned
            // only by finishing that conversation.
            if (ConversationManager.conv.codeNoeudConversation == "racrocher*")
            {
                VariablesUnivers.univers.ChangeConfiance(5);
            }

            // MakeSound checks MenuManager.menu.soundOn, so with sound off the call still ends,
            // just silently.
            MakeSound(raccrocher);

            // With both the name and the node code cleared, a further call to this method would
            // match no branch and do nothing.
            ConversationManager.conv.nomConversationEnCours = "";
            ConversationManager.conv.codeNoeudConversation = "";
            discussion.SetActive(false);
            // This is the only place in this script that writes this flag.
            ConversationManager.conv.isConversationSecretFiles = false;
        }

        else if (ConversationManager.conv.nomConversationEnCours == "OtashJFKA")
        {
            // These writes sit outside the node tests, so they run at every node of this call, not
            // only the first. Each step writes the same three values into slot 1: the "MaraudJFKA"
            // call, its speaker key and the Maraud portrait.
            DossierFFK.GetComponent<SecretFile>().conversation_1 = "MaraudJFKA";
            DossierFFK.GetComponent<SecretFile>().interlocuteur1 = "johnmaraud";
            DossierFFK.GetComponent<SecretFile>().SpriteCallOne = Maraud;
            // Opening node. The portrait and speaker name are set only here, and later nodes keep
            // them. Only choice A is made visible, and every later node of this conversation
            // relies on that because none of them toggles the buttons again.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Otash;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["fredOtash"];

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                // Text keys mostly follow one scheme: TextePrincipal uses the node code itself,
                // and each button uses the code plus "_0A" or "_0B".
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["OtashJFKA"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["OtashJFKA_0A"];

                // After the reset, only codeNoeudConversationA records where the button leads. If
                // this method ran again while the code is still "", this opening node would simply
                // be shown again.
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "OtashJFKA1";


            }
            else if (ConversationManager.conv.codeNoeudConversation == "OtashJFKA1")
            {

                // Every middle node repeats one pattern: show node N's text and its single label,
                // then queue node N+1. For example, at "OtashJFKA1" the A button is set to lead to
                // "OtashJFKA2".
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["OtashJFKA1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["OtashJFKA1_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "OtashJFKA2";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "OtashJFKA2")
            {


                ConversationManager.conv.TextePrincipal.text = I18n.Fields["OtashJFKA2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["OtashJFKA2_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "OtashJFKA3";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "OtashJFKA3")
            {

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["OtashJFKA3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["OtashJFKA3_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "OtashJFKA4";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "OtashJFKA4")
            {
                // Adds 5 self-control each time this node is shown. Node OtashJFKA6 applies -5, so
                // over a full run the two changes are equal in size and opposite in sign.
                VariablesUnivers.univers.ChangeSelfControl(5);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["OtashJFKA4"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["OtashJFKA4_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "OtashJFKA5";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "OtashJFKA5")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["OtashJFKA5"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["OtashJFKA5_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "OtashJFKA6";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "OtashJFKA6")
            {
                // Takes back the 5 self-control that node OtashJFKA4 gave.
                VariablesUnivers.univers.ChangeSelfControl(-5);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["OtashJFKA6"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["OtashJFKA6_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "OtashJFKA7";
            }




            else if (ConversationManager.conv.codeNoeudConversation == "OtashJFKA7")
            {

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["OtashJFKA7"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["OtashJFKA7_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "OtashJFKA8";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "OtashJFKA8")
            {

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["OtashJFKA8"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["OtashJFKA8_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "OtashJFKA9";



            }
            else if (ConversationManager.conv.codeNoeudConversation == "OtashJFKA9")
            {

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["OtashJFKA9"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["OtashJFKA9_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "OtashJFKA10";



            }
            else if (ConversationManager.conv.codeNoeudConversation == "OtashJFKA10")
            {

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["OtashJFKA10"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["OtashJFKA10_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                // The last node leads to the plain hang-up code, which ends the call without any
                // stat change.
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }



        else if (ConversationManager.conv.nomConversationEnCours == "MaraudJFKA")
        {
            // At every node of this call, slot 1's conversation and speaker keys are set to "".
            // SpriteCallOne is not touched and keeps the Maraud portrait from the previous call.
            DossierFFK.GetComponent<SecretFile>().conversation_1 = "";
            DossierFFK.GetComponent<SecretFile>().interlocuteur1 = "";
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                // Same opening pattern as the other calls: the portrait and name are set once,
                // only choice A is shown, and the texts come from the conversation key and its _0A
                // label.
                ConversationManager.conv.ImageInterlocuteur.sprite = Maraud;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["johnmaraud"];


                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudJFKA"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudJFKA_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudJFKA1";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MaraudJFKA1")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudJFKA1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudJFKA1_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudJFKA2";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MaraudJFKA2")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudJFKA2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudJFKA2_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudJFKA3";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MaraudJFKA3")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudJFKA3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudJFKA3_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudJFKA4";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MaraudJFKA4")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudJFKA4"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudJFKA4_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudJFKA5";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MaraudJFKA5")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudJFKA5"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudJFKA5_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudJFKA6";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MaraudJFKA6")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudJFKA6"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudJFKA6_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudJFKA7";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MaraudJFKA7")
            {
                // Adds 3 self-control on the last node. The "racrocher*" code queued below adds 5
                // confidence on hang-up, so a full run of this call gives +3 self-control and +5
                // confidence.
                VariablesUnivers.univers.ChangeSelfControl(3);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudJFKA7"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudJFKA7_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher*";
            }



        }

        else if (ConversationManager.conv.nomConversationEnCours == "OtashJFKB")
        {
            // At every node, slot 3's conversation and speaker keys are set to ""; SpriteCallThree
            // keeps its previous portrait. No node of this call changes stats.
            DossierFFK.GetComponent<SecretFile>().conversation_3 = "";
            DossierFFK.GetComponent<SecretFile>().interlocuteur3 = "";
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Otash;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["fredOtash"];

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["OtashJFKB"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["OtashJFKB_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "OtashJFKB1";


            }
            else if (ConversationManager.conv.codeNoeudConversation == "OtashJFKB1")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["OtashJFKB1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["OtashJFKB1_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "OtashJFKB2";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "OtashJFKB2")
            {

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["OtashJFKB2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["OtashJFKB2_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "OtashJFKB3";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "OtashJFKB3")
            {

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["OtashJFKB3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["OtashJFKB3_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "OtashJFKB4";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "OtashJFKB4")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["OtashJFKB4"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["OtashJFKB4_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "OtashJFKB5";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "OtashJFKB5")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["OtashJFKB5"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["OtashJFKB5_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "OtashJFKB6";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "OtashJFKB6")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["OtashJFKB6"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["OtashJFKB6_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }



        else if (ConversationManager.conv.nomConversationEnCours == "MaraudJFKB")
        {
            // Slot 3 carries a longer chain, traced through the branches below. This call queues
            // "RobertkennedyJFKA", which queues "MaraudJFKC", which queues "MaraudJFKD". Inside
            // that, node D7 queues "HumphreyJFKA" and node D8 queues "MaraudJFKE". "HumphreyJFKA"
            // queues "RobertkennedyJFKB", which empties the slot and then, at its node 2, queues
            // "MaraudJFKE". "MaraudJFKE" empties the slot.
            DossierFFK.GetComponent<SecretFile>().conversation_3 = "RobertkennedyJFKA";
            DossierFFK.GetComponent<SecretFile>().interlocuteur3 = "bobkennedyattorney";
            DossierFFK.GetComponent<SecretFile>().SpriteCallThree = BobKennedy;
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Maraud;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["johnmaraud"];


                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudJFKB"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudJFKB_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudJFKB1";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MaraudJFKB1")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudJFKB1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudJFKB1_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudJFKB2";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MaraudJFKB2")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudJFKB2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudJFKB2_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudJFKB3";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MaraudJFKB3")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudJFKB3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudJFKB3_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudJFKB4";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MaraudJFKB4")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudJFKB4"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudJFKB4_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudJFKB5";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MaraudJFKB5")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudJFKB5"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudJFKB5_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudJFKB6";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MaraudJFKB6")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudJFKB6"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudJFKB6_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                // No node of this call changes stats, and the last one hangs up with the plain
                // code.
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }

        else if (ConversationManager.conv.nomConversationEnCours == "RobertkennedyJFKA")
        {
            // At each node, writes the next call into slot 3 and replaces the BobKennedy portrait
            // set by "MaraudJFKB" with Maraud's.
            DossierFFK.GetComponent<SecretFile>().conversation_3 = "MaraudJFKC";
            DossierFFK.GetComponent<SecretFile>().interlocuteur3 = "johnmaraud";
            DossierFFK.GetComponent<SecretFile>().SpriteCallThree = Maraud;
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = BobKennedy;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["bobkennedyattorney"];



                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RobertkennedyJFKA"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["RobertkennedyJFKA_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "RobertkennedyJFKA1";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "RobertkennedyJFKA1")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RobertkennedyJFKA1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["RobertkennedyJFKA1_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "RobertkennedyJFKA2";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "RobertkennedyJFKA2")
            {
                // The largest stat change in this script: +20 self-control and +20 confidence,
                // applied each time this node is displayed.
                VariablesUnivers.univers.ChangeSelfControl(20);
                VariablesUnivers.univers.ChangeConfiance(20);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RobertkennedyJFKA2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["RobertkennedyJFKA2_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }

        else if (ConversationManager.conv.nomConversationEnCours == "MaraudJFKC")
        {

            // Points slot 3 at "MaraudJFKD" without touching SpriteCallThree, which this chain
            // last set to Maraud in "RobertkennedyJFKA".
            DossierFFK.GetComponent<SecretFile>().conversation_3 = "MaraudJFKD";
            DossierFFK.GetComponent<SecretFile>().interlocuteur3 = "johnmaraud";
            // The calendar is checked only for the opening node. This node is used while annee is
            // at most 1961, or annee is 1962 with mois at most 7. Otherwise an empty node code
            // fails every test below and falls into the final else, which opens the
            // "MaraudJFKCbis" variant. For example, annee 1962 with mois 8 fails both sides and
            // takes the bis path, while annee 1962 with mois 7 passes. Nodes C1 to C7 run whatever
            // the calendar says.
            if (ConversationManager.conv.codeNoeudConversation == ""
            && (VariablesUnivers.univers.annee <= 1961
            || (VariablesUnivers.univers.annee == 1962 && VariablesUnivers.univers.mois <= 7)))
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Maraud;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["johnmaraud"];


                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudJFKC"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudJFKC_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudJFKC1";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MaraudJFKC1")
            {
                // First two-choice node in this call: A leads to C3 and B leads to C2. B is made
                // visible here, so each following node has to hide it again, as C2 and C3 do.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudJFKC1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudJFKC1_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["MaraudJFKC1_0B"];



                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudJFKC3";
                ConversationManager.conv.codeNoeudConversationB = "MaraudJFKC2";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MaraudJFKC2" || ConversationManager.conv.codeNoeudConversation == "MaraudJFKC2*")
            {
                // C2 and C3 are shown in either order, each leading to the other before C4; a
                // trailing star marks the second visit and decides the next code. Choosing B at C1
                // shows C2's text and queues "MaraudJFKC3*", which shows C3's text and queues
                // "MaraudJFKC4". Choosing A shows C3, then "MaraudJFKC2*", then C4.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudJFKC2"];
                if (ConversationManager.conv.codeNoeudConversation == "MaraudJFKC2*")
                {
                    // Both routes into C4 show the label MaraudJFKC3_0A on their last step,
                    // whichever text came second.
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudJFKC3_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "MaraudJFKC4";
                }
                else
                {
                    // The first visit of either C2 or C3 uses the label MaraudJFKC2_0A, so the
                    // opening step of the pair shows the same label whichever way it starts.
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudJFKC2_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "MaraudJFKC3*";
                }
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MaraudJFKC3" || ConversationManager.conv.codeNoeudConversation == "MaraudJFKC3*")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudJFKC3"];
                if (ConversationManager.conv.codeNoeudConversation == "MaraudJFKC3*")
                {
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudJFKC3_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "MaraudJFKC4";
                }
                else
                {
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudJFKC2_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "MaraudJFKC2*";
                }
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MaraudJFKC4")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudJFKC4"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudJFKC4_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudJFKC5";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MaraudJFKC5")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudJFKC5"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudJFKC5_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudJFKC6";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MaraudJFKC6")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudJFKC6"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudJFKC6_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudJFKC7";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MaraudJFKC7")
            {
                // Reaching C7 activates the second dossier. SetActive(true) on an object that is
                // already active leaves it active, so repeating this node changes nothing further.
                DossierMarylin.SetActive(true);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudJFKC7"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudJFKC7_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
            else
            {

                // Fallback for the calendar check. With an empty node code it opens the bis
                // variant. It also receives any node code not matched above, and if that code is
                // none of the bis codes either, nothing is shown.
                if (ConversationManager.conv.codeNoeudConversation == "")
                {
                    ConversationManager.conv.ImageInterlocuteur.sprite = Maraud;
                    ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["johnmaraud"];


                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(false);
                    ObjetChoixC.SetActive(false);

                    // The bis variant is a straight chain of single-choice nodes ending in the
                    // plain hang-up. Unlike the main path, it never activates DossierMarylin and
                    // changes no stats.
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudJFKCbis"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudJFKCbis_0A"];

                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "MaraudJFKCbis1";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "MaraudJFKCbis1")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudJFKCbis1"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudJFKCbis1_0A"];

                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "MaraudJFKCbis2";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "MaraudJFKCbis2")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudJFKCbis2"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudJFKCbis2_0A"];

                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "MaraudJFKCbis3";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "MaraudJFKCbis3")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudJFKCbis3"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudJFKCbis3_0A"];

                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "MaraudJFKCbis4";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "MaraudJFKCbis4")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudJFKCbis4"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudJFKCbis4_0A"];

                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "MaraudJFKCbis5";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "MaraudJFKCbis5")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudJFKCbis5"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudJFKCbis5_0A"];

                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "MaraudJFKCbis6";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "MaraudJFKCbis6")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudJFKCbis6"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudJFKCbis6_0A"];

                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "MaraudJFKCbis7";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "MaraudJFKCbis7")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudJFKCbis7"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudJFKCbis7_0A"];

                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "racrocher";
                }
            }
        }

        else if (ConversationManager.conv.nomConversationEnCours == "MaraudJFKD")
        {
            // Empties slot 3 at every node. Nodes D7 and D8 below run after these two lines in the
            // same call, so the values they write are the ones left in the slot.
            DossierFFK.GetComponent<SecretFile>().conversation_3 = "";
            DossierFFK.GetComponent<SecretFile>().interlocuteur3 = "";
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Maraud;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["johnmaraud"];


                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudJFKD"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudJFKD_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudJFKD1";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MaraudJFKD1")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudJFKD1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudJFKD1_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudJFKD2";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MaraudJFKD2")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudJFKD2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudJFKD2_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudJFKD3";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MaraudJFKD3")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudJFKD3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudJFKD3_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudJFKD4";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MaraudJFKD4")
            {
                // Two-choice node: A leads straight to D8, and B leads through D5, D6 and D7. Each
                // target hides B again because it was shown here.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudJFKD4"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudJFKD4_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["MaraudJFKD4_0B"];



                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudJFKD8";
                ConversationManager.conv.codeNoeudConversationB = "MaraudJFKD5";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MaraudJFKD5")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudJFKD5"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudJFKD5_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudJFKD6";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MaraudJFKD6")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudJFKD6"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudJFKD6_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudJFKD7";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MaraudJFKD7")
            {

                // Route B ends by queueing the "HumphreyJFKA" call in slot 3, overwriting the
                // empty values written at the top of this branch in the same call.
                DossierFFK.GetComponent<SecretFile>().conversation_3 = "HumphreyJFKA";
                DossierFFK.GetComponent<SecretFile>().interlocuteur3 = "DickHumphreyJournaliste";
                DossierFFK.GetComponent<SecretFile>().SpriteCallThree = Humphrey;
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudJFKD7"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudJFKD7_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";


            }
            else if (ConversationManager.conv.codeNoeudConversation == "MaraudJFKD8")
            {

                // Route A ends by queueing "MaraudJFKE" directly and adding 5 confidence. It skips
                // the "HumphreyJFKA" and "RobertkennedyJFKB" calls that route B passes through
                // before reaching the same "MaraudJFKE" call.
                DossierFFK.GetComponent<SecretFile>().conversation_3 = "MaraudJFKE";
                DossierFFK.GetComponent<SecretFile>().interlocuteur3 = "johnmaraud";
                DossierFFK.GetComponent<SecretFile>().SpriteCallThree = Maraud;
                VariablesUnivers.univers.ChangeConfiance(5);
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudJFKD8"];
                // The button label key MaraudJFKD7_0A is shared with node D7.
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudJFKD7_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";


            }

        }


        else if (ConversationManager.conv.nomConversationEnCours == "HumphreyJFKA")
        {
            // At each node of this call, slot 3 is set to "RobertkennedyJFKB" with the BobKennedy
            // portrait.
            DossierFFK.GetComponent<SecretFile>().conversation_3 = "RobertkennedyJFKB";
            DossierFFK.GetComponent<SecretFile>().interlocuteur3 = "bobkennedyattorney";
            DossierFFK.GetComponent<SecretFile>().SpriteCallThree = BobKennedy;
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Humphrey;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["DickHumphreyJournaliste"];



                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["HumphreyJFKA"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["HumphreyJFKA_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "HumphreyJFKA1";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "HumphreyJFKA1")
            {
                // Two-choice node whose two targets differ only by the trailing star. Both show
                // the same text, and the star only adds stat changes on arrival.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["HumphreyJFKA1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["HumphreyJFKA1_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["HumphreyJFKA1_0B"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "HumphreyJFKA2";
                ConversationManager.conv.codeNoeudConversationB = "HumphreyJFKA2*";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "HumphreyJFKA2" || ConversationManager.conv.codeNoeudConversation == "HumphreyJFKA2*")
            {
                // Only choice B, "HumphreyJFKA2*", costs 5 confidence and gives 5 self-control;
                // choice A reaches the same text with no stat change.
                if (ConversationManager.conv.codeNoeudConversation == "HumphreyJFKA2*")
                {
                    VariablesUnivers.univers.ChangeConfiance(-5);
                    VariablesUnivers.univers.ChangeSelfControl(5);
                }

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["HumphreyJFKA2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["HumphreyJFKA2_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "HumphreyJFKA3";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "HumphreyJFKA3")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["HumphreyJFKA3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["HumphreyJFKA3_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "HumphreyJFKA4";

            }





            else if (ConversationManager.conv.codeNoeudConversation == "HumphreyJFKA4")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["HumphreyJFKA4"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["HumphreyJFKA4_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }


        else if (ConversationManager.conv.nomConversationEnCours == "RobertkennedyJFKB")
        {
            // Empties slot 3 at each node. Node 2 below then writes "MaraudJFKE" into it in the
            // same call, so a full run leaves that call queued.
            DossierFFK.GetComponent<SecretFile>().conversation_3 = "";
            DossierFFK.GetComponent<SecretFile>().interlocuteur3 = "";
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = BobKennedy;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["bobkennedyattorney"];



                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RobertkennedyJFKB"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["RobertkennedyJFKB_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "RobertkennedyJFKB1";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "RobertkennedyJFKB1")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RobertkennedyJFKB1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["RobertkennedyJFKB1_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "RobertkennedyJFKB2";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "RobertkennedyJFKB2")
            {
                DossierFFK.GetComponent<SecretFile>().conversation_3 = "MaraudJFKE";
                DossierFFK.GetComponent<SecretFile>().interlocuteur3 = "johnmaraud";
                DossierFFK.GetComponent<SecretFile>().SpriteCallThree = Maraud;
                // Adds 15 confidence and 15 self-control. Totals from "MaraudJFKD" up to
                // "MaraudJFKE" differ by route. Route B with Humphrey choice B nets +10 confidence
                // and +20 self-control, and with choice A it nets +15 and +15. Route A through D8
                // gives only +5 confidence.
                VariablesUnivers.univers.ChangeConfiance(15);
                VariablesUnivers.univers.ChangeSelfControl(15);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RobertkennedyJFKB2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["RobertkennedyJFKB2_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }



        else if (ConversationManager.conv.nomConversationEnCours == "MaraudJFKE")
        {
            // Last call of the slot 3 chain. It empties slot 3 at every node, and no node here
            // writes a new call into it.
            DossierFFK.GetComponent<SecretFile>().conversation_3 = "";
            DossierFFK.GetComponent<SecretFile>().interlocuteur3 = "";
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Maraud;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["johnmaraud"];


                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudJFKE"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudJFKE_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudJFKE1";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MaraudJFKE1")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudJFKE1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudJFKE1_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudJFKE2";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MaraudJFKE2")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudJFKE2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudJFKE2_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudJFKE3";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MaraudJFKE3")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudJFKE3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudJFKE3_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudJFKE4";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MaraudJFKE4")
            {
                // Final two-choice node: A queues "MaraudJFKE5" and B queues the starred code, and
                // both land on the same text below.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudJFKE4"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudJFKE4_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["MaraudJFKE4_0B"];



                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudJFKE5";
                ConversationManager.conv.codeNoeudConversationB = "MaraudJFKE5*";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MaraudJFKE5" || ConversationManager.conv.codeNoeudConversation == "MaraudJFKE5*")
            {
                // Choice A gives 5 confidence. Choice B instead raises score_dossier_juridique on
                // the Organisationmanager of the object named "Ambassade_URSS".
                if (ConversationManager.conv.codeNoeudConversation == "MaraudJFKE5")
                {
                    VariablesUnivers.univers.ChangeConfiance(5);
                }
                else
                {
                    // The object is looked up by its exact name each time this runs.
                    // GameObject.Find only returns active objects, so the object must be active
                    // and carry an Organisationmanager for the lines below to work.
                    var URSS = GameObject.Find("Ambassade_URSS");
                    URSS.GetComponent<Organisationmanager>().score_dossier_juridique = URSS.GetComponent<Organisationmanager>().score_dossier_juridique + 10;
                    // Caps the score at 100 after adding 10. For example, 95 becomes 105 and is
                    // cut back to 100, while 90 becomes exactly 100 and is kept.
                    if (URSS.GetComponent<Organisationmanager>().score_dossier_juridique > 100)
                    {
                        URSS.GetComponent<Organisationmanager>().score_dossier_juridique = 100;
                    }
                }
                // Hides B again after the two-choice node MaraudJFKE4.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudJFKE5"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudJFKE5_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                // Whichever choice was taken, the call ends with the plain hang-up code.
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }
    }

    /// <summary>
    /// Plays a one-shot clip at this object's position with AudioSource.PlayClipAtPoint, which
    /// creates a temporary audio source and removes it when the clip ends.
    /// </summary>
    void MakeSound(AudioClip originalClip)
    {
        // Nothing plays when MenuManager.menu.soundOn is false, and no clip is queued for later.
        if (MenuManager.menu.soundOn == true)
        {
            AudioSource.PlayClipAtPoint(originalClip, transform.position);
        }
    }

    /// <summary>
    /// Empty per-frame hook; all of this component's work happens when AiguillageConversation is
    /// called.
    /// </summary>
    void Update()
    {

    }
}
