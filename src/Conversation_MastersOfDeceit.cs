/*
 * Runs a chain of five scripted phone conversations for one secret file, one dialogue node per
 * call to AiguillageConversation. It reads the current conversation name and node code from the
 * ConversationManager singleton and fills in the shared dialogue panel: portrait, name, main text
 * and up to three choice buttons. It then clears the current node code and stores the node each
 * visible choice leads to in codeNoeudConversationA, B or C. Each conversation also rewrites the
 * call slots on the SecretFile component of DossierMoD, so the file offers the next call in the
 * order AlLignbelA, BigJimA, ClydeA, DickA, AlLignbelB. Some nodes also change the global
 * confidence and self-control scores or the threat of "communiste" organisations, and the last
 * node shows a newspaper and locks the next-turn button.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

/// <summary>
/// Dialogue script for one secret file, reached through the static conv field once Start has run.
/// </summary>
public class Conversation_MastersOfDeceit : MonoBehaviour {

    /// <summary>
    /// Set in Start to the most recently started instance, so only one instance per scene is
    /// expected.
    /// </summary>
    public static Conversation_MastersOfDeceit conv;

   //dossier secret:
    public Sprite AlLignbel;
    public Sprite BigJim;
    public Sprite Clyde;
    public Sprite Dick;
    //objets conservation:
    public GameObject ObjetChoixA;
    public GameObject ObjetChoixB;
    public GameObject ObjetChoixC;
    /// <summary>
    /// Dialogue window, hidden when any hang-up code is handled.
    /// </summary>
    public GameObject discussion;
    /// <summary>
    /// Played through MakeSound each time a hang-up code is handled.
    /// </summary>
    public AudioClip raccrocher;

    /// <summary>
    /// Must carry a SecretFile component, because each conversation branch fetches it again with
    /// GetComponent to rewrite the call slots.
    /// </summary>
    public GameObject DossierMoD;
    /// <summary>
    /// Parent object searched for OfficeStats and then Organisationmanager components when the
    /// threat of "communiste" organisations is raised.
    /// </summary>
    public GameObject Offices;
    //pour la fin de l'histoire
    public GameObject Journal;
    public GameObject InfoJournal;
    public SpriteRenderer PhotoJournal;
    public TextMeshPro TexteJournal;
    public TextMeshPro TitreJournal;
    public TextMeshPro DateJournal;
    public Sprite Imagejournal;
    /// <summary>
    /// Made non-interactable by the final node of AlLignbelB.
    /// </summary>
    public Button Btnnextturn;
   

    /// <summary>
    /// Reads ConversationManager.conv, so that manager's Start must already have assigned it, or
    /// this throws a NullReferenceException.
    /// </summary>
    void Start () {
        conv = this;

        //les panels de choix
        ObjetChoixA = ConversationManager.conv.ObjetChoixA;
        ObjetChoixB = ConversationManager.conv.ObjetChoixB;
        ObjetChoixC = ConversationManager.conv.ObjetChoixC;
    }

    /// <summary>
    /// Handles exactly one node per call. An empty codeNoeudConversation means the opening node of
    /// nomConversationEnCours. Every node that is handled ends by clearing the current code to ""
    /// and storing the follow-up codes in the A, B and C fields. Slots of hidden choices keep their
    /// old values. Branching choices often point to the same node with a "*" or "**" suffix, and
    /// the target branch uses the suffix only to pick different score changes.
    /// </summary>
    public void AiguillageConversation()
    {
        // Accepts four spellings of the hang-up code. The check runs before the conversation
        // branches. Because it clears nomConversationEnCours to "", none of the branches below
        // match afterwards, and the call ends after the sound and the hidden window.
        if (ConversationManager.conv.codeNoeudConversation == "racrocher" || ConversationManager.conv.codeNoeudConversation == "raccrocher" || ConversationManager.conv.codeNoeudConversation == "racrocher*" || ConversationManager.conv.codeNoeudConversation == "racrocher**")
        {
            MakeSound(raccrocher);
            ConversationManager.conv.nomConversationEnCours = "";
            ConversationManager.conv.codeNoeudConversation = "";
            discussion.SetActive(false);
            ConversationManager.conv.isConversationSecretFiles = false;
        }
        // The SecretFile slots are rewritten on every node of this conversation, not only the
        // opening one. Slot 2 becomes the BigJim call with his portrait, and slot 1 is emptied.
        if (ConversationManager.conv.nomConversationEnCours == "MastersOfDeceitAlLignbelA")
        {
            DossierMoD.GetComponent<SecretFile>().conversation_2 = "MastersOfDeceitBigJimA";
            DossierMoD.GetComponent<SecretFile>().interlocuteur2 = "bigjimgarett";
            DossierMoD.GetComponent<SecretFile>().SpriteCallTwo = BigJim;
            DossierMoD.GetComponent<SecretFile>().conversation_1 = "";
            DossierMoD.GetComponent<SecretFile>().interlocuteur1 = "";


            // Only opening nodes set the speaker portrait and name. Later nodes keep whatever the
            // opening node showed.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = AlLignbel;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["allignbel"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MastersOfDeceitAlLignbelA"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MastersOfDeceitAlLignbelA_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MastersOfDeceitAlLignbelA1";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MastersOfDeceitAlLignbelA1")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MastersOfDeceitAlLignbelA1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MastersOfDeceitAlLignbelA1_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MastersOfDeceitAlLignbelA2";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MastersOfDeceitAlLignbelA2")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MastersOfDeceitAlLignbelA2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MastersOfDeceitAlLignbelA2_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["MastersOfDeceitAlLignbelA2_0B"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MastersOfDeceitAlLignbelA3";
                ConversationManager.conv.codeNoeudConversationB = "MastersOfDeceitAlLignbelA3";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MastersOfDeceitAlLignbelA3")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MastersOfDeceitAlLignbelA3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MastersOfDeceitAlLignbelA3_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MastersOfDeceitAlLignbelA4";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MastersOfDeceitAlLignbelA4")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MastersOfDeceitAlLignbelA4"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MastersOfDeceitAlLignbelA4_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["MastersOfDeceitAlLignbelA4_0B"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MastersOfDeceitAlLignbelA5";
                ConversationManager.conv.codeNoeudConversationB = "MastersOfDeceitAlLignbelA6";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MastersOfDeceitAlLignbelA5")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MastersOfDeceitAlLignbelA5"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MastersOfDeceitAlLignbelA5_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MastersOfDeceitAlLignbelA7";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MastersOfDeceitAlLignbelA6")
            {
                VariablesUnivers.univers.ChangeSelfControl(2);
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MastersOfDeceitAlLignbelA6"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MastersOfDeceitAlLignbelA6_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MastersOfDeceitAlLignbelA8";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MastersOfDeceitAlLignbelA7")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MastersOfDeceitAlLignbelA7"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MastersOfDeceitAlLignbelA7_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MastersOfDeceitAlLignbelA6";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MastersOfDeceitAlLignbelA8")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MastersOfDeceitAlLignbelA8"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MastersOfDeceitAlLignbelA8_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MastersOfDeceitAlLignbelA9";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MastersOfDeceitAlLignbelA9")
            {
                VariablesUnivers.univers.ChangeSelfControl(1);
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MastersOfDeceitAlLignbelA9"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MastersOfDeceitAlLignbelA9_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["MastersOfDeceitAlLignbelA9_0B"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MastersOfDeceitAlLignbelA10";
                ConversationManager.conv.codeNoeudConversationB = "MastersOfDeceitAlLignbelA10*";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MastersOfDeceitAlLignbelA10" || ConversationManager.conv.codeNoeudConversation == "MastersOfDeceitAlLignbelA10*")
            {
                if (ConversationManager.conv.codeNoeudConversation == "MastersOfDeceitAlLignbelA10")
                {
                    VariablesUnivers.univers.ChangeConfiance(2);
                    VariablesUnivers.univers.ChangeSelfControl(-5);
                }
                else
                {
                    VariablesUnivers.univers.ChangeConfiance(-2);
                    VariablesUnivers.univers.ChangeSelfControl(5);
                }
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MastersOfDeceitAlLignbelA10"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MastersOfDeceitAlLignbelA10_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MastersOfDeceitAlLignbelA11";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MastersOfDeceitAlLignbelA11")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MastersOfDeceitAlLignbelA11"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MastersOfDeceitAlLignbelA11_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MastersOfDeceitAlLignbelA12";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MastersOfDeceitAlLignbelA12")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MastersOfDeceitAlLignbelA12"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MastersOfDeceitAlLignbelA12_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MastersOfDeceitAlLignbelA13";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MastersOfDeceitAlLignbelA13")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MastersOfDeceitAlLignbelA13"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MastersOfDeceitAlLignbelA13_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                // Choice A now carries the hang-up code, which the check at the top handles on the
                // next call.
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }
        else if (ConversationManager.conv.nomConversationEnCours == "MastersOfDeceitBigJimA")
        {
            DossierMoD.GetComponent<SecretFile>().conversation_1 = "MastersOfDeceitClydeA";
            DossierMoD.GetComponent<SecretFile>().interlocuteur1 = "clydeTolson";
            DossierMoD.GetComponent<SecretFile>().SpriteCallOne= Clyde;
            DossierMoD.GetComponent<SecretFile>().conversation_2 = "";
            DossierMoD.GetComponent<SecretFile>().interlocuteur2 = "";

            // Choice A skips ahead to A5. Choice B goes A2, A3, A4, which grants +1 self-control,
            // and then reaches A5.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = BigJim;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["bigjimgarett"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MastersOfDeceitBigJimA"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MastersOfDeceitBigJimA_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["MastersOfDeceitBigJimA_0B"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MastersOfDeceitBigJimA5";
                ConversationManager.conv.codeNoeudConversationB = "MastersOfDeceitBigJimA2";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MastersOfDeceitBigJimA2")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MastersOfDeceitBigJimA2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MastersOfDeceitBigJimA2_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MastersOfDeceitBigJimA3";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MastersOfDeceitBigJimA3")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MastersOfDeceitBigJimA3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MastersOfDeceitBigJimA3_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MastersOfDeceitBigJimA4";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MastersOfDeceitBigJimA4")
            {
                // Does not toggle the panels: A3 left only choice A visible.
                VariablesUnivers.univers.ChangeSelfControl(1);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MastersOfDeceitBigJimA4"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MastersOfDeceitBigJimA4_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MastersOfDeceitBigJimA5";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MastersOfDeceitBigJimA5")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MastersOfDeceitBigJimA5"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MastersOfDeceitBigJimA5_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["MastersOfDeceitBigJimA5_0B"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MastersOfDeceitBigJimA6";
                ConversationManager.conv.codeNoeudConversationB = "MastersOfDeceitBigJimA6*";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MastersOfDeceitBigJimA6" || ConversationManager.conv.codeNoeudConversation == "MastersOfDeceitBigJimA6*")
            {
                if (ConversationManager.conv.codeNoeudConversation == "MastersOfDeceitBigJimA6")
                {
                    VariablesUnivers.univers.ChangeConfiance(1);
                }
                else
                {
                    VariablesUnivers.univers.ChangeSelfControl(1);
                }
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MastersOfDeceitBigJimA6"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MastersOfDeceitBigJimA6_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MastersOfDeceitBigJimA7";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MastersOfDeceitBigJimA7")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MastersOfDeceitBigJimA7"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MastersOfDeceitBigJimA7_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MastersOfDeceitBigJimA8";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MastersOfDeceitBigJimA8")
            {
                // Last node of this call: +1 self-control, and choice A then hangs up.
                VariablesUnivers.univers.ChangeSelfControl(1);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MastersOfDeceitBigJimA8"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MastersOfDeceitBigJimA8_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }
        else if (ConversationManager.conv.nomConversationEnCours == "MastersOfDeceitClydeA")
        {
            DossierMoD.GetComponent<SecretFile>().conversation_1 = "MastersOfDeceitDickA";
            DossierMoD.GetComponent<SecretFile>().interlocuteur1 = "DickHumphreyJournaliste";
            DossierMoD.GetComponent<SecretFile>().SpriteCallOne = Dick;

            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Clyde;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["clydeTolson"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MastersOfDeceitClydeA"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MastersOfDeceitClydeA_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MastersOfDeceitClydeA2";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MastersOfDeceitClydeA2")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MastersOfDeceitClydeA2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MastersOfDeceitClydeA2_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }
        else if (ConversationManager.conv.nomConversationEnCours == "MastersOfDeceitDickA")
        {
            DossierMoD.GetComponent<SecretFile>().conversation_1 = "MastersOfDeceitAlLignbelB";
            DossierMoD.GetComponent<SecretFile>().interlocuteur1 = "allignbel";
            DossierMoD.GetComponent<SecretFile>().SpriteCallOne = AlLignbel;
            

            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Dick;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["DickHumphreyJournaliste"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MastersOfDeceitDickA"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MastersOfDeceitDickA_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MastersOfDeceitDickA2";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MastersOfDeceitDickA2")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MastersOfDeceitDickA2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MastersOfDeceitDickA2_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MastersOfDeceitDickA3";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MastersOfDeceitDickA3")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MastersOfDeceitDickA3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MastersOfDeceitDickA3_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MastersOfDeceitDickA4";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MastersOfDeceitDickA4")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MastersOfDeceitDickA4"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MastersOfDeceitDickA4_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MastersOfDeceitDickA5";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MastersOfDeceitDickA5")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(true);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MastersOfDeceitDickA5"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MastersOfDeceitDickA5_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["MastersOfDeceitDickA5_0B"];
                ConversationManager.conv.TexteChoixC.text = I18n.Fields["MastersOfDeceitDickA5_0C"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MastersOfDeceitDickA6";
                ConversationManager.conv.codeNoeudConversationB = "MastersOfDeceitDickA6*";
                ConversationManager.conv.codeNoeudConversationC = "MastersOfDeceitDickA6**";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MastersOfDeceitDickA6" || ConversationManager.conv.codeNoeudConversation == "MastersOfDeceitDickA6*" || ConversationManager.conv.codeNoeudConversation == "MastersOfDeceitDickA6**")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                if (ConversationManager.conv.codeNoeudConversation == "MastersOfDeceitDickA6")
                {
                    VariablesUnivers.univers.ChangeConfiance(2);
                }
                else if (ConversationManager.conv.codeNoeudConversation == "MastersOfDeceitDickA6**")
                {
                    VariablesUnivers.univers.ChangeConfiance(-2);
                    VariablesUnivers.univers.ChangeSelfControl(2);
                }
                else if (ConversationManager.conv.codeNoeudConversation == "MastersOfDeceitDickA6*")
                {
                    // Without the includeInactive argument, GetComponentsInChildren returns only
                    // active components, so inactive offices or organisations are skipped. The
                    // search includes components on the searched object itself.
                    foreach (OfficeStats officestats in Offices.GetComponentsInChildren<OfficeStats>())
                    {
                        foreach (Organisationmanager organisationmanager in officestats.GetComponentsInChildren<Organisationmanager>())
                        {
                            // The GameObject tag must equal "communiste" exactly. Each match gains
                            // 1 threat.
                            if (organisationmanager.tag == "communiste")
                            {
                                organisationmanager.menace++;
                            }
                        }
                    }
                }
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MastersOfDeceitDickA6"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MastersOfDeceitDickA6_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }
        else if (ConversationManager.conv.nomConversationEnCours == "MastersOfDeceitAlLignbelB")
        {
            DossierMoD.GetComponent<SecretFile>().conversation_1 = "";
            DossierMoD.GetComponent<SecretFile>().interlocuteur1 = "";

            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = AlLignbel;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["allignbel"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MastersOfDeceitAlLignbelB"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MastersOfDeceitAlLignbelB_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MastersOfDeceitAlLignbelB2";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MastersOfDeceitAlLignbelB2")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MastersOfDeceitAlLignbelB2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MastersOfDeceitAlLignbelB2_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MastersOfDeceitAlLignbelB3";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MastersOfDeceitAlLignbelB3")//final
            {
                VariablesUnivers.univers.coupsDeFils.Add("RobertWelch1958");
                Btnnextturn.interactable = false;
                VariablesUnivers.univers.ChangeConfiance(5);
                foreach (OfficeStats officestats in Offices.GetComponentsInChildren<OfficeStats>())
                {
                    foreach (Organisationmanager organisationmanager in officestats.GetComponentsInChildren<Organisationmanager>())
                    {
                        if (organisationmanager.tag == "communiste")
                        {
                            // Adds 3 per matching organisation: an organisation at 2 goes to 5,
                            // compared with the +1 from the A6* choice in DickA.
                            organisationmanager.menace = organisationmanager.menace + 3;
                        }
                    }
                }
                Journal.SetActive(true);
                InfoJournal.SetActive(true);
                // Turns off the ringing flag so the newspaper info object is shown without its
                // ringing state.
                InfoJournal.GetComponent<RingingAnimation>().isringing = false;
                // The date field is blanked rather than filled from I18n, unlike the title and
                // text.
                DateJournal.text = "";
                PhotoJournal.sprite = Imagejournal;
                TitreJournal.text = I18n.Fields["JournalTitreMasterOfDeceit"];
                TexteJournal.text = I18n.Fields["JournalTexteMasterOfDeceit"];
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MastersOfDeceitAlLignbelB3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MastersOfDeceitAlLignbelB3_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                // Choice A hangs up, which ends the chain through the check at the top.
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }
    }

    /// <summary>
    /// Plays only while the menu's sound setting is on. PlayClipAtPoint creates a temporary
    /// AudioSource at this object's position and removes it when the clip ends, so the caller needs
    /// no AudioSource of its own.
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
