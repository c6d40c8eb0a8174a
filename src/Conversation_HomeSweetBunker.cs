/*
 * Drives the two bunker calls tied to a SecretFile component on DossierBunker, using the same node
 * scheme as the other conversation classes. AiguillageConversation reads the conversation name and
 * node code on ConversationManager.conv, shows one localized line with a single answer, and stores
 * the next node in codeNoeudConversationA. Opening HomeSweetBunkerA rewrites the file so that its
 * first call becomes HomeSweetBunkerB, and opening B clears it again. Both calls are straight
 * chains ending in a hang-up code. The hang-up adjusts self-control after B, plays a sound, closes
 * the dialogue panel and clears the secret-file flag.
 */
using UnityEngine;

public class Conversation_HomeSweetBunker : MonoBehaviour
{
    /// <summary>
    /// Singleton handle assigned in Start rather than Awake, so it stays null for any code that
    /// runs before this component's first frame.
    /// </summary>
    public static Conversation_HomeSweetBunker conv;

    /// <summary>
    /// Portraits for the two speakers; Turnbull is also copied into the SecretFile as the portrait
    /// for its first call.
    /// </summary>
    public Sprite LeMay;
    public Sprite Turnbull;

    /// <summary>
    /// Replaced in Start by ConversationManager's shared choice containers.
    /// </summary>
    public GameObject ObjetChoixA;
    public GameObject ObjetChoixB;
    public GameObject ObjetChoixC;
    /// <summary>
    /// Dialogue panel deactivated on every hang-up.
    /// </summary>
    public GameObject discussion;
    /// <summary>
    /// Clip played through MakeSound for each of the three hang-up codes.
    /// </summary>
    public AudioClip raccrocher;

    /// <summary>
    /// Object whose SecretFile component names the call offered from the bunker file; both
    /// conversation branches rewrite it.
    /// </summary>
    public GameObject DossierBunker;



    // Start is called before the first frame update
    void Start()
    {
        conv = this;
        // ConversationManager.conv must already be assigned when this Start runs, or these reads
        // throw.
        ObjetChoixA = ConversationManager.conv.ObjetChoixA;
        ObjetChoixB = ConversationManager.conv.ObjetChoixB;
        ObjetChoixC = ConversationManager.conv.ObjetChoixC;
    }

    /// <summary>
    /// Hang-up codes are tested first and accept both spellings, racrocher and raccrocher, as well
    /// as racrocher*. Otherwise the conversation name picks a call and the node code picks a step.
    /// An unknown node code only repeats that call's SecretFile updates.
    /// </summary>
    public void AiguillageConversation()
    {
        if (ConversationManager.conv.codeNoeudConversation == "racrocher" || ConversationManager.conv.codeNoeudConversation == "raccrocher" || ConversationManager.conv.codeNoeudConversation == "racrocher*")
        {
            // Only racrocher*, the end of HomeSweetBunkerB, adds 15 to self-control before the
            // shared hang-up steps.
            if (ConversationManager.conv.codeNoeudConversation == "racrocher*")
            {
                VariablesUnivers.univers.ChangeSelfControl(15); //+15 en SC
            }
            // The sound, the cleared name and node, the hidden panel and the reset
            // isConversationSecretFiles flag are the same for all three hang-up codes.
            MakeSound(raccrocher);
            ConversationManager.conv.nomConversationEnCours = "";
            ConversationManager.conv.codeNoeudConversation = "";
            discussion.SetActive(false);
            ConversationManager.conv.isConversationSecretFiles = false;
        }

        else if (ConversationManager.conv.nomConversationEnCours == "HomeSweetBunkerA")
        {

            // Runs on every step of call A, not only the first. From then on, the bunker file's
            // first call is HomeSweetBunkerB, with Turnbull's name key and portrait.
            DossierBunker.GetComponent<SecretFile>().conversation_1 = "HomeSweetBunkerB";
            DossierBunker.GetComponent<SecretFile>().interlocuteur1 = "edTurnbull";
            DossierBunker.GetComponent<SecretFile>().SpriteCallOne = Turnbull;

            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = LeMay;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["CurtisLeMay"];

                // Speaker and choice visibility are set only here. The later A steps change just
                // the two texts and rely on the single visible answer staying in place.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["HomeSweetBunkerA"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["HomeSweetBunkerA_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "HomeSweetBunkerA1";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "HomeSweetBunkerA1")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["HomeSweetBunkerA1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["HomeSweetBunkerA1_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "HomeSweetBunkerA2";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "HomeSweetBunkerA2")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["HomeSweetBunkerA2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["HomeSweetBunkerA2_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "HomeSweetBunkerA3";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "HomeSweetBunkerA3")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["HomeSweetBunkerA3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["HomeSweetBunkerA3_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "HomeSweetBunkerA4";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "HomeSweetBunkerA4")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["HomeSweetBunkerA4"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["HomeSweetBunkerA4_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "HomeSweetBunkerA5";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "HomeSweetBunkerA5")
            {
                // Self-control drops by 5 each time step A5 is shown; a straight run from A1 to
                // A10 passes it once.
                VariablesUnivers.univers.ChangeSelfControl(-5); //-5 en SC
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["HomeSweetBunkerA5"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["HomeSweetBunkerA5_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "HomeSweetBunkerA6";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "HomeSweetBunkerA6")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["HomeSweetBunkerA6"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["HomeSweetBunkerA6_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "HomeSweetBunkerA7";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "HomeSweetBunkerA7")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["HomeSweetBunkerA7"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["HomeSweetBunkerA7_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "HomeSweetBunkerA8";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "HomeSweetBunkerA8")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["HomeSweetBunkerA8"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["HomeSweetBunkerA8_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "HomeSweetBunkerA9";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "HomeSweetBunkerA9")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["HomeSweetBunkerA9"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["HomeSweetBunkerA9_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "HomeSweetBunkerA10";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "HomeSweetBunkerA10")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["HomeSweetBunkerA10"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["HomeSweetBunkerA10_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                // A10 hangs up with plain racrocher, so call A gets no bonus; its only
                // self-control change is the -5 from A5.
                ConversationManager.conv.codeNoeudConversationA = "racrocher";

            }

        }

        else if (ConversationManager.conv.nomConversationEnCours == "HomeSweetBunkerB")

         {
            // Clears the file's first call and speaker key on every B step, so the file no longer
            // points at B; SpriteCallOne still holds Turnbull.
            DossierBunker.GetComponent<SecretFile>().conversation_1 = "";
            DossierBunker.GetComponent<SecretFile>().interlocuteur1 = "";


            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Turnbull;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["edTurnbull"];

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["HomeSweetBunkerB"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["HomeSweetBunkerB_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "HomeSweetBunkerB1";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "HomeSweetBunkerB1")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["HomeSweetBunkerB1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["HomeSweetBunkerB1_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "HomeSweetBunkerB2";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "HomeSweetBunkerB2")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["HomeSweetBunkerB2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["HomeSweetBunkerB2_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "HomeSweetBunkerB3";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "HomeSweetBunkerB3")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["HomeSweetBunkerB3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["HomeSweetBunkerB3_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "HomeSweetBunkerB4";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "HomeSweetBunkerB4")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["HomeSweetBunkerB4"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["HomeSweetBunkerB4_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "HomeSweetBunkerB5";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "HomeSweetBunkerB5")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["HomeSweetBunkerB5"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["HomeSweetBunkerB5_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "HomeSweetBunkerB6";

            }
            else if (ConversationManager.conv.codeNoeudConversation == "HomeSweetBunkerB6")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["HomeSweetBunkerB6"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["HomeSweetBunkerB6_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                // Ends with racrocher*, which adds 15 self-control on hang-up; after both calls in
                // full, the net change is -5 + 15 = +10.
                ConversationManager.conv.codeNoeudConversationA = "racrocher*";

            }

        }
    }

    /// <summary>
    /// Plays the clip through a temporary audio source at this object's position, which Unity
    /// removes once the clip ends; nothing plays while the menu sound setting is off.
    /// </summary>
    private void MakeSound(AudioClip originalClip)
    {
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
