/*
 * Runs the branching phone dialogues for three conversations, one step per call, using the
 * ConversationManager singleton as shared state. Each call of AiguillageConversation reads the
 * current conversation name and node code, then fills the portrait, speaker name, main text and
 * choice labels from I18n.Fields, and shows or hides the choice buttons. It then clears the
 * current code and writes the follow-up codes into codeNoeudConversationA, B and C. A code with
 * trailing stars is a variant of the same node: it applies its own changes to trust, self-control
 * or the mafia organisations' stats before the shared text is shown. Hang-up codes end the call
 * through PhoneManager, whatever conversation is running.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;


public class Conversations1957 : MonoBehaviour
{
    /// <summary>
    /// Set in Awake, so other scripts can reach this component through Conversations1957.conv. If
    /// several instances exist, the last one to wake wins.
    /// </summary>
    public static Conversations1957 conv;

    /// <summary>
    /// Portraits assigned in the inspector. The opening node of a conversation puts one of them
    /// into ConversationManager.conv.ImageInterlocuteur.
    /// </summary>
    public Sprite WilliamRogers;
    public Sprite CarthaDeloach;
    public Sprite DickHumphrey;
    public Sprite JohnMaraud;

    /// <summary>
    /// Public, but Start overwrites all three with ConversationManager's objects, so anything set
    /// in the inspector is replaced at startup.
    /// </summary>
    public GameObject ObjetChoixA;
    public GameObject ObjetChoixB;
    public GameObject ObjetChoixC;

    /// <summary>
    /// Parent object that is searched for OfficeStats children on every call. The stat changes
    /// below reach only organisations found under these offices.
    /// </summary>
    public GameObject Offices;

    /// <summary>
    /// ConversationManager.conv must already be assigned when this runs, otherwise reading its
    /// choice objects throws a NullReferenceException.
    /// </summary>
    private void Start()
    {
        ObjetChoixA = ConversationManager.conv.ObjetChoixA;
        ObjetChoixB = ConversationManager.conv.ObjetChoixB;
        ObjetChoixC = ConversationManager.conv.ObjetChoixC;
    }

    /// <summary>
    /// Registers the singleton before any Start runs, so scripts reading conv in their own Start
    /// find it.
    /// </summary>
    void Awake()
    {
        conv = this;
    }

    /// <summary>
    /// Reads codeNoeudConversation, which should hold one of the codes that an earlier step stored
    /// in codeNoeudConversationA, B or C; an empty code means the conversation is just opening.
    /// Every node ends by resetting codeNoeudConversation to an empty string. A second call made
    /// before a new code is written therefore replays that conversation's opening node.
    /// </summary>
    public void AiguillageConversation()
    {
        // Collected once per call, even on the hang-up branch. The call without arguments skips
        // inactive objects, so offices or organisations on inactive children are not changed.
        OfficeStats[] TableBureaux = Offices.GetComponentsInChildren<OfficeStats>();

        // Checked before the conversation name, so these codes end any conversation. Three
        // spellings are accepted, and only the starred one changes trust.
        if(ConversationManager.conv.codeNoeudConversation == "racrocher" || ConversationManager.conv.codeNoeudConversation == "racrocher*" || ConversationManager.conv.codeNoeudConversation == "raccrocher")
        {
            if(ConversationManager.conv.codeNoeudConversation == "racrocher*")
            {
                // Trust rises by 1 when the call ends this way, e.g. through choice B of the
                // journalist's opening node.
                VariablesUnivers.univers.ChangeConfiance(1);
            }

            // Closes the phone call; the dialogue state in ConversationManager is not touched
            // here.
            PhoneManager.phone.Racrocher();

        }
        else if (ConversationManager.conv.nomConversationEnCours == "AppalachinJournaliste")
        {
            // Opening node: the only node of this conversation that sets the portrait and speaker
            // name. It also hides choice C, which the later nodes rely on because they never show
            // it.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = DickHumphrey;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["DickHumphreyJournaliste"];

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AppalachinJournaliste"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AppalachinJournaliste_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["AppalachinJournaliste_0B"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AppalachinJournalisteA";
                // Choice B hangs up at once, through the starred code that adds 1 trust.
                ConversationManager.conv.codeNoeudConversationB = "racrocher*";

            }
            else if (ConversationManager.conv.codeNoeudConversation == "AppalachinJournalisteA")
            {
                // ObjetChoixC is left as the opening node set it, hidden.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AppalachinJournalisteA"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AppalachinJournaliste_1A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["AppalachinJournaliste_1B"];

                ConversationManager.conv.codeNoeudConversation = "";
                // Both choices lead to the same node B. The single-star variant lowers mafia
                // menace and the double-star variant raises it.
                ConversationManager.conv.codeNoeudConversationA = "AppalachinJournalisteB*";
                ConversationManager.conv.codeNoeudConversationB = "AppalachinJournalisteB**";

            }
            else if (ConversationManager.conv.codeNoeudConversation == "AppalachinJournalisteB" || ConversationManager.conv.codeNoeudConversation == "AppalachinJournalisteB*" || ConversationManager.conv.codeNoeudConversation == "AppalachinJournalisteB**")
            {
                // The starless code shows node B with no side effect.
                if (ConversationManager.conv.codeNoeudConversation == "AppalachinJournalisteB*")
                {
                    // Visits every Organisationmanager under every office and affects those whose
                    // tag is exactly "mafia".
                    foreach (OfficeStats bureau in TableBureaux)
                    {

                        foreach (Organisationmanager orga in bureau.GetComponentsInChildren<Organisationmanager>())
                        {
                            if (orga.tag == "mafia")
                            {

                                // Menace is clamped at zero: 3 becomes 2, while 0 would become -1
                                // and is reset to 0.
                                orga.menace -= 1;
                                if (orga.menace <0)
                                {
                                    orga.menace = 0;
                                }

                            }
                        }
                    }

                }
                else if (ConversationManager.conv.codeNoeudConversation == "AppalachinJournalisteB**")
                {
                    // Trust +1, paid for with +2 menace on every mafia organisation. Unlike the
                    // decrease above, there is no upper clamp, so 9 becomes 11.
                    VariablesUnivers.univers.ChangeConfiance(1);

                    foreach (OfficeStats bureau in TableBureaux)
                    {

                        foreach (Organisationmanager orga in bureau.GetComponentsInChildren<Organisationmanager>())
                        {
                            if (orga.tag == "mafia")
                            {

                                orga.menace += 2;

                            }
                        }
                    }
                }

                // Node B shows two choices, and both lead to node C variants.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AppalachinJournalisteB"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AppalachinJournaliste_2A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["AppalachinJournaliste_2B"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AppalachinJournalisteC*";
                ConversationManager.conv.codeNoeudConversationB = "AppalachinJournalisteC**";

            }
            else if (ConversationManager.conv.codeNoeudConversation == "AppalachinJournalisteC" || ConversationManager.conv.codeNoeudConversation == "AppalachinJournalisteC*" || ConversationManager.conv.codeNoeudConversation == "AppalachinJournalisteC**")
            {
                // Two separate ifs rather than an else-if chain, but the codes differ, so at most
                // one of them runs.
                if (ConversationManager.conv.codeNoeudConversation == "AppalachinJournalisteC*")
                {
                    // Trust -3 with no other effect.
                    VariablesUnivers.univers.ChangeConfiance(-3);
                  
                }
                if (ConversationManager.conv.codeNoeudConversation == "AppalachinJournalisteC**")
                {
                    // Self-control -5, in exchange for +5 information score on each mafia
                    // organisation.
                    VariablesUnivers.univers.ChangeSelfControl(-5);

                    foreach (OfficeStats bureau in TableBureaux)
                    {

                        foreach (Organisationmanager orga in bureau.GetComponentsInChildren<Organisationmanager>())
                        {
                            if (orga.tag == "mafia")
                            {

                                orga.score_information += 5;

                            }
                        }
                    }

                }

                // Only choice A stays visible. codeNoeudConversationB still holds
                // "AppalachinJournalisteC**" from node B, but its button is hidden.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AppalachinJournalisteC"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AppalachinJournaliste_2C"];

                ConversationManager.conv.codeNoeudConversation = "";
                // The starless hang-up code, so the call ends with no trust change.
                ConversationManager.conv.codeNoeudConversationA = "racrocher";

            }
                
        }
        else if (ConversationManager.conv.nomConversationEnCours == "RogersNov57")
        {

            // Opening node of the Rogers conversation, with all three choice buttons reset here.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = WilliamRogers;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["williamrogers"];

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["1957nov1_0"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["1957nov1_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["1957nov1_0B"];

                ConversationManager.conv.codeNoeudConversation = "";
                // Choice A skips nodes A and B and jumps straight to the final node C, single-star
                // variant. Choice B goes to node A.
                ConversationManager.conv.codeNoeudConversationA = "RogersNov57C*";
                ConversationManager.conv.codeNoeudConversationB = "RogersNov57A";

            }
            else if (ConversationManager.conv.codeNoeudConversation == "RogersNov57A")
            {
                // The only node of this conversation with three choices.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(true);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RogersNov57A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["RogersNov57AA"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["RogersNov57AB"];
                ConversationManager.conv.TexteChoixC.text = I18n.Fields["RogersNov57AC"];

                ConversationManager.conv.codeNoeudConversation = "";
                // Choice A leads to C** (menace +1), B to B* (trust -5) and C to C***
                // (self-control +3, trust -3).
                ConversationManager.conv.codeNoeudConversationA = "RogersNov57C**";
                ConversationManager.conv.codeNoeudConversationB = "RogersNov57B*";
                ConversationManager.conv.codeNoeudConversationC = "RogersNov57C***";

            }
            else if (ConversationManager.conv.codeNoeudConversation == "RogersNov57B" || ConversationManager.conv.codeNoeudConversation == "RogersNov57B*")
            {
                // The starless code shows node B without the trust loss.
                if (ConversationManager.conv.codeNoeudConversation == "RogersNov57B*")
                {
                    VariablesUnivers.univers.ChangeConfiance(-5);

                }

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                // Choice C is hidden again, because the value left in codeNoeudConversationC from
                // node A must not be reachable here.
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RogersNov57B"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["RogersNov57BA"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["RogersNov57BB"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "RogersNov57C";
                // Choice A leads to the starless C with no effect, and choice B to C****, which
                // adds 1 self-control and costs 2 trust.
                ConversationManager.conv.codeNoeudConversationB = "RogersNov57C****";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "RogersNov57C" || ConversationManager.conv.codeNoeudConversation == "RogersNov57C*" || ConversationManager.conv.codeNoeudConversation == "RogersNov57C**" || ConversationManager.conv.codeNoeudConversation == "RogersNov57C***" || ConversationManager.conv.codeNoeudConversation == "RogersNov57C****")
            {
                // The else-if chain runs at most one variant, and the starless code changes
                // nothing. For example, arriving from the opening with C* gives self-control -5
                // and trust +1.
                if (ConversationManager.conv.codeNoeudConversation == "RogersNov57C*")
                {
                    VariablesUnivers.univers.ChangeSelfControl(-5);
                    VariablesUnivers.univers.ChangeConfiance(1);
                }
                else if (ConversationManager.conv.codeNoeudConversation == "RogersNov57C**")
                {
                    // Adds 1 menace to every mafia organisation found, with no clamp.
                    foreach (OfficeStats bureau in TableBureaux)
                    {
                        foreach (Organisationmanager orga in bureau.GetComponentsInChildren<Organisationmanager>())
                        {
                            if (orga.tag == "mafia")
                            {
                                orga.menace += 1;
                            }
                        }
                    }
                }
                else if (ConversationManager.conv.codeNoeudConversation == "RogersNov57C***")
                {
                    // Self-control +3 paid for with trust -3; reached only through choice C of
                    // node A.
                    VariablesUnivers.univers.ChangeSelfControl(3);
                    VariablesUnivers.univers.ChangeConfiance(-3);
                }
                else if (ConversationManager.conv.codeNoeudConversation == "RogersNov57C****")
                {
                    VariablesUnivers.univers.ChangeSelfControl(1);
                    VariablesUnivers.univers.ChangeConfiance(-2);
                }

                // Both B and C are hidden because only the closing choice remains, although
                // codeNoeudConversationB and C still hold earlier codes.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RogersNov57C"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["RogersNov57CA"];

                ConversationManager.conv.codeNoeudConversation = "";
                // Plain hang-up code, so ending this conversation leaves trust unchanged.
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }
        else if (ConversationManager.conv.nomConversationEnCours == "Maraudnov1957")
        {

            // Opening node of the Maraud conversation, which sets the portrait and name once.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = JohnMaraud;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["johnmaraud"];

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["Maraudnov1957"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["Maraudnov1957_01"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["Maraudnov1957_02"];

                ConversationManager.conv.codeNoeudConversation = "";
                // Both choices lead to node A; they differ only in their star variant.
                ConversationManager.conv.codeNoeudConversationA = "Maraudnov1957A*";
                ConversationManager.conv.codeNoeudConversationB = "Maraudnov1957A**";

            }
            else if (ConversationManager.conv.codeNoeudConversation == "Maraudnov1957A" || ConversationManager.conv.codeNoeudConversation == "Maraudnov1957A*" || ConversationManager.conv.codeNoeudConversation == "Maraudnov1957A**")
            {
                // A* gives self-control +3, A** gives self-control +1 and trust +1, and the
                // starless A gives nothing.
                if(ConversationManager.conv.codeNoeudConversation == "Maraudnov1957A*")
                {
                    VariablesUnivers.univers.ChangeSelfControl(3);
                }else if (ConversationManager.conv.codeNoeudConversation == "Maraudnov1957A**")
                {
                    VariablesUnivers.univers.ChangeSelfControl(1);
                    VariablesUnivers.univers.ChangeConfiance(1);
                }

                ObjetChoixA.SetActive(true);
                // A single choice here; B is hidden although it still holds "Maraudnov1957A**".
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["Maraudnov1957A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["Maraudnov1957AA"];

                ConversationManager.conv.codeNoeudConversation = "";
                // The starless B is the only code checked for node B, so no variant is needed.
                ConversationManager.conv.codeNoeudConversationA = "Maraudnov1957B";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "Maraudnov1957B")
            {
                // Choice B is shown again, because node B offers two endings.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["Maraudnov1957B"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["Maraudnov1957BA"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["Maraudnov1957BB"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "Maraudnov1957C";
                // Choice A leads to the starless C with no cost. Choice B gives trust -5 and
                // lowers mafia menace.
                ConversationManager.conv.codeNoeudConversationB = "Maraudnov1957C*";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "Maraudnov1957C" || ConversationManager.conv.codeNoeudConversation == "Maraudnov1957C*")
            {
                if (ConversationManager.conv.codeNoeudConversation == "Maraudnov1957C*")
                {
                    VariablesUnivers.univers.ChangeConfiance(-5);

                    // Same clamped decrease as in the journalist conversation: a menace of 1
                    // becomes 0, and 0 stays at 0.
                    foreach (OfficeStats bureau in TableBureaux)
                    {
                        foreach (Organisationmanager orga in bureau.GetComponentsInChildren<Organisationmanager>())
                        {
                            if (orga.tag == "mafia")
                            {
                                orga.menace -= 1;
                                if (orga.menace < 0)
                                {
                                    orga.menace = 0;
                                }
                            }
                        }
                    }
                }
                // Only the closing choice stays visible before the hang-up.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["Maraudnov1957C"];
                // The choice label uses key "Maraudnov1957AC", not a key built from the node name,
                // so renaming keys must follow this exact string.
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["Maraudnov1957AC"];

                ConversationManager.conv.codeNoeudConversation = "";
                // Plain hang-up code; the Maraud conversation ends with no trust change.
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }
    }

        // Update is called once per frame
        void Update()
    {
        
    }



}
