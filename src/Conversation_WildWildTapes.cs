/*
 * Runs five linked conversations of one mission dossier: WWWMaraudA, WWWShortA, WWWFortasA,
 * WWWMaraudB and WWWBigJimA. AiguillageConversation first picks a branch by the conversation name
 * in ConversationManager.conv, then picks a node by the current node code. Each node writes text
 * and a single choice label, then stores the next code in codeNoeudConversationA. Entering a
 * conversation also rewrites a call slot of the SecretFile on DossierWWT, so finishing one call
 * exposes the next. Slot one goes from WWWMaraudA to WWWShortA and is then emptied. Slot two goes
 * from WWWFortasA to WWWMaraudB to WWWBigJimA, then is emptied. A few nodes raise stats in
 * VariablesUnivers.univers. A hang-up code closes any of them.
 */
using UnityEngine;
using System.Net.Sockets;
using UnityEngine.UI;
using TMPro;

public class Conversation_WildWildTapes : MonoBehaviour
{
    /// <summary>
    /// Assigned in Start rather than Awake, so it stays null until this component's Start has run.
    /// </summary>
    public static Conversation_WildWildTapes conv;

    /// <summary>
    /// These portraits serve two purposes: they are shown as the speaker image and are also written
    /// into the dossier's call slots.
    /// </summary>
    public Sprite Maraud;
    public Sprite Short;
    public Sprite Fortas;
    public Sprite BigJim;

    public GameObject ObjetChoixA;
    public GameObject ObjetChoixB;
    public GameObject ObjetChoixC;
    public GameObject discussion;
    public AudioClip raccrocher;
    /// <summary>
    /// Holds the SecretFile whose two call slots the conversations below rewrite to chain one call
    /// to the next.
    /// </summary>
    public GameObject DossierWWT;
    public GameObject Offices;

    // Start is called before the first frame update
    void Start()
    {
        conv = this;
        // Replaces any Inspector assignment with the manager's buttons; ConversationManager.conv
        // must already exist when this Start runs.
        ObjetChoixA = ConversationManager.conv.ObjetChoixA;
        ObjetChoixB = ConversationManager.conv.ObjetChoixB;
        ObjetChoixC = ConversationManager.conv.ObjetChoixC;
    }

    public void AiguillageConversation()
    {
        // Checked before the conversation name, so either spelling ends whichever conversation is
        // open; every final node here stores the first spelling.
        if(ConversationManager.conv.codeNoeudConversation == "racrocher" || ConversationManager.conv.codeNoeudConversation == "raccrocher")
        {
            MakeSound(raccrocher);
            // Clearing both name and node means a later call matches no branch and changes nothing
            // until a new conversation name is set.
            ConversationManager.conv.nomConversationEnCours = "";
            ConversationManager.conv.codeNoeudConversation = "";
            discussion.SetActive(false);
            // Hanging up does not undo the slot changes made when the conversation was entered;
            // those stay on the SecretFile.
            ConversationManager.conv.isConversationSecretFiles = false;
            return;
        }
        else if(ConversationManager.conv.nomConversationEnCours == "WWWMaraudA")
        {
            // Runs on every call in this conversation, at any node. It points slot one at
            // WWWShortA with the TedShort name key and Short portrait, so the next call is offered
            // as soon as this one starts.
            DossierWWT.GetComponent<SecretFile>().conversation_1 = "WWWShortA";
            DossierWWT.GetComponent<SecretFile>().interlocuteur1 = "TedShort";
            DossierWWT.GetComponent<SecretFile>().SpriteCallOne = Short;
            // An empty node code marks the opening node. Only this node sets the portrait, speaker
            // name and button visibility; later nodes leave them as they are.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Maraud;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["johnmaraud"];
                ObjetChoixA.SetActive(true);
                // Every node in this file shows choice A only, so each conversation is a straight
                // line with no branching.
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["WWWMaraudA"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["WWWMaraudA_0A"];
                // Clears the current code so the next call cannot repeat this node; the
                // conversation only moves on once codeNoeudConversation holds the code kept in
                // codeNoeudConversationA.
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "WWWMaraudA1";
            } 
            else if(ConversationManager.conv.codeNoeudConversation == "WWWMaraudA1")
            {

                // Middle nodes only swap the main text and the choice A label, then chain to the
                // next numbered node.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["WWWMaraudA1"];
                // Each choice label key is the node code plus _0A, so a new node needs both keys
                // present in I18n.Fields.
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["WWWMaraudA1_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "WWWMaraudA2";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "WWWMaraudA2")
            {
                // No stats change anywhere in the WWWMaraudA chain; it only shows text through
                // nodes A1 to A8.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["WWWMaraudA2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["WWWMaraudA2_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "WWWMaraudA3";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "WWWMaraudA3")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["WWWMaraudA3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["WWWMaraudA3_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "WWWMaraudA4";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "WWWMaraudA4")
            {

                // Node codes are matched only inside the branch of the current conversation name,
                // so a code here cannot trigger a node of another conversation.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["WWWMaraudA4"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["WWWMaraudA4_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "WWWMaraudA5";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "WWWMaraudA5")
            {

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["WWWMaraudA5"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["WWWMaraudA5_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "WWWMaraudA6";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "WWWMaraudA6")
            {

                // Inserting a node means editing the codeNoeudConversationA of the node before it,
                // since the chain is only held together by these stored codes.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["WWWMaraudA6"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["WWWMaraudA6_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "WWWMaraudA7";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "WWWMaraudA7")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["WWWMaraudA7"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["WWWMaraudA7_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "WWWMaraudA8";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "WWWMaraudA8")
            {
                // Last node of WWWMaraudA: its only choice leads to the hang-up branch on the next
                // call.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["WWWMaraudA8"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["WWWMaraudA8_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }
        else if (ConversationManager.conv.nomConversationEnCours == "WWWShortA")
        {
            // Empties slot one's conversation and name key. SpriteCallOne is set to Short again,
            // the same value WWWMaraudA stored.
            DossierWWT.GetComponent<SecretFile>().conversation_1 = "";
            DossierWWT.GetComponent<SecretFile>().interlocuteur1 = "";
            DossierWWT.GetComponent<SecretFile>().SpriteCallOne = Short;
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                // The speaker portrait and name key now match what WWWMaraudA wrote into slot one.
                ConversationManager.conv.ImageInterlocuteur.sprite = Short;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["TedShort"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["WWWShortA"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["WWWShortA_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "WWWShortA1";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "WWWShortA1")
            {

                // Same single-choice pattern, numbered WWWShortA1 to WWWShortA4.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["WWWShortA1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["WWWShortA1_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "WWWShortA2";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "WWWShortA2")
            {

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["WWWShortA2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["WWWShortA2_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "WWWShortA3";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "WWWShortA3")
            {
                // Adds 20 to confiance each time this node is reached. It is the only stat change
                // in the WWWShortA chain.
                VariablesUnivers.univers.ChangeConfiance(20);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["WWWShortA3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["WWWShortA3_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "WWWShortA4";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "WWWShortA4")
            {
                // Last node of WWWShortA; after it, slot one is left empty by the branch entry
                // above.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["WWWShortA4"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["WWWShortA4_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }
        else if (ConversationManager.conv.nomConversationEnCours == "WWWFortasA")
        {
            // MISE à JOUR SCRIPT MISSION
            DossierWWT.GetComponent<SecretFile>().conversation_2 = "WWWMaraudB";
            // Unlike the two conversations above, WWWFortasA works on the second slot, pointing it
            // at WWWMaraudB with the johnmaraud name key and Maraud portrait.
            DossierWWT.GetComponent<SecretFile>().interlocuteur2 = "johnmaraud";
            DossierWWT.GetComponent<SecretFile>().SpriteCallTwo = Maraud;
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                // Fortas is shown as speaker, while slot two now holds Maraud for the follow-up
                // call.
                ConversationManager.conv.ImageInterlocuteur.sprite = Fortas;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["Fortas"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["WWWFortasA"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["WWWFortasA_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                // The Fortas chain names its nodes with letters B to K after the conversation code
                // rather than numbers.
                ConversationManager.conv.codeNoeudConversationA = "WWWFortasB";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "WWWFortasB")
            {

                // No stat changes occur anywhere in the WWWFortasA chain.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["WWWFortasB"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["WWWFortasB_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "WWWFortasC";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "WWWFortasC")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["WWWFortasC"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["WWWFortasC_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "WWWFortasD";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "WWWFortasD")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["WWWFortasD"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["WWWFortasD_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "WWWFortasE";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "WWWFortasE")
            {

                // The nodes from WWWFortasE through WWWFortasJ each only advance the text by one
                // letter.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["WWWFortasE"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["WWWFortasE_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "WWWFortasF";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "WWWFortasF")
            {

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["WWWFortasF"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["WWWFortasF_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "WWWFortasG";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "WWWFortasG")
            {

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["WWWFortasG"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["WWWFortasG_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "WWWFortasH";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "WWWFortasH")
            {

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["WWWFortasH"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["WWWFortasH_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "WWWFortasI";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "WWWFortasI")
            {

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["WWWFortasI"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["WWWFortasI_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "WWWFortasJ";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "WWWFortasJ")
            {

                // Renaming any of these codes must be done in both the stored
                // codeNoeudConversationA of the previous node and the comparison of the next.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["WWWFortasJ"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["WWWFortasJ_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "WWWFortasK";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "WWWFortasK")
            {
                // Last node of WWWFortasA: its choice leads to hang-up.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["WWWFortasK"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["WWWFortasK_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }
        else if (ConversationManager.conv.nomConversationEnCours == "WWWMaraudB")
        {
            // Moves slot two on to WWWBigJimA with the bigjimgarett name key and BigJim portrait.
            DossierWWT.GetComponent<SecretFile>().conversation_2 = "WWWBigJimA";
            DossierWWT.GetComponent<SecretFile>().interlocuteur2 = "bigjimgarett";
            DossierWWT.GetComponent<SecretFile>().SpriteCallTwo = BigJim;
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                // Maraud reappears here, as in WWWMaraudA, but with the second-slot conversation
                // and its own node codes.
                ConversationManager.conv.ImageInterlocuteur.sprite = Maraud;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["johnmaraud"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["WWWMaraudB"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["WWWMaraudB_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                // This chain's node codes continue with letters C to H after WWWMaraudB. They do
                // not clash with the numbered WWWMaraudA nodes because the branch is picked by
                // conversation name first.
                ConversationManager.conv.codeNoeudConversationA = "WWWMaraudC";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "WWWMaraudC")
            {

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["WWWMaraudC"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["WWWMaraudC_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "WWWMaraudD";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "WWWMaraudD")
            {
                // Text-only nodes; the WWWMaraudB chain changes no stats.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["WWWMaraudD"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["WWWMaraudD_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "WWWMaraudE";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "WWWMaraudE")
            {

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["WWWMaraudE"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["WWWMaraudE_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "WWWMaraudF";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "WWWMaraudF")
            {

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["WWWMaraudF"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["WWWMaraudF_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "WWWMaraudG";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "WWWMaraudG")
            {

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["WWWMaraudG"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["WWWMaraudG_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "WWWMaraudH";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "WWWMaraudH")
            {

                // Last node of WWWMaraudB: its choice leads to hang-up, and slot two already
                // points at WWWBigJimA.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["WWWMaraudH"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["WWWMaraudH_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }
        else if (ConversationManager.conv.nomConversationEnCours == "WWWBigJimA")
        {
            // Empties slot two's conversation and name key, ending the second chain. SpriteCallTwo
            // is set to the same BigJim portrait WWWMaraudB stored.
            DossierWWT.GetComponent<SecretFile>().conversation_2 = "";
            DossierWWT.GetComponent<SecretFile>().interlocuteur2 = "";
            DossierWWT.GetComponent<SecretFile>().SpriteCallTwo = BigJim;
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                // Speaker is set from the same portrait and name key that WWWMaraudB placed in
                // slot two.
                ConversationManager.conv.ImageInterlocuteur.sprite = BigJim;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["bigjimgarett"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["WWWBigJimA"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["WWWBigJimA_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "WWWBigJimA1";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "WWWBigJimA1")
            {

                // Numbered nodes WWWBigJimA1 to WWWBigJimA7 follow.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["WWWBigJimA1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["WWWBigJimA1_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "WWWBigJimA2";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "WWWBigJimA2")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["WWWBigJimA2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["WWWBigJimA2_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "WWWBigJimA3";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "WWWBigJimA3")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["WWWBigJimA3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["WWWBigJimA3_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "WWWBigJimA4";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "WWWBigJimA4")
            {
                // Adds 35 to confiance when this node is reached.
                VariablesUnivers.univers.ChangeConfiance(35);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["WWWBigJimA4"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["WWWBigJimA4_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "WWWBigJimA5";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "WWWBigJimA5")
            {

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["WWWBigJimA5"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["WWWBigJimA5_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "WWWBigJimA6";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "WWWBigJimA6")
            {
                // Adds 35 to self-control two nodes after the confiance bonus. A player who hangs
                // up early is never offered that option, since every node here offers only choice
                // A.
                VariablesUnivers.univers.ChangeSelfControl(35);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["WWWBigJimA6"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["WWWBigJimA6_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "WWWBigJimA7";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "WWWBigJimA7")
            {

                // Last node of WWWBigJimA: its choice leads to hang-up, closing the dossier's
                // final call in this chain.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["WWWBigJimA7"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["WWWBigJimA7_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }
        
    }

    private void MakeSound(AudioClip originalClip)
    {
        // Plays only when the menu's sound setting is on. PlayClipAtPoint uses a temporary source
        // at this object's position, so hiding discussion right after does not cut the clip.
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
