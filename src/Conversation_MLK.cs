/*
 * Runs a branching phone-style dialogue for one secret file. Each call to AiguillageConversation
 * reads the conversation name and the current node code stored on ConversationManager.conv, writes
 * the matching localized text and answer labels into that manager's UI, and stores the node code
 * that each visible answer leads to. All dialogue progress lives on ConversationManager.conv, so
 * this component keeps none of its own between calls. While a conversation runs, the method also
 * rewrites the SecretFile on DossierMLK so the file's next call points to the following
 * conversation in a fixed chain. Some nodes also change VariablesUnivers counters, change
 * organisation menace, queue a report or move an office assignment.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using UnityEngine.EventSystems;

public class Conversation_MLK : MonoBehaviour
{
    /// <summary>
    /// Static handle assigned in Start. If several instances exist, it holds the one whose Start
    /// ran last.
    /// </summary>
    public static Conversation_MLK conv;
    //les interlocuteurs
    public Sprite Lignebel;
    /// <summary>
    /// Lignebel is used only as the speaker portrait on
    /// ConversationManager.conv.ImageInterlocuteur. Cardinal, Doyen and Maraud are also stored as
    /// SpriteCallOne on the SecretFile to picture the next queued call.
    /// </summary>
    public Sprite Cardinal;
    public Sprite Doyen;
    public Sprite Maraud;
    //les premiers choix (pour les relier aux conversation)
    public GameObject ObjetChoixA;
    /// <summary>
    /// ObjetChoixA, ObjetChoixB and ObjetChoixC are the answer objects, shown or hidden with
    /// SetActive so a node offers one or two answers. ObjetChoixC is only ever hidden here.
    /// </summary>
    public GameObject ObjetChoixB;
    public GameObject ObjetChoixC;
    /// <summary>
    /// The dialogue panel, hidden on hang-up. Nothing in this class shows it again.
    /// </summary>
    public GameObject discussion;
    //sons
    public AudioClip raccrocher;
    //interaction avec dossierdetails
    public GameObject DossierMLK;
    /// <summary>
    /// Parent searched for OfficeStats on every call of AiguillageConversation. It must be assigned
    /// even for a hang-up, because that lookup runs before the hang-up test.
    /// </summary>
    public GameObject Offices;
    public GameObject feuille_rapport;

    public TextMeshPro titre_rapport;
    public TextMeshPro texte_rapport;
    /// <summary>
    /// Registers the static handle and takes the answer objects from ConversationManager.conv.
    /// ConversationManager.conv must already be assigned when this runs, or the three reads fail.
    /// </summary>
    void Start()
    {
        conv = this;
        // These reads replace any Inspector values. From then on these fields and the manager
        // reference the same GameObjects, so SetActive here toggles the answers the manager
        // displays.
        ObjetChoixA = ConversationManager.conv.ObjetChoixA;
        ObjetChoixB = ConversationManager.conv.ObjetChoixB;
        ObjetChoixC = ConversationManager.conv.ObjetChoixC;
    }
    /// <summary>
    /// Advances the dialogue by one node per call. A hang-up code is handled first. Otherwise the
    /// conversation name picks a block and the node code picks a branch inside it. Each rendering
    /// branch sets codeNoeudConversation back to "" and writes the next branch's code into
    /// codeNoeudConversationA, and also into codeNoeudConversationB when two answers show. A later
    /// call reaches that branch only when it carries that code. A name that matches no block
    /// changes nothing. An unmatched code inside a known block still rewrites the SecretFile fields
    /// but leaves the text as it was.
    /// </summary>
    public void AiguillageConversation()
    {
        //recupère les SAC des offices
        OfficeStats[] listOffices = Offices.GetComponentsInChildren<OfficeStats>();
        // Both spellings end the call, and every final node in this method stores "racrocher" as
        // its only answer code. Clearing the name and node code means the next conversation handed
        // to this method starts at its opening branch. isConversationSecretFiles is also switched
        // off here.
        if (ConversationManager.conv.codeNoeudConversation == "racrocher" || ConversationManager.conv.codeNoeudConversation == "raccrocher")
        {
            MakeSound(raccrocher);
            ConversationManager.conv.nomConversationEnCours = "";
            ConversationManager.conv.codeNoeudConversation = "";
            // The panel is hidden right after the sound starts. MakeSound does not depend on this
            // object's visibility, so the clip still plays.
            discussion.SetActive(false);
            ConversationManager.conv.isConversationSecretFiles = false;
        }
        else
        {
            // The block is chosen by the conversation name, which stays the same for the whole
            // call while only the node code changes.
            if (ConversationManager.conv.nomConversationEnCours == "MLKMaraudA")
            {
                // Every block begins by pointing the SecretFile at the next call in the chain.
                // MLKMaraudA leads to MLKMaraudB. MLKLignebelA leads to MLKDoyenA, then
                // MLKMaraudC, MLKMaraudD, MLKSpellmanA and MLKMaraudE. MLKMaraudB and MLKMaraudE
                // empty the next call. These writes repeat on every node, so the next call is
                // already queued from the opening node on.
                DossierMLK.GetComponent<SecretFile>().conversation_1 = "MLKMaraudB";
                DossierMLK.GetComponent<SecretFile>().interlocuteur1 = "johnmaraud";
                DossierMLK.GetComponent<SecretFile>().SpriteCallOne = Maraud;
                // An empty node code means the call is just opening. This branch sets the speaker
                // portrait and name, shows only answer A, and links that answer to the first
                // numbered node.
                if (ConversationManager.conv.codeNoeudConversation == "")
                {
                    // Each opening branch sets the portrait, name and answer visibility itself.
                    // Otherwise they would keep whatever the previous conversation or node left on
                    // the shared manager.
                    ConversationManager.conv.ImageInterlocuteur.sprite = Maraud;
                    ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["johnmaraud"];
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(false);
                    ObjetChoixC.SetActive(false);
                    // The main text is read from I18n.Fields using the node's own code. Answer
                    // labels use that code plus "_0A" or "_0B". The exceptions are the shared
                    // MLKMaraudB6 and MLKMaraudE4 branches, which read the unstarred key for both
                    // arriving codes.
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["MLKMaraudA"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MLKMaraudA_0A"];
                    // Emptying the node code here does not loop back to the opening. From this
                    // point only the code stored in codeNoeudConversationA identifies the next
                    // branch.
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "MLKMaraudA1";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "MLKMaraudA1")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["MLKMaraudA1"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MLKMaraudA1_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "MLKMaraudA2";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "MLKMaraudA2")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["MLKMaraudA2"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MLKMaraudA2_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "MLKMaraudA3";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "MLKMaraudA3")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["MLKMaraudA3"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MLKMaraudA3_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "MLKMaraudA4";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "MLKMaraudA4")
                {
                    // Adds 2 to the menace of every organisation named "siegesclc" or "sclc" under
                    // any office by writing the field directly, with no cap applied here. For
                    // example, one matching organisation at 3 ends at 5. GetComponentsInChildren
                    // without arguments skips components on inactive GameObjects, so organisations
                    // there are left unchanged. The increase repeats each time this node is
                    // rendered.
                    foreach (OfficeStats Office in listOffices)
                    {
                        foreach (Organisationmanager Org in Office.GetComponentsInChildren<Organisationmanager>())
                        {
                            if (Org.nom == "siegesclc" || Org.nom == "sclc")
                            {
                                Org.menace = Org.menace + 2;
                            }
                        }
                    }
                    // The menace change is applied before the text is set, when this node is shown
                    // and not when its answer is chosen.
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["MLKMaraudA4"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MLKMaraudA4_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "MLKMaraudA5";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "MLKMaraudA5")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["MLKMaraudA5"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MLKMaraudA5_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    // The last node offers a single answer carrying the hang-up code. A call with
                    // that code runs the branch at the top of this method.
                    ConversationManager.conv.codeNoeudConversationA = "racrocher";
                }
            } //fin Mlk-MaraudA
            else if (ConversationManager.conv.nomConversationEnCours == "MLKMaraudB")
            {
                // MLKMaraudB ends its chain: the next call name and speaker key are emptied, while
                // SpriteCallOne is still set to Maraud.
                DossierMLK.GetComponent<SecretFile>().conversation_1 = "";
                DossierMLK.GetComponent<SecretFile>().interlocuteur1 = "";
                DossierMLK.GetComponent<SecretFile>().SpriteCallOne = Maraud;
                if (ConversationManager.conv.codeNoeudConversation == "")
                {
                    // Same opening sequence as MLKMaraudA, with that block's keys and first node
                    // MLKMaraudB1.
                    ConversationManager.conv.ImageInterlocuteur.sprite = Maraud;
                    ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["johnmaraud"];
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(false);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["MLKMaraudB"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MLKMaraudB_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "MLKMaraudB1";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "MLKMaraudB1")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["MLKMaraudB1"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MLKMaraudB1_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "MLKMaraudB2";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "MLKMaraudB2")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["MLKMaraudB2"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MLKMaraudB2_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "MLKMaraudB3";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "MLKMaraudB3")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["MLKMaraudB3"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MLKMaraudB3_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "MLKMaraudB4";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "MLKMaraudB4")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["MLKMaraudB4"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MLKMaraudB4_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "MLKMaraudB5";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "MLKMaraudB5")
                {
                    // First two-answer node. ChangeSelfControl(5) runs when this node is shown,
                    // before any answer is picked. Answers A and B get the distinct codes
                    // MLKMaraudB6 and MLKMaraudB6*, which both reach the single branch below. The
                    // star only tells the two apart.
                    VariablesUnivers.univers.ChangeSelfControl(5);
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(true);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["MLKMaraudB5"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MLKMaraudB5_0A"];
                    ConversationManager.conv.TexteChoixB.text = I18n.Fields["MLKMaraudB5_0B"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "MLKMaraudB6";
                    ConversationManager.conv.codeNoeudConversationB = "MLKMaraudB6*";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "MLKMaraudB6" || ConversationManager.conv.codeNoeudConversation == "MLKMaraudB6*")
                {
                    // Both answers land here and show the same MLKMaraudB6 text. Answer B is
                    // hidden again because this final node offers one answer. Only the inner test
                    // on the exact code decides the effects.
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(false);
                    ObjetChoixC.SetActive(false);
                    if (ConversationManager.conv.codeNoeudConversation == "MLKMaraudB6")
                    {
                        // Answer A calls ChangeConfiance(-5) and ChangeSelfControl(15), then
                        // queues a report on the file by setting IsNewRapport with a title key and
                        // a body key. Counting the earlier ChangeSelfControl(5), answer A requests
                        // 20 self-control over the call, while answer B requests 6 and +1
                        // confidence.
                        VariablesUnivers.univers.ChangeConfiance(-5);
                        VariablesUnivers.univers.ChangeSelfControl(15);
                        DossierMLK.GetComponent<SecretFile>().IsNewRapport = true;
                        DossierMLK.GetComponent<SecretFile>().titreRapport = "TitreTranscription";
                        DossierMLK.GetComponent<SecretFile>().rapport = "ecoutesPatersonFBI";
                    }
                    else
                    {
                        // Answer B queues no report, so the file's report fields stay as they
                        // were.
                        VariablesUnivers.univers.ChangeConfiance(1);
                        VariablesUnivers.univers.ChangeSelfControl(1);
                    }
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["MLKMaraudB6"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MLKMaraudB6_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "racrocher";
                }
            } //fin Mlk-Maraud
            else if (ConversationManager.conv.nomConversationEnCours == "MLKLignebelA")
            {
                // After MLKLignebelA the queued speaker differs from the current one. The portrait
                // shows Lignebel, while Doyen is stored as the next call's sprite.
                DossierMLK.GetComponent<SecretFile>().conversation_1 = "MLKDoyenA";
                DossierMLK.GetComponent<SecretFile>().interlocuteur1 = "HarryDrumond";
                DossierMLK.GetComponent<SecretFile>().SpriteCallOne = Doyen;
                if (ConversationManager.conv.codeNoeudConversation == "")
                {
                    ConversationManager.conv.ImageInterlocuteur.sprite = Lignebel;
                    ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["allignbel"];
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(false);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["MLKLignebelA"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MLKLignebelA_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "MLKLignebelA1";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "MLKLignebelA1")
                {
                    // Self-control drops by 15 when MLKLignebelA1 is shown. The other
                    // ChangeSelfControl calls in this class are at MLKMaraudB5, MLKMaraudB6,
                    // MLKDoyenA6, MLKMaraudD2 and MLKMaraudE4.
                    VariablesUnivers.univers.ChangeSelfControl(-15);
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["MLKLignebelA1"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MLKLignebelA1_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "MLKLignebelA2";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "MLKLignebelA2")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["MLKLignebelA2"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MLKLignebelA2_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "MLKLignebelA3";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "MLKLignebelA3")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["MLKLignebelA3"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MLKLignebelA3_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "MLKLignebelA4";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "MLKLignebelA4")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["MLKLignebelA4"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MLKLignebelA4_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "MLKLignebelA5";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "MLKLignebelA5")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["MLKLignebelA5"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MLKLignebelA5_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "racrocher";
                }
            } //fin Mlk-LignebelA
            else if (ConversationManager.conv.nomConversationEnCours == "MLKDoyenA")
            {
                // MLKDoyenA queues MLKMaraudC, moving the chain back to the Maraud speaker and
                // sprite.
                DossierMLK.GetComponent<SecretFile>().conversation_1 = "MLKMaraudC";
                DossierMLK.GetComponent<SecretFile>().interlocuteur1 = "johnmaraud";
                DossierMLK.GetComponent<SecretFile>().SpriteCallOne = Maraud;
                if (ConversationManager.conv.codeNoeudConversation == "")
                {
                    ConversationManager.conv.ImageInterlocuteur.sprite = Doyen;
                    ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["HarryDrumond"];
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(false);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["MLKDoyenA"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MLKDoyenA_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "MLKDoyenA1";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "MLKDoyenA1")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["MLKDoyenA1"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MLKDoyenA1_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "MLKDoyenA2";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "MLKDoyenA2")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["MLKDoyenA2"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MLKDoyenA2_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "MLKDoyenA3";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "MLKDoyenA3")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["MLKDoyenA3"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MLKDoyenA3_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "MLKDoyenA4";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "MLKDoyenA4")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["MLKDoyenA4"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MLKDoyenA4_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "MLKDoyenA5";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "MLKDoyenA5")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["MLKDoyenA5"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MLKDoyenA5_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "MLKDoyenA6";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "MLKDoyenA6")
                {
                    // Self-control +10, applied when the last node of MLKDoyenA is shown rather
                    // than when its hang-up answer is chosen.
                    VariablesUnivers.univers.ChangeSelfControl(10);
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["MLKDoyenA6"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MLKDoyenA6_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "racrocher";
                }
            } //fin Mlk-DoyenA
              //debut maraudC
            else if (ConversationManager.conv.nomConversationEnCours == "MLKMaraudC")
            {
                // MLKMaraudC queues MLKMaraudD with the same speaker, so the file's speaker key
                // and sprite stay on Maraud.
                DossierMLK.GetComponent<SecretFile>().conversation_1 = "MLKMaraudD";
                DossierMLK.GetComponent<SecretFile>().interlocuteur1 = "johnmaraud";
                DossierMLK.GetComponent<SecretFile>().SpriteCallOne = Maraud;
                if (ConversationManager.conv.codeNoeudConversation == "")
                {
                    ConversationManager.conv.ImageInterlocuteur.sprite = Maraud;
                    ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["johnmaraud"];
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(false);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["MLKMaraudC"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MLKMaraudC_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "MLKMaraudC1";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "MLKMaraudC1")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["MLKMaraudC1"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MLKMaraudC1_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "MLKMaraudC2";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "MLKMaraudC2")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["MLKMaraudC2"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MLKMaraudC2_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "MLKMaraudC3";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "MLKMaraudC3")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["MLKMaraudC3"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MLKMaraudC3_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "MLKMaraudC4";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "MLKMaraudC4")
                {
                    // Uses the same organisation search as MLKMaraudA4, but lowers menace through
                    // ModifMenaceCap(-2, 100) instead of writing the field directly. Matching
                    // organisations on inactive GameObjects are skipped here too.
                    foreach (OfficeStats Office in listOffices)
                    {
                        foreach (Organisationmanager Org in Office.GetComponentsInChildren<Organisationmanager>())
                        {
                            if (Org.nom == "siegesclc" || Org.nom == "sclc")
                            {
                                Org.ModifMenaceCap(-2, 100);
                            }
                        }
                    }
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["MLKMaraudC4"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MLKMaraudC4_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "racrocher";
                }
            } //fin du Mlk-MaraudC
            else if (ConversationManager.conv.nomConversationEnCours == "MLKMaraudD")
            {
                // MLKMaraudD queues a call with another speaker. Cardinal is stored for the next
                // call while the current portrait stays on Maraud.
                DossierMLK.GetComponent<SecretFile>().conversation_1 = "MLKSpellmanA";
                DossierMLK.GetComponent<SecretFile>().interlocuteur1 = "FrancisSpellman";
                DossierMLK.GetComponent<SecretFile>().SpriteCallOne = Cardinal;
                if (ConversationManager.conv.codeNoeudConversation == "")
                {
                    ConversationManager.conv.ImageInterlocuteur.sprite = Maraud;
                    ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["johnmaraud"];
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(false);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["MLKMaraudD"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MLKMaraudD_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "MLKMaraudD1";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "MLKMaraudD1")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["MLKMaraudD1"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MLKMaraudD1_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "MLKMaraudD2";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "MLKMaraudD2")
                {
                    // Self-control +15 on the last node of MLKMaraudD, shown just before the
                    // hang-up answer.
                    VariablesUnivers.univers.ChangeSelfControl(15);
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["MLKMaraudD2"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MLKMaraudD2_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "racrocher";
                }
            } //fin du Mlk-MaraudD
              //debut Mlk-SpellmanA
            else if (ConversationManager.conv.nomConversationEnCours == "MLKSpellmanA")
            {
                // MLKSpellmanA runs through seven numbered nodes with one answer each. It changes
                // no game state beyond queuing MLKMaraudE on the file.
                DossierMLK.GetComponent<SecretFile>().conversation_1 = "MLKMaraudE";
                DossierMLK.GetComponent<SecretFile>().interlocuteur1 = "johnmaraud";
                DossierMLK.GetComponent<SecretFile>().SpriteCallOne = Maraud;
                if (ConversationManager.conv.codeNoeudConversation == "")
                {
                    ConversationManager.conv.ImageInterlocuteur.sprite = Cardinal;
                    ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["FrancisSpellman"];
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(false);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["MLKSpellmanA"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MLKSpellmanA_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "MLKSpellmanA1";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "MLKSpellmanA1")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["MLKSpellmanA1"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MLKSpellmanA1_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "MLKSpellmanA2";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "MLKSpellmanA2")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["MLKSpellmanA2"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MLKSpellmanA2_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "MLKSpellmanA3";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "MLKSpellmanA3")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["MLKSpellmanA3"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MLKSpellmanA3_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "MLKSpellmanA4";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "MLKSpellmanA4")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["MLKSpellmanA4"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MLKSpellmanA4_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "MLKSpellmanA5";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "MLKSpellmanA5")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["MLKSpellmanA5"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MLKSpellmanA5_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "MLKSpellmanA6";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "MLKSpellmanA6")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["MLKSpellmanA6"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MLKSpellmanA6_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "MLKSpellmanA7";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "MLKSpellmanA7")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["MLKSpellmanA7"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MLKSpellmanA7_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "racrocher";
                }
            } //fin du Mlk-SpellmanA
              //debut Mlk-MaraudE
            else if (ConversationManager.conv.nomConversationEnCours == "MLKMaraudE")
            {
                // Last conversation of the chain. Emptying the next call name and speaker leaves
                // the file with no further conversation set by this class.
                DossierMLK.GetComponent<SecretFile>().conversation_1 = "";
                DossierMLK.GetComponent<SecretFile>().interlocuteur1 = "";
                DossierMLK.GetComponent<SecretFile>().SpriteCallOne = Maraud;
                if (ConversationManager.conv.codeNoeudConversation == "")
                {
                    ConversationManager.conv.ImageInterlocuteur.sprite = Maraud;
                    ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["johnmaraud"];
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(false);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["MLKMaraudE"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MLKMaraudE_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "MLKMaraudE1";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "MLKMaraudE1")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["MLKMaraudE1"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MLKMaraudE1_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "MLKMaraudE2";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "MLKMaraudE2")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["MLKMaraudE2"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MLKMaraudE2_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "MLKMaraudE3";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "MLKMaraudE3")
                {
                    // Second two-answer node: answer A leads to MLKMaraudE4 and answer B to
                    // MLKMaraudE4*, both handled by the next branch.
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(true);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["MLKMaraudE3"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MLKMaraudE3_0A"];
                    ConversationManager.conv.TexteChoixB.text = I18n.Fields["MLKMaraudE3_0B"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "MLKMaraudE4";
                    ConversationManager.conv.codeNoeudConversationB = "MLKMaraudE4*";
                }
                else if (ConversationManager.conv.codeNoeudConversation == "MLKMaraudE4" || ConversationManager.conv.codeNoeudConversation == "MLKMaraudE4*")
                {
                    // Like MLKMaraudB6, the shared branch hides answer B and decides the effects
                    // from the exact arriving code.
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(false);
                    ObjetChoixC.SetActive(false);
                    // Answer A calls ChangeConfiance(-10) and ChangeSelfControl(50), then queues a
                    // letter report using the same IsNewRapport, title and body fields as
                    // MLKMaraudB6.
                    if (ConversationManager.conv.codeNoeudConversation == "MLKMaraudE4")
                    {
                        VariablesUnivers.univers.ChangeConfiance(-10);
                        VariablesUnivers.univers.ChangeSelfControl(50);
                        DossierMLK.GetComponent<SecretFile>().IsNewRapport = true;
                        DossierMLK.GetComponent<SecretFile>().titreRapport = "enteteLettrehooverMLK";
                        DossierMLK.GetComponent<SecretFile>().rapport = "LettreHooverMLK";
                    }
                    else
                    {
                        // Answer B moves the "maraud" assignment. Any office holding it is
                        // cleared, and the office named officeAnchorage receives it. Both tests
                        // run on the same office in one pass, so officeAnchorage ends with
                        // "maraud" even if it already held it. Example: offices X = "maraud" and
                        // officeAnchorage = "" end as "" and "maraud". If no office has that name,
                        // the assignment is removed everywhere.
                        foreach (OfficeStats Office in listOffices)
                        {
                            if (Office.SAC == "maraud")
                            {
                                Office.SAC = "";
                            }
                            if (Office.officename == "officeAnchorage")
                            {
                                Office.SAC = "maraud";
                            }
                        }
                    }
                    // Both answers show the MLKMaraudE4 text and end with the hang-up answer.
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["MLKMaraudE4"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["MLKMaraudE4_0A"];
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "racrocher";
                }
            } // fin du Mlk-MaraudE
        } //fin else suites normales
    }

    /// <summary>
    /// AudioSource.PlayClipAtPoint creates its own temporary audio source at this object's
    /// position, so the clip needs no AudioSource on this object.
    /// </summary>
    private void MakeSound(AudioClip originalClip)
    {
        AudioSource.PlayClipAtPoint(originalClip, transform.position);
    }
    /// <summary>
    /// Empty per-frame callback. All work happens when AiguillageConversation is called.
    /// </summary>
    void Update()
    {
    }
}
