/*
 * Runs four scripted phone conversations as node-by-node state machines whose state lives in
 * ConversationManager.conv. Each call to AiguillageConversation picks the conversation by
 * nomConversationEnCours and the node by codeNoeudConversation. It then fills the portrait, main
 * text and up to three choice labels from I18n.Fields, shows or hides the choice objects, and
 * applies the node's effects on VariablesUnivers or on Organisationmanager components. Before
 * returning it empties codeNoeudConversation and stores each visible choice's next node code in
 * codeNoeudConversationA, B or C. A hang-up code is handled before any conversation and ends the
 * call through PhoneManager.phone.Racrocher.
 */
using UnityEngine;
using TMPro;
using UnityEngine.UI;

public class Conversations_1966 : MonoBehaviour {
    /// <summary>
    /// Static instance set in Awake; if several of these components exist, the one whose Awake runs
    /// last is the one kept here.
    /// </summary>
    public static Conversations_1966 conv;

    /// <summary>
    /// Portraits copied into ConversationManager.conv.ImageInterlocuteur only at each
    /// conversation's opening node, so later nodes keep whichever portrait was set there.
    /// </summary>
    public Sprite Maraud;
    public Sprite Humphrey;
    public Sprite Katzenbach;
    public Sprite MissGandy;

    /// <summary>
    /// Any objects assigned here in the inspector are replaced in Start by ConversationManager's
    /// own choice objects, so the SetActive calls below act on the objects ConversationManager
    /// shows.
    /// </summary>
    public GameObject ObjetChoixA;
    public GameObject ObjetChoixB;
    public GameObject ObjetChoixC;

    /// <summary>
    /// Parent searched for OfficeStats components, whose children are searched in turn for
    /// Organisationmanager components when a choice changes organisation values.
    /// </summary>
    public GameObject Offices;

    /// <summary>
    /// Activated on every AiguillageConversation call made while the Katzenbach conversation is
    /// running; nothing in this class deactivates it.
    /// </summary>
    public GameObject DossierWWWiretapes;

    // Start is called before the first frame update
    void Start () {
        //recupere les objet choix
        ObjetChoixA = ConversationManager.conv.ObjetChoixA;
        // Together with the line above, this needs ConversationManager.conv to be assigned before
        // this Start runs; otherwise the read throws and the remaining choice objects keep their
        // inspector values.
        ObjetChoixB = ConversationManager.conv.ObjetChoixB;
        ObjetChoixC = ConversationManager.conv.ObjetChoixC;

    }

    void Awake () {
        // Assigned in Awake so that other scripts can reach it from their Start, which Unity runs
        // only after the Awake of every object loaded with the scene.
        conv = this;
    }

    /// <summary>
    /// Advances the running conversation by exactly one node, since every matched node ends with
    /// return. It does not read which choice was picked. It renders the node named in
    /// codeNoeudConversation, so the next node shows on a later call made once that field holds one
    /// of the stored follow-up codes. An unknown conversation name or node code matches no branch
    /// and changes nothing, except the office lookup and, for Katzenbach, the dossier activation.
    /// </summary>
    public void AiguillageConversation () {
        // Looked up on every call, hang-ups included, although only the Maraud D nodes and the
        // first Humphrey D choice read it.
        OfficeStats[] stats = Offices.GetComponentsInChildren<OfficeStats>();

        // Hang-up codes are tested before any conversation name, so they end whichever
        // conversation is running. Both spellings are accepted. Only racrocher1 has its own
        // effect; racrocher, raccrocher and racrocher2 all give self control +1.
        if (ConversationManager.conv.codeNoeudConversation == "racrocher" || ConversationManager.conv.codeNoeudConversation == "raccrocher" || ConversationManager.conv.codeNoeudConversation == "racrocher1" || ConversationManager.conv.codeNoeudConversation == "racrocher2") {
            if (ConversationManager.conv.codeNoeudConversation == "racrocher1") {
                VariablesUnivers.univers.ChangeSelfControl(10);
                VariablesUnivers.univers.ChangeConfiance(-10);
            } else {
                VariablesUnivers.univers.ChangeSelfControl(1);
            }

            // Clearing both the name and the node means the next call made for a named
            // conversation starts again at that conversation's opening node.
            ConversationManager.conv.nomConversationEnCours = "";
            ConversationManager.conv.codeNoeudConversation = "";
            PhoneManager.phone.Racrocher();

            return;
        }

        #region Maraud

        // Path: opening, then A, then B, then C, where two choices lead to D or D*; both variants
        // show the D text and then hang up.
        if (ConversationManager.conv.nomConversationEnCours == "MaraudJanvier1966") {
            //L1
            if (ConversationManager.conv.codeNoeudConversation == "") {
                ConversationManager.conv.ImageInterlocuteur.sprite = Maraud;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["johnmaraud"];

                // Only choice A is shown. Nodes A and B below never touch the choice objects, so
                // they keep this single-choice layout.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudJanvier1966"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudJanvier1966_0A"];

                // Already empty on this branch; it keeps the same clear-then-store pattern used by
                // every node.
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudJanvier1966A";
                return;
            }

            //L2
            if (ConversationManager.conv.codeNoeudConversation == "MaraudJanvier1966A") {
                // Reached from the opening's only choice; its single choice leads on to node B.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudJanvier1966A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudJanvier1966A_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudJanvier1966B";
                return;
            }

            //L3
            if (ConversationManager.conv.codeNoeudConversation == "MaraudJanvier1966B") {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudJanvier1966B"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudJanvier1966B_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudJanvier1966C";
                return;
            }

            //L4
            if (ConversationManager.conv.codeNoeudConversation == "MaraudJanvier1966C") {
                // First node of this conversation with two choices, so B is made visible and C
                // stays hidden.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudJanvier1966C"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudJanvier1966C_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["MaraudJanvier1966C_0B"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudJanvier1966D";
                // The trailing asterisk marks the second choice. The L5 test accepts both codes,
                // uses the asterisk only to pick the effect, and shows the same text for both.
                ConversationManager.conv.codeNoeudConversationB = "MaraudJanvier1966D*";
                return;
            }

            //L5
            if (ConversationManager.conv.codeNoeudConversation == "MaraudJanvier1966D" || ConversationManager.conv.codeNoeudConversation == "MaraudJanvier1966D*") {
                if (ConversationManager.conv.codeNoeudConversation == "MaraudJanvier1966D") {
                    // First choice: each Organisationmanager named sncc found under each office
                    // gets menace +1. With two offices each holding one such component, both
                    // components rise by 1.
                    foreach (OfficeStats o in stats) {
                        Organisationmanager[] sncc = o.GetComponentsInChildren<Organisationmanager>();
                        foreach (Organisationmanager sn in sncc) {
                            if (sn.nom == "sncc") {
                                sn.menace += 1;
                            }
                        }
                    }
                } else {
                    // Second choice: the same sncc components get violence +1 instead, and
                    // arrestations_possibles is set to true.
                    foreach (OfficeStats o in stats) {
                        Organisationmanager[] sncc = o.GetComponentsInChildren<Organisationmanager>();
                        foreach (Organisationmanager sn in sncc) {
                            if (sn.nom == "sncc") {
                                sn.violence += 1;
                                sn.arrestations_possibles = true;
                            }
                        }
                    }
                }

                // Back to a single choice after the two-choice node, so B is hidden again before
                // the D text is shown.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudJanvier1966D"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudJanvier1966D_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                // Leads to the plain hang-up code, which the check at the top of this method turns
                // into self control +1.
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
                return;
            }
        }
        #endregion

        #region Humphrey

        // Path: opening, then A, then B. At B, choice A jumps to E (trust +2) and choice B goes to
        // C (self control +10), which offers three choices into D, D* or D**. E and every D
        // variant continue to F, then G, then hang up.
        if (ConversationManager.conv.nomConversationEnCours == "HumphreyJuin1966") {
            //L1
            if (ConversationManager.conv.codeNoeudConversation == "") {
                ConversationManager.conv.ImageInterlocuteur.sprite = Humphrey;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["DickHumphreyJournaliste"];

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["HumphreyJuin1966"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["HumphreyJuin1966_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "HumphreyJuin1966A";
                return;
            }

            //L2
            if (ConversationManager.conv.codeNoeudConversation == "HumphreyJuin1966A") {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["HumphreyJuin1966A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["HumphreyJuin1966A_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "HumphreyJuin1966B";
                return;
            }

            //L3
            if (ConversationManager.conv.codeNoeudConversation == "HumphreyJuin1966B") {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["HumphreyJuin1966B"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["HumphreyJuin1966B_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["HumphreyJuin1966B_0B"];

                ConversationManager.conv.codeNoeudConversation = "";
                // Choice letters and node letters do not line up here: the first choice goes to E
                // and the second goes to C.
                ConversationManager.conv.codeNoeudConversationA = "HumphreyJuin1966E";
                ConversationManager.conv.codeNoeudConversationB = "HumphreyJuin1966C";
                return;
            }

            //L4
            if (ConversationManager.conv.codeNoeudConversation == "HumphreyJuin1966C") {
                VariablesUnivers.univers.ChangeSelfControl(10);

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                // Only node in the file that shows all three choice objects, matching the three
                // codes stored below.
                ObjetChoixC.SetActive(true);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["HumphreyJuin1966C"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["HumphreyJuin1966C_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["HumphreyJuin1966C_0B"];
                ConversationManager.conv.TexteChoixC.text = I18n.Fields["HumphreyJuin1966C_0C"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "HumphreyJuin1966D";
                ConversationManager.conv.codeNoeudConversationB = "HumphreyJuin1966D*";
                ConversationManager.conv.codeNoeudConversationC = "HumphreyJuin1966D**";
                return;
            }

            //L5
            if (ConversationManager.conv.codeNoeudConversation == "HumphreyJuin1966D" || ConversationManager.conv.codeNoeudConversation == "HumphreyJuin1966D*" || ConversationManager.conv.codeNoeudConversation == "HumphreyJuin1966D**") {
                if (ConversationManager.conv.codeNoeudConversation == "HumphreyJuin1966D") {
                    // Trust drops by 10 once; each matching organisation gets +2.
                    VariablesUnivers.univers.ChangeConfiance(-10);
                    foreach (OfficeStats o in stats) {
                        Organisationmanager[] orgmanageract = o.GetComponentsInChildren<Organisationmanager>();
                        foreach (Organisationmanager orgmanager in orgmanageract) {
                            if (orgmanager.nom == "aclu") {
                                orgmanager.menace += 2;
                            }
                            if (orgmanager.nom == "siegesclc" || orgmanager.nom == "sclc") {
                                orgmanager.activite += 2;
                            }
                        }
                    }
                } else {
                    // D* and D** both cost 20 trust, twice the first choice's loss, and touch no
                    // organisation.
                    VariablesUnivers.univers.ChangeConfiance(-20);
                }


                // Tested after the trust branch, so D** gets both the -20 trust from the else
                // branch and this counter increment.
                if (ConversationManager.conv.codeNoeudConversation == "HumphreyJuin1966D**") {
                    VariablesUnivers.univers.VersAssassinatParMafia++;
                }

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                // All three D variants share this text; only their effects above differ.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["HumphreyJuin1966D"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["HumphreyJuin1966D_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "HumphreyJuin1966F";
                return;
            }

            //L6
            if (ConversationManager.conv.codeNoeudConversation == "HumphreyJuin1966E") {
                // Reached only through choice A at node B, which skips C and every D variant along
                // with their effects.
                VariablesUnivers.univers.ChangeConfiance(2);

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["HumphreyJuin1966E"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["HumphreyJuin1966E_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "HumphreyJuin1966F";
                return;
            }

            //L7
            if (ConversationManager.conv.codeNoeudConversation == "HumphreyJuin1966F") {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["HumphreyJuin1966F"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["HumphreyJuin1966F_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "HumphreyJuin1966G";
                return;
            }

            //L8
            if (ConversationManager.conv.codeNoeudConversation == "HumphreyJuin1966G") {
                // No SetActive here, so the single choice left visible by F carries over to this
                // closing node.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["HumphreyJuin1966G"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["HumphreyJuin1966G_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
                return;
            }
        }


        #endregion

        #region Katzenbach

        if (ConversationManager.conv.nomConversationEnCours == "KatzenbachFevrier1966") {

            // Runs before the node tests, so every node of this conversation activates the
            // dossier, including codes that match no node. Hang-ups return earlier and skip it.
            DossierWWWiretapes.SetActive(true);//pour activer les TAP sur WWWiretapes

            //L1
            if (ConversationManager.conv.codeNoeudConversation == "") {
                ConversationManager.conv.ImageInterlocuteur.sprite = Katzenbach;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["Katzenbach"];

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["KatzenbachFevrier1966"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["KatzenbachFevrier1966_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "KatzenbachFevrier1966A";
                return;
            }

            //L2
            if (ConversationManager.conv.codeNoeudConversation == "KatzenbachFevrier1966A") {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["KatzenbachFevrier1966A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["KatzenbachFevrier1966A_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "KatzenbachFevrier1966B";
                return;
            }

            //L3
            if (ConversationManager.conv.codeNoeudConversation == "KatzenbachFevrier1966B") {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["KatzenbachFevrier1966B"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["KatzenbachFevrier1966B_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["KatzenbachFevrier1966B_0B"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "KatzenbachFevrier1966C";
                // The asterisk again marks the second choice, which the L4 test separates only to
                // pick the effect.
                ConversationManager.conv.codeNoeudConversationB = "KatzenbachFevrier1966C*";
                return;
            }

            //L4
            if (ConversationManager.conv.codeNoeudConversation == "KatzenbachFevrier1966C" || ConversationManager.conv.codeNoeudConversation == "KatzenbachFevrier1966C*") {

                // C gives self control +5 and C* gives trust +5; both then show the same C text
                // and one choice into D.
                if (ConversationManager.conv.codeNoeudConversation == "KatzenbachFevrier1966C") {
                    VariablesUnivers.univers.ChangeSelfControl(5);
                } else {
                    VariablesUnivers.univers.ChangeConfiance(5);
                }

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["KatzenbachFevrier1966C"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["KatzenbachFevrier1966C_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "KatzenbachFevrier1966D";
                return;
            }

            //L5
            if (ConversationManager.conv.codeNoeudConversation == "KatzenbachFevrier1966D") {
                ObjetChoixA.SetActive(true);
                // Turns B on again after node C hid it; nodes E and F below rely on this
                // two-choice layout because they never call SetActive.
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["KatzenbachFevrier1966D"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["KatzenbachFevrier1966D_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["KatzenbachFevrier1966D_0B"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "KatzenbachFevrier1966E";
                ConversationManager.conv.codeNoeudConversationB = "KatzenbachFevrier1966E*";
                return;
            }

            //L6
            if (ConversationManager.conv.codeNoeudConversation == "KatzenbachFevrier1966E" || ConversationManager.conv.codeNoeudConversation == "KatzenbachFevrier1966E*") {
                // Both choices lead to F, so the pick at node D only changes the code stored here
                // and has no separate effect.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["KatzenbachFevrier1966E"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["KatzenbachFevrier1966E_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["KatzenbachFevrier1966E_0B"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "KatzenbachFevrier1966F";
                ConversationManager.conv.codeNoeudConversationB = "KatzenbachFevrier1966F";
                return;
            }

            //L7
            if (ConversationManager.conv.codeNoeudConversation == "KatzenbachFevrier1966F") {
                // Choice A leads to G (self control -10) and choice B to H (self control -5, trust
                // -5); both of those nodes then offer a single choice that hangs up.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["KatzenbachFevrier1966F"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["KatzenbachFevrier1966F_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["KatzenbachFevrier1966F_0B"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "KatzenbachFevrier1966G";
                ConversationManager.conv.codeNoeudConversationB = "KatzenbachFevrier1966H";
                return;
            }

            //L8

            if (ConversationManager.conv.codeNoeudConversation == "KatzenbachFevrier1966G") {
                VariablesUnivers.univers.ChangeSelfControl(-10);

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["KatzenbachFevrier1966G"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["KatzenbachFevrier1966G_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
                return;
            }

            if (ConversationManager.conv.codeNoeudConversation == "KatzenbachFevrier1966H") {
                VariablesUnivers.univers.ChangeSelfControl(-5);
                VariablesUnivers.univers.ChangeConfiance(-5);

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["KatzenbachFevrier1966H"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["KatzenbachFevrier1966H_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
                return;
            }
        }


        #endregion

        #region MissGandy

        // Path: opening, then A, then B, then C, where two choices lead to D or D*. D is the only
        // node in the file that stores two different hang-up codes.
        if (ConversationManager.conv.nomConversationEnCours == "MissGandyNovembre1966") {
            //L1
            if (ConversationManager.conv.codeNoeudConversation == "") {
                ConversationManager.conv.ImageInterlocuteur.sprite = MissGandy;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["helenGandy"];

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MissGandyNovembre1966"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MissGandyNovembre1966_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MissGandyNovembre1966A";
                return;
            }

            //L2
            if (ConversationManager.conv.codeNoeudConversation == "MissGandyNovembre1966A") {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MissGandyNovembre1966A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MissGandyNovembre1966A_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MissGandyNovembre1966B";
                return;
            }

            //L3
            if (ConversationManager.conv.codeNoeudConversation == "MissGandyNovembre1966B") {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MissGandyNovembre1966B"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MissGandyNovembre1966B_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MissGandyNovembre1966C";
                return;
            }

            //L4
            if (ConversationManager.conv.codeNoeudConversation == "MissGandyNovembre1966C") {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MissGandyNovembre1966C"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MissGandyNovembre1966C_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["MissGandyNovembre1966C_0B"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MissGandyNovembre1966D";
                ConversationManager.conv.codeNoeudConversationB = "MissGandyNovembre1966D*";
                return;
            }

            //L5
            if (ConversationManager.conv.codeNoeudConversation == "MissGandyNovembre1966D" || ConversationManager.conv.codeNoeudConversation == "MissGandyNovembre1966D*") {

                // D gives self control +10 and trust -10; D* gives self control -40 and no trust
                // change.
                if (ConversationManager.conv.codeNoeudConversation == "MissGandyNovembre1966D") {
                    VariablesUnivers.univers.ChangeSelfControl(10);
                    VariablesUnivers.univers.ChangeConfiance(-10);
                } else {
                    VariablesUnivers.univers.ChangeSelfControl(-40);
                }

                // No SetActive here, so choices A and B stay visible from node C, matching the two
                // labels set below.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MissGandyNovembre1966D"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MissGandyNovembre1966D_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["MissGandyNovembre1966D_0B"];

                ConversationManager.conv.codeNoeudConversation = "";
                // The effects add up with the hang-up. For example, D followed by choice A
                // (racrocher1) gives self control +10 +10 = +20 and trust -10 -10 = -20, while D*
                // followed by choice B (racrocher2) gives self control -40 +1 = -39.
                ConversationManager.conv.codeNoeudConversationA = "racrocher1";
                ConversationManager.conv.codeNoeudConversationB = "racrocher2";
                return;
            }
        }


        #endregion
    }



    // Update is called once per frame
    void Update () {

    }
}
