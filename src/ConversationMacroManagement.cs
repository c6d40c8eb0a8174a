/*
 * Drives the office-management phone dialogues and tutorials, and applies their effects on agent
 * staffing. AiguillageConversation works as a state machine. It reads the node code held by the
 * shared ConversationManager and fills that manager's portrait, name, main text and up to three
 * choice texts from I18n.Fields. It then empties the node code and stores the follow-up node of
 * each choice in codeNoeudConversationA, B and C. menaceActive picks the dialogue for a new
 * conversation, and conversationEnCours keeps a started one on course. Choices that act call the
 * bulk methods further down, which walk the OfficeStats under Offices and their
 * Organisationmanager children, move agents between offices, the Quantico pool in VariablesUnivers
 * and Alaska, and then call MiniMajcarte on the map manager.
 */
using System;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// MonoBehaviour that holds the scene references the dialogues switch on and off. The static conv
/// exposes the instance once Start has run, so other scripts can reach it without a reference of
/// their own.
/// </summary>
public class ConversationMacroManagement : MonoBehaviour
{
    //Script permettant de faire apparaitre tous types de conversation s'agissant du micro management de bureau de FBI (surtout concernant les recrutements d'agents)
    public static ConversationMacroManagement conv;
    /// <summary>
    /// Portrait used by the kkk branch.
    /// </summary>
    public Sprite SAC; //Image de l'image de profil d'Archibald
    /// <summary>
    /// Portrait used by the neutral dialogue and by the office, file and map tutorials.
    /// </summary>
    public Sprite Turnbull;//Image de profil de Turnbull
    /// <summary>
    /// Portrait used by the mafia branch.
    /// </summary>
    public Sprite Barney; 
    /// <summary>
    /// Portrait used by the pc branch.
    /// </summary>
    public Sprite Maraud;
    /// <summary>
    /// Portrait shared by the crime and menacesImminentes branches, which also show the same
    /// speaker name key.
    /// </summary>
    public Sprite Clyde;
    /// <summary>
    /// The three choice objects are replaced in Start by the ones ConversationManager.conv holds,
    /// so whatever is assigned here in the Inspector is overwritten. Each node toggles them to show
    /// one, two or three choices, and a node that does not touch them keeps the visibility the
    /// previous node left.
    /// </summary>
    public GameObject ObjetChoixA;
    public GameObject ObjetChoixB;
    public GameObject ObjetChoixC;

    /// <summary>
    /// Dialogue panel. This class only ever hides it, on hang-up.
    /// </summary>
    public GameObject discussion;

    /// <summary>
    /// Clip played through MakeSound when the player hangs up, subject to the menu's sound setting.
    /// </summary>
    public AudioClip raccrocher;

    /// <summary>
    /// Office that EnvoyerEnAlaska moves staff into. Every agent it receives is counted as
    /// agents_utilises, whether it was idle or busy in its former office.
    /// </summary>
    public OfficeStats Alaska;

    /// <summary>
    /// Parent object whose OfficeStats components every bulk staffing method walks, as does the
    /// 100-agent bonus at TutoDossierO. GetComponentsInChildren also returns a component on this
    /// object itself, and by default it skips inactive ones.
    /// </summary>
    public GameObject Offices;

    /// <summary>
    /// Map tutorial pointers. Arrow1 is shown at node C1 and swapped for Arrow2 at D1. Arrow2 is
    /// hidden at E1, and Arrow3 is shown at G1 and hidden at I1. All three are hidden again before
    /// the K1 node offers a hang-up.
    /// </summary>
    public GameObject Arrow1;
    public GameObject Arrow2;
    public GameObject Arrow3;

    /// <summary>
    /// Office tutorial pointers. ArrowOffice1 is shown at step TutoOfficeA and hidden at C.
    /// ArrowOffice2 is shown at E and hidden at G, well before the last step hangs up.
    /// </summary>
    public GameObject ArrowOffice1;
    public GameObject ArrowOffice2;

    /// <summary>
    /// File tutorial pointers. Both are hidden when that tutorial opens. ArrowDossiers1 is shown at
    /// step D and hidden at F, and ArrowDossiers2 is shown at L and hidden at N.
    /// </summary>
    public GameObject ArrowDossiers1;
    public GameObject ArrowDossiers2;

    /// <summary>
    /// Shown when the office tutorial opens and hidden on every hang-up, whichever dialogue was
    /// running.
    /// </summary>
    public GameObject ActionSHield;
    /// <summary>
    /// Shown when the file tutorial opens. Only that tutorial's last step, TutoDossierP, hides it
    /// again, because the hang-up path leaves it alone.
    /// </summary>
    public GameObject ActionSHieldDossier;

    /// <summary>
    /// Opened at the last step of the file tutorial.
    /// </summary>
    public Wiki_Open wiki;
    /// <summary>
    /// Made interactable at the last step of the file tutorial. Nothing in this class makes it
    /// non-interactable.
    /// </summary>
    public Button Btnnextturn;

    /// <summary>
    /// Publishes the instance and borrows the choice objects from ConversationManager.conv, which
    /// must already be assigned when this Start runs, or the reads throw a NullReferenceException.
    /// Because the objects are shared, every SetActive below acts directly on the manager's own
    /// dialogue buttons.
    /// </summary>
    private void Start()
    {
        conv = this;
        ObjetChoixA = ConversationManager.conv.ObjetChoixA;
        ObjetChoixB = ConversationManager.conv.ObjetChoixB;
        ObjetChoixC = ConversationManager.conv.ObjetChoixC;
    }

    /// <summary>
    /// Selects the branch for a new conversation. This class only reads it and never clears it, so
    /// after a hang-up the next call with an empty node code opens the same branch again.
    /// </summary>
    public string menaceActive = "";
    /// <summary>
    /// Name of the running branch. Each branch's opening node writes it, the neutral opening keeps
    /// it empty, and hang-up clears it. Branches are tested in a fixed order and each test also
    /// accepts menaceActive, so an earlier branch named by menaceActive wins over the one recorded
    /// here.
    /// </summary>
    public string conversationEnCours = "";

    /// <summary>
    /// Advances the dialogue by one node. Before calling, the caller must copy the chosen
    /// follow-up, one of codeNoeudConversationA, B or C stored by the previous node, into
    /// codeNoeudConversation, or leave it empty to open a conversation. A code that matches no node
    /// in the selected branch changes nothing on screen and leaves the stored follow-ups as they
    /// were.
    /// </summary>
    public void AiguillageConversation() //Méthode permettant de faire apparaitre des conversations selon l'aiguillage
    {
        // Hang-up is tested before any branch, so it works from every dialogue. Both spellings are
        // accepted, while the nodes in this method store the one-r form.
        if (ConversationManager.conv.codeNoeudConversation == "racrocher" || ConversationManager.conv.codeNoeudConversation == "raccrocher")
        {
            // Clears the running branch and the shared node codes, so the next call starts from an
            // opening node. menaceActive is left as it is, and the
            // isConversationSacMacroManagement flag on the manager is reset to false.
            conversationEnCours = "";
            ConversationManager.conv.isConversationSacMacroManagement = false;
            MakeSound(raccrocher);
            ConversationManager.conv.nomConversationEnCours = "";
            ConversationManager.conv.codeNoeudConversation = "";
            // Only the panel and ActionSHield are hidden here. The tutorial arrows and
            // ActionSHieldDossier keep their current state.
            discussion.SetActive(false);
            ActionSHield.SetActive(false);
        }
        else
        {
            // The neutral dialogue runs when nothing is selected, and it also catches any pending
            // node while conversationEnCours is empty. That second case is why every other branch
            // sets conversationEnCours at its opening node: without it, their follow-up codes
            // would land here, match no node and do nothing. Its own opening keeps
            // conversationEnCours empty, so its follow-ups come back here through that same second
            // case.
            if (((menaceActive == "" && conversationEnCours == "") || (conversationEnCours == "" && ConversationManager.conv.codeNoeudConversation != "")) == true) //Conversation concernant les actions envisageables pour viser l'agrandissement workforce des Offices
            {
                // Opening node with all three choices shown. Choice A leads to the action menu A1,
                // B hangs up and C leads to the information node C1.
                if (ConversationManager.conv.codeNoeudConversation == "") //debut de la conversation, soit état zéro
                {
                    conversationEnCours = "";
                    ConversationManager.conv.ImageInterlocuteur.sprite = Turnbull;
                    ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["edTurnbull"];
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(true);
                    ObjetChoixC.SetActive(true);
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["microManagementNeutre"]; //Dialogue initial
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["microManagementNeutreA"]; //Texte du choix A
                    ConversationManager.conv.TexteChoixB.text = I18n.Fields["microManagementNeutreB"]; //Texte du choix B
                    ConversationManager.conv.TexteChoixC.text = I18n.Fields["microManagementNeutreC"]; //Texte du choix C
                    // Every node ends this way. The current code is emptied and a follow-up is
                    // stored for each shown choice, ready for the next call.
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "microManagementNeutreA1";
                    ConversationManager.conv.codeNoeudConversationB = "racrocher";
                    ConversationManager.conv.codeNoeudConversationC = "microManagementNeutreC1"; //On aiguille  pour les enchainements de la conversation
                }
                else if (ConversationManager.conv.codeNoeudConversation == "microManagementNeutreA1") //C'est ici où l'on détermine le premier type d'action : heureux
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["microManagementNeutreA1"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["microManagementNeutreA1_01"];
                    ConversationManager.conv.TexteChoixB.text = I18n.Fields["microManagementNeutreA1_02"];
                    ConversationManager.conv.TexteChoixC.text = I18n.Fields["microManagementNeutreC1-02"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "microManagementNeutreE1";
                    ConversationManager.conv.codeNoeudConversationB = "microManagementNeutreE1*";
                    ConversationManager.conv.codeNoeudConversationC = "racrocher";

                }
                else if (ConversationManager.conv.codeNoeudConversation == "microManagementNeutreC1") //C'est ici où l'on détermine le free action (plus malheureux : recherche de plus d'infos)
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["microManagementNeutreC1"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["microManagementNeutreC1-01"];
                    ConversationManager.conv.TexteChoixB.text = I18n.Fields["microManagementNeutreA"];
                    ConversationManager.conv.TexteChoixC.text = I18n.Fields["microManagementNeutreC1-02"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "microManagementNeutreD1";
                    ConversationManager.conv.codeNoeudConversationB = "microManagementNeutreA1";
                    ConversationManager.conv.codeNoeudConversationC = "racrocher";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "microManagementNeutreD1") //C'est ici où l'on détermine les informations sérieuses dans le micromanagement des bureaux 
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["microManagementNeutreD1"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["microManagementNeutreA"];
                    ConversationManager.conv.TexteChoixB.text = I18n.Fields["microManagementNeutreC"];
                    ConversationManager.conv.TexteChoixC.text = I18n.Fields["microManagementNeutreC1-02"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "microManagementNeutreA1";
                    ConversationManager.conv.codeNoeudConversationB = "microManagementNeutreC1";
                    ConversationManager.conv.codeNoeudConversationC = "racrocher";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "microManagementNeutreE1") //Renvoi des agents disponibles à Quantico
                {
                    RenvoyerAQuantico();
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["microManagementNeutreE1"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["microManagementNeutreA"];
                    ConversationManager.conv.TexteChoixB.text = I18n.Fields["microManagementNeutreC"];
                    ConversationManager.conv.TexteChoixC.text = I18n.Fields["microManagementNeutreE1_01"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "microManagementNeutreA1";
                    ConversationManager.conv.codeNoeudConversationB = "microManagementNeutreC1";
                    ConversationManager.conv.codeNoeudConversationC = "racrocher";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "microManagementNeutreE1*") //Provision d'agents pour les arrestations
                {
                    ProvisionnerArrestations();
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["microManagementNeutreE1"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["microManagementNeutreA"];
                    ConversationManager.conv.TexteChoixB.text = I18n.Fields["microManagementNeutreC"];
                    ConversationManager.conv.TexteChoixC.text = I18n.Fields["microManagementNeutreE1_01"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "microManagementNeutreA1";
                    ConversationManager.conv.codeNoeudConversationB = "microManagementNeutreC1";
                    ConversationManager.conv.codeNoeudConversationC = "racrocher";
                }
            }
            else if ((menaceActive == "tutoOffice" || conversationEnCours == "tutoOffice") == true) //Tutoriel concernant les Offices
            {
                // Only choice A is shown, so only codeNoeudConversationA is set. The B and C codes
                // keep whatever an earlier node stored.
                if (ConversationManager.conv.codeNoeudConversation == "") //debut de la conversation, soit état zéro
                {
                    // ActionSHield stays on for the whole tutorial and is hidden by the hang-up at
                    // its end, or by any earlier hang-up.
                    ActionSHield.SetActive(true);
                    conversationEnCours = "tutoOffice";
                    ConversationManager.conv.ImageInterlocuteur.sprite = Turnbull;
                    ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["edTurnbull"];
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(false);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["TutoOffice"]; //Dialogue initial
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["TutoOffice_0A"]; //Texte du choix A
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "TutoOfficeA";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "TutoOfficeA")
                {
                    // ArrowOffice1 stays visible for steps A and B and is hidden at C.
                    ArrowOffice1.SetActive(true);
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["TutoOfficeA"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["TutoOfficeA_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "TutoOfficeB";

                }
                else if (ConversationManager.conv.codeNoeudConversation == "TutoOfficeB")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["TutoOfficeB"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["TutoOfficeB_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "TutoOfficeC";

                }
                else if (ConversationManager.conv.codeNoeudConversation == "TutoOfficeC")
                {
                    // Hides the pointer shown at step A.
                    ArrowOffice1.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["TutoOfficeC"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["TutoOfficeC_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "TutoOfficeD";

                }
                else if (ConversationManager.conv.codeNoeudConversation == "TutoOfficeD")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["TutoOfficeD"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["TutoOfficeD_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "TutoOfficeE";

                }
                else if (ConversationManager.conv.codeNoeudConversation == "TutoOfficeE")
                {
                    // ArrowOffice2 stays visible for steps E and F and is hidden at G.
                    ArrowOffice2.SetActive(true);
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["TutoOfficeE"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["TutoOfficeE_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "TutoOfficeF";

                }
                else if (ConversationManager.conv.codeNoeudConversation == "TutoOfficeF")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["TutoOfficeF"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["TutoOfficeF_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "TutoOfficeG";

                }

                else if (ConversationManager.conv.codeNoeudConversation == "TutoOfficeG")
                {
                    // Hides the pointer shown at step E.
                    ArrowOffice2.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["TutoOfficeG"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["TutoOfficeG_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "TutoOfficeH";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "TutoOfficeH")
                {
                    // Adds 100 agents to the Quantico pool as this step is displayed. The grant
                    // applies each time this node runs.
                    VariablesUnivers.univers.agentsAQuantico += 100;
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["TutoOfficeH"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["TutoOfficeH_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "TutoOfficeI";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "TutoOfficeI")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["TutoOfficeI"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["TutoOfficeI_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "TutoOfficeJ";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "TutoOfficeJ")
                {
                    // Clearing PremiereOuvertureAgence records the office tutorial as seen before
                    // its last text is shown, and the only choice then hangs up.
                    VariablesUnivers.univers.PremiereOuvertureAgence = false;
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["TutoOfficeJ"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["TutoOfficeJ_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "racrocher";
                }
            }

            else  if ((menaceActive == "TutoDossier" || conversationEnCours == "TutoDossier") == true) //Tutoriel concernant les dossiers des organisations suivies par les Offices
            {
                if (ConversationManager.conv.codeNoeudConversation == "") //debut de la conversation, soit état zéro
                {
                    // Both file arrows are hidden at the opening, so any left visible by an
                    // earlier run are cleared before the steps start.
                    ArrowDossiers1.SetActive(false);
                    ArrowDossiers2.SetActive(false);
                    // ActionSHieldDossier stays on until step P, and a hang-up in between does not
                    // hide it.
                    ActionSHieldDossier.SetActive(true);
                    conversationEnCours = "TutoDossier";
                    ConversationManager.conv.ImageInterlocuteur.sprite = Turnbull;
                    ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["edTurnbull"];
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(false);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["TutoDossier"]; //Dialogue initial
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["TutoDossier_0A"]; //Texte du choix A
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "TutoDossierA";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "TutoDossierA")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["TutoDossierA"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["TutoDossierA_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "TutoDossierB";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "TutoDossierB")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["TutoDossierB"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["TutoDossierB_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "TutoDossierC";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "TutoDossierC")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["TutoDossierC"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["TutoDossierC_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "TutoDossierD";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "TutoDossierD")
                {
                    // ArrowDossiers1 stays visible for steps D and E and is hidden at F.
                    ArrowDossiers1.SetActive(true);
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["TutoDossierD"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["TutoDossierD_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "TutoDossierE";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "TutoDossierE")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["TutoDossierE"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["TutoDossierE_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "TutoDossierF";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "TutoDossierF")
                {
                    // Hides the pointer shown at step D.
                    ArrowDossiers1.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["TutoDossierF"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["TutoDossierF_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "TutoDossierG";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "TutoDossierG")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["TutoDossierG"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["TutoDossierG_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "TutoDossierH";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "TutoDossierH")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["TutoDossierH"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["TutoDossierH_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "TutoDossierI";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "TutoDossierI")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["TutoDossierI"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["TutoDossierI_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "TutoDossierJ";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "TutoDossierJ")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["TutoDossierJ"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["TutoDossierJ_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "TutoDossierK";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "TutoDossierK")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["TutoDossierK"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["TutoDossierK_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "TutoDossierL";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "TutoDossierL")
                {
                    // ArrowDossiers2 stays visible for steps L and M and is hidden at N.
                    ArrowDossiers2.SetActive(true);
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["TutoDossierL"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["TutoDossierL_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "TutoDossierM";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "TutoDossierM")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["TutoDossierM"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["TutoDossierM_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "TutoDossierN";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "TutoDossierN")
                {
                    // Hides the pointer shown at step L.
                    ArrowDossiers2.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["TutoDossierN"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["TutoDossierN_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "TutoDossierO";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "TutoDossierO")
                {
                    // Gives every office found under Offices 100 more available agents. For
                    // example, offices holding 5, 0 and 12 end with 105, 100 and 112. The grant
                    // applies each time this node runs.
                    foreach (OfficeStats item in Offices.GetComponentsInChildren<OfficeStats>())
                    {
                        item.agents_disponibles += 100;
                    }
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["TutoDossierO"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["TutoDossierO_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "TutoDossierP";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "TutoDossierP")
                {
                    // Final step. It removes the file shield, records the tutorial as seen, opens
                    // the wiki and enables the next-turn button before showing the last text. The
                    // only choice then hangs up, and the hang-up does not undo any of these.
                    ActionSHieldDossier.SetActive(false);
                    VariablesUnivers.univers.PremiereOuvertureDossier= false;
                    wiki.OpenWiki();
                    Btnnextturn.interactable = true;
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["TutoDossierP"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["TutoDossierP_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "racrocher";
                }
            }

            else if ((menaceActive == "tutoMap" || conversationEnCours == "tutoCarte") == true) //Conversation concernant l'explication de la carte
            {
                // The opening clears PremiereOuvertureCarte at once, so the map tutorial counts as
                // seen even if the player hangs up straight away with choice A. Choice B starts
                // the explanation at A1.
                if (ConversationManager.conv.codeNoeudConversation == "") //debut de la conversation, soit état zéro
                {
                    VariablesUnivers.univers.PremiereOuvertureCarte = false;
                    conversationEnCours = "tutoCarte";
                    ConversationManager.conv.ImageInterlocuteur.sprite = Turnbull;
                    ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["edTurnbull"];
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(true);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["micromanagementExplicCarte"]; //Dialogue initial
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["micromanagementExplicCarteA"]; //Texte du choix A
                    ConversationManager.conv.TexteChoixB.text = I18n.Fields["micromanagementExplicCarteB"]; //Texte du choix B
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "racrocher";
                    ConversationManager.conv.codeNoeudConversationB = "micromanagementExplicCarteA1";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "micromanagementExplicCarteA1")
                {
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(false);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["micromanagementExplicCarteA1"]; //Dialogue
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["micromanagementExplicCarteA1_01"]; //Texte du choix A
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "micromanagementExplicCarteB1";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "micromanagementExplicCarteB1")
                {
                    // B1 relies on A1 having already hidden choices B and C, so it only sets the
                    // text pair and the next step.
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["micromanagementExplicCarteB1"]; //Dialogue
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["micromanagementExplicCarteB1_01"]; //Texte du choix A
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "micromanagementExplicCarteC1";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "micromanagementExplicCarteC1")
                {
                    // First pointer of the map walk-through, replaced at D1.
                    Arrow1.SetActive(true);
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["micromanagementExplicCarteC1"]; //Dialogue
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["micromanagementExplicCarteC1_01"]; //Texte du choix A
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "micromanagementExplicCarteD1";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "micromanagementExplicCarteD1")
                {
                    // Swaps the pointers in one step, so only one arrow is ever visible during the
                    // walk-through.
                    Arrow1.SetActive(false);
                    Arrow2.SetActive(true);
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["micromanagementExplicCarteD1"]; //Dialogue
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["micromanagementExplicCarteD1_01"]; //Texte du choix A
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "micromanagementExplicCarteE1";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "micromanagementExplicCarteE1")
                {
                    // No map pointer is visible from here until G1.
                    Arrow2.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["micromanagementExplicCarteE1"]; //Dialogue
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["micromanagementExplicCarteE1_01"]; //Texte du choix A
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "micromanagementExplicCarteF1";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "micromanagementExplicCarteF1")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["micromanagementExplicCarteF1"]; //Dialogue
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["micromanagementExplicCarteF1_01"]; //Texte du choix A
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "micromanagementExplicCarteG1";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "micromanagementExplicCarteG1")
                {
                    // Third pointer, visible for G1 and H1.
                    Arrow3.SetActive(true);
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["micromanagementExplicCarteG1"]; //Dialogue
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["micromanagementExplicCarteG1_01"]; //Texte du choix A
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "micromanagementExplicCarteH1";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "micromanagementExplicCarteH1")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["micromanagementExplicCarteH1"]; //Dialogue
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["micromanagementExplicCarteH1_01"]; //Texte du choix A
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "micromanagementExplicCarteI1";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "micromanagementExplicCarteI1")
                {
                    // Hides the last pointer, so none remain visible when K1 offers a hang-up.
                    Arrow3.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["micromanagementExplicCarteI1"]; //Dialogue
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["micromanagementExplicCarteI1_01"]; //Texte du choix A
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "micromanagementExplicCarteJ1";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "micromanagementExplicCarteJ1")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["micromanagementExplicCarteJ1"]; //Dialogue
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["micromanagementExplicCarteJ1_01"]; //Texte du choix A
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "micromanagementExplicCarteK1";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "micromanagementExplicCarteK1")
                {
                    // K1 restores all three choices. Choice A hangs up, B continues to L1 and C
                    // restarts the explanation at A1, which passes through the arrow steps again.
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(true);
                    ObjetChoixC.SetActive(true);
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["micromanagementExplicCarteK1"]; //Dialogue
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["micromanagementExplicCarteK1_01"]; //Texte du choix A
                    ConversationManager.conv.TexteChoixB.text = I18n.Fields["micromanagementExplicCarteK1_02"]; //Texte du choix B
                    ConversationManager.conv.TexteChoixC.text = I18n.Fields["micromanagementExplicCarteK1_03"]; //Texte du choix C
                    ConversationManager.conv.codeNoeudConversation = ""; 
                    ConversationManager.conv.codeNoeudConversationA = "racrocher";
                    ConversationManager.conv.codeNoeudConversationB = "micromanagementExplicCarteL1";
                    ConversationManager.conv.codeNoeudConversationC = "micromanagementExplicCarteA1";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "micromanagementExplicCarteL1")
                {
                    // L1 narrows back to a single choice for the L1 to O1 chain.
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(false);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["micromanagementExplicCarteL1"]; //Dialogue
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["micromanagementExplicCarteL1_01"]; //Texte du choix A
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "micromanagementExplicCarteM1";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "micromanagementExplicCarteM1")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["micromanagementExplicCarteM1"]; //Dialogue
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["micromanagementExplicCarteM1_01"]; //Texte du choix A
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "micromanagementExplicCarteN1";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "micromanagementExplicCarteN1")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["micromanagementExplicCarteN1"]; //Dialogue
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["micromanagementExplicCarteN1_01"]; //Texte du choix A
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "micromanagementExplicCarteO1";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "micromanagementExplicCarteO1")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["micromanagementExplicCarteO1"]; //Dialogue
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["micromanagementExplicCarteO1_01"]; //Texte du choix A
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "micromanagementExplicCarteJ1";
                }
            }

            else if ((menaceActive == "mafia" || conversationEnCours == "mafia") == true) //Conversation de Barney
            {
                if (ConversationManager.conv.codeNoeudConversation == "") //debut de la conversation, soit état zéro
                {
                    conversationEnCours = "mafia";
                    ConversationManager.conv.ImageInterlocuteur.sprite = Barney;
                    ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["barneydumbster"];
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(true);
                    ObjetChoixC.SetActive(true);
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["microManagementMafia"]; //Dialogue initial de Barney
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["microManagementMafiaA"]; //Texte du choix A
                    ConversationManager.conv.TexteChoixB.text = I18n.Fields["microManagementMafiaB"]; //Texte du choix B
                    ConversationManager.conv.TexteChoixC.text = I18n.Fields["microManagementMafiaC"]; //Texte du choix C
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "microManagementMafiaA1";
                    ConversationManager.conv.codeNoeudConversationB = "microManagementMafiaA1*";
                    ConversationManager.conv.codeNoeudConversationC = "racrocher";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "microManagementMafiaA1" || ConversationManager.conv.codeNoeudConversation == "microManagementMafiaA1*")
                {
                    // Choice A runs light surveillance on mafia organisations, with de-assignment
                    // at its default of true. Choice B runs the full coverage in AFond on the same
                    // type.
                    if (ConversationManager.conv.codeNoeudConversation == "microManagementMafiaA1")
                    {
                        SurveillanceLegere("mafia");
                    }
                    else
                    {
                        AFond("mafia",false);
                    }
                    // The result node hides choices B and C, because the opening left all three
                    // visible.
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(false);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["microManagementMafiaA1"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["microManagementMafiaA1_01"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "racrocher";
                }
            }
            else if ((menaceActive == "pc" || conversationEnCours == "pc") == true) //Conversation de John Maraud
            {
                if (ConversationManager.conv.codeNoeudConversation == "") //debut de la conversation, soit état zéro
                {
                    conversationEnCours = "pc";
                    ConversationManager.conv.ImageInterlocuteur.sprite = Maraud;
                    ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["johnmaraud"];
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(true);
                    ObjetChoixC.SetActive(true);
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["microManagementPCUSA"]; //Dialogue initial de Maraud
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["microManagementPCUSAA"]; //Texte du choix A
                    ConversationManager.conv.TexteChoixB.text = I18n.Fields["microManagementPCUSAB"]; //Texte du choix B
                    ConversationManager.conv.TexteChoixC.text = I18n.Fields["microManagementPCUSAC"]; //Texte du choix C
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "microManagementPCUSAA1";
                    ConversationManager.conv.codeNoeudConversationB = "microManagementPCUSAA1*";
                    ConversationManager.conv.codeNoeudConversationC = "racrocher";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "microManagementPCUSAA1" || ConversationManager.conv.codeNoeudConversation == "microManagementPCUSAA1*")
                {
                    // The plain code means choice A and the asterisk means choice B, as in every
                    // threat branch.
                    if (ConversationManager.conv.codeNoeudConversation == "microManagementPCUSAA1")
                    {
                        AFond("pcusa", false);
                    }
                    else
                    {
                        AFond("amtorg", false);
                    }
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(false);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["microManagementPCUSAA1"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["microManagementPCUSAA1_01"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "racrocher";
                }
            }
            else if ((menaceActive == "kkk" || conversationEnCours == "kkk") == true) //Conversation de Mickey White
            {
                if (ConversationManager.conv.codeNoeudConversation == "") //debut de la conversation, soit état zéro
                {
                    conversationEnCours = "kkk";
                    ConversationManager.conv.ImageInterlocuteur.sprite = SAC;
                    ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["mickeyWhite"];
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(true);
                    ObjetChoixC.SetActive(true);
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["microManagementkkk"]; //Dialogue initial de Mickey White
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["microManagementkkkA"]; //Texte du choix A
                    ConversationManager.conv.TexteChoixB.text = I18n.Fields["microManagementkkkB"]; //Texte du choix B
                    ConversationManager.conv.TexteChoixC.text = I18n.Fields["microManagementkkkC"]; //Texte du choix C
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "microManagementkkkA1";
                    ConversationManager.conv.codeNoeudConversationB = "microManagementkkkA1*";
                    ConversationManager.conv.codeNoeudConversationC = "racrocher";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "microManagementkkkA1" || ConversationManager.conv.codeNoeudConversation == "microManagementkkkA1*")
                {
                    if (ConversationManager.conv.codeNoeudConversation == "microManagementkkkA1")
                    {
                        AFond("klan", false);
                    }
                    else
                    {
                        SurveillanceLegere("klan", false);
                        SurveillanceLegere("droitsciviques", false);
                    }
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(false);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["microManagementkkkA1"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["microManagementkkkA1_01"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "racrocher";
                }
            }
            else if ((menaceActive == "crime" || conversationEnCours == "crime") == true) //Conversation de Clyde
            {
                if (ConversationManager.conv.codeNoeudConversation == "") //debut de la conversation, soit état zéro
                {
                    conversationEnCours = "crime";
                    ConversationManager.conv.ImageInterlocuteur.sprite = Clyde;
                    ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["clydeTolson"];
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(true);
                    ObjetChoixC.SetActive(true);
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["microManagementCrime"]; //Dialogue initial de Clyde
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["microManagementCrimeA"]; //Texte du choix A
                    ConversationManager.conv.TexteChoixB.text = I18n.Fields["microManagementCrimeB"]; //Texte du choix B
                    ConversationManager.conv.TexteChoixC.text = I18n.Fields["microManagementCrimeC"]; //Texte du choix C
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "microManagementCrimeA1";
                    ConversationManager.conv.codeNoeudConversationB = "microManagementCrimeA1*";
                    ConversationManager.conv.codeNoeudConversationC = "racrocher";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "microManagementCrimeA1" || ConversationManager.conv.codeNoeudConversation == "microManagementCrimeA1*")
                {
                    if (ConversationManager.conv.codeNoeudConversation == "microManagementCrimeA1")
                    {
                        BootyHunter("fugitifs");
                    }
                    else
                    {
                        // Each AFond call walks all offices again, so an office's available agents
                        // go first to gangsterisme organisations, then to trafic, then to
                        // crimering.
                        AFond("gangsterisme",false);
                        AFond("trafic", false);
                        AFond("crimering", false);
                    }
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(false);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["microManagementCrimeA1"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["microManagementCrimeA1_01"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "racrocher";
                }
            }
            else if ((menaceActive == "menacesImminentes" || conversationEnCours == "menacesImminentes") == true) //Conversation de Clyde
            {
                if (ConversationManager.conv.codeNoeudConversation == "") //debut de la conversation, soit état zéro
                {
                    conversationEnCours = "menacesImminentes";
                    ConversationManager.conv.ImageInterlocuteur.sprite = Clyde;
                    ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["clydeTolson"];
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(true);
                    ObjetChoixC.SetActive(true);
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["microManagementMenacesImminentes"]; //Dialogue initial de Clyde
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["microManagementMenacesImminentesA"]; //Texte du choix A
                    ConversationManager.conv.TexteChoixB.text = I18n.Fields["microManagementMenacesImminentesB"]; //Texte du choix B
                    ConversationManager.conv.TexteChoixC.text = I18n.Fields["microManagementMenacesImminentesC"]; //Texte du choix C
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "microManagementMenacesImminentesA1";
                    ConversationManager.conv.codeNoeudConversationB = "microManagementMenacesImminentesA1*";
                    ConversationManager.conv.codeNoeudConversationC = "racrocher";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "microManagementMenacesImminentesA1" || ConversationManager.conv.codeNoeudConversation == "microManagementMenacesImminentesA1*")
                {
                    // Choice A covers every imminent threat with AFond, and choice B moves the
                    // whole staff of offices holding such threats to Alaska.
                    if (ConversationManager.conv.codeNoeudConversation == "microManagementMenacesImminentesA1")
                    {
                        // With menaceImminente true, AFond ignores the empty type and covers every
                        // organisation whose IsMenaceImminente returns true, whatever its type.
                        AFond("", true);
                    }
                    else
                    {
                        EnvoyerEnAlaska();
                    }
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(false);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["microManagementMenacesImminentesA1"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["microManagementMenacesImminentesA1_01"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "racrocher";

                }
            }
        }
    }

    /// <summary>
    /// Returns the idle agents of every office under Offices to the Quantico pool, leaving
    /// agents_utilises alone. For example, offices holding 4 and 9 available raise the pool by 13
    /// and both end at 0. Like every bulk method here, it finishes with a MiniMajcarte call on the
    /// map manager.
    /// </summary>
    public void RenvoyerAQuantico()
    {
        foreach (OfficeStats item in Offices.GetComponentsInChildren<OfficeStats>())
        {
            VariablesUnivers.univers.agentsAQuantico += item.agents_disponibles;
            item.agents_disponibles = 0;
        }
        MapManager.mapManager.MiniMajcarte();
    }

    /// <summary>
    /// Strips the staff from each office that holds at least one organisation reporting
    /// IsMenaceImminente and adds it to Alaska.
    /// </summary>
    void EnvoyerEnAlaska()
    {
        foreach (OfficeStats item in Offices.GetComponentsInChildren<OfficeStats>())
        {
            foreach (Organisationmanager org in item.GetComponentsInChildren<Organisationmanager>())
            {
                if (org.IsMenaceImminente())
                {
                    // The office's whole staff, idle and busy, is added to Alaska as busy. For
                    // example, 5 available and 7 used add 12 to Alaska.agents_utilises and leave
                    // the office at 0 and 0. A second imminent organisation in the same office
                    // then moves nothing, because both counts are already 0.
                    Alaska.agents_utilises += item.agents_disponibles;
                    item.agents_disponibles = 0;
                    Alaska.agents_utilises += item.agents_utilises;
                    item.agents_utilises = 0;
                }
            }
        }
        MapManager.mapManager.MiniMajcarte();
    }

    /// <summary>
    /// For each office, works out the agents needed for arrests that are possible now or soon, and
    /// tops the office up from the Quantico pool. Offices are handled in the order
    /// GetComponentsInChildren returns them, and each transfer lowers the pool that later offices
    /// see.
    /// </summary>
    void ProvisionnerArrestations()
    {
        foreach (OfficeStats item in Offices.GetComponentsInChildren<OfficeStats>())
        {
            // ProvisionArre is the total needed and ProvisionArreMax the largest single need.
            // ProvisionArreSecondaire is the most recent need that was not a new maximum.
            // Example: needs of 10, 4 and 6 in that order give a total of 20, a maximum of 10 and
            // a ProvisionArreSecondaire of 6.
            int ProvisionArre = 0;
            int ProvisionArreMax = 0;
            int ProvisionArreSecondaire = 0;
            int agentsAEnvoyer = 0;
            foreach (Organisationmanager org in item.GetComponentsInChildren<Organisationmanager>())
            {
                // Organisations whose taille is 0 or less add nothing to the needs.
                if (org.taille > 0)
                {
                    if (org.VerifierSiArrestationPossible() || org.VerifierSiArrestationBientotPossibles())
                    {
                        ProvisionArre += org.GetNombre_agents_pour_arreter();
                        if (org.GetNombre_agents_pour_arreter() > ProvisionArreMax)
                        {
                            ProvisionArreMax = org.GetNombre_agents_pour_arreter();
                        }
                        else
                        {
                            // A need equal to the current maximum also lands here. For example,
                            // needs of 10 then 10 give a maximum of 10 and a secondary of 10.
                            ProvisionArreSecondaire = org.GetNombre_agents_pour_arreter();
                        }
                    }
                }
            }
            // The target is tried in order: the total, then the maximum, then
            // ProvisionArreSecondaire. Each is used only if the office's staff falls short of it
            // and Quantico holds strictly more than it. Example: with 8 staff and Quantico at 50,
            // the total of 20 applies and 12 are sent. With Quantico at 15, the total fails, the
            // maximum of 10 applies, and 2 are sent.
            if ((item.agents_disponibles + item.agents_utilises) < ProvisionArre && VariablesUnivers.univers.agentsAQuantico > ProvisionArre)
            {
                agentsAEnvoyer = ProvisionArre - (item.agents_disponibles + item.agents_utilises);
            }
            else
            {
                if ((item.agents_disponibles + item.agents_utilises) < ProvisionArreMax && VariablesUnivers.univers.agentsAQuantico > ProvisionArreMax)
                {
                    agentsAEnvoyer = ProvisionArreMax - (item.agents_disponibles + item.agents_utilises);
                }
                else
                {
                    if ((item.agents_disponibles + item.agents_utilises) < ProvisionArreSecondaire && VariablesUnivers.univers.agentsAQuantico > ProvisionArreSecondaire)
                    {
                        agentsAEnvoyer = ProvisionArreSecondaire - (item.agents_disponibles + item.agents_utilises);
                    }
                }
            }
            // The transfer happens only for a positive amount that Quantico can cover. If no
            // target applied, agentsAEnvoyer stays 0 and the office is unchanged.
            if (agentsAEnvoyer > 0 && agentsAEnvoyer <= VariablesUnivers.univers.agentsAQuantico)
            {
                // The pool is lowered and the agents are added to agents_disponibles, even though
                // the shortfall was measured against available plus used staff together.
                VariablesUnivers.univers.agentsAQuantico -= agentsAEnvoyer;
                item.agents_disponibles += agentsAEnvoyer;
            }
        }
        MapManager.mapManager.MiniMajcarte();
    }

    /// <summary>
    /// Places a reward and public-enemy status on organisations of the given type, with taille
    /// above 0, in every office. Each measure is paid from the office's available agents only, with
    /// no top-up from Quantico.
    /// </summary>
    void BootyHunter (string typeorg)
    {
        foreach (OfficeStats item in Offices.GetComponentsInChildren<OfficeStats>())
        {
            foreach (Organisationmanager org in item.GetComponentsInChildren<Organisationmanager>())
            {
                if (org.typeOrganisation == typeorg && org.taille > 0)
                {
                    // A measure is placed only if it is not already set, it is allowed, and it
                    // costs strictly less than the available agents, so a reward costing exactly
                    // what is available is not placed.
                    if (org.recompense == 0 && org.GetNombre_agents_pour_recompense() < item.agents_disponibles && org.recompenses_possibles == true)
                    {
                        item.agents_disponibles = item.agents_disponibles - org.GetNombre_agents_pour_recompense();
                        org.recompense = org.recompense + org.GetNombre_agents_pour_recompense();
                    }
                    // Checked after the reward, against what the reward left. For example, 10
                    // available and a reward costing 4 leave 6, and a public-enemy cost of 6 is
                    // then refused, since 6 is not less than 6.
                    if (org.ennemipublic == 0 && org.GetNombre_agents_pour_ennemi_public() < item.agents_disponibles && org.ennemipublic_possible == true)
                    {
                        item.agents_disponibles = item.agents_disponibles - org.GetNombre_agents_pour_ennemi_public();
                        org.ennemipublic = org.ennemipublic + org.GetNombre_agents_pour_ennemi_public();
                        // Public-enemy status also raises org.menace by one.
                        org.menace++;
                    }
                }
            }
        }
        MapManager.mapManager.MiniMajcarte();
    }

    /// <summary>
    /// Light surveillance on every organisation of the given type: optional de-assignment, then
    /// infiltration with a possible Quantico top-up, then informants. Unlike AFond, it checks none
    /// of the organisation's possible flags.
    /// </summary>
    void SurveillanceLegere(string typeorg, bool avecDesafectation = true)
    {
        foreach (OfficeStats item in Offices.GetComponentsInChildren<OfficeStats>())
        {
            foreach (Organisationmanager org in item.GetComponentsInChildren<Organisationmanager>())
            {
                if (org.typeOrganisation == typeorg)
                {
                    // When de-assignment is on, the value returned by each of the seven
                    // Desaffecter calls is added to the office's agents_utilises. These calls run
                    // whatever the organisation's taille is.
                    if (avecDesafectation)
                    {
                        item.agents_utilises += org.DesaffecterFichage();
                        item.agents_utilises += org.DesaffecterFilature();
                        item.agents_utilises += org.DesaffecterEcoutes_legales();
                        item.agents_utilises += org.DesaffecterEcoutes_illegales();
                        item.agents_utilises += org.DesaffecterTraque();
                        item.agents_utilises += org.DesaffecterRecompense();
                        item.agents_utilises += org.DesaffecterEnnemipublic();
                    }
                    // The top-up adds the full infiltration cost, not just the shortfall, and
                    // needs the pool to hold strictly more than that cost. For example, a cost of
                    // 5 with 3 available and a pool of 20 makes available 8 and the pool 15.
                    if (org.infiltration == 0 && org.GetNombre_agents_pour_infiltration() > item.agents_disponibles && org.GetNombre_agents_pour_infiltration() < VariablesUnivers.univers.agentsAQuantico && org.taille > 0)
                    {
                        item.agents_disponibles = item.agents_disponibles + org.GetNombre_agents_pour_infiltration();
                        VariablesUnivers.univers.agentsAQuantico = VariablesUnivers.univers.agentsAQuantico - org.GetNombre_agents_pour_infiltration();
                    }
                    // Infiltration takes its whole cost from available but adds only cost minus
                    // one to agents_utilises, and it stores a flag of 1 in org.infiltration rather
                    // than an agent count. Continuing the example, available drops from 8 to 3 and
                    // used rises by 4.
                    if (org.infiltration == 0 && org.GetNombre_agents_pour_infiltration() <= item.agents_disponibles && org.taille > 0)
                    {
                        item.agents_disponibles = item.agents_disponibles - org.GetNombre_agents_pour_infiltration();
                        item.agents_utilises = item.agents_utilises + org.GetNombre_agents_pour_infiltration() - 1;
                        org.infiltration = 1;
                    }
                    // Informants are placed when their cost is at most the available agents, with
                    // no top-up. AFond uses strict less-than for the same measure.
                    if (org.informateurs == 0 && org.GetNombre_agents_pour_indics() <= item.agents_disponibles && org.taille > 0)
                    {
                        item.agents_disponibles = item.agents_disponibles - org.GetNombre_agents_pour_indics();
                        org.informateurs = org.informateurs + org.GetNombre_agents_pour_indics();
                    }
                }
            }
        }
        MapManager.mapManager.MiniMajcarte();
    }

    /// <summary>
    /// Full coverage. Either it covers every organisation of typeorg in every office, or, with
    /// menaceImminente true, every imminent organisation whatever its type. Six measures are tried
    /// in a fixed order, each paid from the office's available agents, which earlier measures may
    /// already have used up.
    /// </summary>
    public void AFond(string typeorg, bool menaceImminente = false)
    {
        foreach (OfficeStats item in Offices.GetComponentsInChildren<OfficeStats>())
        {
            foreach (Organisationmanager org in item.GetComponentsInChildren<Organisationmanager>())
            {
                // With menaceImminente false, every organisation passes this filter and the type
                // test below does the selecting. With true, only those whose IsMenaceImminente
                // returns true pass.
                bool passeFiltreMenace = false;
                if (menaceImminente == true && org.IsMenaceImminente())
                {
                    passeFiltreMenace = true;
                }
                else
                {
                    if (menaceImminente == false)
                    {
                        passeFiltreMenace = true;
                    }
                }
                if (passeFiltreMenace && org.taille > 0)
                {
                    bool passeFiltreType = false;
                    if (menaceImminente)
                    {
                        passeFiltreType = true;
                    }
                    else
                    {
                        if (org.typeOrganisation == typeorg)
                        {
                            passeFiltreType = true;
                        }
                    }
                    if (passeFiltreType)
                    {
                        // Counts the measures placed on this organisation, from 0 to 6, for the
                        // suspicion roll at the end.
                        int chanceMefianceParanoia = 0;
                        // Filature and fichage need their cost to be at most the available agents,
                        // and they draw no top-up from Quantico.
                        if (org.filature == 0 && org.GetNombre_agents_pour_filature() <= item.agents_disponibles && org.filatures_possibles == true)
                        {
                            item.agents_disponibles = item.agents_disponibles - org.GetNombre_agents_pour_filature();
                            org.filature = org.filature + org.GetNombre_agents_pour_filature();
                            chanceMefianceParanoia++;
                        }
                        if (org.fichage == 0 && org.GetNombre_agents_pour_fichage() <= item.agents_disponibles && org.ficher_possible == true)
                        {
                            item.agents_disponibles = item.agents_disponibles - org.GetNombre_agents_pour_fichage();
                            org.fichage = org.fichage + org.GetNombre_agents_pour_fichage();
                            chanceMefianceParanoia++;
                        }
                        // Before illegal wiretaps, an office short of their cost receives the full
                        // cost from Quantico, provided the pool holds strictly more than it. The
                        // check just below then usually succeeds.
                        if (org.ecoutes_illegales == 0 && org.ecoutes_possibles && VariablesUnivers.univers.agentsAQuantico > org.GetNombre_agents_pour_ecoutes_illegales() && org.GetNombre_agents_pour_ecoutes_illegales() > item.agents_disponibles)
                        {
                            item.agents_disponibles = item.agents_disponibles + org.GetNombre_agents_pour_ecoutes_illegales();
                            VariablesUnivers.univers.agentsAQuantico = VariablesUnivers.univers.agentsAQuantico - org.GetNombre_agents_pour_ecoutes_illegales();
                        }
                        if (org.ecoutes_illegales == 0 && org.GetNombre_agents_pour_ecoutes_illegales() <= item.agents_disponibles && org.ecoutes_possibles == true)
                        {
                            item.agents_disponibles = item.agents_disponibles - org.GetNombre_agents_pour_ecoutes_illegales();
                            org.ecoutes_illegales = org.ecoutes_illegales + org.GetNombre_agents_pour_ecoutes_illegales();
                            chanceMefianceParanoia++;
                        }
                        // Informants and infiltration need a cost strictly below the available
                        // agents, so a cost equal to what remains is refused.
                        if (org.informateurs == 0 && org.GetNombre_agents_pour_indics() < item.agents_disponibles && org.indicateurs_possibles == true)
                        {
                            item.agents_disponibles = item.agents_disponibles - org.GetNombre_agents_pour_indics();
                            org.informateurs = org.informateurs + org.GetNombre_agents_pour_indics();
                            chanceMefianceParanoia++;
                        }
                        if (org.infiltration == 0 && org.GetNombre_agents_pour_infiltration() < item.agents_disponibles && org.infiltration_possible == true)
                        {
                            item.agents_disponibles = item.agents_disponibles - org.GetNombre_agents_pour_infiltration();
                            // As in SurveillanceLegere, infiltration takes its whole cost from
                            // available, adds cost minus one to agents_utilises and stores the
                            // flag 1.
                            item.agents_utilises = item.agents_utilises + org.GetNombre_agents_pour_infiltration() - 1;
                            org.infiltration = 1;
                            chanceMefianceParanoia++;
                        }
                        // Tracking gets the same full-cost top-up from Quantico as the wiretaps,
                        // just before it is tried.
                        if (org.traque == 0 && org.traquer_possible && VariablesUnivers.univers.agentsAQuantico > org.GetNombre_agents_pour_traquer() && org.GetNombre_agents_pour_traquer() > item.agents_disponibles)
                        {
                            item.agents_disponibles = item.agents_disponibles + org.GetNombre_agents_pour_traquer();
                            VariablesUnivers.univers.agentsAQuantico = VariablesUnivers.univers.agentsAQuantico - org.GetNombre_agents_pour_traquer();
                        }
                        if (org.traque == 0 && org.GetNombre_agents_pour_traquer() <= item.agents_disponibles && org.traquer_possible == true)
                        {
                            item.agents_disponibles = item.agents_disponibles - org.GetNombre_agents_pour_traquer();
                            org.traque = org.traque + org.GetNombre_agents_pour_traquer();
                            chanceMefianceParanoia++;
                        }
                        // UnityEngine.Random.Range with int bounds returns 1 to 9, since the upper
                        // bound is excluded. Suspicion is set when the roll is below the count, so
                        // 0 or 1 measures never trigger it, 2 measures trigger it one time in
                        // nine, and all 6 trigger it five times in nine.
                        if (UnityEngine.Random.Range(1, 10) < chanceMefianceParanoia)
                        {
                            org.paranoia = true;
                            org.mefiance = true;
                        }
                    }
                }
            }
        }
        MapManager.mapManager.MiniMajcarte();
    }

    /// <summary>
    /// Plays the clip at this object's position through a temporary audio source, but only while
    /// the menu's soundOn flag is set.
    /// </summary>
    private void MakeSound(AudioClip originalClip)
    {
        if (MenuManager.menu.soundOn)
        {
            AudioSource.PlayClipAtPoint(originalClip, transform.position);
        }
    }

    /// <summary>
    /// Unity calls this every frame, and it does nothing here.
    /// </summary>
    void Update()
    {

    }
}
