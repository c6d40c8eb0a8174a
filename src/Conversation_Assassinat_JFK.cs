/*
 * Drives a set of branching phone conversations one node at a time by reading and rewriting the
 * shared state on ConversationManager.conv. Each call to AiguillageConversation picks a branch
 * from the current conversation name and node code. It then fills the caller image, caller name,
 * main text and choice labels from I18n.Fields, shows or hides the choice buttons, clears the node
 * code and stores the codes that choices A and B lead to. Some nodes also pass stat deltas to
 * VariablesUnivers.univers, and every conversation rewrites the follow-up call slots on the
 * SecretFile component of DossierAssassinatJFK. A node code of "racrocher" or "raccrocher" ends
 * the call.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using UnityEngine.SceneManagement;

/// <summary>
/// Keeps no conversation progress of its own: the running conversation, the current node and the
/// choice targets all live on ConversationManager.conv. This component turns each pair of
/// conversation name and node code into UI writes, stat deltas and SecretFile slot updates.
/// </summary>
public class Conversation_Assassinat_JFK : MonoBehaviour
{
    /// <summary>
    /// Assigned in Start, so it holds the instance whose Start ran last and stays null until some
    /// instance's Start has run.
    /// </summary>
    public static Conversation_Assassinat_JFK conv = null;

    //ATTRIBUTS PUBLIQUES POUR PERSONNAGES---------------------------------------
    public Sprite Lars;
    /// <summary>
    /// Johnson is the caller shown at the openings of conversations C and G, and F stores it as the
    /// first-slot sprite for the call that follows.
    /// </summary>
    public Sprite Johnson;
    /// <summary>
    /// Maraud is shown at the openings of H, I, J and K; only conversation C stores it into
    /// SpriteCallTwo.
    /// </summary>
    public Sprite Maraud;
    /// <summary>
    /// Ford is shown at the openings of D and E, and both B and D store it as SpriteCallOne.
    /// </summary>
    public Sprite Ford;
    /// <summary>
    /// Clyde is shown at the opening of F and is stored as SpriteCallOne by E, so the slot names
    /// F's caller before F starts.
    /// </summary>
    public Sprite Clyde;

    /// <summary>
    /// Whatever the Inspector holds in these three fields is overwritten in Start with the buttons
    /// on ConversationManager.conv, so every SetActive call in this file toggles those shared
    /// objects.
    /// </summary>
    public GameObject ObjetChoixA;
    public GameObject ObjetChoixB;
    /// <summary>
    /// Every branch in this file sets ObjetChoixC inactive, and no label or target code for a C
    /// choice is written anywhere here.
    /// </summary>
    public GameObject ObjetChoixC;

    /// <summary>
    /// Only the hang-up branch touches this panel, and it only deactivates it; nothing in this file
    /// activates it.
    /// </summary>
    public GameObject discussion;
    /// <summary>
    /// Played through MakeSound at hang-up, so it is heard only when MenuManager.menu.soundOn is
    /// true.
    /// </summary>
    public AudioClip raccrocher;

    //RACCOURCI DOSSIER---------------------------------------------------------
    public GameObject DossierAssassinatJFK;

    // Start is called before the first frame update
    void Start()
    {
        // The three copies that follow read ConversationManager.conv, which must already be
        // assigned when this Start runs; if it is not, the first access throws a
        // NullReferenceException.
        conv = this;
        //CHOIX DE DEPART HORS ANIMATION IL EST TOUJOURS OBLIGATOIRE DE METTRE D'ABORD LE CHOIX A QUI EST TOUJOURS LE DÉBUT
        ObjetChoixA = ConversationManager.conv.ObjetChoixA;
        // From here on, ObjetChoixA, B and C are the same objects that ConversationManager holds,
        // so visibility set here and visibility set through ConversationManager act on one set of
        // buttons.
        ObjetChoixB = ConversationManager.conv.ObjetChoixB;
        ObjetChoixC = ConversationManager.conv.ObjetChoixC;
    }

    /// <summary>
    /// Handles one node per call. The hang-up test runs first and wins over any conversation name.
    /// Otherwise nomConversationEnCours picks a conversation block and codeNoeudConversation picks
    /// a node inside it. An unknown conversation name changes nothing. An unknown node code inside
    /// a known conversation still runs that block's SecretFile writes, but leaves the screen and
    /// the node code as they were.
    /// </summary>
    public void AiguillageConversation()
    {
        // Si le joueur veut racrocher
        if (ConversationManager.conv.codeNoeudConversation == "racrocher" || ConversationManager.conv.codeNoeudConversation == "raccrocher")
        {
            // Both spellings are matched, though every end node in this file stores "racrocher".
            // After this branch the name and node are both empty, so a further call matches no
            // block and does nothing until a new conversation name is set.
            MakeSound(raccrocher);
            ConversationManager.conv.nomConversationEnCours = "";
            ConversationManager.conv.codeNoeudConversation = "";
            // Hiding the panel ends the visible call. codeNoeudConversationA and
            // codeNoeudConversationB are not reset here and still hold the last node's targets.
            discussion.SetActive(false);
            // Cleared on every hang-up, whichever conversation was running.
            ConversationManager.conv.isConversationSecretFiles = false;
        }

        //Aiguillage des conversations
        // --------------------- CONVERSATION B ---------------------
        else if (ConversationManager.conv.nomConversationEnCours == "AssassinatJFKB")
        {
            //RACCOURCI DOSSIER---------------------------------------------------------
            //Quand le personnage décroche, ajouter le dossier dans Secret Files
            DossierAssassinatJFK.GetComponent<SecretFile>().conversation_1 = "AssassinatJFKD";
            // These writes sit outside the node tests, so they run on every call while B is
            // current, not only at its opening. From B's first node onward, the first SecretFile
            // slot points to conversation D with the GeraldFord key and the Ford sprite.
            DossierAssassinatJFK.GetComponent<SecretFile>().interlocuteur1 = "GeraldFord";
            DossierAssassinatJFK.GetComponent<SecretFile>().SpriteCallOne = Ford;

            //ACTIONS PAR EVENEMENTS----------------------------------------------------
            // Debut
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                //PARAMETRAGE NUMEROS DE TELEPHONE----------------------------------------------------
                ConversationManager.conv.ImageInterlocuteur.sprite = Lars;
                // B's opening is the only place the Lars sprite is shown, with its name from the
                // larslarson key. Both stay on screen for B's later nodes, because those nodes do
                // not set them again.
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["larslarson"];

                //BOUTON DE DEBUT A AFFICHER UNIQUEMENT LE PREMIER - EN COPIER CHAQUE QUI DOIVENT ÊTRE ACTIFS
                ObjetChoixA.SetActive(true);
                // Only button A is visible at the opening. Nodes B1 to B8 never call SetActive, so
                // they inherit this one-button layout until B9 turns button B on.
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                //Texte noeud de base
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKB"];
                // Labels follow the node key plus a suffix: node AssassinatJFKB reads its main
                // text from "AssassinatJFKB" and button A's label from "AssassinatJFKB_0A". A
                // two-choice node adds "_0B" for button B.
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKB_0A"];

                //Aiguillage des boutons
                ConversationManager.conv.codeNoeudConversation = "";
                // The node code is emptied and choice A's target is stored. The next call reaches
                // B1 only once codeNoeudConversation holds "AssassinatJFKB1"; a call made while it
                // is still empty replays this opening.
                ConversationManager.conv.codeNoeudConversationA = "AssassinatJFKB1";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatJFKB1")
            {
                //Texte de ladite conversation
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKB1"];
                // Each later node sets TexteChoixA again, because otherwise the label written by
                // the previous node would stay on the button.
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKB1_0A"];

                //Aiguillage des boutons
                ConversationManager.conv.codeNoeudConversation = "";
                // B1 through B8 form a single chain with one target each: B1 stores B2, B2 stores
                // B3, and so on until B8 stores B9.
                ConversationManager.conv.codeNoeudConversationA = "AssassinatJFKB2";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatJFKB2")
            {
                //Texte de ladite conversation
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKB2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKB2_0A"];

                //Aiguillage des boutons
                ConversationManager.conv.codeNoeudConversation = "";
                // No stat changes happen between B's opening and B9; only the visible texts and
                // the A target move forward.
                ConversationManager.conv.codeNoeudConversationA = "AssassinatJFKB3";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatJFKB3")
            {
                //Texte de ladite conversation
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKB3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKB3_0A"];

                //Aiguillage des boutons
                ConversationManager.conv.codeNoeudConversation = "";
                // The node code is cleared at the end of every branch and each branch tests a
                // distinct code, so exactly one node of this chain runs per call.
                ConversationManager.conv.codeNoeudConversationA = "AssassinatJFKB4";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatJFKB4")
            {
                //Texte de ladite conversation
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKB4"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKB4_0A"];

                //Aiguillage des boutons
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AssassinatJFKB5";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatJFKB5")
            {
                //Texte de ladite conversation
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKB5"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKB5_0A"];

                //Aiguillage des boutons
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AssassinatJFKB6";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatJFKB6")
            {
                //Texte de ladite conversation
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKB6"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKB6_0A"];

                //Aiguillage des boutons
                ConversationManager.conv.codeNoeudConversation = "";
                // The caller image and name set at the opening are still the ones displayed here,
                // since no node of this chain writes them.
                ConversationManager.conv.codeNoeudConversationA = "AssassinatJFKB7";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatJFKB7")
            {
                //Texte de ladite conversation
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKB7"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKB7_0A"];

                //Aiguillage des boutons
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AssassinatJFKB8";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatJFKB8")
            {
                //Texte de ladite conversation
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKB8"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKB8_0A"];

                //Aiguillage des boutons
                ConversationManager.conv.codeNoeudConversation = "";
                // B8 hands over to B9, the only node of B that offers two choices.
                ConversationManager.conv.codeNoeudConversationA = "AssassinatJFKB9";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatJFKB9")
            {
                //CHOIX POUR LE JOUEUR
                ObjetChoixA.SetActive(true);
                // B9 is the first node of B with two visible buttons. TexteChoixB is only filled
                // at nodes that also turn ObjetChoixB on.
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);

                //Texte de ladite conversation
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKB9"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKB9_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["AssassinatJFKB9_0B"];

                //Aiguillage des boutons : Ici on a le même texte pour les deux choix mais nous avons un choix différent sur B qui active le marqueur B star pour les boutons A et B
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AssassinatJFKB10";
                // The two targets differ only in the trailing *. The next branch accepts both
                // codes and uses the * solely to pick which stat deltas apply.
                ConversationManager.conv.codeNoeudConversationB = "AssassinatJFKB10*";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatJFKB10" || ConversationManager.conv.codeNoeudConversation == "AssassinatJFKB10*")
            {
                //Si nous sommes sur A, nous avons changé pas filousophie, par contre, si nous sommes sur B star, nous sommes toujours sur B star
                if (ConversationManager.conv.codeNoeudConversation == "AssassinatJFKB10")
                {
                    // Reached through choice A: ChangeConfiance receives -2 and self-control is
                    // left alone. Through choice B the starred code passes -1 to each, so both
                    // paths total -2 but split it differently.
                    VariablesUnivers.univers.ChangeConfiance(-2);
                }
                else
                {
                    VariablesUnivers.univers.ChangeConfiance(-1);
                    // The deltas run each time this node is reached, before any text is set.
                    VariablesUnivers.univers.ChangeSelfControl(-1);
                }

                //CHOIX POUR LE JOUEUR
                ObjetChoixA.SetActive(true);
                // Back to one button. codeNoeudConversationB still holds "AssassinatJFKB10*"
                // because nothing here clears it, and the hidden button B keeps its old label.
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                //Texte de ladite conversation
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKB10"];
                // Both paths read the unstarred keys, so the player sees the same node text
                // whichever button led here.
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKB10_0A"];

                //Aiguillage des boutons
                ConversationManager.conv.codeNoeudConversation = "";
                // B ends here: the only target is the hang-up code, which the first test of this
                // method handles whatever conversation is current.
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }
        // --------------------- CONVERSATION C ---------------------
        //Aiguillage des conversations
        else if (ConversationManager.conv.nomConversationEnCours == "AssassinatJFKC")
        {
            //RACCOURCI DOSSIER---------------------------------------------------------
            //Le joueur décroche, nouvel appel avec Maraud
            DossierAssassinatJFK.GetComponent<SecretFile>().conversation_2 = "AssassinatJFKH";
            // While C is current, the second SecretFile slot is aimed at conversation H with the
            // johnmaraud key and the Maraud sprite. The first slot is not touched, so whatever B's
            // chain stored there stays intact.
            DossierAssassinatJFK.GetComponent<SecretFile>().interlocuteur2 = "johnmaraud";
            DossierAssassinatJFK.GetComponent<SecretFile>().SpriteCallTwo = Maraud;

            //ACTIONS PAR EVENEMENTS----------------------------------------------------
            // Debut
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                //PARAMETRAGE NUMEROS DE TELEPHONE----------------------------------------------------
                ConversationManager.conv.ImageInterlocuteur.sprite = Johnson;
                // C's opening shows Johnson with the lyndonjohnsonPresident key, the same caller
                // display that G's opening uses.
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["lyndonjohnsonPresident"];

                //BOUTON DE DEBUT A AFFICHER UNIQUEMENT LE PREMIER - EN COPIER CHAQUE QUI DOIVENT ÊTRE ACTIFS
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                //Texte noeud de base
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKC"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKC_0A"];

                //Aiguillage des boutons
                ConversationManager.conv.codeNoeudConversation = "";
                // C is the shortest conversation here: the opening leads to C1, and C1 already
                // leads to the hang-up.
                ConversationManager.conv.codeNoeudConversationA = "AssassinatJFKC1";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatJFKC1")
            {
                //Texte de ladite conversation
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKC1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKC1_0A"];

                //Aiguillage des boutons
                ConversationManager.conv.codeNoeudConversation = "";
                // Reaching C1 changes no stats; the call ends on the next choice.
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }
        // --------------------- CONVERSATION D ---------------------
        else if (ConversationManager.conv.nomConversationEnCours == "AssassinatJFKD")
        {
            //RACCOURCI DOSSIER---------------------------------------------------------
            //Le joueur décroche, nouvel appel avec Ford
            DossierAssassinatJFK.GetComponent<SecretFile>().conversation_1 = "AssassinatJFKE";
            // D moves the first slot on to E but keeps the same GeraldFord key and Ford sprite
            // that B stored, so only the conversation name advances.
            DossierAssassinatJFK.GetComponent<SecretFile>().interlocuteur1 = "GeraldFord";
            DossierAssassinatJFK.GetComponent<SecretFile>().SpriteCallOne = Ford;

            //ACTIONS PAR EVENEMENTS----------------------------------------------------
            // Debut
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                //PARAMETRAGE NUMEROS DE TELEPHONE----------------------------------------------------
                ConversationManager.conv.ImageInterlocuteur.sprite = Ford;
                // D's caller display matches what B placed in the first slot, so the answered call
                // shows the caller it was listed under.
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["GeraldFord"];

                //BOUTON DE DEBUT A AFFICHER UNIQUEMENT LE PREMIER - EN COPIER CHAQUE QUI DOIVENT ÊTRE ACTIFS
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                //Texte noeud de base
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKD"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKD_0A"];

                //Aiguillage des boutons
                ConversationManager.conv.codeNoeudConversation = "";
                // The opening leads to D1, then D1 to D4 follow one another with a single button
                // until D5.
                ConversationManager.conv.codeNoeudConversationA = "AssassinatJFKD1";

            }
            //Suite
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatJFKD1")
            {
                //Texte de ladite conversation
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKD1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKD1_0A"];

                //Aiguillage des boutons
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AssassinatJFKD2";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatJFKD2")
            {
                //Texte de ladite conversation
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKD2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKD2_0A"];

                //Aiguillage des boutons
                ConversationManager.conv.codeNoeudConversation = "";
                // D2 and D3 only swap texts and advance the A target; neither touches stats or
                // buttons.
                ConversationManager.conv.codeNoeudConversationA = "AssassinatJFKD3";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatJFKD3")
            {
                //Texte de ladite conversation
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKD3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKD3_0A"];

                //Aiguillage des boutons
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AssassinatJFKD4";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatJFKD4")
            {
                //Texte de ladite conversation
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKD4"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKD4_0A"];

                //Aiguillage des boutons
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AssassinatJFKD5";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatJFKD5")
            {
                //CHOIX POUR LE JOUEUR
                ObjetChoixA.SetActive(true);
                // D5 turns button B on so the player picks between the D6 and D6* targets.
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);

                //Texte de ladite conversation
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKD5"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKD5_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["AssassinatJFKD5_0B"];

                //Aiguillage des boutons
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AssassinatJFKD6";
                // As in B, the starred target shares all texts with the plain one and differs only
                // in the stat deltas applied when it is reached.
                ConversationManager.conv.codeNoeudConversationB = "AssassinatJFKD6*";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatJFKD6" || ConversationManager.conv.codeNoeudConversation == "AssassinatJFKD6*")
            {
                if (ConversationManager.conv.codeNoeudConversation == "AssassinatJFKD6")
                {
                    // Choice A passes +2 to ChangeConfiance and -2 to ChangeSelfControl; choice B
                    // mirrors this with -2 and +2. The two paths end 4 apart on each stat.
                    VariablesUnivers.univers.ChangeConfiance(2);
                    VariablesUnivers.univers.ChangeSelfControl(-2);
                }
                else // Car sur D*
                {
                    VariablesUnivers.univers.ChangeConfiance(-2);
                    VariablesUnivers.univers.ChangeSelfControl(2);
                }

                //CHOIX POUR LE JOUEUR
                ObjetChoixA.SetActive(true);
                // One button again after the choice; codeNoeudConversationB keeps
                // "AssassinatJFKD6*" since it is not cleared.
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                //Texte de ladite conversation
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKD6"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKD6_0A"];

                //Aiguillage des boutons
                ConversationManager.conv.codeNoeudConversation = "";
                // Both paths continue to D7, and D7 leads only to the hang-up.
                ConversationManager.conv.codeNoeudConversationA = "AssassinatJFKD7";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatJFKD7")
            {
                //Texte de ladite conversation
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKD7"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKD7_0A"];

                //Aiguillage des boutons
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }
        // --------------------- CONVERSATION E ---------------------
        else if (ConversationManager.conv.nomConversationEnCours == "AssassinatJFKE")
        {
            //RACCOURCI DOSSIER---------------------------------------------------------
            //Le joueur décroche, nouvel appel avec Clyde
            DossierAssassinatJFK.GetComponent<SecretFile>().conversation_1 = "AssassinatJFKF";
            // E aims the first slot at F and switches its key and sprite to clydeTolson and Clyde,
            // while E itself is displayed with Ford. The slot describes the next caller, not the
            // current one.
            DossierAssassinatJFK.GetComponent<SecretFile>().interlocuteur1 = "clydeTolson";
            DossierAssassinatJFK.GetComponent<SecretFile>().SpriteCallOne = Clyde;

            //ACTIONS PAR EVENEMENTS----------------------------------------------------
            // Debut
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                //PARAMETRAGE NUMEROS DE TELEPHONE----------------------------------------------------
                ConversationManager.conv.ImageInterlocuteur.sprite = Ford;
                // Same Ford display as D's opening, so the caller shown does not change between D
                // and E.
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["GeraldFord"];

                //BOUTON DE DEBUT A AFFICHER UNIQUEMENT LE PREMIER - EN COPIER CHAQUE QUI DOIVENT ÊTRE ACTIFS
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                //Texte noeud de base
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKE"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKE_0A"];

                //Aiguillage des boutons
                ConversationManager.conv.codeNoeudConversation = "";
                // E runs its opening, then E1 to E4, with a single button throughout.
                ConversationManager.conv.codeNoeudConversationA = "AssassinatJFKE1";
            }
            //Suite
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatJFKE1")
            {
                //Texte de ladite conversation
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKE1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKE1_0A"];

                //Aiguillage des boutons
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AssassinatJFKE2";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatJFKE2")
            {
                //Texte de ladite conversation
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKE2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKE2_0A"];

                //Aiguillage des boutons
                ConversationManager.conv.codeNoeudConversation = "";
                // E2 leads to E3, and merely reaching E3 passes -10 to ChangeConfiance with no
                // choice attached. This is the largest decrease to that stat in this file.
                ConversationManager.conv.codeNoeudConversationA = "AssassinatJFKE3";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatJFKE3")
            {
                //SURVEILLANCE POUR LE JOUEUR----------------------------------------------------
                VariablesUnivers.univers.ChangeConfiance(-10);

                //Texte de ladite conversation
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKE3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKE3_0A"];

                //Aiguillage des boutons
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AssassinatJFKE4";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatJFKE4")
            {
                //Texte de ladite conversation
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKE4"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKE4_0A"];

                //Aiguillage des boutons
                ConversationManager.conv.codeNoeudConversation = "";
                // E4 is the end node of E and offers only the hang-up.
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }
        // --------------------- CONVERSATION F ---------------------
        else if (ConversationManager.conv.nomConversationEnCours == "AssassinatJFKF")
        {
            //RACCOURCI DOSSIER---------------------------------------------------------
            //Le joueur décroche, nouvel appel avec Johnson
            DossierAssassinatJFK.GetComponent<SecretFile>().conversation_1 = "AssassinatJFKG";
            DossierAssassinatJFK.GetComponent<SecretFile>().interlocuteur1 = "lyndonjohnsonPresident";
            // F aims the first slot at G with the lyndonjohnsonPresident key and the Johnson
            // sprite.
            DossierAssassinatJFK.GetComponent<SecretFile>().SpriteCallOne = Johnson;

            //ACTIONS PAR EVENEMENTS----------------------------------------------------
            // Debut C'est Clyde qui lance la call
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                //PARAMETRAGE NUMEROS DE TELEPHONE----------------------------------------------------
                ConversationManager.conv.ImageInterlocuteur.sprite = Clyde;
                // The Clyde sprite and clydeTolson key shown here match what E stored in the first
                // slot.
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["clydeTolson"];

                //BOUTON DE DEBUT A AFFICHER UNIQUEMENT LE PREMIER - EN COPIER CHAQUE QUI DOIVENT ÊTRE ACTIFS
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                //Texte noeud de base
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKF"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKF_0A"];

                //Aiguillage des boutons
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AssassinatJFKF1";
            }
            //Suite
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatJFKF1")
            {
                //CHOIX POUR LE JOUEUR
                ObjetChoixA.SetActive(true);
                // F1 is the only choice node of F, and it follows the opening directly.
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);

                //Texte de ladite conversation
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKF1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKF1_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["AssassinatJFKF1_0B"];

                //Aiguillage des boutons
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AssassinatJFKF2";
                // Targets F2 and F2* share F2's texts; the * only changes the stat deltas below.
                ConversationManager.conv.codeNoeudConversationB = "AssassinatJFKF2*";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatJFKF2" || ConversationManager.conv.codeNoeudConversation == "AssassinatJFKF2*")
            {
                if (ConversationManager.conv.codeNoeudConversation == "AssassinatJFKF2")
                {
                    // Choice A passes -5 to ChangeConfiance and +10 to ChangeSelfControl; choice B
                    // passes -10 to ChangeSelfControl only. Summed over both stats, A comes to +5
                    // and B to -10.
                    VariablesUnivers.univers.ChangeConfiance(-5);
                    VariablesUnivers.univers.ChangeSelfControl(10);
                }
                else // Car sur 2*
                {
                    VariablesUnivers.univers.ChangeSelfControl(-10);
                }

                //CHOIX POUR LE JOUEUR
                ObjetChoixA.SetActive(true);
                // Button B is hidden again, while codeNoeudConversationB keeps "AssassinatJFKF2*".
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                //Texte de ladite conversation
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKF2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKF2_0A"];

                //Aiguillage des boutons
                ConversationManager.conv.codeNoeudConversation = "";
                // Both paths share F2's texts and then end the call.
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }
        // --------------------- CONVERSATION G ---------------------
        else if (ConversationManager.conv.nomConversationEnCours == "AssassinatJFKG")
        {
            //RACCOURCI DOSSIER---------------------------------------------------------
            DossierAssassinatJFK.GetComponent<SecretFile>().conversation_1 = "";
            // G empties conversation_1 and interlocuteur1, closing the first-slot chain B, D, E,
            // F, G. SpriteCallOne is not written here and keeps its last sprite.
            DossierAssassinatJFK.GetComponent<SecretFile>().interlocuteur1 = "";

            //ACTIONS PAR EVENEMENTS----------------------------------------------------
            // Debut
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                //PARAMETRAGE NUMEROS DE TELEPHONE----------------------------------------------------
                ConversationManager.conv.ImageInterlocuteur.sprite = Johnson;
                // G's opening uses the same Johnson display that F stored in the first slot.
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["lyndonjohnsonPresident"];

                //BOUTON DE DEBUT A AFFICHER UNIQUEMENT LE PREMIER - EN COPIER CHAQUE QUI DOIVENT ÊTRE ACTIFS
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                //Texte noeud de base
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKG"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKG_0A"];

                //Aiguillage des boutons
                ConversationManager.conv.codeNoeudConversation = "";
                // G runs its opening, then G1 to G4, all with a single button; its only stat
                // effects come at G3.
                ConversationManager.conv.codeNoeudConversationA = "AssassinatJFKG1";
            }
            //Suite
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatJFKG1")
            {
                //Texte de ladite conversation
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKG1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKG1_0A"];

                //Aiguillage des boutons
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AssassinatJFKG2";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatJFKG2")
            {
                //Texte de ladite conversation
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKG2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKG2_0A"];

                //Aiguillage des boutons
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AssassinatJFKG3";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatJFKG3")
            {
                //SURVEILLANCE POUR LE JOUEUR----------------------------------------------------
                VariablesUnivers.univers.ChangeConfiance(75);
                // Reaching G3 passes +75 to both ChangeConfiance and ChangeSelfControl, the
                // largest deltas in this file.
                VariablesUnivers.univers.ChangeSelfControl(75);

                // DirecteurAVie is set to true on reaching G3; nothing in this file sets it back
                // to false.
                VariablesUnivers.univers.DirecteurAVie = true;

                //Texte de ladite conversation
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKG3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKG3_0A"];

                //Aiguillage des boutons
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AssassinatJFKG4";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatJFKG4")
            {
                //Texte de ladite conversation
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKG4"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKG4_0A"];

                //Aiguillage des boutons
                ConversationManager.conv.codeNoeudConversation = "";
                // G4 offers only the hang-up, after which G's slot stays empty.
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }
        // --------------------- CONVERSATION H ---------------------
        else if (ConversationManager.conv.nomConversationEnCours == "AssassinatJFKH")
        {
            //RACCOURCI DOSSIER---------------------------------------------------------
            DossierAssassinatJFK.GetComponent<SecretFile>().conversation_2 = "";
            // H clears conversation_2 and interlocuteur2, ending the second-slot chain that C
            // started. SpriteCallTwo is not written and keeps its last sprite.
            DossierAssassinatJFK.GetComponent<SecretFile>().interlocuteur2 = "";

            //ACTIONS PAR EVENEMENTS----------------------------------------------------
            // Debut
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                //PARAMETRAGE NUMEROS DE TELEPHONE----------------------------------------------------
                ConversationManager.conv.ImageInterlocuteur.sprite = Maraud;
                // H's caller display matches the Maraud sprite and johnmaraud key that C placed in
                // the second slot.
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["johnmaraud"];

                //BOUTON DE DEBUT A AFFICHER UNIQUEMENT LE PREMIER - EN COPIER CHAQUE QUI DOIVENT ÊTRE ACTIFS
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                //Texte noeud de base
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKH"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKH_0A"];

                //Aiguillage des boutons
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AssassinatJFKH1";
            }
            //Suite
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatJFKH1")
            {
                //Texte de ladite conversation
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKH1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKH1_0A"];

                //Aiguillage des boutons
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AssassinatJFKH2";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatJFKH2")
            {
                //Texte de ladite conversation
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKH2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKH2_0A"];

                //Aiguillage des boutons
                ConversationManager.conv.codeNoeudConversation = "";
                // H2 leads to H3, where +10 goes to ChangeConfiance with no choice involved; H3
                // then offers only the hang-up.
                ConversationManager.conv.codeNoeudConversationA = "AssassinatJFKH3";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatJFKH3")
            {
                //SURVEILLANCE POUR LE JOUEUR----------------------------------------------------
                VariablesUnivers.univers.ChangeConfiance(10);

                //Texte de ladite conversation
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKH3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKH3_0A"];

                //Aiguillage des boutons
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }
        // --------------------- CONVERSATION I ---------------------
        else if (ConversationManager.conv.nomConversationEnCours == "AssassinatJFKI")
        {
            //RACCOURCI DOSSIER---------------------------------------------------------
            DossierAssassinatJFK.GetComponent<SecretFile>().conversation_2 = "AssassinatJFKJ";
            DossierAssassinatJFK.GetComponent<SecretFile>().interlocuteur2 = "johnmaraud";

            //ACTIONS PAR EVENEMENTS----------------------------------------------------
            // Debut
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                //PARAMETRAGE NUMEROS DE TELEPHONE----------------------------------------------------
                ConversationManager.conv.ImageInterlocuteur.sprite = Maraud;
                // Same Maraud display as H, so I, J and K all show one caller.
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["johnmaraud"];

                //BOUTON DE DEBUT A AFFICHER UNIQUEMENT LE PREMIER - EN COPIER CHAQUE QUI DOIVENT ÊTRE ACTIFS
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                //Texte noeud de base
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKI"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKI_0A"];

                //Aiguillage des boutons
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AssassinatJFKI1";
            }
            // Suite
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatJFKI1")
            {
                //Texte de ladite conversation
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKI1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKI1_0A"];

                //Aiguillage des boutons
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AssassinatJFKI2";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatJFKI2")
            {
                //Texte de ladite conversation
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKI2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKI2_0A"];

                //Aiguillage des boutons
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AssassinatJFKI3";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatJFKI3")
            {
                //Texte de ladite conversation
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKI3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKI3_0A"];

                //Aiguillage des boutons
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AssassinatJFKI4";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatJFKI4")
            {
                //Texte de ladite conversation
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKI4"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKI4_0A"];

                //Aiguillage des boutons
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AssassinatJFKI5";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatJFKI5")
            {
                //Texte de ladite conversation
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKI5"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKI5_0A"];

                //Aiguillage des boutons
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AssassinatJFKI6";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatJFKI6")
            {
                //Texte de ladite conversation
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKI6"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKI6_0A"];

                //Aiguillage des boutons
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AssassinatJFKI7";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatJFKI7")
            {
                //Texte de ladite conversation
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKI7"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKI7_0A"];

                //Aiguillage des boutons
                ConversationManager.conv.codeNoeudConversation = "";
                // I7 is I's end node; after hang-up the second slot still points to J.
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }
        // --------------------- CONVERSATION J ---------------------
        else if (ConversationManager.conv.nomConversationEnCours == "AssassinatJFKJ")
        {
            //RACCOURCI DOSSIER---------------------------------------------------------
            DossierAssassinatJFK.GetComponent<SecretFile>().conversation_2 = "AssassinatJFKK";
            // J moves the second slot on to K, again with the johnmaraud key and no sprite write.
            DossierAssassinatJFK.GetComponent<SecretFile>().interlocuteur2 = "johnmaraud";

            //ACTIONS PAR EVENEMENTS----------------------------------------------------
            // Debut
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                //PARAMETRAGE NUMEROS DE TELEPHONE----------------------------------------------------
                ConversationManager.conv.ImageInterlocuteur.sprite = Maraud;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["johnmaraud"];

                //BOUTON DE DEBUT A AFFICHER UNIQUEMENT LE PREMIER - EN COPIER CHAQUE QUI DOIVENT ÊTRE ACTIFS
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                //Texte noeud de base
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKJ"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKJ_0A"];

                //Aiguillage des boutons
                ConversationManager.conv.codeNoeudConversation = "";
                // J runs six nodes, its opening and then J1 to J5, all single-button and without
                // stat changes.
                ConversationManager.conv.codeNoeudConversationA = "AssassinatJFKJ1";
            }
            // Suite
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatJFKJ1")
            {
                //Texte de ladite conversation
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKJ1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKJ1_0A"];

                //Aiguillage des boutons
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AssassinatJFKJ2";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatJFKJ2")
            {
                //Texte de ladite conversation
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKJ2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKJ2_0A"];

                //Aiguillage des boutons
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AssassinatJFKJ3";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatJFKJ3")
            {
                //Texte de ladite conversation
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKJ3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKJ3_0A"];

                //Aiguillage des boutons
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AssassinatJFKJ4";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatJFKJ4")
            {
                //Texte de ladite conversation
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKJ4"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKJ4_0A"];

                //Aiguillage des boutons
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AssassinatJFKJ5";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatJFKJ5")
            {
                //Texte de ladite conversation
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKJ5"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKJ5_0A"];

                //Aiguillage des boutons
                ConversationManager.conv.codeNoeudConversation = "";
                // J5 ends J; the second slot now names K for the next call.
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }
        // --------------------- CONVERSATION K ---------------------
        else if (ConversationManager.conv.nomConversationEnCours == "AssassinatJFKK")
        {
            //RACCOURCI DOSSIER---------------------------------------------------------
            DossierAssassinatJFK.GetComponent<SecretFile>().conversation_2 = "";
            // K clears the second slot, ending the I, J, K chain; like H, it leaves SpriteCallTwo
            // unchanged.
            DossierAssassinatJFK.GetComponent<SecretFile>().interlocuteur2 = "";

            //ACTIONS PAR EVENEMENTS----------------------------------------------------
            // Debut
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                //PARAMETRAGE NUMEROS DE TELEPHONE----------------------------------------------------
                ConversationManager.conv.ImageInterlocuteur.sprite = Maraud;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["johnmaraud"];

                //BOUTON DE DEBUT A AFFICHER UNIQUEMENT LE PREMIER - EN COPIER CHAQUE QUI DOIVENT ÊTRE ACTIFS
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                //Texte noeud de base
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKK"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKK_0A"];

                //Aiguillage des boutons
                ConversationManager.conv.codeNoeudConversation = "";
                // K runs its opening, then K1 to K3, with stats touched only at K3.
                ConversationManager.conv.codeNoeudConversationA = "AssassinatJFKK1";
            }
            // Suite
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatJFKK1")
            {
                //Texte de ladite conversation
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKK1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKK1_0A"];

                //Aiguillage des boutons
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AssassinatJFKK2";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatJFKK2")
            {
                //Texte de ladite conversation
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKK2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKK2_0A"];

                //Aiguillage des boutons
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AssassinatJFKK3";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatJFKK3")
            {
                // Reaching K3 passes +5 to ChangeSelfControl, and K3 then offers only the hang-up.
                VariablesUnivers.univers.ChangeSelfControl(5);

                //Texte de ladite conversation
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKK3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKK3_0A"];

                //Aiguillage des boutons
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }
    }

    /// <summary>
    /// Plays the clip only when MenuManager.menu.soundOn is true, so MenuManager.menu must be
    /// assigned by the time a hang-up happens.
    /// </summary>
    private void MakeSound(AudioClip originalClip)
    {
        if(MenuManager.menu.soundOn)
        {
            // PlayClipAtPoint plays on a temporary object of its own at this component's position,
            // so deactivating the discussion panel right afterwards does not cut the sound off.
            AudioSource.PlayClipAtPoint(originalClip, transform.position);
        }
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
