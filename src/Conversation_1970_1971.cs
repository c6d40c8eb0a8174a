/*
 * Runs the phone conversations for 1970 and 1971 as a state machine keyed by strings. Each call to
 * AiguillageConversation reads the current conversation name and node code from the
 * ConversationManager singleton. It then fills the portrait, caller name, main text and answer
 * labels from I18n.Fields, and stores the codes of the following nodes in codeNoeudConversationA
 * and codeNoeudConversationB. Some nodes also change shared game state through
 * VariablesUnivers.univers, the Organisationmanager components found under Offices or under named
 * scene objects, and DossierMorpion. The instance registers itself in the static conv field in
 * Awake and borrows ConversationManager's answer buttons in Start, so ConversationManager.conv
 * must already be set by then.
 */
using UnityEngine;
using TMPro;
using UnityEngine.UI;

//Permet la gestion de la trame conversation uniquement pour les événements liés à l'année 1970 et 1971 ainsi que tous les messages donc les effets ne dépendent pas d'un événement particulier

public class Conversation_1970_1971 : MonoBehaviour
{
    /// <summary>
    /// Set to the live instance in Awake, and other scripts reach this class through it. Each Awake
    /// overwrites it, so if several instances exist, the last one to wake is the one used.
    /// </summary>
    public static Conversation_1970_1971 conv;

    /// <summary>
    /// Portraits set in the inspector. Only the opening node of a conversation copies one into
    /// ImageInterlocuteur, and later nodes leave it unchanged. Maraud serves both the
    /// MaraudMars1970 and the MaraudMars1971 conversations.
    /// </summary>
    public Sprite Houston;
    public Sprite Maraud;
    public Sprite Adonis;
    public Sprite Nixon;
    public Sprite Lukwarn;
    /// <summary>
    /// Portrait for the KleindienstAvril1971 conversation. The field keeps its own spelling, which
    /// differs from the conversation key.
    /// </summary>
    public Sprite Klendienst;
    public Sprite Turnbull;


    //utiles aux conversations qui nécessitent de savoir qui prend la décision
    public GameObject ObjetChoixA;
    /// <summary>
    /// ObjetChoixA, this field and ObjetChoixC are all replaced in Start by ConversationManager's
    /// own objects, so any inspector value here is lost. Nodes switch them on and off to show one
    /// or two answers. Every node that touches ObjetChoixC switches it off, so this class never
    /// shows a third answer.
    /// </summary>
    public GameObject ObjetChoixB;
    public GameObject ObjetChoixC;

    /// <summary>
    /// Parent whose OfficeStats children are gathered at the start of every AiguillageConversation
    /// call. It must be assigned, or every call throws before even a hang-up code can be handled.
    /// </summary>
    public GameObject Offices;

    /// <summary>
    /// Switched on by the KleindienstAvril1971F node. No code in this class switches it off again.
    /// </summary>
    public GameObject DossierMorpion;
    /// <summary>
    /// Runs after every Awake in the same scene load, so ConversationManager.conv is already set
    /// here if its object loads with this one. Copying the references means every SetActive call
    /// below acts on the buttons that ConversationManager displays.
    /// </summary>
    void Start()
    {
        ObjetChoixA = ConversationManager.conv.ObjetChoixA;
        ObjetChoixB = ConversationManager.conv.ObjetChoixB;
        ObjetChoixC = ConversationManager.conv.ObjetChoixC;
    }

    /// <summary>
    /// Registers the singleton before any Start method runs, so other scripts can reach
    /// AiguillageConversation through conv from their own Start.
    /// </summary>
    void Awake()
    {
        conv = this;
    }
    /// <summary>
    /// Moves the active conversation forward by one node. It first compares nomConversationEnCours
    /// with each conversation name, then compares codeNoeudConversation with that conversation's
    /// node codes. The matching node writes its texts, may change game state, clears
    /// codeNoeudConversation and stores the next codes in codeNoeudConversationA, plus
    /// codeNoeudConversationB when two answers are shown, and then returns. An empty code selects a
    /// conversation's opening node. If no name or node matches, nothing changes except the
    /// OfficeStats array gathered locally.
    /// </summary>
    public void AiguillageConversation()
    {
        {
            // Gathered on every call, even for a hang-up, although only the Weatherman and sncc
            // nodes use it. GetComponentsInChildren without an argument skips inactive objects, so
            // offices under disabled objects are left out.
            OfficeStats[] OfficesstatsL = Offices.GetComponentsInChildren<OfficeStats>();

            // This check comes before any conversation name is compared, so either spelling ends
            // whichever conversation is running. Every final node in this file stores "racrocher"
            // as its A code.
            if (ConversationManager.conv.codeNoeudConversation == "racrocher" || ConversationManager.conv.codeNoeudConversation == "raccrocher")
            {
                // Both fields are cleared before hanging up. Until a caller sets a new
                // conversation name, later calls match no conversation in this method.
                ConversationManager.conv.nomConversationEnCours = "";
                ConversationManager.conv.codeNoeudConversation = "";
                PhoneManager.phone.Racrocher();
                return;
            }
            //1E CONVERSATION - 1970
            if (ConversationManager.conv.nomConversationEnCours == "TomHoustonJuillet1970")
            {
                // Opening node. An empty code starts the conversation and is the only place where
                // the caller's portrait and name are set for this call.
                if (ConversationManager.conv.codeNoeudConversation == "")
                {

                    ConversationManager.conv.ImageInterlocuteur.sprite = Houston;
                    ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["TomHouston"]; //Tom Houston

                    // Only the A answer is shown here. The next node, A, makes no SetActive calls
                    // and keeps this layout.
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(false);
                    ObjetChoixC.SetActive(false);

                    // Text keys follow the node code: the main text uses the code itself, and the
                    // answer labels add _0A or _0B. The opening node uses the conversation name as
                    // its code.
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["TomHoustonJuillet1970"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["TomHoustonJuillet1970_0A"];

                    // Because the code is reset to empty, a repeated call without a new code would
                    // match the opening node again. The following step is reachable only through
                    // the code left in codeNoeudConversationA.
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "TomHoustonJuillet1970A";
                    return;
                }
                // Straight-line node. It changes only the two texts and the next code, and keeps
                // the buttons as the opening node left them.
                if (ConversationManager.conv.codeNoeudConversation == "TomHoustonJuillet1970A")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["TomHoustonJuillet1970A"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["TomHoustonJuillet1970A_0A"];


                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "TomHoustonJuillet1970B";
                    return;

                }
                // First branch point. Answer A leads through C, D and E, and answer B leads
                // through Cbis, Dbis and E. Both paths meet again at E.
                if (ConversationManager.conv.codeNoeudConversation == "TomHoustonJuillet1970B")
                {
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(true);
                    ObjetChoixC.SetActive(false);

                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["TomHoustonJuillet1970B"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["TomHoustonJuillet1970B_0A"];
                    ConversationManager.conv.TexteChoixB.text = I18n.Fields["TomHoustonJuillet1970B_0B"];

                    // codeNoeudConversationB is written only by nodes that show the B answer.
                    // Single-answer nodes leave its old value in place while ObjetChoixB is
                    // hidden.
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "TomHoustonJuillet1970C";
                    ConversationManager.conv.codeNoeudConversationB = "TomHoustonJuillet1970Cbis";
                    return;

                }
                // Reached after answer A at node B. ObjetChoixB is hidden again so that only one
                // answer follows.
                if (ConversationManager.conv.codeNoeudConversation == "TomHoustonJuillet1970C")
                {
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(false);
                    ObjetChoixC.SetActive(false);

                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["TomHoustonJuillet1970C"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["TomHoustonJuillet1970C_0A"];

                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "TomHoustonJuillet1970D";
                    return;

                }
                // Only the path through C and D applies this self-control cost, because the Cbis
                // path reaches E without it. Example: answering A at B and A at E gives -5
                // self-control here, then -10 confidence at F.
                if (ConversationManager.conv.codeNoeudConversation == "TomHoustonJuillet1970D")
                {

                    VariablesUnivers.univers.ChangeSelfControl(-5);

                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["TomHoustonJuillet1970D"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["TomHoustonJuillet1970D_0A"];


                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "TomHoustonJuillet1970E";
                    return;

                }
                // Both paths reach this final choice. Its two next codes differ only by a trailing
                // asterisk, which lets a single node below serve both answers while still telling
                // them apart.
                if (ConversationManager.conv.codeNoeudConversation == "TomHoustonJuillet1970E")
                {
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(true);
                    ObjetChoixC.SetActive(false);

                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["TomHoustonJuillet1970E"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["TomHoustonJuillet1970E_0A"];
                    ConversationManager.conv.TexteChoixB.text = I18n.Fields["TomHoustonJuillet1970E_0B"];

                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "TomHoustonJuillet1970F";
                    ConversationManager.conv.codeNoeudConversationB = "TomHoustonJuillet1970F*";
                    return;

                }

                // Reached after answer B at node B. It shows one answer and leads to Dbis.
                if (ConversationManager.conv.codeNoeudConversation == "TomHoustonJuillet1970Cbis")
                {
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(false);
                    ObjetChoixC.SetActive(false);

                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["TomHoustonJuillet1970Cbis"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["TomHoustonJuillet1970Cbis_0A"];

                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "TomHoustonJuillet1970Dbis";
                    return;

                }
                // Has no side effects and no SetActive calls, so it keeps the single answer set by
                // Cbis. It then rejoins the shared path at E.
                if (ConversationManager.conv.codeNoeudConversation == "TomHoustonJuillet1970Dbis")
                {

                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["TomHoustonJuillet1970Dbis"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["TomHoustonJuillet1970Dbis_0A"];

                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "TomHoustonJuillet1970E";
                    return;

                }
                // Both ending codes land here, so they share the text, the button layout and the
                // hang-up. Only the effect on game state depends on which exact code arrived.
                if (ConversationManager.conv.codeNoeudConversation == "TomHoustonJuillet1970F" || ConversationManager.conv.codeNoeudConversation == "TomHoustonJuillet1970F*")
                {
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(false);
                    ObjetChoixC.SetActive(false);

                    // Answer A at E costs 10 confidence. Answer B costs 30 self-control and sets
                    // PlanHouston, which nothing in this class reads.
                    if (ConversationManager.conv.codeNoeudConversation == "TomHoustonJuillet1970F")
                    {
                        VariablesUnivers.univers.ChangeConfiance(-10);
                    }
                    else if (ConversationManager.conv.codeNoeudConversation == "TomHoustonJuillet1970F*")
                    {
                        VariablesUnivers.univers.ChangeSelfControl(-30);
                        VariablesUnivers.univers.PlanHouston = true;
                    }

                    // Both answers use the same text key, so the player sees the same ending
                    // whichever answer was chosen at E.
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["TomHoustonJuillet1970F"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["TomHoustonJuillet1970F_0A"];

                    ConversationManager.conv.codeNoeudConversation = "";
                    // Stores the hang-up code. Once that code is in codeNoeudConversation, the
                    // next call ends at the check at the top of this method.
                    ConversationManager.conv.codeNoeudConversationA = "racrocher";
                    return;

                }

            }
            //2EME MISSION - 1970
            else if (ConversationManager.conv.nomConversationEnCours == "MaraudMars1970")
            {
                // Same opening pattern as the Houston call, with the Maraud portrait. The
                // conversation runs in a straight line from A to F before its only choice.
                if (ConversationManager.conv.codeNoeudConversation == "")
                {
                    ConversationManager.conv.ImageInterlocuteur.sprite = Maraud;
                    // The caller name uses its own key, johnmaraud7, unlike the text keys, which
                    // follow the node codes.
                    ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["johnmaraud7"];

                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(false);
                    ObjetChoixC.SetActive(false);

                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudMars1970"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudMars1970_0A"];

                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "MaraudMars1970A";
                    return;
                }
                // Nodes A to C only swap the main text and the A label. They keep the single
                // answer set by the opening node.
                if (ConversationManager.conv.codeNoeudConversation == "MaraudMars1970A")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudMars1970A"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudMars1970A_0A"];

                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "MaraudMars1970B";
                    return;

                }
                if (ConversationManager.conv.codeNoeudConversation == "MaraudMars1970B")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudMars1970B"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudMars1970B_0A"];

                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "MaraudMars1970C";
                    return;

                }
                if (ConversationManager.conv.codeNoeudConversation == "MaraudMars1970C")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudMars1970C"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudMars1970C_0A"];

                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "MaraudMars1970D";
                    return;

                }
                // For each organisation named Weatherman, the activity and its detail key are
                // overwritten, and progress rises by 33 and is capped at 100. Example: a progress
                // of 80 becomes 113 and is clamped to 100, while a progress of 0 becomes 33.
                if (ConversationManager.conv.codeNoeudConversation == "MaraudMars1970D")
                {
                    //passe le membre du WTO en Underground
                    foreach (OfficeStats OsL in OfficesstatsL)
                    {
                        // Each active office's children are searched separately. Matching on nom
                        // is exact and case-sensitive, so every Weatherman entry found under any
                        // office is changed.
                        Organisationmanager[] organisationmanagerL = OsL.GetComponentsInChildren<Organisationmanager>();

                        foreach (Organisationmanager OL in organisationmanagerL)
                        {
                            if (OL.nom == "Weatherman")
                            {
                                // The activity is replaced outright, but progress is added to the
                                // old value rather than reset, so any earlier progress carries
                                // over into DevenirUnderground.
                                OL.activite_enCours = "DevenirUnderground";
                                OL.detailActivite_enCours = "DetailsDevenirUnderground";
                                OL.activite_Progression += 33;
                                if (OL.activite_Progression > 100)
                                {
                                    OL.activite_Progression = 100;
                                }
                            }
                        }

                    }

                    // These texts are set after the organisation loop, so the loop's changes are
                    // already applied whenever this node is shown.
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudMars1970D"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudMars1970D_0A"];

                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "MaraudMars1970E";
                    return;

                }
                if (ConversationManager.conv.codeNoeudConversation == "MaraudMars1970E")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudMars1970E"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudMars1970E_0A"];

                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "MaraudMars1970F";
                    return;

                }
                // The only choice in this conversation. Answer A leads to the sncc effects and
                // answer B leads to a confidence gain of 5.
                if (ConversationManager.conv.codeNoeudConversation == "MaraudMars1970F")
                {
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(true);
                    ObjetChoixC.SetActive(false);

                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudMars1970F"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudMars1970F_0A"];
                    ConversationManager.conv.TexteChoixB.text = I18n.Fields["MaraudMars1970F_0B"];

                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "MaraudMars1970G";
                    ConversationManager.conv.codeNoeudConversationB = "MaraudMars1970G*";
                    return;

                }

                // Like the Houston ending, both codes share one node, and the exact code picks the
                // effect.
                if (ConversationManager.conv.codeNoeudConversation == "MaraudMars1970G" || ConversationManager.conv.codeNoeudConversation == "MaraudMars1970G*")
                {
                    // Answer A raises each sncc organisation's menace by 2, marks arrests as
                    // possible and adds 15 to its legal score, capped at 100. Example: a score of
                    // 90 becomes 105 and is clamped to 100.
                    if (ConversationManager.conv.codeNoeudConversation == "MaraudMars1970G")
                    {
                        //rend le sncc plus menaçant et donne une note juridique importante
                        foreach (OfficeStats OsL in OfficesstatsL)
                        {
                            Organisationmanager[] organisationmanagerL = OsL.GetComponentsInChildren<Organisationmanager>();

                            foreach (Organisationmanager OL in organisationmanagerL)
                            {
                                if (OL.nom == "sncc")
                                {
                                    // menace has no upper bound here, unlike
                                    // score_dossier_juridique just below.
                                    OL.menace += 2;
                                    OL.arrestations_possibles = true; //elements juridique supplémentaire
                                    OL.score_dossier_juridique += 15;
                                    if (OL.score_dossier_juridique > 100)
                                    {
                                        OL.score_dossier_juridique = 100;
                                    }
                                }
                            }

                        }

                        // Appends the localized report text to the Washington office's report.
                        // GameObject.Find returns only active objects, so that office must be
                        // active or the GetComponent call throws. Because the text is appended,
                        // each pass through this node adds it again.
                        GameObject.Find("Washington").GetComponent<OfficeStats>().officerapport += I18n.Fields["attentatSNCC"];
                        GameObject.Find("Washington").GetComponent<OfficeStats>().isOfficerapport = true;
                        GameObject.Find("Washington").GetComponent<OfficeStats>().nouveauRapport = true;
                    }
                    else
                    {
                        // Answer B skips every sncc and Washington effect and only adds 5
                        // confidence.
                        VariablesUnivers.univers.ChangeConfiance(5);
                    }

                    // Switches back to one answer after the two-answer node F, whichever way it
                    // was reached.
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(false);
                    ObjetChoixC.SetActive(false);

                    // Both answers show the same text, so the choice only shows in its effects.
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudMars1970G"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudMars1970G_0A"];

                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "racrocher";
                    return;

                }

            }
            //3EME MISSION - 1970
            else if (ConversationManager.conv.nomConversationEnCours == "LunarcOctobre1970")
            {
                // The longest conversation here is a single-answer chain from the opening through
                // A to O, with effects only at K and N. It uses else-if chains, but since every
                // branch returns, it behaves like the separate ifs used above.
                if (ConversationManager.conv.codeNoeudConversation == "")
                {
                    ConversationManager.conv.ImageInterlocuteur.sprite = Adonis;
                    ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["adonisLunarc"];

                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(false);
                    ObjetChoixC.SetActive(false);

                    // As in the other openings, the opening text key is the conversation name
                    // itself.
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcOctobre1970"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcOctobre1970_0A"];

                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "LunarcOctobre1970A";
                    return;
                }
                else if (ConversationManager.conv.codeNoeudConversation == "LunarcOctobre1970A")
                {
                    // Nodes A to J only change the main text, the A label and the next code. The
                    // button layout stays as the opening node set it.
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcOctobre1970A"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcOctobre1970A_0A"];

                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "LunarcOctobre1970B";
                    return;

                }
                else if (ConversationManager.conv.codeNoeudConversation == "LunarcOctobre1970B")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcOctobre1970B"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcOctobre1970B_0A"];

                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "LunarcOctobre1970C";
                    return;

                }
                else if (ConversationManager.conv.codeNoeudConversation == "LunarcOctobre1970C")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcOctobre1970C"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcOctobre1970C_0A"];

                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "LunarcOctobre1970D";
                    return;

                }

                else if (ConversationManager.conv.codeNoeudConversation == "LunarcOctobre1970D")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcOctobre1970D"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcOctobre1970D_0A"];

                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "LunarcOctobre1970E";
                    return;

                }
                else if (ConversationManager.conv.codeNoeudConversation == "LunarcOctobre1970E")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcOctobre1970E"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcOctobre1970E_0A"];

                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "LunarcOctobre1970F";
                    return;

                }
                else if (ConversationManager.conv.codeNoeudConversation == "LunarcOctobre1970F")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcOctobre1970F"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcOctobre1970F_0A"];

                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "LunarcOctobre1970G";
                    return;

                }

                else if (ConversationManager.conv.codeNoeudConversation == "LunarcOctobre1970G")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcOctobre1970G"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcOctobre1970G_0A"];

                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "LunarcOctobre1970H";
                    return;

                }
                else if (ConversationManager.conv.codeNoeudConversation == "LunarcOctobre1970H")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcOctobre1970H"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcOctobre1970H_0A"];

                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "LunarcOctobre1970I";
                    return;

                }
                else if (ConversationManager.conv.codeNoeudConversation == "LunarcOctobre1970I")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcOctobre1970I"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcOctobre1970I_0A"];

                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "LunarcOctobre1970J";
                    return;

                }
                else if (ConversationManager.conv.codeNoeudConversation == "LunarcOctobre1970J")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcOctobre1970J"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcOctobre1970J_0A"];

                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "LunarcOctobre1970K";
                    return;

                }
                else if (ConversationManager.conv.codeNoeudConversation == "LunarcOctobre1970K")
                {
                    //augmente juridique BOEL
                    GameObject.Find("BrotherhoodofEternalLove_LosAngeles").GetComponent<Organisationmanager>().score_dossier_juridique += 15;
                    // The legal score of the object named BrotherhoodofEternalLove_LosAngeles was
                    // just raised by 15. Here its violence rises by 1 without a cap, and the score
                    // is clamped to 100 below. Example: 95 becomes 110, then 100. Each line runs
                    // its own GameObject.Find, so the object must be active for all the lookups to
                    // succeed.
                    GameObject.Find("BrotherhoodofEternalLove_LosAngeles").GetComponent<Organisationmanager>().violence += 1;
                    if (GameObject.Find("BrotherhoodofEternalLove_LosAngeles").GetComponent<Organisationmanager>().score_dossier_juridique > 100)
                    {
                        GameObject.Find("BrotherhoodofEternalLove_LosAngeles").GetComponent<Organisationmanager>().score_dossier_juridique = 100;
                    }

                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcOctobre1970K"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcOctobre1970K_0A"];

                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "LunarcOctobre1970L";
                    return;

                }

                else if (ConversationManager.conv.codeNoeudConversation == "LunarcOctobre1970L")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcOctobre1970L"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcOctobre1970L_0A"];

                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "LunarcOctobre1970M";
                    return;

                }
                else if (ConversationManager.conv.codeNoeudConversation == "LunarcOctobre1970M")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcOctobre1970M"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcOctobre1970M_0A"];

                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "LunarcOctobre1970N";
                    return;

                }
                else if (ConversationManager.conv.codeNoeudConversation == "LunarcOctobre1970N")
                {

                    // Costs 5 self-control one node before the end. This conversation has no
                    // branch, so every run that reaches N applies it exactly once.
                    VariablesUnivers.univers.ChangeSelfControl(-5);

                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcOctobre1970N"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcOctobre1970N_0A"];

                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "LunarcOctobre1970O";
                    return;

                }
                else if (ConversationManager.conv.codeNoeudConversation == "LunarcOctobre1970O")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcOctobre1970O"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcOctobre1970O_0A"];

                    // The last node stores the hang-up code. Its text is already shown before the
                    // player's final answer ends the call.
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "racrocher";
                    return;

                }

            }
            //4EME MISSION - NIXON 1971
            else if (ConversationManager.conv.nomConversationEnCours == "NixonFevrier71")
            {
                // Four-node call that uses the richardNixonPresident name key. Its only effect is
                // at C, which is also the last node.
                if (ConversationManager.conv.codeNoeudConversation == "")
                {
                    ConversationManager.conv.ImageInterlocuteur.sprite = Nixon;
                    ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["richardNixonPresident"];

                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(false);
                    ObjetChoixC.SetActive(false);

                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["NixonFevrier71"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["NixonFevrier71_0A"];

                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "NixonFevrier71A";
                    return;
                }

                else if (ConversationManager.conv.codeNoeudConversation == "NixonFevrier71A")
                {
                    // Straight-line nodes A and B keep the single answer set by the opening node.
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["NixonFevrier71A"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["NixonFevrier71A_0A"];

                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "NixonFevrier71B";
                    return;

                }
                else if (ConversationManager.conv.codeNoeudConversation == "NixonFevrier71B")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["NixonFevrier71B"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["NixonFevrier71B_0A"];

                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "NixonFevrier71C";
                    return;

                }
                else if (ConversationManager.conv.codeNoeudConversation == "NixonFevrier71C")
                {
                    //monter le wtp de 2 points
                    foreach (OfficeStats OsL in OfficesstatsL)
                    {
                        Organisationmanager[] organisationmanagerL = OsL.GetComponentsInChildren<Organisationmanager>();

                        foreach (Organisationmanager OL in organisationmanagerL)
                        {
                            if (OL.nom == "Weatherman")
                            {
                                // Uses the same lookup by exact nom as the MaraudMars1970D node,
                                // but only raises menace by 2, with no bound. Activity and
                                // progress are left unchanged.
                                OL.menace += 2;

                            }
                        }

                    }

                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["NixonFevrier71C"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["NixonFevrier71C_0A"];

                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "racrocher";
                    return;

                }

            }
            //5ème MISSION - MARAUD MARS 1971
            else if (ConversationManager.conv.nomConversationEnCours == "MaraudMars1971")
            {
                // Reuses the Maraud portrait and the johnmaraud7 name key from the 1970 call. Five
                // straight-line nodes end at E, which costs 5 confidence.
                if (ConversationManager.conv.codeNoeudConversation == "")
                {
                    ConversationManager.conv.ImageInterlocuteur.sprite = Maraud;
                    ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["johnmaraud7"];

                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(false);
                    ObjetChoixC.SetActive(false);

                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudMars1971"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudMars1971_0A"];

                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "MaraudMars1971A";
                    return;
                }
                else if (ConversationManager.conv.codeNoeudConversation == "MaraudMars1971A")
                {
                    // Nodes A to D change only the texts and the next code, with no effect on game
                    // state.
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudMars1971A"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudMars1971A_0A"];

                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "MaraudMars1971B";
                    return;
                }
                else if (ConversationManager.conv.codeNoeudConversation == "MaraudMars1971B")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudMars1971B"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudMars1971B_0A"];

                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "MaraudMars1971C";
                    return;
                }
                else if (ConversationManager.conv.codeNoeudConversation == "MaraudMars1971C")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudMars1971C"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudMars1971C_0A"];

                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "MaraudMars1971D";
                    return;
                }
                else if (ConversationManager.conv.codeNoeudConversation == "MaraudMars1971D")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudMars1971D"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudMars1971D_0A"];

                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "MaraudMars1971E";
                    return;
                }
                else if (ConversationManager.conv.codeNoeudConversation == "MaraudMars1971E")
                {
                    // The cost is applied when node E is shown, before the hang-up code is used.
                    // Reaching E is enough to apply it, whatever happens afterwards.
                    VariablesUnivers.univers.ChangeConfiance(-5);
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudMars1971E"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudMars1971E_0A"];

                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "racrocher";
                    return;
                }
            }
            //6ème MISSION - GARY LUKWARN (TECHNORETENTION) - AVRIL 1971
            else if (ConversationManager.conv.nomConversationEnCours == "GaryLukwarnAvril71")
            {
                // Three straight-line nodes follow the opening. As in the MaraudMars1971 call, the
                // confidence cost sits on the last node.
                if (ConversationManager.conv.codeNoeudConversation == "")
                {
                    ConversationManager.conv.ImageInterlocuteur.sprite = Lukwarn;
                    ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["garylukwarn"];

                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(false);
                    ObjetChoixC.SetActive(false);

                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["GaryLukwarnAvril71"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["GaryLukwarnAvril71_0A"];

                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "GaryLukwarnAvril71A";
                    return;
                }
                else if (ConversationManager.conv.codeNoeudConversation == "GaryLukwarnAvril71A")
                {
                    // A and B keep the single-answer layout and change no game state.
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["GaryLukwarnAvril71A"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["GaryLukwarnAvril71A_0A"];

                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "GaryLukwarnAvril71B";
                    return;

                }
                else if (ConversationManager.conv.codeNoeudConversation == "GaryLukwarnAvril71B")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["GaryLukwarnAvril71B"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["GaryLukwarnAvril71B_0A"];

                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "GaryLukwarnAvril71C";
                    return;

                }
                else if (ConversationManager.conv.codeNoeudConversation == "GaryLukwarnAvril71C")
                {
                    // The same 5-point confidence cost as MaraudMars1971E, applied when node C is
                    // displayed.
                    VariablesUnivers.univers.ChangeConfiance(-5);
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["GaryLukwarnAvril71C"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["GaryLukwarnAvril71C_0A"];

                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "racrocher";
                    return;
                }
            }
            //7ème MISSION - RICHARD KLEINDIENST - AVRIL 71
            else if (ConversationManager.conv.nomConversationEnCours == "KleindienstAvril1971")
            {
                // Straight-line chain from A to F that uses the Klendienst portrait and the
                // RichardKlendienst name key. Only the last node has effects.
                if (ConversationManager.conv.codeNoeudConversation == "")
                {
                    ConversationManager.conv.ImageInterlocuteur.sprite = Klendienst;
                    ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["RichardKlendienst"];

                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(false);
                    ObjetChoixC.SetActive(false);

                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["KleindienstAvril1971"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["KleindienstAvril1971_0A"];

                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "KleindienstAvril1971A";
                    return;
                }
                else if (ConversationManager.conv.codeNoeudConversation == "KleindienstAvril1971A")
                {
                    // Nodes A to E only change the texts and the next code.
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["KleindienstAvril1971A"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["KleindienstAvril1971A_0A"];

                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "KleindienstAvril1971B";
                    return;
                }
                else if (ConversationManager.conv.codeNoeudConversation == "KleindienstAvril1971B")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["KleindienstAvril1971B"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["KleindienstAvril1971B_0A"];

                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "KleindienstAvril1971C";
                    return;
                }
                else if (ConversationManager.conv.codeNoeudConversation == "KleindienstAvril1971C")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["KleindienstAvril1971C"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["KleindienstAvril1971C_0A"];

                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "KleindienstAvril1971D";
                    return;
                }
                else if (ConversationManager.conv.codeNoeudConversation == "KleindienstAvril1971D")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["KleindienstAvril1971D"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["KleindienstAvril1971D_0A"];

                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "KleindienstAvril1971E";
                    return;
                }
                else if (ConversationManager.conv.codeNoeudConversation == "KleindienstAvril1971E")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["KleindienstAvril1971E"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["KleindienstAvril1971E_0A"];

                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "KleindienstAvril1971F";
                    return;
                }
                else if (ConversationManager.conv.codeNoeudConversation == "KleindienstAvril1971F")
                {
                    // The only gain in self-control in this file. F also reveals DossierMorpion,
                    // which stays active after the call because nothing here hides it again.
                    VariablesUnivers.univers.ChangeSelfControl(5);
                    DossierMorpion.SetActive(true);
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["KleindienstAvril1971F"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["KleindienstAvril1971F_0A"];

                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "racrocher";
                    return;
                }
            }
            //8ème MISSION - ED TURNBULL - AVRIL 1971
            else if (ConversationManager.conv.nomConversationEnCours == "TurnbullAvril1971")
            {
                // Shortest conversation: the opening, then A, then B, which stores the hang-up
                // code. It has no effect on game state.
                if (ConversationManager.conv.codeNoeudConversation == "")
                {
                    ConversationManager.conv.ImageInterlocuteur.sprite = Turnbull;
                    ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["edTurnbull"];

                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(false);
                    ObjetChoixC.SetActive(false);

                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["TurnbullAvril1971"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["TurnbullAvril1971_0A"];

                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "TurnbullAvril1971A";
                    return;
                }
                else if (ConversationManager.conv.codeNoeudConversation == "TurnbullAvril1971A")
                {
                    // A keeps the single answer from the opening node and leads straight to B.
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["TurnbullAvril1971A"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["TurnbullAvril1971A_0A"];

                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "TurnbullAvril1971B";
                    return;
                }
                else if (ConversationManager.conv.codeNoeudConversation == "TurnbullAvril1971B")
                {
                    // The final node sets only its texts and the hang-up code.
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["TurnbullAvril1971B"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["TurnbullAvril1971B_0A"];

                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "racrocher";
                    return;
                }
            }
        }

    }

    // Update is called once per frame
    void Update()
    {

    }
}
