/*
 * Runs one mission's phone calls as a state machine keyed by strings, which the
 * ConversationManager singleton drives through AiguillageConversation. Each call reads the current
 * conversation name and node code from ConversationManager.conv. It fills the portrait, speaker
 * name, main text and up to three choice labels from I18n.Fields, then clears the node code and
 * stores the follow-up code under each visible choice. Every conversation branch also rewrites the
 * call slots of the SecretFile on DossierOperationMorpion, so one call leads to the next contact.
 * Some nodes change player stats, and hang-up codes can first show a report or letter stored
 * earlier.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Conversation_OperationMorpion : MonoBehaviour
{
    /// <summary>
    /// Static handle set to this component in Start. It stays null until then, and if several
    /// instances exist, the one whose Start runs last is kept.
    /// </summary>
    public static Conversation_OperationMorpion conv;

    /// <summary>
    /// Portraits shown in ConversationManager's interlocutor image on each conversation's opening
    /// node. They are also copied into the SecretFile's SpriteCallOne or SpriteCallTwo next to the
    /// conversation queued in that slot.
    /// </summary>
    public Sprite Lignebel;
    public Sprite Humphrey;
    public Sprite Gandy;
    public Sprite Turnbull;
    public Sprite Maraud;

    /// <summary>
    /// Choice buttons. Whatever the Inspector assigns here is replaced in Start by
    /// ConversationManager's own objects, so every SetActive call below toggles the shared dialogue
    /// buttons.
    /// </summary>
    public GameObject ObjetChoixA;
    public GameObject ObjetChoixB;
    public GameObject ObjetChoixC;

    /// <summary>
    /// Dialogue panel that is hidden on hang-up only when the active scene is not OfficeHoover. In
    /// that scene PhoneManager handles the closing instead.
    /// </summary>
    public GameObject discussion;

    /// <summary>
    /// Clip played on hang-up in any scene other than OfficeHoover.
    /// </summary>
    public AudioClip raccrocher;

    /// <summary>
    /// Holder of the SecretFile component that keeps the queued calls and the I18n keys of the
    /// report and letter. Every access calls GetComponent&lt;SecretFile&gt;() afresh, so this
    /// object must carry a SecretFile for any branch of the dialogue to work.
    /// </summary>
    public GameObject DossierOperationMorpion;

    public GameObject Offices;

    //Rapport 
    public GameObject feuille_rapport;

    /// <summary>
    /// Receives the translated report title when a conversation ends on racrocher*. texte_rapport
    /// below receives the translated body at the same moment.
    /// </summary>
    public TextMeshPro titre_rapport;

    public TextMeshPro texte_rapport;

    //Lettre
    public GameObject Lettre;

    /// <summary>
    /// Letter header; this field, titre_lettre and signature_lettre are filled from the SecretFile
    /// letter keys when a conversation ends on racrocher**, and the Lettre object is then shown.
    /// </summary>
    public TextMeshPro entete_lettre;

    public TextMeshPro titre_lettre;

    public TextMeshPro signature_lettre;

    // Start is called before the first frame update
    void Start()
    {
        // Publishing the singleton here means other code can reach this component only once its
        // Start has run.
        conv = this;
        // ConversationManager.conv must already be assigned when this runs, or these reads throw a
        // NullReferenceException. ConversationManager therefore has to initialise before this
        // component's Start.
        ObjetChoixA = ConversationManager.conv.ObjetChoixA;
        ObjetChoixB = ConversationManager.conv.ObjetChoixB;
        ObjetChoixC = ConversationManager.conv.ObjetChoixC;

    }

    /// <summary>
    /// Renders one node per call. The hang-up test comes first and looks only at the node code, so
    /// a racrocher code ends any conversation whatever its name. Otherwise the conversation name
    /// picks a branch, and the node code picks a step inside it; an empty code means the opening
    /// node. Each step clears codeNoeudConversation and stores the next code in
    /// codeNoeudConversationA, and in B and C where three choices show. This method never copies
    /// those into codeNoeudConversation, so a second call with no choice applied replays the
    /// opening node.
    /// </summary>
    public void AiguillageConversation()
    {
        // Four hang-up spellings are accepted. Plain racrocher and raccrocher only close the call,
        // while the one-star and two-star forms first open a document. An unknown conversation
        // name matches nothing below and changes nothing, but an unknown code inside a known
        // branch still rewrites that branch's SecretFile slots.
        if (ConversationManager.conv.codeNoeudConversation == "racrocher" || ConversationManager.conv.codeNoeudConversation == "raccrocher" || ConversationManager.conv.codeNoeudConversation == "racrocher*" || ConversationManager.conv.codeNoeudConversation == "racrocher**")
        {
            // One star opens the report sheet. titreRapport and rapport hold I18n keys rather than
            // text, so an earlier node must have stored them before this lookup; HelenGandyC3 and
            // EdTurnbullA3 do so just before they offer this code.
            if (ConversationManager.conv.codeNoeudConversation == "racrocher*")
            {
                titre_rapport.text = I18n.Fields[DossierOperationMorpion.GetComponent<SecretFile>().titreRapport];
                texte_rapport.text = I18n.Fields[DossierOperationMorpion.GetComponent<SecretFile>().rapport];  
                feuille_rapport.SetActive(true);

            }
            
            // Two stars open the letter, built from the three keys stored by the MaraudA6 node
            // right before it offers this code.
            if (ConversationManager.conv.codeNoeudConversation == "racrocher**")
            {
                entete_lettre.text = I18n.Fields[DossierOperationMorpion.GetComponent<SecretFile>().EnteteLettre];

                titre_lettre.text = I18n.Fields[DossierOperationMorpion.GetComponent<SecretFile>().Lettre];

                signature_lettre.text = I18n.Fields[DossierOperationMorpion.GetComponent<SecretFile>().SignatureLettre];

                Lettre.SetActive(true);

            }

            // In OfficeHoover the close is left to PhoneManager.Racrocher. The sound, the state
            // reset and the panel hiding below happen only in other scenes, while a report or
            // letter opened above is shown in both cases.
            if (VariablesUnivers.univers.SceneActive == "OfficeHoover")
            {
                PhoneManager.phone.Racrocher();
            }
            else
            {
                // The sound is played before the panel is hidden; see MakeSound for why the clip
                // survives that.
                MakeSound(raccrocher);
                // Clearing both the name and the node code means a later call with nothing new set
                // matches neither the hang-up test nor any conversation branch.
                ConversationManager.conv.nomConversationEnCours = "";
                ConversationManager.conv.codeNoeudConversation = "";
                discussion.SetActive(false);
                ConversationManager.conv.isConversationSecretFiles = false;
            }





        }



        // MISSION FOUR - OPE MORPION
        else if (ConversationManager.conv.nomConversationEnCours == "OpeMorpionAlLignebelA")
        {
            // These slot-one writes run on every node of this call, not only the opening one. They
            // store the name of the Humphrey conversation, which has its own branch below,
            // together with the I18n key of its speaker name and its portrait.
            DossierOperationMorpion.GetComponent<SecretFile>().conversation_1 = "OpeMorpionDickHumphreyA";
            DossierOperationMorpion.GetComponent<SecretFile>().interlocuteur1 = "DickHumphreyJournaliste";
            DossierOperationMorpion.GetComponent<SecretFile>().SpriteCallOne = Humphrey;



            // ALLIGNBEL
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                // Portrait and speaker name are set only on the opening node, and later nodes of
                // the same call keep them.
                ConversationManager.conv.ImageInterlocuteur.sprite = Lignebel;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["allignbel"];
                // Only choice A is shown, so only codeNoeudConversationA is refreshed. B and C
                // keep whatever codes an earlier node left there, but stay hidden.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["OpeMorpionAlLignebelA"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["OpeMorpionAlLignebelA_0A"];
                // The code is cleared even though it was already empty. All nodes share this
                // pattern: after rendering, the node code is emptied and the choice codes alone
                // carry the way forward.
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "OpeMorpionAlLignebelA1";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "OpeMorpionAlLignebelA1")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["OpeMorpionAlLignebelA1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["OpeMorpionAlLignebelA1_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "OpeMorpionAlLignebelA2";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "OpeMorpionAlLignebelA2")
            {
                // This node costs 5 self-control each time it renders, before its text is shown.
                VariablesUnivers.univers.ChangeSelfControl(-5);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["OpeMorpionAlLignebelA2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["OpeMorpionAlLignebelA2_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "OpeMorpionAlLignebelA3";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "OpeMorpionAlLignebelA3")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["OpeMorpionAlLignebelA3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["OpeMorpionAlLignebelA3_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                // Lignebel's last node: choice A hangs up with the plain code, so no document
                // opens.
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }






        }


        else if (ConversationManager.conv.nomConversationEnCours == "OpeMorpionDickHumphreyA")
        {   
            // Once Humphrey is on the line, slot one is emptied, so no further first-slot call
            // follows; the sprite is still set to Humphrey.
            DossierOperationMorpion.GetComponent<SecretFile>().conversation_1 = "";
            DossierOperationMorpion.GetComponent<SecretFile>().interlocuteur1 = "";
            DossierOperationMorpion.GetComponent<SecretFile>().SpriteCallOne = Humphrey;

            // Humphrey
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                // The opening node switches the portrait and name to Humphrey. Later nodes rely on
                // these staying set.
                ConversationManager.conv.ImageInterlocuteur.sprite = Humphrey;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["DickHumphreyJournaliste"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["OpeMorpionDickHumphreyA"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["OpeMorpionDickHumphreyA_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "OpeMorpionDickHumphreyA1";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "OpeMorpionDickHumphreyA1")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["OpeMorpionDickHumphreyA1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["OpeMorpionDickHumphreyA1_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "OpeMorpionDickHumphreyA2";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "OpeMorpionDickHumphreyA2")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["OpeMorpionDickHumphreyA2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["OpeMorpionDickHumphreyA2_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "OpeMorpionDickHumphreyA3";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "OpeMorpionDickHumphreyA3")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["OpeMorpionDickHumphreyA3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["OpeMorpionDickHumphreyA3_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "OpeMorpionDickHumphreyA4";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "OpeMorpionDickHumphreyA4")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["OpeMorpionDickHumphreyA4"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["OpeMorpionDickHumphreyA4_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "OpeMorpionDickHumphreyA5";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "OpeMorpionDickHumphreyA5")
            {
                // This is the only node in the file with three live choices. All three lead to the
                // same A6 text but carry distinct codes, so the next node can tell which one was
                // picked.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(true);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["OpeMorpionDickHumphreyA5"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["OpeMorpionDickHumphreyA5_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["OpeMorpionDickHumphreyA5_0B"];
                ConversationManager.conv.TexteChoixC.text = I18n.Fields["OpeMorpionDickHumphreyA5_0C"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "OpeMorpionDickHumphreyA6";
                ConversationManager.conv.codeNoeudConversationB = "OpeMorpionDickHumphreyA6*";
                ConversationManager.conv.codeNoeudConversationC = "OpeMorpionDickHumphreyA6**";
            }



            else if (ConversationManager.conv.codeNoeudConversation == "OpeMorpionDickHumphreyA6" || ConversationManager.conv.codeNoeudConversation == "OpeMorpionDickHumphreyA6*" || ConversationManager.conv.codeNoeudConversation == "OpeMorpionDickHumphreyA6**")
            {
                // Worked values: choice A gives confiance +5 and self-control −10, B gives −5 and
                // +15, and C gives −15 and +30. A choice that gains more self-control loses more
                // trust. The stats change before the shared text is rendered.
                if (ConversationManager.conv.codeNoeudConversation == "OpeMorpionDickHumphreyA6")
                {
                    VariablesUnivers.univers.ChangeConfiance(5);
                    VariablesUnivers.univers.ChangeSelfControl(-10);
                }
                else if (ConversationManager.conv.codeNoeudConversation == "OpeMorpionDickHumphreyA6*")
                {
                    VariablesUnivers.univers.ChangeConfiance(-5);
                    VariablesUnivers.univers.ChangeSelfControl(15);
                }
                else if (ConversationManager.conv.codeNoeudConversation == "OpeMorpionDickHumphreyA6**")
                {
                    VariablesUnivers.univers.ChangeConfiance(-15);
                    VariablesUnivers.univers.ChangeSelfControl(30);
                }



                // B and C are hidden again. Their stored codes still read A6* and A6**, but an
                // inactive button cannot be clicked, so only A advances.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                // All three variants share the same text keys, the ones without stars.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["OpeMorpionDickHumphreyA6"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["OpeMorpionDickHumphreyA6_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "OpeMorpionDickHumphreyA7";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "OpeMorpionDickHumphreyA7")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["OpeMorpionDickHumphreyA7"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["OpeMorpionDickHumphreyA7_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "OpeMorpionDickHumphreyA8";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "OpeMorpionDickHumphreyA8")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["OpeMorpionDickHumphreyA8"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["OpeMorpionDickHumphreyA8_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                // Humphrey's call ends on a plain hang-up with no document.
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }



        else if (ConversationManager.conv.nomConversationEnCours == "OpeMorpionHelenGandyA")
        {
            // Slot two starts its own chain. While this first Helen call runs, the file is set to
            // offer the HelenGandyB conversation next, again with Helen's portrait.
            DossierOperationMorpion.GetComponent<SecretFile>().conversation_2 = "OpeMorpionHelenGandyB";
            DossierOperationMorpion.GetComponent<SecretFile>().interlocuteur2 = "helenGandy";
            DossierOperationMorpion.GetComponent<SecretFile>().SpriteCallTwo = Gandy;

            // HELEN
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Gandy;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["helenGandy"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["OpeMorpionHelenGandyA"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["OpeMorpionHelenGandyA_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "OpeMorpionHelenGandyA1";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "OpeMorpionHelenGandyA1")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["OpeMorpionHelenGandyA1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["OpeMorpionHelenGandyA1_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "OpeMorpionHelenGandyA2";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "OpeMorpionHelenGandyA2")
            {
                // Self-control rises by 15 when this node renders.
                VariablesUnivers.univers.ChangeSelfControl(15);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["OpeMorpionHelenGandyA2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["OpeMorpionHelenGandyA2_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }



        else if (ConversationManager.conv.nomConversationEnCours == "OpeMorpionHelenGandyB")
        {
            // The call that follows HelenGandyB depends on MaraudRoueLibre when each node renders.
            // If true, HelenGandyC is queued; if false, slot two is emptied and the chain stops
            // here. The test reruns on every node, so a flag change during the call takes effect
            // at the next node.
            if (VariablesUnivers.univers.MaraudRoueLibre)
            {
                DossierOperationMorpion.GetComponent<SecretFile>().conversation_2 = "OpeMorpionHelenGandyC";
                DossierOperationMorpion.GetComponent<SecretFile>().interlocuteur2 = "helenGandy";
                DossierOperationMorpion.GetComponent<SecretFile>().SpriteCallTwo = Gandy;
            }
            else
            {
                DossierOperationMorpion.GetComponent<SecretFile>().conversation_2 = "";
                DossierOperationMorpion.GetComponent<SecretFile>().interlocuteur2 = "";
                DossierOperationMorpion.GetComponent<SecretFile>().SpriteCallTwo = Gandy;

            }

            

            // HELEN
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                // The opening node repeats the same portrait, name and button setup as
                // HelenGandyA. Only the text keys differ.
                ConversationManager.conv.ImageInterlocuteur.sprite = Gandy;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["helenGandy"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["OpeMorpionHelenGandyB"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["OpeMorpionHelenGandyB_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "OpeMorpionHelenGandyB1";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "OpeMorpionHelenGandyB1")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["OpeMorpionHelenGandyB1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["OpeMorpionHelenGandyB1_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "OpeMorpionHelenGandyB2";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "OpeMorpionHelenGandyB2")
            {
                // The same +15 self-control as the HelenGandyA2 node, applied again here.
                VariablesUnivers.univers.ChangeSelfControl(15);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["OpeMorpionHelenGandyB2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["OpeMorpionHelenGandyB2_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "OpeMorpionHelenGandyB3";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "OpeMorpionHelenGandyB3")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["OpeMorpionHelenGandyB3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["OpeMorpionHelenGandyB3_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                // The B call ends on a plain hang-up with no document.
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }


        }

        else if (ConversationManager.conv.nomConversationEnCours == "OpeMorpionHelenGandyC")
        {
            // Slot two now queues the Turnbull call with Turnbull's portrait, although the
            // portrait on screen stays Helen's during this call.
            DossierOperationMorpion.GetComponent<SecretFile>().conversation_2 = "OpeMorpionEdTurnbullA";
            DossierOperationMorpion.GetComponent<SecretFile>().interlocuteur2 = "edTurnbull";
            DossierOperationMorpion.GetComponent<SecretFile>().SpriteCallTwo = Turnbull;

            // HELEN
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Gandy;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["helenGandy"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["OpeMorpionHelenGandyC"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["OpeMorpionHelenGandyC_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "OpeMorpionHelenGandyC1";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "OpeMorpionHelenGandyC1")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["OpeMorpionHelenGandyC1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["OpeMorpionHelenGandyC1_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "OpeMorpionHelenGandyC2";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "OpeMorpionHelenGandyC2")
            {   
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["OpeMorpionHelenGandyC2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["OpeMorpionHelenGandyC2_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "OpeMorpionHelenGandyC3";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "OpeMorpionHelenGandyC3")
            {
                // Stores I18n keys for the report, not its text. The racrocher* hang-up offered
                // below reads them back and shows the sheet. IsNewRapport is set here and is never
                // reset anywhere in this file.
                DossierOperationMorpion.GetComponent<SecretFile>().IsNewRapport = true;
                DossierOperationMorpion.GetComponent<SecretFile>().titreRapport = "TitreRapportEcoutesMcClellan";
                DossierOperationMorpion.GetComponent<SecretFile>().rapport = "ecoutesMaraudMadiran";

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["OpeMorpionHelenGandyC3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["OpeMorpionHelenGandyC3_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                // The one-star hang-up makes the report from the keys above appear when the player
                // closes the call.
                ConversationManager.conv.codeNoeudConversationA = "racrocher*";
            }


        }



        else if (ConversationManager.conv.nomConversationEnCours == "OpeMorpionEdTurnbullA")
        {
            // Queues Maraud's call next in slot two, with the I18n key of Maraud's name and
            // Maraud's portrait.
            DossierOperationMorpion.GetComponent<SecretFile>().conversation_2 = "OpeMorpionMaraudA";
            DossierOperationMorpion.GetComponent<SecretFile>().interlocuteur2 = "MaraudElf";
            DossierOperationMorpion.GetComponent<SecretFile>().SpriteCallTwo = Maraud;

                // TURNBULL
                if (ConversationManager.conv.codeNoeudConversation == "")
            {
                // The opening node shows Turnbull's portrait and name with a single choice.
                ConversationManager.conv.ImageInterlocuteur.sprite = Turnbull;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["edTurnbull"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["OpeMorpionEdTurnbullA"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["OpeMorpionEdTurnbullA_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "OpeMorpionEdTurnbullA1";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "OpeMorpionEdTurnbullA1")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["OpeMorpionEdTurnbullA1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["OpeMorpionEdTurnbullA1_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "OpeMorpionEdTurnbullA2";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "OpeMorpionEdTurnbullA2")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["OpeMorpionEdTurnbullA2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["OpeMorpionEdTurnbullA2_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "OpeMorpionEdTurnbullA3";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "OpeMorpionEdTurnbullA3")
            {
                // Uses the same title key as Helen's report but a different body key. Whichever of
                // the two nodes rendered last decides the body the racrocher* sheet shows.
                DossierOperationMorpion.GetComponent<SecretFile>().IsNewRapport = true;
                DossierOperationMorpion.GetComponent<SecretFile>().titreRapport = "TitreRapportEcoutesMcClellan";
                DossierOperationMorpion.GetComponent<SecretFile>().rapport = "ecoutesMitchelNixon";

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["OpeMorpionEdTurnbullA3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["OpeMorpionEdTurnbullA3_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher*";
            }


        }


        else if (ConversationManager.conv.nomConversationEnCours == "OpeMorpionMaraudA")
        {

            // This is the last call in the slot-two chain, so the slot is emptied while Maraud's
            // sprite is kept.
            DossierOperationMorpion.GetComponent<SecretFile>().conversation_2 = "";
            DossierOperationMorpion.GetComponent<SecretFile>().interlocuteur2 = "";
            DossierOperationMorpion.GetComponent<SecretFile>().SpriteCallTwo = Maraud;


            // MARAUD
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                // The opening node switches to Maraud's portrait and name with a single choice.
                ConversationManager.conv.ImageInterlocuteur.sprite = Maraud;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["MaraudElf"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["OpeMorpionMaraudA"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["OpeMorpionMaraudA_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "OpeMorpionMaraudA1";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "OpeMorpionMaraudA1")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["OpeMorpionMaraudA1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["OpeMorpionMaraudA1_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "OpeMorpionMaraudA2";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "OpeMorpionMaraudA2")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["OpeMorpionMaraudA2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["OpeMorpionMaraudA2_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "OpeMorpionMaraudA3";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "OpeMorpionMaraudA3")
            {
                // This is the largest single self-control drop in the file: 30, applied each time
                // this node renders.
                VariablesUnivers.univers.ChangeSelfControl(-30);

                // In OfficeHoover the bis keys replace the normal text and choice keys, on this
                // node and the next. The same node code therefore reads differently depending on
                // the active scene.
                if (VariablesUnivers.univers.SceneActive == "OfficeHoover")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["OpeMorpionMaraudA3bis"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["OpeMorpionMaraudA3bis_0A"];
                }
                else
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["OpeMorpionMaraudA3"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["OpeMorpionMaraudA3_0A"];
                }







                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "OpeMorpionMaraudA4";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "OpeMorpionMaraudA4")
            {
                // The same scene test as the previous node. Both must agree, so that the bis
                // wording is used through the whole exchange.
                if (VariablesUnivers.univers.SceneActive == "OfficeHoover")
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["OpeMorpionMaraudA4bis"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["OpeMorpionMaraudA4bis_0A"];
                }
                else
                {
                    ConversationManager.conv.TextePrincipal.text = I18n.Fields["OpeMorpionMaraudA4"];
                    ConversationManager.conv.TexteChoixA.text = I18n.Fields["OpeMorpionMaraudA4_0A"];
                }
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "OpeMorpionMaraudA5";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "OpeMorpionMaraudA5")
            {
                // From this node on, the text no longer depends on the scene.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["OpeMorpionMaraudA5"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["OpeMorpionMaraudA5_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "OpeMorpionMaraudA6";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "OpeMorpionMaraudA6")
            {
                // Stores the three letter keys that the racrocher** hang-up reads back.
                // IsNewRapport is set here too, although the document shown is a letter.
                DossierOperationMorpion.GetComponent<SecretFile>().IsNewRapport = true;
                DossierOperationMorpion.GetComponent<SecretFile>().Lettre = "LettreMaraudTexte";
                DossierOperationMorpion.GetComponent<SecretFile>().EnteteLettre = "LettreMaraudEntete";
                DossierOperationMorpion.GetComponent<SecretFile>().SignatureLettre = "LettreMaraudSignature";

                // VirerMaraud runs as soon as this node renders, before the player picks the
                // hang-up choice.
                VariablesUnivers.univers.VirerMaraud();

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["OpeMorpionMaraudA6"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["OpeMorpionMaraudA6_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                // The two-star hang-up opens the letter when the player closes the call.
                ConversationManager.conv.codeNoeudConversationA = "racrocher**";
            }




        }








    }


    /// <summary>
    /// PlayClipAtPoint plays the clip at this object's position through a temporary audio source of
    /// its own. The sound is therefore not cut when the dialogue panel is hidden right after the
    /// call.
    /// </summary>
    void MakeSound(AudioClip originalClip)
    {
        AudioSource.PlayClipAtPoint(originalClip, transform.position);
    }



    // Update is called once per frame
    void Update()
    {
        
    }
}
