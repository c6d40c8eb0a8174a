/*
 * Runs one game period's phone conversations as hand-written node graphs, one graph per
 * conversation name. AiguillageConversation is the single entry point. It reads the current
 * conversation name and node code from the shared ConversationManager.conv, then fills that
 * manager's portrait, speaker name, main text and up to three choice labels from I18n.Fields. It
 * also applies any game-state effect tied to the node and writes the node code that each visible
 * choice leads to. A node code of "racrocher" or "raccrocher" ends the call through PhoneManager.
 * Awake publishes the instance through the static conv field, and Start borrows the three choice
 * objects from ConversationManager.conv.
 */
using UnityEngine;

/// <summary>
/// Holds the portraits and scene references the dispatcher needs. Everything that tracks progress
/// lives on ConversationManager.conv: the conversation name, the node codes and the texts. This
/// component therefore keeps no conversation progress of its own between calls to
/// AiguillageConversation.
/// </summary>
public class Conversation_1969 : MonoBehaviour
{
    /// <summary>
    /// Static handle set in Awake so other scripts can reach this dispatcher. If several instances
    /// exist, the one whose Awake runs last is the one stored here.
    /// </summary>
    public static Conversation_1969 conv;

    /// <summary>
    /// Portraits assigned in the inspector. Each conversation's introduction node copies one of
    /// them into ConversationManager.conv.ImageInterlocuteur. AdonisKo is used only by the
    /// LunarcOctobreWM1969 conversation, and the other three Adonis conversations use Adonis.
    /// </summary>
    public Sprite Nixon, Gandy, Maraud, Adonis, AdonisKo, Tolson;
    /// <summary>
    /// Start overwrites the three choice objects with the manager's own, so inspector values for
    /// them do not survive. Offices must be assigned, because AiguillageConversation searches it
    /// for OfficeStats at the start of every call, hang-ups included.
    /// </summary>
    public GameObject ObjetChoixA, ObjetChoixB, ObjetChoixC, Offices;

    /// <summary>
    /// Reads ConversationManager.conv, so that static must already be set when this Start runs. For
    /// objects present at scene load, Unity calls every Awake before any Start. After this runs,
    /// ObjetChoixA, B and C here and on the manager refer to the same GameObjects, so the SetActive
    /// calls in AiguillageConversation change what the manager displays.
    /// </summary>
    void Start()
    {
        this.ObjetChoixA = ConversationManager.conv.ObjetChoixA;
        this.ObjetChoixB = ConversationManager.conv.ObjetChoixB;
        this.ObjetChoixC = ConversationManager.conv.ObjetChoixC;
    }
    /// <summary>
    /// Assigns the static handle during Awake. Scripts that look up Conversation_1969.conv in their
    /// own Start therefore find it already set, as long as this object is active at scene load.
    /// </summary>
    void Awake()
    {
        conv = this;
    }
    /// <summary>
    /// Advances the current conversation by one node per call. It first checks for a hang-up code,
    /// then selects the branch for nomConversationEnCours, then selects the node inside that branch
    /// by codeNoeudConversation. Each node resets codeNoeudConversation to an empty string and
    /// stores follow-up codes in codeNoeudConversationA, B or C. This method never reads those
    /// three, so the next node is reached only when a caller copies one of them into
    /// codeNoeudConversation before calling again. An unknown name or node code matches no branch
    /// and changes nothing.
    /// </summary>
    public void AiguillageConversation()
    {
        // Collected before any branch, so it runs even for a hang-up. Called with no argument,
        // GetComponentsInChildren includes Offices itself if it carries an OfficeStats, and skips
        // inactive GameObjects. Only the nodes that change organisations iterate over the result.
        OfficeStats[] AllOffices = Offices.GetComponentsInChildren<OfficeStats>();

        // Checked ahead of the conversation name, so a hang-up code ends any conversation whatever
        // its name. Both spellings are accepted, and every closing node below writes the first
        // spelling into codeNoeudConversationA.
        if (ConversationManager.conv.codeNoeudConversation == "racrocher" || ConversationManager.conv.codeNoeudConversation == "raccrocher")
        {
            // Both codes are cleared before hanging up. A call made afterwards with an empty name
            // matches no branch. A new conversation name given with an empty node code lands on
            // that conversation's introduction.
            ConversationManager.conv.nomConversationEnCours = "";
            ConversationManager.conv.codeNoeudConversation = "";

            // The hang-up itself is handled by PhoneManager. This branch leaves the choice
            // objects, texts and portrait exactly as the last node set them.
            PhoneManager.phone.Racrocher();
        }

        //CONVERSATION HELEN GANDY
        else if (ConversationManager.conv.nomConversationEnCours == "MissGandyMars1969")
        {
            //Introduction
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                // Introduction node. An empty node code means a conversation has just been
                // selected, so this is the only place in each conversation where the portrait and
                // speaker name are set. Later nodes of the same conversation leave them as they
                // are.
                ConversationManager.conv.ImageInterlocuteur.sprite = Gandy;
                // Every displayed string is looked up by key in I18n.Fields. The speaker name has
                // its own key. The main text key is the node's code, or the conversation name for
                // the introduction. Each choice label key adds _0A, _0B or _0C to that text key.
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["helenGandy"];

                // Each introduction sets all three choice objects explicitly. This means a
                // conversation never inherits the B or C buttons left visible by the last node of
                // a previous conversation.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MissGandyMars1969"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MissGandyMars1969_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                // Linear step: only choice A is visible, so only codeNoeudConversationA receives a
                // target. The empty node code set just above would replay this introduction if the
                // method ran again before a choice code is copied in.
                ConversationManager.conv.codeNoeudConversationA = "MissGandyMars1969A";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "MissGandyMars1969A")
            {
                // Node A does not touch the choice objects. The single A button from the
                // introduction stays the only one shown through nodes A, B and C.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MissGandyMars1969A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MissGandyMars1969A_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MissGandyMars1969B";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "MissGandyMars1969B")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MissGandyMars1969B"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MissGandyMars1969B_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MissGandyMars1969C";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "MissGandyMars1969C")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MissGandyMars1969C"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MissGandyMars1969C_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MissGandyMars1969D";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "MissGandyMars1969D")
            {
                // First branching point of this call: all three choice objects are switched on,
                // and each button gets its own follow-up code below.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(true);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MissGandyMars1969D"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MissGandyMars1969D_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["MissGandyMars1969D_0B"];
                ConversationManager.conv.TexteChoixC.text = I18n.Fields["MissGandyMars1969D_0C"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MissGandyMars1969E";
                // The trailing asterisk marks a variant of the same node. Choices A and B both
                // reach the node that tests for E and E*, which shows the same text but applies a
                // different effect. Choice C leads to the separate node F.
                ConversationManager.conv.codeNoeudConversationB = "MissGandyMars1969E*";
                ConversationManager.conv.codeNoeudConversationC = "MissGandyMars1969F";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "MissGandyMars1969E" || ConversationManager.conv.codeNoeudConversation == "MissGandyMars1969E*")
            {
                // The effect depends on which code arrived. The plain code raises self-control by
                // 5, and the starred code raises confidence by 5. Each effect is applied once,
                // when the node is entered and before its text is shown.
                if (ConversationManager.conv.codeNoeudConversation == "MissGandyMars1969E")
                {
                    VariablesUnivers.univers.ChangeSelfControl(5);
                }
                else { VariablesUnivers.univers.ChangeConfiance(5); }


                // Back to a single button, which hides the B and C buttons that node D had shown.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                // Both variants use the unstarred key. E and E* therefore display identical text
                // and differ only in the effect applied above.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MissGandyMars1969E"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MissGandyMars1969E_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                // Choice A of this closing node carries the hang-up code. The next call that
                // receives it ends the conversation through the branch at the top of the method.
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "MissGandyMars1969F")
            {
                // Node F trades confidence for self-control, at -5 and +10. Reaching it through
                // choice C gives a different profile from the +5 that choices A or B give.
                VariablesUnivers.univers.ChangeConfiance(-5);
                VariablesUnivers.univers.ChangeSelfControl(10);

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                // F has its own text key, unlike the shared E node. Its single choice also ends
                // the call.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MissGandyMars1969F"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MissGandyMars1969F_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }




        //CONVERSATION RICHARD NIXON
        else if (ConversationManager.conv.nomConversationEnCours == "NixonMai1969")
        {
            //Introduction
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                // The same portrait and speaker name key are reused by the NixonNovembre1969
                // conversation further down.
                ConversationManager.conv.ImageInterlocuteur.sprite = Nixon;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["richardNixonPresident"];

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["NixonMai1969"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["NixonMai1969_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                // This conversation has no branching and no effect. It runs the introduction and
                // nodes A, B and C, each with one button, and then hangs up.
                ConversationManager.conv.codeNoeudConversationA = "NixonMai1969A";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "NixonMai1969A")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["NixonMai1969A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["NixonMai1969A_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "NixonMai1969B";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "NixonMai1969B")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["NixonMai1969B"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["NixonMai1969B_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "NixonMai1969C";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "NixonMai1969C")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["NixonMai1969C"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["NixonMai1969C_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                // Last of the four nodes. Its single button carries the hang-up code.
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }

        //CONVERSATION JOHN MARAUD MAI 69
        else if (ConversationManager.conv.nomConversationEnCours == "MaraudMai1969")
        {
            //Introduction
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                // Portrait and name key shared with the MaraudJuil1969 conversation, which sets
                // them again in its own introduction.
                ConversationManager.conv.ImageInterlocuteur.sprite = Maraud;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["johnmaraud"];

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudMai1969"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudMai1969_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                // The introduction and node A are linear. The first choice appears at node B.
                ConversationManager.conv.codeNoeudConversationA = "MaraudMai1969A";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "MaraudMai1969A")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudMai1969A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudMai1969A_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudMai1969B";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "MaraudMai1969B")
            {
                // Two buttons here, with C explicitly hidden. The codes sent by A and B differ
                // only by the asterisk.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudMai1969B"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudMai1969B_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["MaraudMai1969B_0B"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudMai1969C";
                // Both codes lead to the same node, which reads the asterisk to choose its effect.
                ConversationManager.conv.codeNoeudConversationB = "MaraudMai1969C*";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "MaraudMai1969C" || ConversationManager.conv.codeNoeudConversation == "MaraudMai1969C*")
            {
                // Plain code gives +20 self-control and +20 confidence. The starred code gives -10
                // self-control and +40 confidence. Summed, the plain choice totals +40 and the
                // starred one +30, with the starred choice weighted toward confidence.
                if (ConversationManager.conv.codeNoeudConversation == "MaraudMai1969C")
                {
                    VariablesUnivers.univers.ChangeSelfControl(20);
                    VariablesUnivers.univers.ChangeConfiance(20);
                }
                else
                {
                    VariablesUnivers.univers.ChangeSelfControl(-10);
                    VariablesUnivers.univers.ChangeConfiance(40);
                }



                // Returns to a single button after the two-way choice.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                // Both variants display the unstarred key's text.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudMai1969C"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudMai1969C_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                // Unlike the Gandy variants, this shared node does not hang up: it continues to
                // node D.
                ConversationManager.conv.codeNoeudConversationA = "MaraudMai1969D";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "MaraudMai1969D")
            {
                // Node D sets no choice objects, so the single button from the node above remains.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudMai1969D"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudMai1969D_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                // Closing node of this conversation: choice A hangs up.
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }

        //CONVERSATION JOHN MARAUD JUILLET 69
        else if (ConversationManager.conv.nomConversationEnCours == "MaraudJuil1969")
        {
            //Introduction
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                // The introduction reuses the Maraud portrait and name key, setting them again
                // because the previous conversation may have shown another speaker.
                ConversationManager.conv.ImageInterlocuteur.sprite = Maraud;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["johnmaraud"];

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudJuil1969"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudJuil1969_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudJuil1969A";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "MaraudJuil1969A")
            {
                // The branching comes right after the introduction, and all three buttons are
                // shown.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(true);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudJuil1969A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudJuil1969A_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["MaraudJuil1969A_0B"];
                ConversationManager.conv.TexteChoixC.text = I18n.Fields["MaraudJuil1969A_0C"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudJuil1969B";
                ConversationManager.conv.codeNoeudConversationB = "MaraudJuil1969B*";
                // Three variants of one follow-up node: no asterisk, one asterisk and two
                // asterisks. The receiving node tests them in that order.
                ConversationManager.conv.codeNoeudConversationC = "MaraudJuil1969B**";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "MaraudJuil1969B" || ConversationManager.conv.codeNoeudConversation == "MaraudJuil1969B*" || ConversationManager.conv.codeNoeudConversation == "MaraudJuil1969B**")
            {
                // Choice A sets MaraudRoueLibre and strengthens the legal file of certain
                // organisations. Choice B sets the same flag but raises self-control instead.
                // Choice C leaves the flag untouched.
                if (ConversationManager.conv.codeNoeudConversation == "MaraudJuil1969B")
                {
                    VariablesUnivers.univers.MaraudRoueLibre = true;
                    // Walks every Organisationmanager found under each office collected at the top
                    // of the method, at any depth below it.
                    foreach (OfficeStats office in AllOffices)
                    {
                        foreach (Organisationmanager orgs in office.GetComponentsInChildren<Organisationmanager>())
                        {
                            // Matching here uses the Unity tag of the organisation's GameObject.
                            // This differs from the nom field that the other organisation updates
                            // in this file compare.
                            if (orgs.tag == "communiste" || orgs.tag == "blackNationalist")
                            {
                                // Capped at 100 after the addition, with no lower bound applied. A
                                // score of 92 becomes 107 and is set back to 100, while 60 simply
                                // becomes 75.
                                orgs.score_dossier_juridique += 15;
                                if (orgs.score_dossier_juridique > 100) { orgs.score_dossier_juridique = 100; }
                            }
                        }
                    }
                }
                else if (ConversationManager.conv.codeNoeudConversation == "MaraudJuil1969B*")
                {
                    // Choice B sets the same flag as A and adds 10 self-control, but changes no
                    // organisation.
                    VariablesUnivers.univers.MaraudRoueLibre = true;
                    VariablesUnivers.univers.ChangeSelfControl(10);
                }
                else
                {
                    // Choice C sets no flag and gives -10 self-control and +15 confidence. It is
                    // the only variant here that lowers a value.
                    VariablesUnivers.univers.ChangeSelfControl(-10);
                    VariablesUnivers.univers.ChangeConfiance(15);
                }



                // Returns to a single button, hiding the B and C buttons opened by node A.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                // All three variants share the unstarred text key and end the call through choice
                // A.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudJuil1969B"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudJuil1969B_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }

        //CONVERSATION CLYDE TOLSON JUILLET 69
        else if (ConversationManager.conv.nomConversationEnCours == "TolsonJuil1969")
        {
            //Introduction
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                // The introduction sets the Tolson portrait and name key, which no other
                // conversation in this file uses.
                ConversationManager.conv.ImageInterlocuteur.sprite = Tolson;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["clydeTolson"];

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TolsonJuil1969"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TolsonJuil1969_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                // The introduction and node A are linear. Node B carries the only choice in this
                // conversation.
                ConversationManager.conv.codeNoeudConversationA = "TolsonJuil1969A";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "TolsonJuil1969A")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TolsonJuil1969A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TolsonJuil1969A_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "TolsonJuil1969B";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "TolsonJuil1969B")
            {
                // Two buttons, with C hidden. A and B lead to the same node, differing by the
                // asterisk.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TolsonJuil1969B"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TolsonJuil1969B_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["TolsonJuil1969B_0B"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "TolsonJuil1969C";
                ConversationManager.conv.codeNoeudConversationB = "TolsonJuil1969C*";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "TolsonJuil1969C" || ConversationManager.conv.codeNoeudConversation == "TolsonJuil1969C*")
            {
                // Mirror-image effects of size 2. Choice A gives +2 self-control and -2
                // confidence, and choice B gives the reverse, so neither choice changes the sum of
                // the two.
                if (ConversationManager.conv.codeNoeudConversation == "TolsonJuil1969C")
                {
                    VariablesUnivers.univers.ChangeSelfControl(2);
                    VariablesUnivers.univers.ChangeConfiance(-2);
                }
                else
                {
                    VariablesUnivers.univers.ChangeSelfControl(-2);
                    VariablesUnivers.univers.ChangeConfiance(2);
                }

                // Returns to one button, and the shared text ends the call.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TolsonJuil1969C"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TolsonJuil1969C_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }

        //CONVERSATION ADONIS LUNARC JUIN 1969
        else if (ConversationManager.conv.nomConversationEnCours == "LunarcJuin1969")
        {
            //Introduction
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                // First of four Adonis conversations. This one runs the introduction plus eleven
                // one-button nodes, A through K, before the only choice at node K.
                ConversationManager.conv.ImageInterlocuteur.sprite = Adonis;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["adonisLunarc"];

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcJuin1969"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcJuin1969_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                // The introduction's button leads to A. Nodes A to J only swap texts and the next
                // code, keeping the single button set here.
                ConversationManager.conv.codeNoeudConversationA = "LunarcJuin1969A";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "LunarcJuin1969A")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcJuin1969A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcJuin1969A_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcJuin1969B";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "LunarcJuin1969B")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcJuin1969B"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcJuin1969B_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcJuin1969C";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "LunarcJuin1969C")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcJuin1969C"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcJuin1969C_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcJuin1969D";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "LunarcJuin1969D")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcJuin1969D"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcJuin1969D_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcJuin1969E";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "LunarcJuin1969E")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcJuin1969E"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcJuin1969E_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcJuin1969F";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "LunarcJuin1969F")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcJuin1969F"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcJuin1969F_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcJuin1969G";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "LunarcJuin1969G")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcJuin1969G"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcJuin1969G_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcJuin1969H";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "LunarcJuin1969H")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcJuin1969H"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcJuin1969H_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcJuin1969I";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "LunarcJuin1969I")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcJuin1969I"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcJuin1969I_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcJuin1969J";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "LunarcJuin1969J")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcJuin1969J"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcJuin1969J_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcJuin1969K";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "LunarcJuin1969K")
            {
                // Entering node K reshapes the organisation named SDS in each office before the
                // three-way choice is shown. The change therefore happens whichever choice
                // follows.
                foreach (OfficeStats office in AllOffices)
                {
                    foreach (Organisationmanager orgs in office.GetComponentsInChildren<Organisationmanager>())
                    {
                        if (orgs.nom == "SDS")
                        {
                            // Threat and activity each drop by 5, with a floor at 0 applied only
                            // after the subtraction. A threat of 3 becomes -2 and is raised to 0,
                            // and an activity of 12 becomes 7.
                            orgs.menace -= 5; orgs.activite -= 5;
                            if (orgs.menace < 0) { orgs.menace = 0; }
                            if (orgs.activite < 0) { orgs.activite = 0; }

                            // The current activity and its detail are replaced with fixed codes,
                            // and dissensions is switched on, whatever their previous values.
                            orgs.activite_enCours = "QuerellesDoctrinaires";
                            orgs.detailActivite_enCours = "DetailsQuerellesDoctrinaires";
                            orgs.dissensions = true;

                            // The rename comes last in the block. The nom test for this
                            // organisation has already been made, so the loop is not affected.
                            // From then on, any test of nom against SDS in this file no longer
                            // matches it, so re-entering node K changes it only once. The
                            // September node's SDS update also skips it.
                            orgs.Biographie = "histoireSDS69";
                            orgs.nom = "WSA";
                        }
                    }
                }

                // All three buttons appear for the choice that fixes the value of AdonisApres69.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(true);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcJuin1969K"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcJuin1969K_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["LunarcJuin1969K_0B"];
                ConversationManager.conv.TexteChoixC.text = I18n.Fields["LunarcJuin1969K_0C"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcJuin1969L";
                ConversationManager.conv.codeNoeudConversationB = "LunarcJuin1969L*";
                // The three codes differ only by the number of asterisks, and all reach the node
                // below.
                ConversationManager.conv.codeNoeudConversationC = "LunarcJuin1969L**";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "LunarcJuin1969L" || ConversationManager.conv.codeNoeudConversation == "LunarcJuin1969L*" || ConversationManager.conv.codeNoeudConversation == "LunarcJuin1969L**")
            {
                // Records the choice as one of three strings in AdonisApres69. Nothing in this
                // method reads the value back. Since only these three codes reach the node, one of
                // the branches always writes it.
                if (ConversationManager.conv.codeNoeudConversation == "LunarcJuin1969L")
                {
                    VariablesUnivers.univers.AdonisApres69 = "PL";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "LunarcJuin1969L*")
                {
                    VariablesUnivers.univers.AdonisApres69 = "RYM";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "LunarcJuin1969L**")
                {
                    VariablesUnivers.univers.AdonisApres69 = "WEATHERMAN";
                }



                // The closing node drops back to one button, hiding the B and C buttons that node
                // K showed.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                // All three choices display the same closing text from the unstarred key.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcJuin1969L"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcJuin1969L_0A"];


                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }

        //CONVERSATION ADONIS LUNARC SEPT 1969
        else if (ConversationManager.conv.nomConversationEnCours == "LunarcSeptembre1969")
        {
            //Introduction
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                // Second Adonis conversation: eight one-button nodes, A through H, after the
                // introduction. Its only effect happens on entering node H.
                ConversationManager.conv.ImageInterlocuteur.sprite = Adonis;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["adonisLunarc"];

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcSeptembre1969"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcSeptembre1969_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                // The introduction's single choice leads to A. Nodes A to G keep the single-button
                // state unchanged.
                ConversationManager.conv.codeNoeudConversationA = "LunarcSeptembre1969A";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "LunarcSeptembre1969A")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcSeptembre1969A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcSeptembre1969A_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcSeptembre1969B";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "LunarcSeptembre1969B")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcSeptembre1969B"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcSeptembre1969B_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcSeptembre1969C";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "LunarcSeptembre1969C")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcSeptembre1969C"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcSeptembre1969C_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcSeptembre1969D";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "LunarcSeptembre1969D")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcSeptembre1969D"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcSeptembre1969D_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcSeptembre1969E";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "LunarcSeptembre1969E")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcSeptembre1969E"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcSeptembre1969E_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcSeptembre1969F";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "LunarcSeptembre1969F")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcSeptembre1969F"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcSeptembre1969F_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcSeptembre1969G";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "LunarcSeptembre1969G")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcSeptembre1969G"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcSeptembre1969G_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcSeptembre1969H";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "LunarcSeptembre1969H")
            {
                // Organisations are selected by nom against two fixed names. An organisation
                // renamed by the LunarcJuin1969 node K no longer matches the first name.
                foreach (OfficeStats office in AllOffices)
                {
                    foreach (Organisationmanager orgs in office.GetComponentsInChildren<Organisationmanager>())
                    {
                        // Both named organisations gain 30 information, capped at 100: 85 becomes
                        // 115 and is set to 100.
                        if (orgs.nom == "SDS" ||orgs.nom == "PLP")
                        { 
                            orgs.score_information += 30; 
                            if (orgs.score_information>100) { orgs.score_information = 100; }
                        }
                        // A separate test, so the organisation that matched above also loses 1
                        // size here, floored at 0. A size of 0 drops to -1 and is reset to 0.
                        if (orgs.nom == "SDS")
                        {
                            orgs.taille -= 1;
                            if (orgs.taille<0) { orgs.taille = 0; }
                        }
                    }
                }

                // No SetActive calls in this node. The single A button from the introduction is
                // still the only one shown, because nodes A to G never changed the choice objects.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcSeptembre1969H"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcSeptembre1969H_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcSeptembre1969I";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "LunarcSeptembre1969I")
            {


                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcSeptembre1969I"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcSeptembre1969I_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }

        //CONVERSATION ADONIS LUNARC SEPT 1969 RYM
        else if (ConversationManager.conv.nomConversationEnCours == "LunarcSeptembreRYM1969")
        {
            //Introduction
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                // Third Adonis conversation, with the same portrait and name key. It has five
                // one-button nodes before its effect at node E.
                ConversationManager.conv.ImageInterlocuteur.sprite = Adonis;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["adonisLunarc"];

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcSeptembreRYM1969"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcSeptembreRYM1969_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                // Linear chain A through D, with no choices and no state changes.
                ConversationManager.conv.codeNoeudConversationA = "LunarcSeptembreRYM1969A";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "LunarcSeptembreRYM1969A")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcSeptembreRYM1969A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcSeptembreRYM1969A_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcSeptembreRYM1969B";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "LunarcSeptembreRYM1969B")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcSeptembreRYM1969B"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcSeptembreRYM1969B_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcSeptembreRYM1969C";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "LunarcSeptembreRYM1969C")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcSeptembreRYM1969C"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcSeptembreRYM1969C_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcSeptembreRYM1969D";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "LunarcSeptembreRYM1969D")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcSeptembreRYM1969D"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcSeptembreRYM1969D_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcSeptembreRYM1969E";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "LunarcSeptembreRYM1969E")
            {
                foreach (OfficeStats office in AllOffices)
                {
                    foreach (Organisationmanager orgs in office.GetComponentsInChildren<Organisationmanager>())
                    {
                        // Both named organisations gain 20 information, capped at 100. The name
                        // test is an exact, case-sensitive C# comparison, so the Weatherman
                        // spelling here is distinct from the uppercase WEATHERMAN stored in
                        // AdonisApres69.
                        if (orgs.nom == "RYM" || orgs.nom == "Weatherman")
                        {
                            orgs.score_information += 20;
                            if (orgs.score_information > 100) { orgs.score_information = 100; }
                        }
                        // A second, separate test. The organisation named RYM, having just gained
                        // information, also gets dissensions set. Setting it again leaves it true.
                        if (orgs.nom == "RYM")
                        {
                            orgs.dissensions = true;
                        }
                    }
                }

                // The effect above is applied on entry, before this closing text is shown. Its
                // single button hangs up.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcSeptembreRYM1969E"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcSeptembreRYM1969E_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }

        //CONVERSATION ADONIS LUNARC SEPT 1969 WM
        else if (ConversationManager.conv.nomConversationEnCours == "LunarcSeptembreWM1969")
        {
            //Introduction
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                // Fourth Adonis conversation, with the same portrait as the other Adonis calls
                // except the October one. It runs seven one-button nodes, A through G, with its
                // effect at G.
                ConversationManager.conv.ImageInterlocuteur.sprite = Adonis;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["adonisLunarc"];

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcSeptembreWM1969"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcSeptembreWM1969_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                // Linear chain A through F, with no choices and no effects.
                ConversationManager.conv.codeNoeudConversationA = "LunarcSeptembreWM1969A";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "LunarcSeptembreWM1969A")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcSeptembreWM1969A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcSeptembreWM1969A_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcSeptembreWM1969B";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "LunarcSeptembreWM1969B")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcSeptembreWM1969B"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcSeptembreWM1969B_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcSeptembreWM1969C";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "LunarcSeptembreWM1969C")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcSeptembreWM1969C"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcSeptembreWM1969C_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcSeptembreWM1969D";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "LunarcSeptembreWM1969D")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcSeptembreWM1969D"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcSeptembreWM1969D_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcSeptembreWM1969E";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "LunarcSeptembreWM1969E")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcSeptembreWM1969E"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcSeptembreWM1969E_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcSeptembreWM1969F";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "LunarcSeptembreWM1969F")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcSeptembreWM1969F"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcSeptembreWM1969F_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcSeptembreWM1969G";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "LunarcSeptembreWM1969G")
            {
                // Only the organisation whose nom equals Weatherman exactly is changed on entering
                // node G.
                foreach (OfficeStats office in AllOffices)
                {
                    foreach (Organisationmanager orgs in office.GetComponentsInChildren<Organisationmanager>())
                    {
                        if (orgs.nom == "Weatherman")
                        {
                            // Each of the two scores is raised and then capped at 100 on its own.
                            // Information of 80 becomes 110 and is set to 100. A legal file of 70
                            // becomes 85 and stays there.
                            orgs.score_information += 30;
                            orgs.score_dossier_juridique += 15;
                            if (orgs.score_information > 100) { orgs.score_information = 100; }
                            if (orgs.score_dossier_juridique > 100) { orgs.score_dossier_juridique = 100; }
                        }
                    }
                }

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcSeptembreWM1969G"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcSeptembreWM1969G_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                // Closing node: its single button carries the hang-up code.
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }

        //CONVERSATION ADONIS LUNARC OCT 1969 WM
        else if (ConversationManager.conv.nomConversationEnCours == "LunarcOctobreWM1969")
        {
            //Introduction
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                // The only introduction that uses the AdonisKo portrait. The speaker name key is
                // the same one the other Adonis conversations use.
                ConversationManager.conv.ImageInterlocuteur.sprite = AdonisKo;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["adonisLunarc"];

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcOctobreWM1969"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcOctobreWM1969_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                // A linear conversation of the introduction plus nodes A through K, all with one
                // button and no state changes, ending in a hang-up.
                ConversationManager.conv.codeNoeudConversationA = "LunarcOctobreWM1969A";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "LunarcOctobreWM1969A")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcOctobreWM1969A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcOctobreWM1969A_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcOctobreWM1969B";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "LunarcOctobreWM1969B")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcOctobreWM1969B"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcOctobreWM1969B_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcOctobreWM1969C";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "LunarcOctobreWM1969C")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcOctobreWM1969C"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcOctobreWM1969C_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcOctobreWM1969D";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "LunarcOctobreWM1969D")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcOctobreWM1969D"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcOctobreWM1969D_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcOctobreWM1969E";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "LunarcOctobreWM1969E")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcOctobreWM1969E"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcOctobreWM1969E_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcOctobreWM1969F";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "LunarcOctobreWM1969F")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcOctobreWM1969F"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcOctobreWM1969F_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcOctobreWM1969G";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "LunarcOctobreWM1969G")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcOctobreWM1969G"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcOctobreWM1969G_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcOctobreWM1969H";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "LunarcOctobreWM1969H")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcOctobreWM1969H"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcOctobreWM1969H_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcOctobreWM1969I";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "LunarcOctobreWM1969I")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcOctobreWM1969I"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcOctobreWM1969I_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcOctobreWM1969J";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "LunarcOctobreWM1969J")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcOctobreWM1969J"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcOctobreWM1969J_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcOctobreWM1969K";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "LunarcOctobreWM1969K")
            {             

                // Last node of this chain: its only choice ends the call.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcOctobreWM1969K"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcOctobreWM1969K_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }

        //CONVERSATION RICHARD NIXON NOV 1969
        else if (ConversationManager.conv.nomConversationEnCours == "NixonNovembre1969")
        {
            //Introduction
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                // Same portrait and name key as the NixonMai1969 conversation.
                ConversationManager.conv.ImageInterlocuteur.sprite = Nixon;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["richardNixonPresident"];

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["NixonNovembre1969"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["NixonNovembre1969_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                // Nodes A through D are linear. The only choice comes at node E.
                ConversationManager.conv.codeNoeudConversationA = "NixonNovembre1969A";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "NixonNovembre1969A")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["NixonNovembre1969A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["NixonNovembre1969A_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "NixonNovembre1969B";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "NixonNovembre1969B")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["NixonNovembre1969B"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["NixonNovembre1969B_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "NixonNovembre1969C";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "NixonNovembre1969C")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["NixonNovembre1969C"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["NixonNovembre1969C_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "NixonNovembre1969D";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "NixonNovembre1969D")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["NixonNovembre1969D"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["NixonNovembre1969D_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "NixonNovembre1969E";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "NixonNovembre1969E")
            {
                // Two-way split whose branches share no node. A leads to F and then G, and B leads
                // to Fbis and then Gbis. Each branch has its own text keys and ends in a hang-up.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["NixonNovembre1969E"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["NixonNovembre1969E_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["NixonNovembre1969E_0B"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "NixonNovembre1969F";
                ConversationManager.conv.codeNoeudConversationB = "NixonNovembre1969Fbis";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "NixonNovembre1969F")
            {
                // Choice A sets NixonLeaks and adds 20 confidence. Nothing in this method clears
                // the flag, so it stays set after the call ends.
                VariablesUnivers.univers.NixonLeaks = true;
                VariablesUnivers.univers.ChangeConfiance(20);

                // Returns to one button after the split, hiding the B button that node E showed.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["NixonNovembre1969F"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["NixonNovembre1969F_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                // The A path continues to G, which repeats the single-button layout without
                // touching the choice objects.
                ConversationManager.conv.codeNoeudConversationA = "NixonNovembre1969G";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "NixonNovembre1969G")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["NixonNovembre1969G"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["NixonNovembre1969G_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                // End of the A path: the hang-up code.
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "NixonNovembre1969Fbis")
            {
                // Choice B gives -10 confidence and +10 self-control. NixonLeaks is left as it
                // was.
                VariablesUnivers.univers.ChangeConfiance(-10);
                VariablesUnivers.univers.ChangeSelfControl(10);

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["NixonNovembre1969Fbis"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["NixonNovembre1969Fbis_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                // The B path continues to Gbis, its own closing node, instead of joining G.
                ConversationManager.conv.codeNoeudConversationA = "NixonNovembre1969Gbis";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "NixonNovembre1969Gbis")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["NixonNovembre1969Gbis"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["NixonNovembre1969Gbis_0A"];

                //Valeurs pour Vrai ou Faux
                ConversationManager.conv.codeNoeudConversation = "";
                // End of the B path: its single button hangs up, the same as at the end of the A
                // path.
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
