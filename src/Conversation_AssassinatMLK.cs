/*
 * Drives one scripted telephone dialogue tree for a secret file, one step per call of
 * AiguillageConversation. The shared ConversationManager.conv holds the running state: the
 * conversation name picks the script, the node code picks the step, and codeNoeudConversationA/B/C
 * record which node each visible choice leads to. Each step fills the speaker, main text and
 * choice labels from I18n.Fields, then clears the node code. Along the way the branches rewrite
 * the SecretFile on DossierAssassinatMLK to decide which call that file offers next, and some
 * endings change global confidence or self-control, or push a riot report and threat increases
 * into the offices under Offices.
 */
using UnityEngine;
using TMPro;

public class Conversation_AssassinatMLK : MonoBehaviour
{

    /// <summary>
    /// Static handle to the last instance whose Start ran; it is assigned there and never cleared.
    /// </summary>
    public static Conversation_AssassinatMLK conv;

    //---Persos
    public Sprite Mickey;
    /// <summary>
    /// Portrait shown only when the Humphrey conversation opens; Mickey is used for every other
    /// speaker image and for both SecretFile call sprites.
    /// </summary>
    public Sprite Humphrey;
    //---Choix
    public GameObject ObjetChoixA;
    public GameObject ObjetChoixB;
    public GameObject ObjetChoixC;

    /// <summary>
    /// Dialogue panel object, deactivated when a call is hung up.
    /// </summary>
    public GameObject discussion;

    /// <summary>
    /// Clip played through MakeSound at hang-up.
    /// </summary>
    public AudioClip raccrocher;

    /// <summary>
    /// Object whose SecretFile component is edited to set the next calls and pending report of this
    /// case file.
    /// </summary>
    public GameObject DossierAssassinatMLK;


    /// <summary>
    /// Parent whose OfficeStats children, and their Organisationmanager children, receive the riot
    /// report and threat changes on the escalation branches.
    /// </summary>
    public GameObject Offices;


    // Start is called before the first frame update
    void Start()
    {
        // Every instance overwrites the static, so with several in a scene the last one started
        // wins.
        conv = this;

        
        // Requires ConversationManager.conv to be assigned before this Start runs; otherwise this
        // line throws a null reference.
        ObjetChoixA = ConversationManager.conv.ObjetChoixA;
        ObjetChoixB = ConversationManager.conv.ObjetChoixB;
        ObjetChoixC = ConversationManager.conv.ObjetChoixC;

    }

    /// <summary>
    /// Advances the dialogue by one step from the current conversation name and node code. A node
    /// of "" means the opening step of that conversation. Every step ends by setting the node back
    /// to "" and storing the follow-up nodes, so calling this again without a new node replays the
    /// opening step.
    /// </summary>
    public void AiguillageConversation()
    {
        //---Raccrocher
        if (ConversationManager.conv.codeNoeudConversation == "racrocher" || ConversationManager.conv.codeNoeudConversation == "raccrocher")
        {
            // The hang-up test is a separate if placed before the conversation branches, and it
            // empties the conversation name, so none of the branches below match in the same call.
            // Both spellings are accepted; the branches here always write "racrocher".
            MakeSound(raccrocher);

            // Clearing both codes leaves no conversation selected, and a later call does nothing
            // until a name is set again.
            ConversationManager.conv.nomConversationEnCours = "";
            ConversationManager.conv.codeNoeudConversation = "";

            discussion.SetActive(false);
            ConversationManager.conv.isConversationSecretFiles = false;
        }

        //---AssassinatMLKWhite
        if (ConversationManager.conv.nomConversationEnCours == "AssassinatMLKWhiteA")
        {
            // Runs on every step of this conversation, not only at its end, so once the first call
            // is opened the file's first slot already points to the WhiteB call.
            DossierAssassinatMLK.GetComponent<SecretFile>().conversation_1 = "AssassinatMLKWhiteB";
            DossierAssassinatMLK.GetComponent<SecretFile>().interlocuteur1 = "mickeyWhite";
            DossierAssassinatMLK.GetComponent<SecretFile>().SpriteCallOne = Mickey;

            // Opening step: sets the speaker and shows only choice A. Steps A1 to A4 do not touch
            // the choice objects and rely on this single visible choice.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Mickey;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["mickeyWhite"];

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatMLKWhiteA"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatMLKWhiteA_0A"];


                // The node is already "" here; the assignment keeps the same end-of-step pattern
                // as every other branch.
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AssassinatMLKWhiteA1";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatMLKWhiteA1")
            {

                // Linear steps: each one only swaps the text and points choice A one node further,
                // so the chain is "" → A1 → A2 → A3 → A4 → A5.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatMLKWhiteA1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatMLKWhiteA1_0A"];


                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AssassinatMLKWhiteA2";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatMLKWhiteA2")
            {

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatMLKWhiteA2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatMLKWhiteA2_0A"];


                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AssassinatMLKWhiteA3";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatMLKWhiteA3")
            {

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatMLKWhiteA3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatMLKWhiteA3_0A"];


                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AssassinatMLKWhiteA4";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatMLKWhiteA4")
            {

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatMLKWhiteA4"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatMLKWhiteA4_0A"];


                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AssassinatMLKWhiteA5";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatMLKWhiteA5")
            {
                // The single branching point of this call, with all three choices shown.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(true);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatMLKWhiteA5"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatMLKWhiteA5_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["AssassinatMLKWhiteA5_0B"];
                ConversationManager.conv.TexteChoixC.text = I18n.Fields["AssassinatMLKWhiteA5_0C"];


                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AssassinatMLKWhiteA6";
                // The trailing asterisk marks the same final node reached by a different route;
                // the A10 branch checks for it to pick the escalating outcome. Routes: A → A6 → A7
                // → A8 → A10, B → A10*, C → A9 → A10.
                ConversationManager.conv.codeNoeudConversationB = "AssassinatMLKWhiteA10*";
                ConversationManager.conv.codeNoeudConversationC = "AssassinatMLKWhiteA9";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatMLKWhiteA6")
            {
                // Choice B and C are hidden again because A6 follows the three-way step.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatMLKWhiteA6"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatMLKWhiteA6_0A"];


                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AssassinatMLKWhiteA7";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatMLKWhiteA7")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatMLKWhiteA7"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatMLKWhiteA7_0A"];


                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AssassinatMLKWhiteA8";

            }
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatMLKWhiteA8")
            {

                // A8 inherits the single visible choice set by A7.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatMLKWhiteA8"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatMLKWhiteA8_0A"];


                ConversationManager.conv.codeNoeudConversation = "";
                // Both the A8 and A9 paths converge on the plain A10 node, which rewards
                // confidence instead of escalating.
                ConversationManager.conv.codeNoeudConversationA = "AssassinatMLKWhiteA10";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatMLKWhiteA9")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatMLKWhiteA9"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatMLKWhiteA9_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AssassinatMLKWhiteA10";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatMLKWhiteA10" || ConversationManager.conv.codeNoeudConversation == "AssassinatMLKWhiteA10*")
            {

                // Both endings queue the same investigation report on the case file before the
                // outcome is split.
                DossierAssassinatMLK.GetComponent<SecretFile>().IsNewRapport = true;
                DossierAssassinatMLK.GetComponent<SecretFile>().titreRapport = "rapportenquete";
                DossierAssassinatMLK.GetComponent<SecretFile>().rapport = "enqueteAssassinatMLKcomplot";

                // Plain A10 raises confidence by 10; A10* (chosen directly at A5) leaves
                // confidence unchanged and applies the escalation in the else block.
                if (ConversationManager.conv.codeNoeudConversation == "AssassinatMLKWhiteA10")
                {
                    VariablesUnivers.univers.ChangeConfiance(10);
                }
                else
                {
                    // GetComponentsInChildren searches the whole hierarchy under Offices. Each
                    // office gets the riot text appended to its existing report, not replacing it,
                    // and is flagged as having a new report.
                    foreach (OfficeStats _office in Offices.GetComponentsInChildren<OfficeStats>())
                    {
                        _office.officerapport = _office.officerapport + I18n.Fields["emeutesracialesMortMLK2"];
                        _office.isOfficerapport = true;
                        _office.nouveauRapport = true;

                        // This search is per office, so an organisation nested under two offices
                        // would be visited once for each.
                        foreach (Organisationmanager _organisation in _office.GetComponentsInChildren<Organisationmanager>())
                        {
                            // Only organisations with one of these two tags change, and each one
                            // gains 2 threat and 2 activity. For example, a tagged group at menace
                            // 3 and activite 1 ends at 5 and 3.
                            if (_organisation.tag == "MoorishTemple" || _organisation.tag == "blackNationalist")
                            {
                                _organisation.menace = _organisation.menace + 2;
                                _organisation.activite = _organisation.activite + 2;
                            }
                        }
                    }
                }





                // The final step of every route shows one choice, which leads to hang-up.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatMLKWhiteA10"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatMLKWhiteA10_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                // The next node given to choice A is the hang-up code handled at the top of this
                // method.
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }

        //---AssassinatMLKHumphrey
        else if (ConversationManager.conv.nomConversationEnCours == "AssassinatMLKHumphreyA")
        {
            // Empties the file's second call slot on every step, so the Humphrey call can only be
            // offered once. The sprite is still set, to Mickey.
            DossierAssassinatMLK.GetComponent<SecretFile>().conversation_2 = "";
            DossierAssassinatMLK.GetComponent<SecretFile>().interlocuteur2 = "";
            DossierAssassinatMLK.GetComponent<SecretFile>().SpriteCallTwo = Mickey;

            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                // Only this conversation shows the Humphrey portrait and name. Steps A1 to A6 keep
                // the single choice shown here.
                ConversationManager.conv.ImageInterlocuteur.sprite = Humphrey;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["DickHumphreyJournaliste"];

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatMLKHumphreyA"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatMLKHumphreyA_0A"];


                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AssassinatMLKHumphreyA1";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatMLKHumphreyA1")
            {
                // Linear chain "" → A1 → … → A6 with one choice per step and no branching.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatMLKHumphreyA1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatMLKHumphreyA1_0A"];


                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AssassinatMLKHumphreyA2";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatMLKHumphreyA2")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatMLKHumphreyA2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatMLKHumphreyA2_0A"];


                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AssassinatMLKHumphreyA3";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatMLKHumphreyA3")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatMLKHumphreyA3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatMLKHumphreyA3_0A"];


                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AssassinatMLKHumphreyA4";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatMLKHumphreyA4")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatMLKHumphreyA4"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatMLKHumphreyA4_0A"];


                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AssassinatMLKHumphreyA5";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatMLKHumphreyA5")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatMLKHumphreyA5"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatMLKHumphreyA5_0A"];


                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AssassinatMLKHumphreyA6";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatMLKHumphreyA6")
            {
                // The only effect of this call on the game state: self-control rises by 15 on the
                // last step, before hang-up.
                VariablesUnivers.univers.ChangeSelfControl(15);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatMLKHumphreyA6"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatMLKHumphreyA6_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }
        //---AssassinatMLKWhite
        else if (ConversationManager.conv.nomConversationEnCours == "AssassinatMLKWhiteB")
        {
            // These writes run on every step of the WhiteB call, queuing the second report and
            // pointing slot one to the WhiteD call. They also empty slot two, which removes the
            // Humphrey call.
            DossierAssassinatMLK.GetComponent<SecretFile>().IsNewRapport = true;
            DossierAssassinatMLK.GetComponent<SecretFile>().titreRapport = "rapportenquete";
            DossierAssassinatMLK.GetComponent<SecretFile>().rapport = "enqueteAssassinatMLKcomplot2";
            DossierAssassinatMLK.GetComponent<SecretFile>().conversation_1 = "AssassinatMLKWhiteD";
            DossierAssassinatMLK.GetComponent<SecretFile>().interlocuteur1 = "mickeyWhite";
            DossierAssassinatMLK.GetComponent<SecretFile>().SpriteCallOne = Mickey;
            DossierAssassinatMLK.GetComponent<SecretFile>().conversation_2 = "";
            DossierAssassinatMLK.GetComponent<SecretFile>().interlocuteur2 = "";
            DossierAssassinatMLK.GetComponent<SecretFile>().SpriteCallTwo = Mickey;

            // Opening step: shows only choice A, which B1 reuses without changing visibility.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Mickey;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["mickeyWhite"];

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatMLKWhiteB"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatMLKWhiteB_0A"];


                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AssassinatMLKWhiteB1";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatMLKWhiteB1")
            {

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatMLKWhiteB1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatMLKWhiteB1_0A"];


                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AssassinatMLKWhiteB2";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatMLKWhiteB2")
            {
                // Two-way choice. C is hidden and codeNoeudConversationC is not written, so only A
                // and B carry valid follow-ups here.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatMLKWhiteB2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatMLKWhiteB2_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["AssassinatMLKWhiteB2_0B"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AssassinatMLKWhiteB3";
                // B3 and B3* share the same text. The asterisk selects the costly outcome handled
                // in the next branch.
                ConversationManager.conv.codeNoeudConversationB = "AssassinatMLKWhiteB3*";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatMLKWhiteB3" || ConversationManager.conv.codeNoeudConversation == "AssassinatMLKWhiteB3*")
            {
                // B3* costs 10 confidence and triggers the same office escalation as the A10*
                // ending of the first call.
                if (ConversationManager.conv.codeNoeudConversation == "AssassinatMLKWhiteB3*")
                {
                    VariablesUnivers.univers.ChangeConfiance(-10);


                    // Same update as in the first call: append the riot text, flag each office,
                    // and add 2 threat and 2 activity to organisations with the two tags.
                    foreach (OfficeStats _office in Offices.GetComponentsInChildren<OfficeStats>())
                    {
                        _office.officerapport = _office.officerapport + I18n.Fields["emeutesracialesMortMLK2"];
                        _office.isOfficerapport = true;
                        _office.nouveauRapport = true;

                        foreach (Organisationmanager _organisation in _office.GetComponentsInChildren<Organisationmanager>())
                        {
                            if (_organisation.tag == "MoorishTemple" || _organisation.tag == "blackNationalist")
                            {
                                _organisation.menace = _organisation.menace + 2;
                                _organisation.activite = _organisation.activite + 2;
                            }
                        }
                    }

                    // Overrides the WhiteD target set at the top of this same call, so B3* leads
                    // to the WhiteC call and B3 to WhiteD. The override survives because the
                    // hang-up that follows is caught by the first check of this method, which
                    // empties the conversation name before this branch could run again.
                    DossierAssassinatMLK.GetComponent<SecretFile>().conversation_1 = "AssassinatMLKWhiteC";
                    DossierAssassinatMLK.GetComponent<SecretFile>().interlocuteur1 = "mickeyWhite";
                    DossierAssassinatMLK.GetComponent<SecretFile>().SpriteCallOne = Mickey;
                }

                // Both variants end with one choice leading to hang-up.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatMLKWhiteB3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatMLKWhiteB3_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }
        else if (ConversationManager.conv.nomConversationEnCours == "AssassinatMLKWhiteC")
        {
            // Empties slot one on every step, so WhiteC, like WhiteD, is a last call with no
            // follow-up.
            DossierAssassinatMLK.GetComponent<SecretFile>().conversation_1 = "";
            DossierAssassinatMLK.GetComponent<SecretFile>().interlocuteur1 = "";
            DossierAssassinatMLK.GetComponent<SecretFile>().SpriteCallOne = Mickey;

            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Mickey;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["mickeyWhite"];

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatMLKWhiteC"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatMLKWhiteC_0A"];


                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AssassinatMLKWhiteC1";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatMLKWhiteC1")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatMLKWhiteC1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatMLKWhiteC1_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AssassinatMLKWhiteC2";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatMLKWhiteC2")
            {
                // This route gains 20 confidence. With the -10 taken at B3*, the net change along
                // this path is +10.
                VariablesUnivers.univers.ChangeConfiance(20);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatMLKWhiteC2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatMLKWhiteC2_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                // Ends the call through the hang-up node.
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }
        else if (ConversationManager.conv.nomConversationEnCours == "AssassinatMLKWhiteD")
        {
            // Same clearing as WhiteC: after this call the file offers no first-slot call.
            DossierAssassinatMLK.GetComponent<SecretFile>().conversation_1 = "";
            DossierAssassinatMLK.GetComponent<SecretFile>().interlocuteur1 = "";
            DossierAssassinatMLK.GetComponent<SecretFile>().SpriteCallOne = Mickey;

            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Mickey;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["mickeyWhite"];

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatMLKWhiteD"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatMLKWhiteD_0A"];


                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AssassinatMLKWhiteD1";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatMLKWhiteD1")
            {
                // This route gains 10 confidence; the B3 path leading here took no penalty.
                VariablesUnivers.univers.ChangeConfiance(10);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatMLKWhiteD1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatMLKWhiteD1_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }
    }

    /// <summary>
    /// Plays a one-shot clip only when the global sound setting is on.
    /// </summary>
    void MakeSound(AudioClip originalClip)
    {
        if (MenuManager.menu.soundOn)
        {
            // PlayClipAtPoint creates a temporary audio source at this object's position, which
            // Unity destroys after the clip ends, so the sound finishes even though the panel is
            // deactivated right after.
            AudioSource.PlayClipAtPoint(originalClip, transform.position);
        }
    }


    // Update is called once per frame
    void Update()
    {

    }
}
