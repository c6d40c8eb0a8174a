/*
 * Runs a set of branching phone conversations as one state machine keyed by strings.
 * AiguillageConversation reads the current conversation name and node code from the shared
 * ConversationManager.conv singleton. For each node it fills in the portrait, speaker name, main
 * text and up to three choice labels from I18n.Fields, applies score changes to
 * VariablesUnivers.univers, and stores in codeNoeudConversationA, B and C the node code each
 * choice leads to. Codes spelled like "racrocher" end the call: they play a sound, apply final
 * score changes and rewrite which conversation names the SecretFile on DossierFurryVillain holds
 * in its numbered slots, then clear the shared state. Each finished call writes the name of the
 * next one into a slot, so the order in which calls end decides what those slots hold.
 */
using UnityEngine;
using TMPro;
using UnityEngine.UI;

/// <summary>
/// Exposes itself through the static conv field, so one instance per scene is the expected setup.
/// </summary>
public class ConversationFurryFury : MonoBehaviour
{
    /// <summary>
    /// Assigned in Awake. If two instances exist, whichever Awake runs last is the one other
    /// scripts reach through this field.
    /// </summary>
    public static ConversationFurryFury conv;
    /// <summary>
    /// Portraits put into ConversationManager.conv.ImageInterlocuteur by the opening node of each
    /// conversation. Helengandy is also handed to the SecretFile as SpriteCallOne when the second
    /// LarsLarson call sets up the third.
    /// </summary>
    public Sprite ClydeTolson, LarsLarson, SamNoisette, JohnMaraud, Helengandy;
    /// <summary>
    /// Newspaper objects switched on only by the FurryFuryJohnMaraud3D node. Nothing in this class
    /// switches them off.
    /// </summary>
    public GameObject Journal, InfoJournal;
    public SpriteRenderer PhotoJournal;
    /// <summary>
    /// Text parts of the newspaper filled in by the FurryFuryJohnMaraud3D node. imagejournal below
    /// is the photo it places in PhotoJournal.
    /// </summary>
    public TextMeshPro TexteJournal, TitreJournal, DateJournal;
    public Sprite imagejournal;
    /// <summary>
    /// Start replaces the three choice references with the ones held by ConversationManager.conv,
    /// so any Inspector values for them are dropped. discussion is the panel hidden on every
    /// hang-up.
    /// </summary>
    public GameObject ObjetChoixA, ObjetChoixB, ObjetChoixC, discussion;
    /// <summary>
    /// Clip played through MakeSound at the start of every hang-up, before any score change.
    /// </summary>
    public AudioClip raccrocher;
    /// <summary>
    /// DossierFurryVillain must carry a SecretFile component. Nodes and hang-ups fetch it with
    /// GetComponent on every access and write the next conversation names, speaker keys, a sprite
    /// and report keys into it.
    /// </summary>
    public GameObject Offices, DossierFurryVillain;

    void Awake()
    {
        // Doing this in Awake means the field is already set by the time any Start method runs for
        // objects that are active at scene load.
        conv = this;  // Setup this instance as singleton       
    }

    private void Start()
    {
        // ConversationManager.conv must be non-null when Start runs. Otherwise this line throws a
        // NullReferenceException and the choice fields keep their Inspector values. Sharing these
        // objects means a choice that one node shows stays shown for the next node unless that
        // node hides it.
        ObjetChoixA = ConversationManager.conv.ObjetChoixA;
        ObjetChoixB = ConversationManager.conv.ObjetChoixB;
        ObjetChoixC = ConversationManager.conv.ObjetChoixC;
    }

    /// <summary>
    /// Advances the dialogue by exactly one node. The caller sets nomConversationEnCours and
    /// codeNoeudConversation first: an empty code means the conversation is opening, and any other
    /// code names the node to show. Every node clears codeNoeudConversation and returns at once.
    /// Calling again before a new code is placed therefore re-enters the opening node of the
    /// current conversation and repeats its score changes. If no branch matches the name and code,
    /// the method returns without changing anything.
    /// </summary>
    public void AiguillageConversation()
    {
        // Seven spellings count as a hang-up: the bare codes racrocher and raccrocher, and
        // racrocher followed by one to five asterisks. Each asterisk count selects its own score
        // changes below. A new hang-up variant must be added to this list too. Otherwise it falls
        // through to the conversation branches, matches no node, and the call does nothing.
        if (ConversationManager.conv.codeNoeudConversation == "racrocher" || ConversationManager.conv.codeNoeudConversation == "raccrocher" || ConversationManager.conv.codeNoeudConversation == "racrocher*" || ConversationManager.conv.codeNoeudConversation == "racrocher**" || ConversationManager.conv.codeNoeudConversation == "racrocher***" || ConversationManager.conv.codeNoeudConversation == "racrocher****" || ConversationManager.conv.codeNoeudConversation == "racrocher*****")
        {
            // The sound plays for every variant, including the two bare codes that change no
            // score.
            MakeSound(raccrocher);

            // racrocher* is offered only by nodes of the first LarsLarson call (1AA and 1D choice
            // A, 1C choice B). Worked route: the opening node adds 1 to actionLabo_FurryFury, 1A
            // choice A leads to 1AA which adds 1, and 1AA choice A ends here and adds 2. The
            // counter ends 4 higher, with self-control +5 and Confiance -2.
            if (ConversationManager.conv.codeNoeudConversation == "racrocher*")
            {
                VariablesUnivers.univers.ChangeSelfControl(5);
                VariablesUnivers.univers.ChangeConfiance(-2);
                if (ConversationManager.conv.nomConversationEnCours == "FurryFuryLarsLarson1")
                {
                    VariablesUnivers.univers.actionLabo_FurryFury += 2;
                }
            }
            // racrocher** comes from choice B of LarsLarson1AA or 1D. It adds nothing per
            // conversation, and slot 1 keeps the FurryFuryLarsLarson2 name those nodes wrote.
            if (ConversationManager.conv.codeNoeudConversation == "racrocher**")
            {
                VariablesUnivers.univers.ChangeConfiance(1);
                VariablesUnivers.univers.ChangeSelfControl(-2);
            }
            // racrocher*** ends two different calls with different side effects. From LarsLarson1
            // (node 1C choice A) it adds 1 to actionLabo_FurryFury and keeps slot 1 pointing at
            // FurryFuryLarsLarson2. From LarsLarson2 (node 2C choice B) it empties slot 1 instead.
            if (ConversationManager.conv.codeNoeudConversation == "racrocher***")
            {
                VariablesUnivers.univers.ChangeConfiance(1);
                if (ConversationManager.conv.nomConversationEnCours == "FurryFuryLarsLarson1")
                {
                    VariablesUnivers.univers.actionLabo_FurryFury += 1;
                }if (ConversationManager.conv.nomConversationEnCours == "FurryFuryLarsLarson2")
                {
                    // Runs only when LarsLarson2 ends this way. Its other ending, bare racrocher
                    // after node 2D, leaves the FurryFuryLarsLarson3 entry written by 2D in place.
                    DossierFurryVillain.GetComponent<SecretFile>().conversation_1 = "";
                    DossierFurryVillain.GetComponent<SecretFile>().interlocuteur1 = "";
                }
            }
            // racrocher**** and racrocher***** are the two choices of LarsLarson3C, which has
            // already added 20 to self-control. This ending adds 1 more, so the call nets +21
            // self-control.
            if (ConversationManager.conv.codeNoeudConversation == "racrocher****")
            {
                VariablesUnivers.univers.ChangeSelfControl(1);
                if (ConversationManager.conv.nomConversationEnCours == "FurryFuryLarsLarson3")
                {
                    // Either ending of LarsLarson3 empties slot 1 and its speaker key.
                    DossierFurryVillain.GetComponent<SecretFile>().conversation_1 = "";
                    DossierFurryVillain.GetComponent<SecretFile>().interlocuteur1 = "";
                }
            }
            if (ConversationManager.conv.codeNoeudConversation == "racrocher*****")
            {
                // The other 3C choice trades 5 self-control for 1 Confiance, so that route nets
                // +15 self-control.
                VariablesUnivers.univers.ChangeSelfControl(-5);
                VariablesUnivers.univers.ChangeConfiance(1);
                if (ConversationManager.conv.nomConversationEnCours == "FurryFuryLarsLarson3")
                {
                    // Same clearing as the four-asterisk ending, so both choices of node 3C leave
                    // slot 1 empty.
                    DossierFurryVillain.GetComponent<SecretFile>().conversation_1 = "";
                    DossierFurryVillain.GetComponent<SecretFile>().interlocuteur1 = "";
                }
            }
            // From here on the checks depend only on the conversation name, so they apply whatever
            // hang-up spelling was used, bare ones included. Ending SamNoisette2 by any route
            // empties slot 2. SamNoisette1 has no case here, so the FurryFurySamNoisette2 name its
            // node 1E writes survives that call's own hang-up.
            if (ConversationManager.conv.nomConversationEnCours == "FurryFurySamNoisette2")
            {
                DossierFurryVillain.GetComponent<SecretFile>().conversation_2 = "";
                DossierFurryVillain.GetComponent<SecretFile>().interlocuteur2 = "";
            }
            // The JohnMaraud calls move slot 3 forward one step per finished call. The first
            // writes FurryFuryJohnMaraud2 here, after its raccrocher ending.
            if (ConversationManager.conv.nomConversationEnCours == "FurryFuryJohnMaraud1")
            {
                DossierFurryVillain.GetComponent<SecretFile>().conversation_3 = "FurryFuryJohnMaraud2";
            }
            // Finishing the second call points slot 3 at the third. Node 2G of that call has
            // already flagged a report on the SecretFile.
            if (ConversationManager.conv.nomConversationEnCours == "FurryFuryJohnMaraud2")
            {
                DossierFurryVillain.GetComponent<SecretFile>().conversation_3 = "FurryFuryJohnMaraud3";
            }
            // Finishing the third JohnMaraud call empties slot 3 and slot 2 together. This drops
            // any pending FurryFurySamNoisette2 entry left by SamNoisette1.
            if (ConversationManager.conv.nomConversationEnCours == "FurryFuryJohnMaraud3")
            {
                DossierFurryVillain.GetComponent<SecretFile>().conversation_3 = "";
                DossierFurryVillain.GetComponent<SecretFile>().interlocuteur3 = "";
                DossierFurryVillain.GetComponent<SecretFile>().conversation_2 = "";
                DossierFurryVillain.GetComponent<SecretFile>().interlocuteur2 = "";
            }

            // This reset must follow every check above, because they all read these two fields.
            // With both empty, the next call for any conversation begins at its opening node.
            ConversationManager.conv.nomConversationEnCours = "";
            ConversationManager.conv.codeNoeudConversation = "";
            // Hides the dialogue panel and leaves secret-file conversation mode for every hang-up
            // variant alike.
            discussion.SetActive(false);
            ConversationManager.conv.isConversationSecretFiles = false;
            PersonalSecretFilesManager.Manager.ToggleOffBars();
            
            // Skips the conversation branches. With the name now empty none of them would match
            // anyway, but returning here keeps that from depending on the reset.
            return;
        }

        // Graph of the first LarsLarson call: the opening goes to 1A. From 1A, choice A goes to
        // 1AA and B to 1BA. From 1BA, A goes to 1C and B to 1D, and 1D choice C also leads to 1C.
        // Every route passes through 1AA, 1C or 1D, and each of them writes FurryFuryLarsLarson2
        // into slot 1 before offering a hang-up.
        if (ConversationManager.conv.nomConversationEnCours == "FurryFuryLarsLarson1")
        {
            // An empty code is the entry point. Only this node adds to actionLabo_FurryFury
            // without a choice being made, so re-entering it counts again.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                VariablesUnivers.univers.actionLabo_FurryFury +=1;
                // Portrait and speaker name are set only in opening nodes. Later nodes of the call
                // leave them as they are.
                ConversationManager.conv.ImageInterlocuteur.sprite = LarsLarson;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["larslarson"];
                // C is hidden explicitly because node 1D of this call turns it on, and the objects
                // are shared across conversations.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FurryFuryLarsLarson1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FurryFuryLarsLarson1_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "FurryFuryLarsLarson1A";                
                return;
            }
            if (ConversationManager.conv.codeNoeudConversation == "FurryFuryLarsLarson1A")
            {
                // C stays off as the opening node left it, so this node offers exactly two
                // choices.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FurryFuryLarsLarson1A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FurryFuryLarsLarson1A_A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["FurryFuryLarsLarson1A_B"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "FurryFuryLarsLarson1AA";
                ConversationManager.conv.codeNoeudConversationB = "FurryFuryLarsLarson1BA";                
                return;
            }

            // 1AA sets no visibility. A and B stay on from node 1A, matching its two labels.
            if (ConversationManager.conv.codeNoeudConversation == "FurryFuryLarsLarson1AA")
            {
                VariablesUnivers.univers.actionLabo_FurryFury += 1;
                // Written before the hang-up so both racrocher* and racrocher** leave slot 1
                // pointing at the next LarsLarson call. Neither of those endings clears it.
                DossierFurryVillain.GetComponent<SecretFile>().conversation_1 = "FurryFuryLarsLarson2";
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FurryFuryLarsLarson1AA"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FurryFuryLarsLarson1D_A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["FurryFuryLarsLarson1D_B"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher*";
                ConversationManager.conv.codeNoeudConversationB = "racrocher**";                
                return;
            }

            // This branch costs 1 Confiance and gains 1 self-control before either follow-up is
            // chosen.
            if (ConversationManager.conv.codeNoeudConversation == "FurryFuryLarsLarson1BA")
            {
                VariablesUnivers.univers.ChangeConfiance(-1);
                VariablesUnivers.univers.ChangeSelfControl(1);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FurryFuryLarsLarson1BA"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FurryFuryLarsLarson1BA_A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["FurryFuryLarsLarson1BA_B"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "FurryFuryLarsLarson1C";
                ConversationManager.conv.codeNoeudConversationB = "FurryFuryLarsLarson1D";
                return;
            }

            // Reached from 1BA choice A or from 1D choice C. Coming from 1D, C is still visible
            // and must be hidden, because this node offers only A and B.
            if (ConversationManager.conv.codeNoeudConversation == "FurryFuryLarsLarson1C")
            {
                ObjetChoixC.SetActive(false);
                DossierFurryVillain.GetComponent<SecretFile>().conversation_1 = "FurryFuryLarsLarson2";
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FurryFuryLarsLarson1C"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FurryFuryLarsLarson1C_A"];
                // Choice B reuses the 1D_A label and, like choice A of node 1D, leads to
                // racrocher*, so that text always ends the call the same way.
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["FurryFuryLarsLarson1D_A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher***";
                ConversationManager.conv.codeNoeudConversationB = "racrocher*";
                DossierFurryVillain.GetComponent<SecretFile>().conversation_1 = "FurryFuryLarsLarson2";
                return;
            }

            // Only node of this call with a third choice. C reuses the 1BA_A label and leads to
            // 1C, just as that label does in node 1BA.
            if (ConversationManager.conv.codeNoeudConversation == "FurryFuryLarsLarson1D")
            {
                ObjetChoixC.SetActive(true);
                DossierFurryVillain.GetComponent<SecretFile>().conversation_1 = "FurryFuryLarsLarson2";
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FurryFuryLarsLarson1D"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FurryFuryLarsLarson1D_A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["FurryFuryLarsLarson1D_B"];
                ConversationManager.conv.TexteChoixC.text = I18n.Fields["FurryFuryLarsLarson1BA_A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher*";
                ConversationManager.conv.codeNoeudConversationB = "racrocher**";
                ConversationManager.conv.codeNoeudConversationC = "FurryFuryLarsLarson1C";
                return;
            }
        }

        // Graph of the first SamNoisette call: the opening goes to 1A then 1AA, or to 1B. Both
        // branches rejoin at 1C, then continue 1C to 1D to 1E to the bare racrocher. Its only
        // score change is ScoreLassitude_Sam +1 on opening.
        if (ConversationManager.conv.nomConversationEnCours == "FurryFurySamNoisette1")
        {
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                VariablesUnivers.univers.ScoreLassitude_Sam += 1;
                ConversationManager.conv.ImageInterlocuteur.sprite = SamNoisette;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["samnoisette"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FurryFurySamNoisette1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FurryFurySamNoisette1_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["FurryFurySamNoisette1_0B"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "FurryFurySamNoisette1A";
                ConversationManager.conv.codeNoeudConversationB = "FurryFurySamNoisette1B";
                return;
            }
            // 1A and 1B each narrow the two opening choices down to a single A.
            if (ConversationManager.conv.codeNoeudConversation == "FurryFurySamNoisette1A")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FurryFurySamNoisette1A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FurryFurySamNoisette1A_A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "FurryFurySamNoisette1AA";
                return;
            }
            if (ConversationManager.conv.codeNoeudConversation == "FurryFurySamNoisette1B")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FurryFurySamNoisette1B"];
                // 1B's only choice reuses the 1AA_A label and targets 1C, the same node as node
                // 1AA's choice.
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FurryFurySamNoisette1AA_A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "FurryFurySamNoisette1C";
                return;
            }

            if (ConversationManager.conv.codeNoeudConversation == "FurryFurySamNoisette1AA")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FurryFurySamNoisette1AA"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FurryFurySamNoisette1AA_A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "FurryFurySamNoisette1C";
                return;
            }

            if (ConversationManager.conv.codeNoeudConversation == "FurryFurySamNoisette1C")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FurryFurySamNoisette1C"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FurryFurySamNoisette1C_A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "FurryFurySamNoisette1D";
                return;
            }

            // 1D and 1E set no visibility. Only A stays on, as node 1C left it.
            if (ConversationManager.conv.codeNoeudConversation == "FurryFurySamNoisette1D")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FurryFurySamNoisette1D"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FurryFurySamNoisette1D_A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "FurryFurySamNoisette1E";
                return;
            }

            if (ConversationManager.conv.codeNoeudConversation == "FurryFurySamNoisette1E")
            {
                // This is the only lasting effect of the call. The name remains in slot 2 until
                // SamNoisette2 or the third JohnMaraud call ends.
                DossierFurryVillain.GetComponent<SecretFile>().conversation_2 = "FurryFurySamNoisette2";
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FurryFurySamNoisette1E"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FurryFurySamNoisette1E_A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
                return;
            }
        }

        // In this call the starred codes show the same text as their plain twins. The asterisk
        // only records which choice was taken so the node can pick the score change.
        if (ConversationManager.conv.nomConversationEnCours == "FurryFuryJohnMaraud1")
        {
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = JohnMaraud;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["johnmaraud"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FurryFuryJohnMaraud1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FurryFuryJohnMaraud1_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "FurryFuryJohnMaraud1A";
                return;
            }

            // Choice A arrives as 1B* and choice B as plain 1B. Both show node 1B's text.
            if (ConversationManager.conv.codeNoeudConversation == "FurryFuryJohnMaraud1A")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FurryFuryJohnMaraud1A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FurryFuryJohnMaraud1A_A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["FurryFuryJohnMaraud1A_B"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "FurryFuryJohnMaraud1B*";
                ConversationManager.conv.codeNoeudConversationB = "FurryFuryJohnMaraud1B";
                return;
            }

            // 1B* costs 1 Confiance and gains 1 self-control. Plain 1B adds 2 to
            // actionLabo_FurryFury instead.
            if (ConversationManager.conv.codeNoeudConversation == "FurryFuryJohnMaraud1B" || ConversationManager.conv.codeNoeudConversation == "FurryFuryJohnMaraud1B*")
            {
                // No visibility change here. A and B stay on from node 1A.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FurryFuryJohnMaraud1B"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FurryFuryJohnMaraud1B_A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["FurryFuryJohnMaraud1B_B"];
                if (ConversationManager.conv.codeNoeudConversation == "FurryFuryJohnMaraud1B*")
                {
                    VariablesUnivers.univers.ChangeConfiance(-1);
                    VariablesUnivers.univers.ChangeSelfControl(1);
                }
                else
                {
                    VariablesUnivers.univers.actionLabo_FurryFury += 2;
                }

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "FurryFuryJohnMaraud1C*";
                ConversationManager.conv.codeNoeudConversationB = "FurryFuryJohnMaraud1C";
                return;
            }

            // Choice A of 1B arrives as 1C*. Choice B arrives as plain 1C, which only adds 2
            // self-control.
            if (ConversationManager.conv.codeNoeudConversation == "FurryFuryJohnMaraud1C" || ConversationManager.conv.codeNoeudConversation == "FurryFuryJohnMaraud1C*")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FurryFuryJohnMaraud1C"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FurryFuryJohnMaraud1C_A"];
                if (ConversationManager.conv.codeNoeudConversation == "FurryFuryJohnMaraud1C*")
                {
                    VariablesUnivers.univers.ChangeConfiance(1);
                    VariablesUnivers.univers.ChangeSelfControl(1);
                    // Set only on the 1C* route. It stays true after the call ends, since this
                    // class never resets it.
                    VariablesUnivers.univers.cerveauHumainFurryFury = true;
                }
                else
                {
                    VariablesUnivers.univers.ChangeSelfControl(2);
                }

                ConversationManager.conv.codeNoeudConversation = "";
                // Uses the double-c spelling, which the hang-up list accepts. The JohnMaraud1
                // check there then writes FurryFuryJohnMaraud2 into slot 3.
                ConversationManager.conv.codeNoeudConversationA = "raccrocher";
                return;
            }

        }
       
        // Graph of the second LarsLarson call: the opening's A goes to 2A and B to 2B, and both
        // rejoin at 2C. From 2C, A goes to 2D and B to racrocher***. Through 2A and 2D
        // self-control rises 2+1+1 = 4 with Confiance -1. Through 2B and 2D it rises 1+1+1 = 3.
        // Ending at 2C instead adds the Confiance +1 of racrocher*** and empties slot 1.
        if (ConversationManager.conv.nomConversationEnCours == "FurryFuryLarsLarson2")
        {
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = LarsLarson;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["larslarson"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FurryFuryLarsLarson2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FurryFuryLarsLarson2_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["FurryFuryLarsLarson2_0B"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "FurryFuryLarsLarson2A";
                ConversationManager.conv.codeNoeudConversationB = "FurryFuryLarsLarson2B";
                return;
            }

            // Each of the two opening branches offers a single A that leads to 2C.
            if (ConversationManager.conv.codeNoeudConversation == "FurryFuryLarsLarson2A")
            {
                VariablesUnivers.univers.ChangeConfiance(-1);
                VariablesUnivers.univers.ChangeSelfControl(2);
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FurryFuryLarsLarson2A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FurryFuryLarsLarson2A_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "FurryFuryLarsLarson2C";
                return;
            }
            if (ConversationManager.conv.codeNoeudConversation == "FurryFuryLarsLarson2B")
            {
                VariablesUnivers.univers.ChangeSelfControl(1);
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FurryFuryLarsLarson2B"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FurryFuryLarsLarson2B_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "FurryFuryLarsLarson2C";
                return;
            }
            // 2C is the branching point that decides whether a third LarsLarson call is set up.
            if (ConversationManager.conv.codeNoeudConversation == "FurryFuryLarsLarson2C")
            {
                VariablesUnivers.univers.ChangeSelfControl(1);
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FurryFuryLarsLarson2C"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FurryFuryLarsLarson2C_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["FurryFuryLarsLarson2C_0B"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "FurryFuryLarsLarson2D";
                ConversationManager.conv.codeNoeudConversationB = "racrocher***";
                return;
            }
            if (ConversationManager.conv.codeNoeudConversation == "FurryFuryLarsLarson2D")
            {
                VariablesUnivers.univers.ChangeSelfControl(1);
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FurryFuryLarsLarson2D"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FurryFuryLarsLarson2D_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
                // Prepares slot 1 for the third call, with helenGandy as speaker key and the
                // Helengandy sprite. The bare racrocher ending that follows keeps these values,
                // unlike racrocher***.
                DossierFurryVillain.GetComponent<SecretFile>().conversation_1 = "FurryFuryLarsLarson3";
                DossierFurryVillain.GetComponent<SecretFile>().interlocuteur1 = "helenGandy";
                DossierFurryVillain.GetComponent<SecretFile>().SpriteCallOne = Helengandy;
                return;
            }
        }

        // The third LarsLarson call opens with the Helengandy portrait and the helenGandy name
        // key, matching what node 2D stored in slot 1.
        if (ConversationManager.conv.nomConversationEnCours == "FurryFuryLarsLarson3")
        {
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Helengandy;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["helenGandy"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FurryFuryLarsLarson3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FurryFuryLarsLarson3_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "FurryFuryLarsLarson3B";
                return;
            }
            // 3B offers two labels, but both lead to 3C, so the choice changes only the text
            // shown.
            if (ConversationManager.conv.codeNoeudConversation == "FurryFuryLarsLarson3B")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FurryFuryLarsLarson3B"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FurryFuryLarsLarson3B_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["FurryFuryLarsLarson3B_0B"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "FurryFuryLarsLarson3C";
                ConversationManager.conv.codeNoeudConversationB = "FurryFuryLarsLarson3C";
                return;
            }
            if (ConversationManager.conv.codeNoeudConversation == "FurryFuryLarsLarson3C")
            {
                // The +20 lands before the ending is picked, so it applies on both routes out of
                // 3C.
                VariablesUnivers.univers.ChangeSelfControl(20);
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FurryFuryLarsLarson3C"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FurryFuryLarsLarson3C_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["FurryFuryLarsLarson3C_0B"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher****";
                ConversationManager.conv.codeNoeudConversationB = "racrocher*****";
                return;
            }
        }

        // Graph of the second SamNoisette call: the opening goes to 2A. From 2A, A goes to 2C and
        // B to 2B. From 2B, A goes to 2H* and B to 2C. From 2C, A goes to 2D and B to 2E. From 2D,
        // A goes to 2H** and B to 2H*. From 2E, A goes to 2F then 2G, B hangs up, and C goes to
        // 2H*. Every 2H variant and 2G end with the bare racrocher, so every route empties slot 2
        // through the hang-up branch.
        if (ConversationManager.conv.nomConversationEnCours == "FurryFurySamNoisette2")
        {
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = SamNoisette;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["samnoisette"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FurryFurySamNoisette2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FurryFurySamNoisette2_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "FurryFurySamNoisette2A";
                return;
            }
            if (ConversationManager.conv.codeNoeudConversation == "FurryFurySamNoisette2A")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FurryFurySamNoisette2A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FurryFurySamNoisette2A_A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["FurryFurySamNoisette2A_B"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "FurryFurySamNoisette2C";
                ConversationManager.conv.codeNoeudConversationB = "FurryFurySamNoisette2B";
                return;
            }
            if (ConversationManager.conv.codeNoeudConversation == "FurryFurySamNoisette2B")
            {
                // 2B, 2C and 2D each cost 2 self-control. Worked route: 2A choice B, 2B choice B,
                // 2C choice A, then 2D choice A to 2H**, gives -2-2-2+1 = -5 self-control.
                VariablesUnivers.univers.ChangeSelfControl(-2);
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FurryFurySamNoisette2B"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FurryFurySamNoisette2B_A"];
                // Choice B reuses the 2A_A label and, like 2A choice A, leads to 2C.
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["FurryFurySamNoisette2A_A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "FurryFurySamNoisette2H*";
                ConversationManager.conv.codeNoeudConversationB = "FurryFurySamNoisette2C";
                return;
            }
            if (ConversationManager.conv.codeNoeudConversation == "FurryFurySamNoisette2C")
            {
                VariablesUnivers.univers.ChangeSelfControl(-2);
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FurryFurySamNoisette2C"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FurryFurySamNoisette2C_A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["FurryFurySamNoisette2C_B"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "FurryFurySamNoisette2D";
                ConversationManager.conv.codeNoeudConversationB = "FurryFurySamNoisette2E";
                return;
            }
            if (ConversationManager.conv.codeNoeudConversation == "FurryFurySamNoisette2D")
            {
                VariablesUnivers.univers.ChangeSelfControl(-2);
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FurryFurySamNoisette2D"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FurryFurySamNoisette2D_A"];
                // Choice B reuses the 2B_A label and, like 2B choice A, leads to 2H*.
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["FurryFurySamNoisette2B_A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "FurryFurySamNoisette2H**";
                ConversationManager.conv.codeNoeudConversationB = "FurryFurySamNoisette2H*";
                return;
            }
            if (ConversationManager.conv.codeNoeudConversation == "FurryFurySamNoisette2E")
            {
                // 2E is the only node of this call that shows choice C. Its C reuses the 2B_A
                // label and again leads to 2H*.
                VariablesUnivers.univers.ScoreLassitude_Sam += 1;
                VariablesUnivers.univers.ChangeSelfControl(1);
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(true);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FurryFurySamNoisette2E"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FurryFurySamNoisette2E_A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["FurryFurySamNoisette2E_B"];
                ConversationManager.conv.TexteChoixC.text = I18n.Fields["FurryFurySamNoisette2B_A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "FurryFurySamNoisette2F";
                ConversationManager.conv.codeNoeudConversationB = "racrocher";
                ConversationManager.conv.codeNoeudConversationC = "FurryFurySamNoisette2H*";
                return;
            }
            // 2F hides B and C again. Route 2E, 2F, 2G adds 3 self-control and 2 to
            // ScoreLassitude_Sam in total.
            if (ConversationManager.conv.codeNoeudConversation == "FurryFurySamNoisette2F")
            {
                VariablesUnivers.univers.ScoreLassitude_Sam += 1;
                VariablesUnivers.univers.ChangeSelfControl(1);
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FurryFurySamNoisette2F"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FurryFurySamNoisette2F_A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "FurryFurySamNoisette2G";
                return;
            }
            // 2G sets no visibility. Only A stays on, as node 2F left it.
            if (ConversationManager.conv.codeNoeudConversation == "FurryFurySamNoisette2G")
            {
                VariablesUnivers.univers.ChangeSelfControl(1);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FurryFurySamNoisette2G"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FurryFurySamNoisette2G_A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
                return;
            }
            // The suffix picks the bonus. 2H*, reached from 2B A, 2D B or 2E C, gives Confiance
            // +1. 2H**, reached from 2D A, gives self-control +1. The plain code shows the same
            // text with neither bonus.
            if (ConversationManager.conv.codeNoeudConversation == "FurryFurySamNoisette2H" || ConversationManager.conv.codeNoeudConversation == "FurryFurySamNoisette2H*" || ConversationManager.conv.codeNoeudConversation == "FurryFurySamNoisette2H**")
            {
                if (ConversationManager.conv.codeNoeudConversation == "FurryFurySamNoisette2H*")
                {
                    VariablesUnivers.univers.ChangeConfiance(1);
                }
                if (ConversationManager.conv.codeNoeudConversation == "FurryFurySamNoisette2H**")
                {
                    VariablesUnivers.univers.ChangeSelfControl(1);
                }
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FurryFurySamNoisette2H"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FurryFurySamNoisette2H_A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
                return;
            }
        }

        // Graph of the second JohnMaraud call: the opening goes to 2A then 2B. At 2B, A goes
        // straight to 2D and B detours through 2C back to 2D. The call then runs 2D, 2E, 2F, 2G
        // and the bare racrocher, so every route adds the 5 self-control of node 2D.
        if (ConversationManager.conv.nomConversationEnCours == "FurryFuryJohnMaraud2")
        {
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = JohnMaraud;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["johnmaraud"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FurryFuryJohnMaraud2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FurryFuryJohnMaraud2_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "FurryFuryJohnMaraud2A";
                return;
            }
            // No visibility change here. Only A is on, as the opening node set it.
            if (ConversationManager.conv.codeNoeudConversation == "FurryFuryJohnMaraud2A")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FurryFuryJohnMaraud2A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FurryFuryJohnMaraud2A_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "FurryFuryJohnMaraud2B";
                return;
            }
            if (ConversationManager.conv.codeNoeudConversation == "FurryFuryJohnMaraud2B")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FurryFuryJohnMaraud2B"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FurryFuryJohnMaraud2B_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["FurryFuryJohnMaraud2B_0B"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "FurryFuryJohnMaraud2D";
                ConversationManager.conv.codeNoeudConversationB = "FurryFuryJohnMaraud2C";
                return;
            }
            if (ConversationManager.conv.codeNoeudConversation == "FurryFuryJohnMaraud2C")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FurryFuryJohnMaraud2C"];
                // Reuses 2B's choice A label because it leads to the same node, 2D.
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FurryFuryJohnMaraud2B_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "FurryFuryJohnMaraud2D";
                return;
            }
            if (ConversationManager.conv.codeNoeudConversation == "FurryFuryJohnMaraud2D")
            {
                VariablesUnivers.univers.ChangeSelfControl(5);
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FurryFuryJohnMaraud2D"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FurryFuryJohnMaraud2D_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "FurryFuryJohnMaraud2E";
                return;
            }
            if (ConversationManager.conv.codeNoeudConversation == "FurryFuryJohnMaraud2E")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FurryFuryJohnMaraud2E"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FurryFuryJohnMaraud2E_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "FurryFuryJohnMaraud2F";
                return;
            }
            // 2F sets no visibility. Only A stays on, as node 2E left it.
            if (ConversationManager.conv.codeNoeudConversation == "FurryFuryJohnMaraud2F")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FurryFuryJohnMaraud2F"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FurryFuryJohnMaraud2F_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "FurryFuryJohnMaraud2G";
                return;
            }
            if (ConversationManager.conv.codeNoeudConversation == "FurryFuryJohnMaraud2G")
            {
                // Flags a new report on the SecretFile and stores key strings for its title and
                // body. No text is read from I18n.Fields for them here.
                DossierFurryVillain.GetComponent<SecretFile>().IsNewRapport = true; 
                DossierFurryVillain.GetComponent<SecretFile>().titreRapport = "titreRapportMaraudFurryFury";
                DossierFurryVillain.GetComponent<SecretFile>().rapport = "texteRapportMaraudFurryFury";
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FurryFuryJohnMaraud2G"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FurryFuryJohnMaraud2G_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
                return;
            }
        }

        // Graph of the third JohnMaraud call: opening choice B runs 3A, 3B, 3C, 3D and then hangs
        // up. Opening choice A goes to 3E (Confiance +1) and then 3F, which ends through 3G* or
        // 3G**. Every ending clears slots 2 and 3 in the hang-up branch.
        if (ConversationManager.conv.nomConversationEnCours == "FurryFuryJohnMaraud3")
        {
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = JohnMaraud;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["johnmaraud"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FurryFuryJohnMaraud3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FurryFuryJohnMaraud3_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["FurryFuryJohnMaraud3_0B"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "FurryFuryJohnMaraud3E";
                ConversationManager.conv.codeNoeudConversationB = "FurryFuryJohnMaraud3A";
                return;
            }
            if (ConversationManager.conv.codeNoeudConversation == "FurryFuryJohnMaraud3A")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FurryFuryJohnMaraud3A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FurryFuryJohnMaraud3A_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "FurryFuryJohnMaraud3B";
                return;
            }

            // 3A, 3B and 3C are a straight chain of single choices with no score changes.
            if (ConversationManager.conv.codeNoeudConversation == "FurryFuryJohnMaraud3B")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FurryFuryJohnMaraud3B"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FurryFuryJohnMaraud3B_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "FurryFuryJohnMaraud3C";
                return;
            }
            
            if (ConversationManager.conv.codeNoeudConversation == "FurryFuryJohnMaraud3C")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FurryFuryJohnMaraud3C"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FurryFuryJohnMaraud3C_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "FurryFuryJohnMaraud3D";
                return;
            }

            if (ConversationManager.conv.codeNoeudConversation == "FurryFuryJohnMaraud3D")
            {
                // The +20 self-control and the newspaper belong only to the choice B route of this
                // call. The newspaper's date, photo, title and body are filled before the dialogue
                // text is updated.
                VariablesUnivers.univers.ChangeSelfControl(20);
                Journal.SetActive(true);
                InfoJournal.SetActive(true);
                DateJournal.text = I18n.Fields["breakingnewsff"];
                PhotoJournal.sprite = imagejournal;
                TitreJournal.text = I18n.Fields["JournalFurryFury"];
                TexteJournal.text = I18n.Fields["JournalTexteFurryFury"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FurryFuryJohnMaraud3D"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FurryFuryJohnMaraud3D_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
                return;
            }

            // Taking choice A at the opening adds 1 Confiance and skips the newspaper entirely.
            if (ConversationManager.conv.codeNoeudConversation == "FurryFuryJohnMaraud3E")
            {
                VariablesUnivers.univers.ChangeConfiance(1);
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FurryFuryJohnMaraud3E"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FurryFuryJohnMaraud3E_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "FurryFuryJohnMaraud3F";
                return;
            }

            if (ConversationManager.conv.codeNoeudConversation == "FurryFuryJohnMaraud3F")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FurryFuryJohnMaraud3F"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FurryFuryJohnMaraud3F_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["FurryFuryJohnMaraud3F_0B"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "FurryFuryJohnMaraud3G*";
                ConversationManager.conv.codeNoeudConversationB = "FurryFuryJohnMaraud3G**";
                return;
            }

            // Choice A of 3F arrives as 3G* and trades 5 self-control for 2 Confiance. Choice B
            // arrives as 3G**, the reverse. Both routes then show the same closing text.
            if (ConversationManager.conv.codeNoeudConversation == "FurryFuryJohnMaraud3G" || ConversationManager.conv.codeNoeudConversation == "FurryFuryJohnMaraud3G*" || ConversationManager.conv.codeNoeudConversation == "FurryFuryJohnMaraud3G**")
            {

                if (ConversationManager.conv.codeNoeudConversation == "FurryFuryJohnMaraud3G*")
                {
                    VariablesUnivers.univers.ChangeConfiance(2);
                    VariablesUnivers.univers.ChangeSelfControl(-5);
                }
                if (ConversationManager.conv.codeNoeudConversation == "FurryFuryJohnMaraud3G**")
                {
                    VariablesUnivers.univers.ChangeConfiance(-2);
                    VariablesUnivers.univers.ChangeSelfControl(5);
                }
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FurryFuryJohnMaraud3G"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FurryFuryJohnMaraud3G_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
                return;
            }

        }        
    }

    /// <summary>
    /// Plays only when MenuManager.menu.soundOn is true. PlayClipAtPoint creates a temporary audio
    /// source at this object's position that is removed when the clip ends. The sound therefore
    /// keeps playing even though the hang-up hides the discussion panel right after this call.
    /// </summary>
    void MakeSound(AudioClip originalClip)
    {
        if (MenuManager.menu.soundOn)
        {
            AudioSource.PlayClipAtPoint(originalClip, transform.position);
        }
    }

    void Update()
    {

    }
}
