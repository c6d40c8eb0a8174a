/*
 * Runs a set of scripted phone conversations as a string-keyed state machine.
 * AiguillageConversation reads the current conversation name and node key from the
 * ConversationManager.conv singleton. It fills that singleton's portrait, speaker name, main text
 * and choice labels from I18n.Fields, then writes the keys of the following nodes back into the
 * same singleton. Every node clears codeNoeudConversation and stores its follow-up keys in
 * codeNoeudConversationA, and also in codeNoeudConversationB when a second choice is shown, so the
 * dialogue moves on only once one of those keys sits in codeNoeudConversation at the next call.
 * Some nodes also change values on VariablesUnivers.univers or fields of Organisationmanager
 * components found under Offices or by object name. A hang-up key clears both the conversation
 * name and the node key, then calls PhoneManager.phone.Racrocher.
 */
using UnityEngine;
using TMPro;

/// <summary>
/// Holds the portraits and scene objects that the dialogue nodes need. The dialogue position, texts
/// and labels all live on ConversationManager.conv, so this component keeps no dialogue state of
/// its own between calls. Its only state is the references set in the inspector and in Start, plus
/// the static conv handle.
/// </summary>
public class Conversation_1968 : MonoBehaviour
{
    //VARIABLES
    public static Conversation_1968 conv;

    /// <summary>
    /// Portraits that an opening node assigns to ConversationManager.conv.ImageInterlocuteur. Later
    /// nodes of a conversation leave the portrait untouched, so whatever the opening set stays
    /// visible until the next conversation starts. LunarcKo is used only by
    /// LunarcNewleftSeptTabasse1968; every other Lunarc-keyed conversation uses Lunarc.
    /// </summary>
    public Sprite Johnson;
    public Sprite Lars;
    public Sprite Clyde;
    public Sprite White;
    public Sprite Lunarc;
    public Sprite LunarcKo;
    public Sprite Krankenkatz;

    /// <summary>
    /// Choice objects that each node switches on or off. Nodes show either A alone or A and B
    /// together, and C is switched off everywhere it is touched; no code here ever turns it on.
    /// Start replaces whatever the inspector assigned with the objects held by
    /// ConversationManager.conv.
    /// </summary>
    public GameObject ObjetChoixA;
    public GameObject ObjetChoixB;
    public GameObject ObjetChoixC;

    /// <summary>
    /// Root whose OfficeStats components are collected at the start of every AiguillageConversation
    /// call. The organisation loops in the sclc, droitsciviques and SDS nodes then search each of
    /// those offices for Organisationmanager components.
    /// </summary>
    public GameObject Offices;

    /// <summary>
    /// Switched on by the opening node of WhiteAvril1968. No code here switches it off again, so it
    /// stays active after that call ends.
    /// </summary>
    public GameObject DossierAssassinatMLK;

    /// <summary>
    /// Rebinds the three choice references to the objects held by ConversationManager.conv. The
    /// SetActive calls made here then act on the same objects whose labels are set through
    /// ConversationManager.conv. If ConversationManager.conv is still null at this point, these
    /// reads throw a NullReferenceException and the references keep their inspector values.
    /// </summary>
    void Start()
    {
        ObjetChoixA = ConversationManager.conv.ObjetChoixA;
        ObjetChoixB = ConversationManager.conv.ObjetChoixB;
        ObjetChoixC = ConversationManager.conv.ObjetChoixC;
    }
    /// <summary>
    /// Publishes this instance through conv. Unity runs Awake on every active object in a scene
    /// before it runs any Start, so other scripts can read conv from their own Start.
    /// </summary>
    void Awake()
    {
        conv = this;
    }

    /// <summary>
    /// Single entry point for every node. It tests hang-up keys first, then the conversation name,
    /// then the node key within that conversation. An unrecognised conversation name or node key
    /// falls through every branch and changes nothing. Each node resets codeNoeudConversation to
    /// "", so two calls with no key written in between redraw the opening node of the current
    /// conversation. Stat and organisation effects are applied when a node is entered, so they
    /// belong to the choice that led there.
    /// </summary>
    public void AiguillageConversation()
    {
        // Collected on every call. GetComponentsInChildren also includes an OfficeStats on Offices
        // itself, and by default it skips components on inactive objects. An office that is
        // inactive at call time is therefore left out of the sclc, droitsciviques and SDS updates
        // below.
        OfficeStats[] allOffices = Offices.GetComponentsInChildren<OfficeStats>();
        // Checked before the conversation name, so any conversation ends as soon as one of these
        // three keys reaches codeNoeudConversation. Nodes in this class hand out "racrocher" and
        // "racrocher1"; the spelling "raccrocher" is also accepted here.
        if (ConversationManager.conv.codeNoeudConversation == "racrocher" || ConversationManager.conv.codeNoeudConversation == "raccrocher" || ConversationManager.conv.codeNoeudConversation == "racrocher1")
        {
            // racrocher1 is handed out only by the A choice of JohnsonFevrier1968D. Worked
            // example: opening B (+2 at A), then D (−10), then racrocher1 (+5 self control, −5
            // confiance) gives a net −3 self control and −5 confiance for that call.
            if (ConversationManager.conv.codeNoeudConversation == "racrocher1")
            {
                VariablesUnivers.univers.ChangeSelfControl(5);
                VariablesUnivers.univers.ChangeConfiance(-5);
            }
            // Both keys are cleared before Racrocher is called, so anything that reads
            // ConversationManager during or after the hang-up sees no conversation in progress.
            // When a new name is set, the next call opens at that conversation's opening node.
            ConversationManager.conv.nomConversationEnCours = "";
            ConversationManager.conv.codeNoeudConversation = "";
            PhoneManager.phone.Racrocher();
        }
        else if (ConversationManager.conv.nomConversationEnCours == "JohnsonJanvier1968")
        {
            // An opening node is the only node that sets the portrait and the speaker name, and it
            // fixes which choice objects are visible. The single-choice nodes that follow make no
            // SetActive calls and rely on this layout staying on screen.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Johnson;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["lyndonjohnsonPresident"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JohnsonJanvier1968"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JohnsonJanvier1968_0A"];

                // Every node clears the current key and then publishes the next ones. Only a key
                // copied into codeNoeudConversation before the next call moves the dialogue on. A
                // holds the target of the first choice; this chain runs opening, A, B, C, D, E.
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "JohnsonJanvier1968A";

            }
            else if (ConversationManager.conv.codeNoeudConversation == "JohnsonJanvier1968A")
            {
                // Middle nodes have the same shape as the opening minus portrait and visibility:
                // main text, the A label, and the next key. Their I18n entries follow the pattern
                // node key for the text and node key plus "_0A" for the label.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JohnsonJanvier1968A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JohnsonJanvier1968A_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "JohnsonJanvier1968B";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "JohnsonJanvier1968B")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JohnsonJanvier1968B"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JohnsonJanvier1968B_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "JohnsonJanvier1968C";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "JohnsonJanvier1968C")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JohnsonJanvier1968C"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JohnsonJanvier1968C_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "JohnsonJanvier1968D";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "JohnsonJanvier1968D")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JohnsonJanvier1968D"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JohnsonJanvier1968D_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "JohnsonJanvier1968E";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "JohnsonJanvier1968E")
            {
                // First node of this conversation to show two choices. The two follow-up keys
                // differ only by a trailing '*', which the next branch tests to tell which choice
                // was taken while both display the same text.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JohnsonJanvier1968E"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JohnsonJanvier1968E_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["JohnsonJanvier1968E_0B"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "JohnsonJanvier1968F";
                // B keeps this value through later single-choice nodes, because those overwrite
                // only A. It has an effect only while ObjetChoixB is visible, and the next node
                // hides it.
                ConversationManager.conv.codeNoeudConversationB = "JohnsonJanvier1968F*";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "JohnsonJanvier1968F" || ConversationManager.conv.codeNoeudConversation == "JohnsonJanvier1968F*")
            {
                // F and F* share the text stored under the unstarred key; only the effects differ.
                // F gives +2 confiance. F* gives +10 self control and −2 confiance, and adds 2
                // menace to every organisation whose nom is siegesclc or sclc.
                if (ConversationManager.conv.codeNoeudConversation == "JohnsonJanvier1968F")
                {
                    VariablesUnivers.univers.ChangeConfiance(2);
                }
                else
                {
                    VariablesUnivers.univers.ChangeSelfControl(10);
                    VariablesUnivers.univers.ChangeConfiance(-2);
                    // Each OfficeStats searches its own subtree, including itself. An
                    // Organisationmanager sitting under two nested OfficeStats objects is
                    // therefore visited twice and gains 4 menace instead of 2. With offices side
                    // by side, each organisation is counted once.
                    foreach (OfficeStats os in allOffices)
                    {
                        Organisationmanager[] allOrga = os.GetComponentsInChildren<Organisationmanager>();
                        foreach (Organisationmanager om in allOrga)
                        {
                            // Matches on the nom field, not the GameObject name or tag. The string
                            // comparison is exact and case-sensitive, and every matching
                            // organisation in every searched office is raised.
                            if (om.nom == "siegesclc" || om.nom == "sclc")
                            {
                                om.menace += 2;
                            }

                        }
                    }

                }
                // Visibility goes back to A only because E had shown B. Without this reset, the B
                // choice would stay on screen still pointing at the F* key.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JohnsonJanvier1968F"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JohnsonJanvier1968F_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "JohnsonJanvier1968G";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "JohnsonJanvier1968G")
            {
                // G is the last node of this conversation. Its A choice hands over "racrocher", so
                // the next call takes the hang-up branch with no stat change.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JohnsonJanvier1968G"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JohnsonJanvier1968G_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }


        else if (ConversationManager.conv.nomConversationEnCours == "LarsJanvier1968")
        {
            // Straight chain from the opening through A, B, C and D, with one choice at each node
            // and no effect on game values. D leads to a plain hang-up.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Lars;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["larslarson"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LarsJanvier1968"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LarsJanvier1968_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LarsJanvier1968A";

            }
            else if (ConversationManager.conv.codeNoeudConversation == "LarsJanvier1968A")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LarsJanvier1968A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LarsJanvier1968A_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LarsJanvier1968B";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "LarsJanvier1968B")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LarsJanvier1968B"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LarsJanvier1968B_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LarsJanvier1968C";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "LarsJanvier1968C")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LarsJanvier1968C"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LarsJanvier1968C_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LarsJanvier1968D";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "LarsJanvier1968D")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LarsJanvier1968D"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LarsJanvier1968D_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }
        else if (ConversationManager.conv.nomConversationEnCours == "JohnsonFevrier1968")
        {
            // The opening offers two routes. A jumps straight to the closing node through
            // "JohnsonFevrier1968J*", and B runs the long chain A to J, so the label order does
            // not follow the node letters. Worked totals: the long path to J gives self control +2
            // −10 +3 +3 +3 +3 +5 = +9. The short path gives only +2 confiance.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Johnson;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["lyndonjohnsonPresident"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JohnsonFevrier1968"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JohnsonFevrier1968_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["JohnsonFevrier1968_0B"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "JohnsonFevrier1968J*";
                ConversationManager.conv.codeNoeudConversationB = "JohnsonFevrier1968A";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "JohnsonFevrier1968A")
            {
                // Applied on arrival, so this +2 self control belongs to having picked B at the
                // opening. The A choice skips this node entirely.
                VariablesUnivers.univers.ChangeSelfControl(2);

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JohnsonFevrier1968A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JohnsonFevrier1968A_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "JohnsonFevrier1968B";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "JohnsonFevrier1968B")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JohnsonFevrier1968B"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JohnsonFevrier1968B_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "JohnsonFevrier1968C";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "JohnsonFevrier1968C")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JohnsonFevrier1968C"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JohnsonFevrier1968C_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "JohnsonFevrier1968D";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "JohnsonFevrier1968D")
            {
                // D costs 10 self control on arrival, whichever way the player continues. Its A
                // choice routes to racrocher1, which adds its own +5 self control and −5 confiance
                // before hanging up. Its B choice continues to E.
                VariablesUnivers.univers.ChangeSelfControl(-10);

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JohnsonFevrier1968D"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JohnsonFevrier1968D_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["JohnsonFevrier1968D_0B"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher1";
                ConversationManager.conv.codeNoeudConversationB = "JohnsonFevrier1968E";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "JohnsonFevrier1968E")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JohnsonFevrier1968E"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JohnsonFevrier1968E_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "JohnsonFevrier1968F";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "JohnsonFevrier1968F")
            {
                VariablesUnivers.univers.ChangeSelfControl(3);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JohnsonFevrier1968F"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JohnsonFevrier1968F_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "JohnsonFevrier1968G";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "JohnsonFevrier1968G")
            {
                VariablesUnivers.univers.ChangeSelfControl(3);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JohnsonFevrier1968G"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JohnsonFevrier1968G_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "JohnsonFevrier1968H";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "JohnsonFevrier1968H")
            {
                VariablesUnivers.univers.ChangeSelfControl(3);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JohnsonFevrier1968H"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JohnsonFevrier1968H_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "JohnsonFevrier1968I";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "JohnsonFevrier1968I")
            {
                VariablesUnivers.univers.ChangeSelfControl(3);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JohnsonFevrier1968I"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JohnsonFevrier1968I_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "JohnsonFevrier1968J";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "JohnsonFevrier1968J" || ConversationManager.conv.codeNoeudConversation == "JohnsonFevrier1968J*")
            {
                // J closes the long route with +5 self control. J* closes the opening shortcut
                // with +2 confiance. Both show the text under the unstarred key and hang up next.
                if (ConversationManager.conv.codeNoeudConversation == "JohnsonFevrier1968J")
                {
                    VariablesUnivers.univers.ChangeSelfControl(5);
                }
                else
                {
                    VariablesUnivers.univers.ChangeConfiance(2);
                }
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JohnsonFevrier1968J"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JohnsonFevrier1968J_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }



        }
        else if (ConversationManager.conv.nomConversationEnCours == "JohnsonMars1968")
        {
            // Linear chain of five nodes after the opening, A to E, with no change to game values.
            // E hands over a plain hang-up.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Johnson;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["lyndonjohnsonPresident"];

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JohnsonMars1968"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JohnsonMars1968_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "JohnsonMars1968A";

            }
            else if (ConversationManager.conv.codeNoeudConversation == "JohnsonMars1968A")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JohnsonMars1968A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JohnsonMars1968A_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "JohnsonMars1968B";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "JohnsonMars1968B")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JohnsonMars1968B"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JohnsonMars1968B_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "JohnsonMars1968C";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "JohnsonMars1968C")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JohnsonMars1968C"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JohnsonMars1968C_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "JohnsonMars1968D";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "JohnsonMars1968D")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JohnsonMars1968D"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JohnsonMars1968D_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "JohnsonMars1968E";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "JohnsonMars1968E")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JohnsonMars1968E"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JohnsonMars1968E_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }
        else if (ConversationManager.conv.nomConversationEnCours == "JohnsonAvril1968")
        {
            // The opening shows one choice leading to A. Node A then offers two choices whose keys
            // differ only by '*'.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Johnson;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["lyndonjohnsonPresident"];

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JohnsonAvril1968"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JohnsonAvril1968_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "JohnsonAvril1968A";

            }
            else if (ConversationManager.conv.codeNoeudConversation == "JohnsonAvril1968A")
            {
                // B is switched on here, so the next node must turn it off again, and it does.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JohnsonAvril1968A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JohnsonAvril1968A_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["JohnsonAvril1968A_0B"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "JohnsonAvril1968B";
                ConversationManager.conv.codeNoeudConversationB = "JohnsonAvril1968B*";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "JohnsonAvril1968B" || ConversationManager.conv.codeNoeudConversation == "JohnsonAvril1968B*")
            {
                // There is no else branch. B adds 10 confiance and B* adds nothing, after which
                // both show the same text and move on to C.
                if (ConversationManager.conv.codeNoeudConversation == "JohnsonAvril1968B")
                {
                    VariablesUnivers.univers.ChangeConfiance(10);
                }

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JohnsonAvril1968B"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JohnsonAvril1968B_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "JohnsonAvril1968C";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "JohnsonAvril1968C")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JohnsonAvril1968C"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JohnsonAvril1968C_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }
        else if (ConversationManager.conv.nomConversationEnCours == "ClydeAvril1968")
        {
            // The opening's A choice leads to node B and its B choice to node A, so choice letters
            // and node letters are crossed. Node A gives +5 confiance and node B gives +20 self
            // control; each ends the call right after its text.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Clyde;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["clydeTolson"];

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["ClydeAvril1968"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["ClydeAvril1968_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["ClydeAvril1968_0B"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "ClydeAvril1968B";
                ConversationManager.conv.codeNoeudConversationB = "ClydeAvril1968A";

            }
            else if (ConversationManager.conv.codeNoeudConversation == "ClydeAvril1968A")
            {
                // Reached through the B choice of the opening. It resets the layout to one choice,
                // then hangs up next.
                VariablesUnivers.univers.ChangeConfiance(5);

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["ClydeAvril1968A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["ClydeAvril1968A_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }



            else if (ConversationManager.conv.codeNoeudConversation == "ClydeAvril1968B")
            {
                // Reached through the A choice of the opening. This is the largest single self
                // control gain in this class.
                VariablesUnivers.univers.ChangeSelfControl(20);

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["ClydeAvril1968B"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["ClydeAvril1968B_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }

        }
        else if (ConversationManager.conv.nomConversationEnCours == "WhiteAvril1968")
        {
            // The opening switches DossierAssassinatMLK on before filling the conversation UI. The
            // three nodes that follow only change text and then hang up.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                // SetActive(true) on an object that is already active changes nothing. Redrawing
                // this opening node therefore has no extra effect on the object.
                DossierAssassinatMLK.SetActive(true);
                ConversationManager.conv.ImageInterlocuteur.sprite = White;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["mickeyWhite"];

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["WhiteAvril1968"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["WhiteAvril1968_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "WhiteAvril1968A";

            }
            else if (ConversationManager.conv.codeNoeudConversation == "WhiteAvril1968A")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["WhiteAvril1968A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["WhiteAvril1968A_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "WhiteAvril1968B";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "WhiteAvril1968B")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["WhiteAvril1968B"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["WhiteAvril1968B_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "WhiteAvril1968C";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "WhiteAvril1968C")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["WhiteAvril1968C"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["WhiteAvril1968C_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }
        else if (ConversationManager.conv.nomConversationEnCours == "LunarcRKenMai1968")
        {
            // Linear chain through D with no effects. E offers two choices whose keys differ by
            // '*', and the F branch applies the effects before hanging up.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Lunarc;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["adonisLunarc"];

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcRKenMai1968"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcRKenMai1968_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcRKenMai1968A";

            }
            else if (ConversationManager.conv.codeNoeudConversation == "LunarcRKenMai1968A")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcRKenMai1968A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcRKenMai1968A_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcRKenMai1968B";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "LunarcRKenMai1968B")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcRKenMai1968B"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcRKenMai1968B_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcRKenMai1968C";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "LunarcRKenMai1968C")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcRKenMai1968C"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcRKenMai1968C_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcRKenMai1968D";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "LunarcRKenMai1968D")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcRKenMai1968D"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcRKenMai1968D_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcRKenMai1968E";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "LunarcRKenMai1968E")
            {
                // Second choice shown here. Its key F* and the A key F lead to the same text, but
                // they give different rewards.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcRKenMai1968E"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcRKenMai1968E_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["LunarcRKenMai1968E_0B"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcRKenMai1968F";
                ConversationManager.conv.codeNoeudConversationB = "LunarcRKenMai1968F*";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "LunarcRKenMai1968F" || ConversationManager.conv.codeNoeudConversation == "LunarcRKenMai1968F*")
            {
                // F gives +15 self control and +1 activite to every organisation whose GameObject
                // tag is droitsciviques. F* gives +5 self control only.
                if (ConversationManager.conv.codeNoeudConversation == "LunarcRKenMai1968F")
                {
                    VariablesUnivers.univers.ChangeSelfControl(15);
                    foreach (OfficeStats os in allOffices)
                    {
                        Organisationmanager[] allOrga = os.GetComponentsInChildren<Organisationmanager>();
                        foreach (Organisationmanager om in allOrga)
                        {
                            // Selects by Unity tag rather than by the nom field used in the other
                            // loops. Component.tag reads the tag of the GameObject the
                            // Organisationmanager sits on, and the same nested-office double visit
                            // applies here.
                            if (om.tag == "droitsciviques")
                            {
                                om.activite += 1;
                            }

                        }
                    }
                }
                else
                {
                    VariablesUnivers.univers.ChangeSelfControl(5);
                }


                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcRKenMai1968F"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcRKenMai1968F_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }

        }
        else if (ConversationManager.conv.nomConversationEnCours == "LunarcNewleftAvril1968")
        {
            // Eight single-choice nodes after the opening, A to H, with no change to game values.
            // H hands over a plain hang-up.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Lunarc;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["adonisLunarc"];

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcNewleftAvril1968"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcNewleftAvril1968_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcNewleftAvril1968A";

            }
            else if (ConversationManager.conv.codeNoeudConversation == "LunarcNewleftAvril1968A")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcNewleftAvril1968A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcNewleftAvril1968A_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcNewleftAvril1968B";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "LunarcNewleftAvril1968B")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcNewleftAvril1968B"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcNewleftAvril1968B_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcNewleftAvril1968C";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "LunarcNewleftAvril1968C")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcNewleftAvril1968C"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcNewleftAvril1968C_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcNewleftAvril1968D";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "LunarcNewleftAvril1968D")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcNewleftAvril1968D"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcNewleftAvril1968D_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcNewleftAvril1968E";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "LunarcNewleftAvril1968E")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcNewleftAvril1968E"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcNewleftAvril1968E_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcNewleftAvril1968F";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "LunarcNewleftAvril1968F")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcNewleftAvril1968F"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcNewleftAvril1968F_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcNewleftAvril1968G";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "LunarcNewleftAvril1968G")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcNewleftAvril1968G"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcNewleftAvril1968G_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcNewleftAvril1968H";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "LunarcNewleftAvril1968H")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcNewleftAvril1968H"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcNewleftAvril1968H_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }
        else if (ConversationManager.conv.nomConversationEnCours == "LunarcNewleftMai1968")
        {
            // Linear chain of four nodes after the opening. B raises rank_informant on the object
            // named SDS_NewYork, and D sets that object's arrestations_possibles.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Lunarc;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["adonisLunarc"];

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcNewleftMai1968"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcNewleftMai1968_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcNewleftMai1968A";

            }
            else if (ConversationManager.conv.codeNoeudConversation == "LunarcNewleftMai1968A")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcNewleftMai1968A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcNewleftMai1968A_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcNewleftMai1968B";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "LunarcNewleftMai1968B")
            {
                // GameObject.Find searches active objects by name only. If no active object is
                // named SDS_NewYork, it returns null, GetComponent throws, and the node stops
                // before any text changes. The value rises by 3 and is then capped at 20: 15
                // becomes 18, while 19 becomes 22 and is then set to 20.
                GameObject.Find("SDS_NewYork").GetComponent<Organisationmanager>().rank_informant += 3;
                if (GameObject.Find("SDS_NewYork").GetComponent<Organisationmanager>().rank_informant > 20)
                {
                    GameObject.Find("SDS_NewYork").GetComponent<Organisationmanager>().rank_informant = 20;
                }
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcNewleftMai1968B"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcNewleftMai1968B_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcNewleftMai1968C";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "LunarcNewleftMai1968C")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcNewleftMai1968C"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcNewleftMai1968C_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcNewleftMai1968D";
            }


            else if (ConversationManager.conv.codeNoeudConversation == "LunarcNewleftMai1968D")
            {
                // Only this one named object is flagged; the nom-based SDS loops elsewhere are not
                // involved. The same precondition on an active SDS_NewYork object applies as in B.
                GameObject.Find("SDS_NewYork").GetComponent<Organisationmanager>().arrestations_possibles = true;

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcNewleftMai1968D"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcNewleftMai1968D_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }
        else if (ConversationManager.conv.nomConversationEnCours == "LunarcRKenJuin1968")
        {
            // Linear chain of six nodes after the opening, A to F, with no change to game values.
            // F hands over a plain hang-up.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Lunarc;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["adonisLunarc"];

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcRKenJuin1968"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcRKenJuin1968_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcRKenJuin1968A";

            }
            else if (ConversationManager.conv.codeNoeudConversation == "LunarcRKenJuin1968A")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcRKenJuin1968A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcRKenJuin1968A_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcRKenJuin1968B";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "LunarcRKenJuin1968B")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcRKenJuin1968B"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcRKenJuin1968B_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcRKenJuin1968C";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "LunarcRKenJuin1968C")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcRKenJuin1968C"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcRKenJuin1968C_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcRKenJuin1968D";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "LunarcRKenJuin1968D")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcRKenJuin1968D"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcRKenJuin1968D_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcRKenJuin1968E";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "LunarcRKenJuin1968E")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcRKenJuin1968E"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcRKenJuin1968E_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcRKenJuin1968F";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "LunarcRKenJuin1968F")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcRKenJuin1968F"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcRKenJuin1968F_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }

        }

        else if (ConversationManager.conv.nomConversationEnCours == "LunarcNewleftAout1968")
        {
            // Linear chain through C. D offers two choices, and E* sets
            // VariablesUnivers.univers.LunarcBastonneAChicago while E leaves it as it was. This
            // class only ever sets that flag to true, never back to false.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Lunarc;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["adonisLunarc"];

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcNewleftAout1968"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcNewleftAout1968_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcNewleftAout1968A";

            }
            else if (ConversationManager.conv.codeNoeudConversation == "LunarcNewleftAout1968A")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcNewleftAout1968A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcNewleftAout1968A_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcNewleftAout1968B";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "LunarcNewleftAout1968B")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcNewleftAout1968B"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcNewleftAout1968B_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcNewleftAout1968C";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "LunarcNewleftAout1968C")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcNewleftAout1968C"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcNewleftAout1968C_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcNewleftAout1968D";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "LunarcNewleftAout1968D")
            {
                // Two-way prompt. Both keys lead to the same closing text, and the '*' variant
                // carries the flag.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcNewleftAout1968D"];


                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcNewleftAout1968D_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["LunarcNewleftAout1968D_0B"];


                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcNewleftAout1968E";
                ConversationManager.conv.codeNoeudConversationB = "LunarcNewleftAout1968E*";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "LunarcNewleftAout1968E" || ConversationManager.conv.codeNoeudConversation == "LunarcNewleftAout1968E*")
            {
                // This node tests the starred key, whereas the other two-way nodes in this class
                // test the plain one. Either way, the other key simply skips the effect.
                if (ConversationManager.conv.codeNoeudConversation == "LunarcNewleftAout1968E*")
                {
                    VariablesUnivers.univers.LunarcBastonneAChicago = true;
                }

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcNewleftAout1968E"];


                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcNewleftAout1968E_0A"];


                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }

        }
        else if (ConversationManager.conv.nomConversationEnCours == "LunarcNewleftSeptTabasse1968")
        {
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                // Only conversation here that uses the LunarcKo portrait; the speaker name key is
                // the same as in the other Lunarc conversations. The chain runs opening, A, B, C,
                // then a two-way prompt at D.
                ConversationManager.conv.ImageInterlocuteur.sprite = LunarcKo;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["adonisLunarc"];

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcNewleftSeptTabasse1968"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcNewleftSeptTabasse1968_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcNewleftSeptTabasse1968A";

            }
            else if (ConversationManager.conv.codeNoeudConversation == "LunarcNewleftSeptTabasse1968A")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcNewleftSeptTabasse1968A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcNewleftSeptTabasse1968A_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcNewleftSeptTabasse1968B";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "LunarcNewleftSeptTabasse1968B")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcNewleftSeptTabasse1968B"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcNewleftSeptTabasse1968B_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcNewleftSeptTabasse1968C";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "LunarcNewleftSeptTabasse1968C")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcNewleftSeptTabasse1968C"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcNewleftSeptTabasse1968C_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcNewleftSeptTabasse1968D";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "LunarcNewleftSeptTabasse1968D")
            {
                // Choice A leads to E, which changes every organisation whose nom is SDS. Choice B
                // leads to E*, which gives +5 self control.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcNewleftSeptTabasse1968D"];


                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcNewleftSeptTabasse1968D_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["LunarcNewleftSeptTabasse1968D_0B"];


                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcNewleftSeptTabasse1968E";
                ConversationManager.conv.codeNoeudConversationB = "LunarcNewleftSeptTabasse1968E*";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "LunarcNewleftSeptTabasse1968E" || ConversationManager.conv.codeNoeudConversation == "LunarcNewleftSeptTabasse1968E*")
            {
                // For each organisation with nom SDS in each searched office, violence rises by 1
                // every time. rank_informant rises by 3 only when infiltration is above zero, and
                // no cap is applied in this branch. For example, infiltration 1 and rank_informant
                // 19 gives 22, while infiltration 0 leaves rank_informant unchanged.
                if (ConversationManager.conv.codeNoeudConversation == "LunarcNewleftSeptTabasse1968E")
                {
                    foreach (OfficeStats os in allOffices)
                    {
                        Organisationmanager[] allOrga = os.GetComponentsInChildren<Organisationmanager>();
                        foreach (Organisationmanager om in allOrga)
                        {
                            if (om.nom == "SDS")
                            {
                                om.violence += 1;
                                if (om.infiltration > 0)
                                {
                                    om.rank_informant += 3;
                                }
                            }

                        }
                    }

                }
                else
                {
                    // The starred choice leaves every organisation as it was and adds 5 self
                    // control instead.
                    VariablesUnivers.univers.ChangeSelfControl(5);
                }

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                // Both variants show the text under the unstarred key and then hang up.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcNewleftSeptTabasse1968E"];


                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcNewleftSeptTabasse1968E_0A"];


                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }

        }
        else if (ConversationManager.conv.nomConversationEnCours == "LunarcNewleftSept1968")
        {
            // Linear chain of four nodes after the opening. Only D has an effect, lowering
            // rank_informant for SDS organisations before hanging up.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Lunarc;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["adonisLunarc"];

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcNewleftSept1968"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcNewleftSept1968_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcNewleftSept1968A";

            }
            else if (ConversationManager.conv.codeNoeudConversation == "LunarcNewleftSept1968A")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcNewleftSept1968A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcNewleftSept1968A_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcNewleftSept1968B";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "LunarcNewleftSept1968B")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcNewleftSept1968B"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcNewleftSept1968B_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcNewleftSept1968C";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "LunarcNewleftSept1968C")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcNewleftSept1968C"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcNewleftSept1968C_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcNewleftSept1968D";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "LunarcNewleftSept1968D")
            {
                // Same office-by-office search as the other loops. An organisation under nested
                // OfficeStats objects is visited once per enclosing office, so it can lose 3 more
                // than once.
                foreach (OfficeStats os in allOffices)
                {
                    Organisationmanager[] allOrga = os.GetComponentsInChildren<Organisationmanager>();
                    foreach (Organisationmanager om in allOrga)
                    {
                        // Only organisations with nom SDS and infiltration above zero are changed.
                        // The value drops by 3 and is floored at 0: 10 becomes 7, and 2 becomes −1
                        // and is then set to 0.
                        if (om.nom == "SDS" && om.infiltration > 0)
                        {
                            om.rank_informant -= 3;
                            if (om.rank_informant < 0)
                            {
                                om.rank_informant = 0;
                            }


                        }
                    }
                }
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcNewleftSept1968D"];


                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcNewleftSept1968D_0A"];


                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";

            }
        }
        else if (ConversationManager.conv.nomConversationEnCours == "KrankenkatzSept1968")
        {
            // The chain runs A and B, then two two-way prompts at C and E. Worked totals: D then F
            // gives −15 +5 −5 +2 = −13 self control and −15 confiance. D* then F* gives −15 −5 −5
            // = −25 self control and −5 +2 = −3 confiance.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Krankenkatz;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["doctorKatz"];

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["KrankenkatzSept1968"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["KrankenkatzSept1968_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "KrankenkatzSept1968A";

            }

            else if (ConversationManager.conv.codeNoeudConversation == "KrankenkatzSept1968A")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["KrankenkatzSept1968A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["KrankenkatzSept1968A_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "KrankenkatzSept1968B";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "KrankenkatzSept1968B")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["KrankenkatzSept1968B"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["KrankenkatzSept1968B_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "KrankenkatzSept1968C";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "KrankenkatzSept1968C")
            {
                // Entering C costs 15 self control before the first two-way choice is shown. This
                // applies whatever the player picks next.
                VariablesUnivers.univers.ChangeSelfControl(-15);

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["KrankenkatzSept1968C"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["KrankenkatzSept1968C_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["KrankenkatzSept1968C_0B"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "KrankenkatzSept1968D";
                ConversationManager.conv.codeNoeudConversationB = "KrankenkatzSept1968D*";

            }

            else if (ConversationManager.conv.codeNoeudConversation == "KrankenkatzSept1968D" || ConversationManager.conv.codeNoeudConversation == "KrankenkatzSept1968D*")
            {
                // D shows a single continue choice. E switches B back on for the second prompt, so
                // nothing between them needs B.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                // D gives +5 self control and −15 confiance. D* gives −5 self control and −5
                // confiance. Both then show the text under the unstarred key.
                if (ConversationManager.conv.codeNoeudConversation == "KrankenkatzSept1968D")
                {
                    VariablesUnivers.univers.ChangeSelfControl(5);
                    VariablesUnivers.univers.ChangeConfiance(-15);
                }
                else
                {
                    VariablesUnivers.univers.ChangeSelfControl(-5);
                    VariablesUnivers.univers.ChangeConfiance(-5);
                }

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["KrankenkatzSept1968D"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["KrankenkatzSept1968D_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "KrankenkatzSept1968E";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "KrankenkatzSept1968E")
            {
                // E costs a further 5 self control on arrival, on both D routes, before offering F
                // or F*.
                VariablesUnivers.univers.ChangeSelfControl(-5);
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["KrankenkatzSept1968E"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["KrankenkatzSept1968E_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["KrankenkatzSept1968E_0B"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "KrankenkatzSept1968F";
                ConversationManager.conv.codeNoeudConversationB = "KrankenkatzSept1968F*";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "KrankenkatzSept1968F" || ConversationManager.conv.codeNoeudConversation == "KrankenkatzSept1968F*")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                // F adds 2 self control and F* adds 2 confiance. The shared text and the single
                // continue choice follow.
                if (ConversationManager.conv.codeNoeudConversation == "KrankenkatzSept1968F")
                {
                    VariablesUnivers.univers.ChangeSelfControl(2);
                }
                else
                {
                    VariablesUnivers.univers.ChangeConfiance(2);
                }

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["KrankenkatzSept1968F"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["KrankenkatzSept1968F_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                // Last node of this conversation. It hands over a plain "racrocher", so the next
                // call ends the call with no further change to game values.
                ConversationManager.conv.codeNoeudConversationA = "racrocher";



            }
        }

    }

    // Update is called once per frame
    void Update()
    {

    }
}
