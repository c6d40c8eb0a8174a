/*
 * Runs scripted phone conversations by rendering one dialogue node each time
 * AiguillageConversation is called. The node is picked from two strings on
 * ConversationManager.conv: the conversation name nomConversationStorkFriendEnCours and the node
 * code codeNoeudConversation. Each node sets the speaker portrait, main text and up to three
 * choice labels through I18n.Fields keys, and shows or hides the three choice objects. It then
 * clears the node code and stores the follow-up codes in codeNoeudConversationA, B and C, which
 * are the values a later call must find in codeNoeudConversation. Some nodes also change shared
 * game state: mafia menace on organisations under Offices, counters on VariablesUnivers.univers,
 * secret file reports, sound volumes and scene objects. A hang-up code is checked before any
 * conversation name; it closes the window and resets the conversation fields.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Holds the scene references that the conversation nodes act on. Apart from the choice object
/// copies, it keeps no dialogue state of its own: all progress lives in fields on
/// ConversationManager.conv.
/// </summary>
public class ConversationsStorks : MonoBehaviour
{

    /// <summary>
    /// Static handle assigned in Start so other scripts can reach this component. It stays null
    /// until the first Start runs, and if several instances run Start, the last one wins.
    /// </summary>
    public static ConversationsStorks conv;

    /// <summary>
    /// Portraits written to ConversationManager.conv.ImageInterlocuteur, but only by entry nodes.
    /// JoeyArabela serves all three JoeyArabela conversations and TrumanCapote serves both
    /// TrumanCapote ones.
    /// </summary>
    public Sprite JoeyArabela;
    public Sprite JoeKennedy;
    public Sprite TrumanCapote;
    public Sprite TalraTro;

    /// <summary>
    /// Choice objects shown or hidden per node. Start replaces any Inspector value with
    /// ConversationManager's own objects, so both scripts toggle the same three GameObjects.
    /// </summary>
    public GameObject ObjetChoixA;
    public GameObject ObjetChoixB;
    public GameObject ObjetChoixC;

    /// <summary>
    /// Conversation window, deactivated only by the hang-up branch.
    /// </summary>
    public GameObject discussion;
    /// <summary>
    /// Scaled to zero at the start of every call and scaled back to one only by a hang-up code
    /// other than racrocher***.
    /// </summary>
    public GameObject backToOffice;
    /// <summary>
    /// Deactivated on every hang-up, whichever hang-up code was used.
    /// </summary>
    public GameObject StorksFriend;

    /// <summary>
    /// Activated by the last TrumanCapoteJuin1968 node, in the same step that stores the next
    /// Tolson conversation name.
    /// </summary>
    public GameObject ClydeNewDiscussion;

    /// <summary>
    /// Only the TrumanCapoteDecembre1968 conversation touches these two sources. It turns them down
    /// in two steps and pauses them, and one of its two endings resumes them.
    /// </summary>
    public AudioSource Sound1;
    public AudioSource Sound2;

    /// <summary>
    /// Chesire is activated and revived in AuteurGameOverSTorksC. InfoDiscussionChesire is shown
    /// only when the racrocher*** hang-up ends that conversation.
    /// </summary>
    public GameObject Chesire;
    public GameObject InfoDiscussionChesire;
    /// <summary>
    /// Parent searched for OfficeStats at the start of each routing call; the mafia menace changes
    /// reach only organisations found below those offices.
    /// </summary>
    public GameObject Offices;
    /// <summary>
    /// DossierMcClellan receives a second conversation and a new report during JoeyArabela1958_2.
    /// DossierJohnKennedy is activated at node JoeKennedy1959A9.
    /// </summary>
    public GameObject DossierMcClellan;
    public GameObject DossierJohnKennedy;

    // Use this for initialization
    void Start()
    {
        // ConversationManager.conv must already be assigned when this Start runs, or the copies
        // below fail with a NullReferenceException. conv is set first, so it holds this instance
        // either way.
        conv = this;
        // After these copies, SetActive calls made here and in ConversationManager act on the same
        // GameObjects.
        ObjetChoixA = ConversationManager.conv.ObjetChoixA;
        ObjetChoixB = ConversationManager.conv.ObjetChoixB;
        ObjetChoixC = ConversationManager.conv.ObjetChoixC;
    }

    //en fonction du code de noeud de discussion, l'écran affiche le noeud de discussion correspondant
    public void AiguillageConversation()
    {
        // Collected on every call, although only the racrocher** hang-up and nodes
        // JoeyArabela1958_1F* and 1F** use it. GetComponentsInChildren without arguments returns
        // components on active objects only, so offices that are switched off are skipped.
        OfficeStats[] bureaux = Offices.GetComponentsInChildren<OfficeStats>();

        // Hidden on every call by scaling x and y to zero while z stays one. If the name or node
        // code matches no branch, the button stays hidden and nothing else changes.
        backToOffice.transform.localScale = new Vector3(0, 0, 1);
        //fonction racrocher, on raccroche le telephone, on revient a l'etat de depart, et on dit qu'on a plus de conversation de type surprise
        if (ConversationManager.conv.codeNoeudConversation == "racrocher" || ConversationManager.conv.codeNoeudConversation == "raccrocher" || ConversationManager.conv.codeNoeudConversation == "racrocher*" || ConversationManager.conv.codeNoeudConversation == "racrocher**" || ConversationManager.conv.codeNoeudConversation == "racrocher***")
        {

            // Hang-up codes are tested before any conversation name, so any node that stores one
            // of them as a follow-up ends whichever conversation is running. Five spellings are
            // accepted, but only racrocher** and racrocher*** add effects. racrocher** lowers the
            // menace of every active mafia-tagged organisation by one, floored at zero.
            if (ConversationManager.conv.codeNoeudConversation == "racrocher**")
            {
                // Worked example: menace 2 becomes 1, while menace 0 becomes -1 and the check
                // below sets it back to 0.
                foreach (var bureau in bureaux)
                {
                    foreach (var orga in bureau.GetComponentsInChildren<Organisationmanager>())
                    {
                        // The tag comparison is exact and case-sensitive; organisations with any
                        // other tag are left as they are.
                        if (orga.tag == "mafia")
                        {
                            orga.menace--;
                            if (orga.menace < 0)
                            {
                                orga.menace = 0;
                            }
                        }
                    }
                }
            }


            // racrocher*** is stored only by the last AuteurGameOverSTorks node. It keeps
            // backToOffice at zero scale and shows InfoDiscussionChesire instead, whereas every
            // other hang-up code restores backToOffice to full scale.
            if (ConversationManager.conv.codeNoeudConversation == "racrocher***")
            {
                backToOffice.transform.localScale = new Vector3(0, 0, 1);
                InfoDiscussionChesire.SetActive(true);
            }
            else
            {
                backToOffice.transform.localScale = new Vector3(1, 1, 1);
            }

            // Resets the shared conversation state. Both conversation flags go false and the Stork
            // friend name is cleared, so later calls match no conversation branch until a new name
            // is set. nomConversationTolsonEnCours is not cleared, so the Clyde conversation
            // stored by TrumanCapoteJuin1968F remains after this hang-up.
            StorksFriend.SetActive(false);
            ConversationManager.conv.isConversationTolson = false;
            ConversationManager.conv.isConversationStrokFriend = false;
            ConversationManager.conv.nomConversationStorkFriendEnCours = "";
            // Clearing the node code as well means a leftover hang-up code cannot end the next
            // conversation on its first call.
            ConversationManager.conv.codeNoeudConversation = "";
            discussion.SetActive(false);
        }

        //Discussion avec Joey Arabella du 4 avril 1958 - 1
        else if (ConversationManager.conv.nomConversationStorkFriendEnCours == "JoeyArabela1958_1")
        {

            // An empty node code selects the entry node of the running conversation. Every node
            // clears codeNoeudConversation again, so a repeated call without a new code shows the
            // entry node once more.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {

                //ecran d'affichage
                ConversationManager.conv.ImageInterlocuteur.sprite = JoeyArabela;
                // Only entry nodes set the portrait and name; the later nodes of a conversation
                // keep them.
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["joeyarabella"];

                //Activé les choix accessibles
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                // C is hidden here, and no node of this conversation shows it again. Nodes that
                // toggle only A and B therefore depend on it staying hidden.
                ObjetChoixC.SetActive(false);


                //gerer le texte du noeud en cours, des choix A, B et C
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JoeyArabela1958_1"];
                // Label keys follow the node key plus _0A, _0B or _0C for each choice. A few nodes
                // reuse another node's keys, so check the exact key before renaming one.
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JoeyArabela1958_1_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["JoeyArabela1958_1_0B"];


                //gerer les codes qui donneront suite a la discussion
                ConversationManager.conv.codeNoeudConversation = "";
                // Both choices lead to node JoeyArabela1958_1B, so the two answers differ only by
                // their labels.
                ConversationManager.conv.codeNoeudConversationA = "JoeyArabela1958_1B";
                ConversationManager.conv.codeNoeudConversationB = "JoeyArabela1958_1B";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "JoeyArabela1958_1B")
            {

                //Activé les choix accesibles
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);


                //gerer le texte du noeud en cours, des choix A, B et C
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JoeyArabela1958_1B"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JoeyArabela1958_1B_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["JoeyArabela1958_1B_0B"];


                //gerer les codes qui donneront suite a la discussion
                ConversationManager.conv.codeNoeudConversation = "";
                // The branching starts here. A goes to 1C, then 1G and 1H, and ends with
                // racrocher**. B goes to 1D, which offers 1F* directly, or 1E followed by 1F** or
                // 1F***.
                ConversationManager.conv.codeNoeudConversationA = "JoeyArabela1958_1C";
                ConversationManager.conv.codeNoeudConversationB = "JoeyArabela1958_1D";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "JoeyArabela1958_1C")
            {

                //Activé les choix accesibles
                ObjetChoixA.SetActive(true);
                // B is hidden here, but codeNoeudConversationB still holds the 1D target from the
                // previous node, because only A is set below.
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);


                //gerer le texte du noeud en cours, des choix A, B et C
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JoeyArabela1958_1C"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JoeyArabela1958_1C_0A"];


                //gerer les codes qui donneront suite a la discussion
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "JoeyArabela1958_1G";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "JoeyArabela1958_1D")
            {

                //Activé les choix accesibles
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);


                //gerer le texte du noeud en cours, des choix A, B et C
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JoeyArabela1958_1D"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JoeyArabela1958_1D_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["JoeyArabela1958_1D_0B"];


                //gerer les codes qui donneront suite a la discussion
                ConversationManager.conv.codeNoeudConversation = "";
                // The star suffixes record which answer led to the shared 1F node: 1F* comes from
                // choice A here, while 1F** and 1F*** come from node 1E.
                ConversationManager.conv.codeNoeudConversationA = "JoeyArabela1958_1F*";
                ConversationManager.conv.codeNoeudConversationB = "JoeyArabela1958_1E";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "JoeyArabela1958_1E")
            {

                //Activé les choix accesibles
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);


                //gerer le texte du noeud en cours, des choix A, B et C
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JoeyArabela1958_1E"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JoeyArabela1958_1E_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["JoeyArabela1958_1E_0B"];


                //gerer les codes qui donneront suite a la discussion
                ConversationManager.conv.codeNoeudConversation = "";
                // 1F** and 1F*** show the same 1F text; only the effects applied on arrival
                // differ.
                ConversationManager.conv.codeNoeudConversationA = "JoeyArabela1958_1F**";
                ConversationManager.conv.codeNoeudConversationB = "JoeyArabela1958_1F***";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "JoeyArabela1958_1F*" || ConversationManager.conv.codeNoeudConversation == "JoeyArabela1958_1F**" || ConversationManager.conv.codeNoeudConversation == "JoeyArabela1958_1F***")
            {

                // Effects are applied on arrival, before the node text is written. For 1F*,
                // VersAssassinatParMafia drops by one and every active mafia organisation loses
                // one menace, floored at zero. Example: a counter of 3 becomes 2.
                if (ConversationManager.conv.codeNoeudConversation == "JoeyArabela1958_1F*")
                {
                    VariablesUnivers.univers.VersAssassinatParMafia -= 1;


                    foreach (var bureau in bureaux)
                    {
                        foreach (var orga in bureau.GetComponentsInChildren<Organisationmanager>())
                        {
                            if (orga.tag == "mafia")
                            {
                                orga.menace--;
                                if (orga.menace < 0)
                                {
                                    orga.menace = 0;
                                }
                            }
                        }
                    }
                }
                // For 1F**, VersAssassinatParMafia rises by three and mafia menace rises by one,
                // with no upper limit applied here. Example: menace 4 becomes 5.
                if (ConversationManager.conv.codeNoeudConversation == "JoeyArabela1958_1F**")
                {
                    VariablesUnivers.univers.VersAssassinatParMafia += 3;

                    foreach (var bureau in bureaux)
                    {
                        foreach (var orga in bureau.GetComponentsInChildren<Organisationmanager>())
                        {
                            if (orga.tag == "mafia")
                            {
                                orga.menace++;
                            }
                        }
                    }
                }
                // 1F*** leaves the mafia values alone and only calls ChangeSelfControl with 2.
                if (ConversationManager.conv.codeNoeudConversation == "JoeyArabela1958_1F***")
                {
                    VariablesUnivers.univers.ChangeSelfControl(2);
                }

                //Activé les choix accesibles
                ObjetChoixA.SetActive(true);
                // Only A stays visible. Its target is the plain racrocher hang-up, which restores
                // backToOffice without changing any menace.
                ObjetChoixB.SetActive(false);


                //gerer le texte du noeud en cours, des choix A, B et C
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JoeyArabela1958_1F"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JoeyArabela1958_1F_0A"];


                //gerer les codes qui donneront suite a la discussion
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "JoeyArabela1958_1G")
            {

                //Activé les choix accesibles
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);


                //gerer le texte du noeud en cours, des choix A, B et C
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JoeyArabela1958_1G"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JoeyArabela1958_1G_0A"];


                //gerer les codes qui donneront suite a la discussion
                ConversationManager.conv.codeNoeudConversation = "";
                // 1G has no effects of its own; the changes happen on arrival at 1H.
                ConversationManager.conv.codeNoeudConversationA = "JoeyArabela1958_1H";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "JoeyArabela1958_1H")
            {
                // On arrival at 1H, VersAssassinatParMafia drops by one and ChangeSelfControl
                // receives 2. The exit racrocher** then makes the hang-up branch lower mafia
                // menace by one, so this path lowers the counter here and the menace on hang-up.
                VariablesUnivers.univers.VersAssassinatParMafia -= 1;
                VariablesUnivers.univers.ChangeSelfControl(2);

                //Activé les choix accesibles
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);


                //gerer le texte du noeud en cours, des choix A, B et C
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JoeyArabela1958_1H"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JoeyArabela1958_1H_0A"];


                //gerer les codes qui donneront suite a la discussion
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher**";
            }


        }

        //Discussion avec Joey Arabella du 4 avril 1958 - 2
        else if (ConversationManager.conv.nomConversationStorkFriendEnCours == "JoeyArabela1958_2")
        {

            // Runs on every call of this conversation, before the node is chosen, so the McClellan
            // file gets its second conversation, speaker and new report as soon as the entry node
            // shows. Repeated calls write the same values and set IsNewRapport to true again.
            DossierMcClellan.GetComponent<SecretFile>().conversation_2 = "McClellanAdonisLunarcB";
            DossierMcClellan.GetComponent<SecretFile>().interlocuteur2 = "adonisLunarc";
            DossierMcClellan.GetComponent<SecretFile>().IsNewRapport = true;
            DossierMcClellan.GetComponent<SecretFile>().titreRapport = "TitreTemoinMcClellan2";
            DossierMcClellan.GetComponent<SecretFile>().rapport = "TexteTemoinMcClellan2";

            if (ConversationManager.conv.codeNoeudConversation == "")
            {

                //ecran d'affichage
                ConversationManager.conv.ImageInterlocuteur.sprite = JoeyArabela;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["joeyarabella"];

                //Activé les choix accesibles
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);


                //gerer le texte du noeud en cours, des choix A, B et C
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JoeyArabela1958_2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JoeyArabela1958_2_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["JoeyArabela1958_2_0B"];


                //gerer les codes qui donneront suite a la discussion
                ConversationManager.conv.codeNoeudConversation = "";
                // Choice A hangs up at once; only choice B leads into the chain 2B to 2H.
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
                ConversationManager.conv.codeNoeudConversationB = "JoeyArabela1958_2B";

            }
            else if (ConversationManager.conv.codeNoeudConversation == "JoeyArabela1958_2B")
            {

                //Activé les choix accesibles
                ObjetChoixA.SetActive(true);
                // Each node from 2B to 2G offers only choice A and points to the next letter, so
                // this chain has a single path.
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);


                //gerer le texte du noeud en cours, des choix A, B et C
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JoeyArabela1958_2B"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JoeyArabela1958_2B_0A"];


                //gerer les codes qui donneront suite a la discussion
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "JoeyArabela1958_2C";

            }
            else if (ConversationManager.conv.codeNoeudConversation == "JoeyArabela1958_2C")
            {

                //Activé les choix accesibles
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);


                //gerer le texte du noeud en cours, des choix A, B et C
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JoeyArabela1958_2C"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JoeyArabela1958_2C_0A"];


                //gerer les codes qui donneront suite a la discussion
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "JoeyArabela1958_2D";

            }
            else if (ConversationManager.conv.codeNoeudConversation == "JoeyArabela1958_2D")
            {

                //Activé les choix accesibles
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);


                //gerer le texte du noeud en cours, des choix A, B et C
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JoeyArabela1958_2D"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JoeyArabela1958_2D_0A"];


                //gerer les codes qui donneront suite a la discussion
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "JoeyArabela1958_2E";

            }
            else if (ConversationManager.conv.codeNoeudConversation == "JoeyArabela1958_2E")
            {

                //Activé les choix accesibles
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);


                //gerer le texte du noeud en cours, des choix A, B et C
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JoeyArabela1958_2E"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JoeyArabela1958_2E_0A"];


                //gerer les codes qui donneront suite a la discussion
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "JoeyArabela1958_2F";

            }
            else if (ConversationManager.conv.codeNoeudConversation == "JoeyArabela1958_2F")
            {

                //Activé les choix accesibles
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                //gerer le texte du noeud en cours, des choix A, B et C
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JoeyArabela1958_2F"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JoeyArabela1958_2F_0A"];

                //gerer les codes qui donneront suite a la discussion
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "JoeyArabela1958_2G";

            }
            else if (ConversationManager.conv.codeNoeudConversation == "JoeyArabela1958_2G")
            {

                //Activé les choix accesibles
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);


                //gerer le texte du noeud en cours, des choix A, B et C
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JoeyArabela1958_2G"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JoeyArabela1958_2G_0A"];


                //gerer les codes qui donneront suite a la discussion
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "JoeyArabela1958_2H";

            }
            else if (ConversationManager.conv.codeNoeudConversation == "JoeyArabela1958_2H")
            {
                // Arrival at 2H applies the outcome. VersAssassinatParMafia drops by two, and the
                // Comite_McClellan organisation loses 50 activite_Progression, floored at 0, and
                // 10 activite, floored at 1.
                VariablesUnivers.univers.VersAssassinatParMafia -= 2;
                // Comite_McClellan must be an active object when this node runs, because
                // GameObject.Find looks only at active objects and returns null otherwise. The
                // lookup is repeated for each access.
                GameObject.Find("Comite_McClellan").GetComponent<Organisationmanager>().activite_Progression -= 50;
                // Example: progression 30 becomes -20 and is reset to 0. Activite 8 becomes -2 and
                // is raised to 1, while activite 40 simply becomes 30.
                if (GameObject.Find("Comite_McClellan").GetComponent<Organisationmanager>().activite_Progression < 0)
                {
                    GameObject.Find("Comite_McClellan").GetComponent<Organisationmanager>().activite_Progression = 0;
                }
                GameObject.Find("Comite_McClellan").GetComponent<Organisationmanager>().activite-= 10;
                if (GameObject.Find("Comite_McClellan").GetComponent<Organisationmanager>().activite < 1)
                {
                    GameObject.Find("Comite_McClellan").GetComponent<Organisationmanager>().activite = 1;
                }
                // Biographie receives a key name rather than displayed text, just as the report
                // title and body fields below do.
                GameObject.Find("Comite_McClellan").GetComponent<Organisationmanager>().Biographie = "histoirecomitemcclellanGiancanaEsquive";

                // Clears tuyauGiancanaMcClellan and gives DossierTopHoodlum a new report flagged
                // as new, with its title and body stored as key names.
                VariablesUnivers.univers.tuyauGiancanaMcClellan = false;
                VariablesUnivers.univers.DossierTopHoodlum.GetComponent<SecretFile>().IsNewRapport = true;
                VariablesUnivers.univers.DossierTopHoodlum.GetComponent<SecretFile>().titreRapport = "TitreTranscription";
                VariablesUnivers.univers.DossierTopHoodlum.GetComponent<SecretFile>().rapport = "ecoutesGiancannaTwo";

                //Activé les choix accesibles
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                //gerer le texte du noeud en cours, des choix A, B et C
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JoeyArabela1958_2H"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JoeyArabela1958_2H_0A"];

                //gerer les codes qui donneront suite a la discussion
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";

            }


        }

        //Discussion avec Joey Arabella du 15 juin 1959 - 3
        else if (ConversationManager.conv.nomConversationStorkFriendEnCours == "JoeyArabela1958_3")
        {

            // Entry node. It clears tuyauGiancanaMcClellanTwo as soon as this conversation opens,
            // even if choice A then hangs up at once.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                VariablesUnivers.univers.tuyauGiancanaMcClellanTwo = false;
                //ecran d'affichage
                ConversationManager.conv.ImageInterlocuteur.sprite = JoeyArabela;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["joeyarabella"];

                //Activé les choix accesibles
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);

                //gerer le texte du noeud en cours, des choix A, B et C
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JoeyArabela1958_3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JoeyArabela1958_3_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["JoeyArabela1958_3_0B"];

                //gerer les codes qui donneront suite a la discussion
                ConversationManager.conv.codeNoeudConversation = "";
                // Choice A ends the call. Choice B continues to 3B and then to 3C, where the
                // branching starts.
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
                ConversationManager.conv.codeNoeudConversationB = "JoeyArabela1958_3B";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "JoeyArabela1958_3B")
            {

                //Activé les choix accesibles
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                //gerer le texte du noeud en cours, des choix A, B et C
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JoeyArabela1958_3B"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JoeyArabela1958_3B_0A"];


                //gerer les codes qui donneront suite a la discussion
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "JoeyArabela1958_3C";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "JoeyArabela1958_3C")
            {

                //Activé les choix accesibles
                ObjetChoixA.SetActive(true);
                // 3C is the first node in this conversation to show all three choices: A goes to
                // 3D, B to 3F and C to 3G.
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(true);

                //gerer le texte du noeud en cours, des choix A, B et C
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JoeyArabela1958_3C"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JoeyArabela1958_3C_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["JoeyArabela1958_3C_0B"];
                ConversationManager.conv.TexteChoixC.text = I18n.Fields["JoeyArabela1958_3C_0C"];

                //gerer les codes qui donneront suite a la discussion
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "JoeyArabela1958_3D";
                ConversationManager.conv.codeNoeudConversationB = "JoeyArabela1958_3F";
                ConversationManager.conv.codeNoeudConversationC = "JoeyArabela1958_3G";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "JoeyArabela1958_3D")
            {

                //Activé les choix accesibles
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(true);

                //gerer le texte du noeud en cours, des choix A, B et C
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JoeyArabela1958_3D"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JoeyArabela1958_3D_0A"];
                // 3D reuses the 3C labels for B and C, and their targets are still 3F and 3G. Only
                // A moves on, to 3E.
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["JoeyArabela1958_3C_0B"];
                ConversationManager.conv.TexteChoixC.text = I18n.Fields["JoeyArabela1958_3C_0C"];


                //gerer les codes qui donneront suite a la discussion
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "JoeyArabela1958_3E";
                ConversationManager.conv.codeNoeudConversationB = "JoeyArabela1958_3F";
                ConversationManager.conv.codeNoeudConversationC = "JoeyArabela1958_3G";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "JoeyArabela1958_3E")
            {

                //Activé les choix accesibles
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);

                //gerer le texte du noeud en cours, des choix A, B et C
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JoeyArabela1958_3E"];
                // 3E drops its own A option and moves the reused 3C labels into slots A and B. The
                // targets move with them, so A goes to 3F and B to 3G, while C is hidden.
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JoeyArabela1958_3C_0B"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["JoeyArabela1958_3C_0C"];


                //gerer les codes qui donneront suite a la discussion
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "JoeyArabela1958_3F";
                ConversationManager.conv.codeNoeudConversationB = "JoeyArabela1958_3G";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "JoeyArabela1958_3F")
            {

                //Activé les choix accesibles
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);


                //gerer le texte du noeud en cours, des choix A, B et C
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JoeyArabela1958_3F"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JoeyArabela1958_3F_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["JoeyArabela1958_3F_0B"];


                //gerer les codes qui donneront suite a la discussion
                ConversationManager.conv.codeNoeudConversation = "";
                // From 3F, A leads to 3H and B to 3I*. Node 3G below lists them in the opposite
                // order, with A to 3I* and B to 3H.
                ConversationManager.conv.codeNoeudConversationA = "JoeyArabela1958_3H";
                ConversationManager.conv.codeNoeudConversationB = "JoeyArabela1958_3I*";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "JoeyArabela1958_3G")
            {

                //Activé les choix accesibles
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);

                //gerer le texte du noeud en cours, des choix A, B et C
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JoeyArabela1958_3G"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JoeyArabela1958_3G_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["JoeyArabela1958_3G_0B"];


                //gerer les codes qui donneront suite a la discussion
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "JoeyArabela1958_3I*";
                ConversationManager.conv.codeNoeudConversationB = "JoeyArabela1958_3H";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "JoeyArabela1958_3H")
            {
                // 3H repeats the 2H pattern with larger cuts: VersAssassinatParMafia drops by
                // four, activite_Progression by 50 floored at 0, and activite by 15 floored at 1.
                // Example: activite 12 becomes -3 and is set to 1. It also clears
                // tuyauGiancanaMcClellan, the flag without the Two suffix.
                VariablesUnivers.univers.VersAssassinatParMafia -= 4;
                GameObject.Find("Comite_McClellan").GetComponent<Organisationmanager>().activite_Progression -= 50;
                if (GameObject.Find("Comite_McClellan").GetComponent<Organisationmanager>().activite_Progression < 0)
                {
                    GameObject.Find("Comite_McClellan").GetComponent<Organisationmanager>().activite_Progression = 0;
                }
                GameObject.Find("Comite_McClellan").GetComponent<Organisationmanager>().activite-= 15;
                if (GameObject.Find("Comite_McClellan").GetComponent<Organisationmanager>().activite < 1)
                {
                    GameObject.Find("Comite_McClellan").GetComponent<Organisationmanager>().activite = 1;
                }
                // This Biographie key differs from the one set in 2H, so whichever of these nodes
                // runs last decides the organisation's text.
                GameObject.Find("Comite_McClellan").GetComponent<Organisationmanager>().Biographie = "histoirecomitemcclellanTemoinkaput";

                VariablesUnivers.univers.tuyauGiancanaMcClellan = false;
                VariablesUnivers.univers.DossierTopHoodlum.GetComponent<SecretFile>().IsNewRapport = true;
                VariablesUnivers.univers.DossierTopHoodlum.GetComponent<SecretFile>().titreRapport = "TitreTranscription";
                // Uses the same title key as the 2H report with a different body key, so a later
                // write replaces the earlier report on DossierTopHoodlum.
                VariablesUnivers.univers.DossierTopHoodlum.GetComponent<SecretFile>().rapport = "ecoutesGiancannaThree";

                //Activé les choix accesibles
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                //gerer le texte du noeud en cours, des choix A, B et C
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JoeyArabela1958_3H"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JoeyArabela1958_3H_0A"];

                //gerer les codes qui donneront suite a la discussion
                ConversationManager.conv.codeNoeudConversation = "";
                // 3H leads to the plain 3I code, so this path does not give the self-control bonus
                // that 3I* gives.
                ConversationManager.conv.codeNoeudConversationA = "JoeyArabela1958_3I";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "JoeyArabela1958_3I" || ConversationManager.conv.codeNoeudConversation == "JoeyArabela1958_3I*")
            {

                // 3I and 3I* show the same text. The star marks arrival from 3F or 3G and adds
                // ChangeSelfControl(2).
                if (ConversationManager.conv.codeNoeudConversation == "JoeyArabela1958_3I*")
                {
                    VariablesUnivers.univers.ChangeSelfControl(2);
                }

                //Activé les choix accesibles
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                //gerer le texte du noeud en cours, des choix A, B et C
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JoeyArabela1958_3I"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JoeyArabela1958_3I_0A"];


                //gerer les codes qui donneront suite a la discussion
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }


        //discussion avec Joe Kennedy Dossier 1959
        else if (ConversationManager.conv.nomConversationStorkFriendEnCours == "JoeKennedy1959A")
        {
            // Entry node of JoeKennedy1959A, showing only choice A. Nodes A1 to A6 leave the
            // choice objects unchanged and rely on this state.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = JoeKennedy;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["joekennedy"];

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JoeKennedy1959A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JoeKennedy1959A_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "JoeKennedy1959A1";

            }
            else if (ConversationManager.conv.codeNoeudConversation == "JoeKennedy1959A1")
            {
                // A linear step: each node from A1 to A6 sets its text and the next letter, and
                // nothing else.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JoeKennedy1959A1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JoeKennedy1959A1_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "JoeKennedy1959A2";

            }
            else if (ConversationManager.conv.codeNoeudConversation == "JoeKennedy1959A2")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JoeKennedy1959A2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JoeKennedy1959A2_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "JoeKennedy1959A3";

            }
            else if (ConversationManager.conv.codeNoeudConversation == "JoeKennedy1959A3")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JoeKennedy1959A3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JoeKennedy1959A3_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "JoeKennedy1959A4";

            }
            else if (ConversationManager.conv.codeNoeudConversation == "JoeKennedy1959A4")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JoeKennedy1959A4"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JoeKennedy1959A4_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "JoeKennedy1959A5";

            }
            else if (ConversationManager.conv.codeNoeudConversation == "JoeKennedy1959A5")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JoeKennedy1959A5"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JoeKennedy1959A5_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "JoeKennedy1959A6";

            }
            else if (ConversationManager.conv.codeNoeudConversation == "JoeKennedy1959A6")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JoeKennedy1959A6"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JoeKennedy1959A6_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "JoeKennedy1959A7";

            }
            else if (ConversationManager.conv.codeNoeudConversation == "JoeKennedy1959A7")
            {
                // A7 shows A and B, but both lead to A8, so the answer does not change the path.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JoeKennedy1959A7"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JoeKennedy1959A7_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["JoeKennedy1959A7_0B"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "JoeKennedy1959A8";
                ConversationManager.conv.codeNoeudConversationB = "JoeKennedy1959A8";

            }
            else if (ConversationManager.conv.codeNoeudConversation == "JoeKennedy1959A8")
            {
                // A8 hides B again. A9 leaves visibility as it is, so A9 also shows only choice A.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JoeKennedy1959A8"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JoeKennedy1959A8_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "JoeKennedy1959A9";

            }
            else if (ConversationManager.conv.codeNoeudConversation == "JoeKennedy1959A9")
            {

                // Activated on arrival at A9, so the dossier appears before the hang-up choice is
                // taken.
                DossierJohnKennedy.SetActive(true);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JoeKennedy1959A9"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JoeKennedy1959A9_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                // The plain racrocher hang-up restores backToOffice and has no further effects.
                ConversationManager.conv.codeNoeudConversationA = "racrocher";

            }
        }



        //discussion avec Truman Capote en Juin 1968
        else if (ConversationManager.conv.nomConversationStorkFriendEnCours == "TrumanCapoteJuin1968")
        {
            // Entry node of TrumanCapoteJuin1968, showing only choice A. Nodes A and B keep this
            // visibility because they do not touch the choice objects.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = TrumanCapote;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["TrumanCapote"];

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TrumanCapoteJuin1968"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TrumanCapoteJuin1968_0A"];


                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "TrumanCapoteJuin1968A";


            }
            else if (ConversationManager.conv.codeNoeudConversation == "TrumanCapoteJuin1968A")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TrumanCapoteJuin1968A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TrumanCapoteJuin1968A_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "TrumanCapoteJuin1968B";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "TrumanCapoteJuin1968B")
            {
                // ChangeSelfControl(20) is applied on arrival at B, before its text is written.
                // The path up to this node is linear, so every run of this conversation receives
                // it.
                VariablesUnivers.univers.ChangeSelfControl(20);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TrumanCapoteJuin1968B"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TrumanCapoteJuin1968B_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "TrumanCapoteJuin1968C";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "TrumanCapoteJuin1968C")
            {
                // C offers three answers that all lead to D, so they differ only by their labels.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(true);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TrumanCapoteJuin1968C"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TrumanCapoteJuin1968C_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["TrumanCapoteJuin1968C_0B"];
                ConversationManager.conv.TexteChoixC.text = I18n.Fields["TrumanCapoteJuin1968C_0C"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "TrumanCapoteJuin1968D";
                ConversationManager.conv.codeNoeudConversationB = "TrumanCapoteJuin1968D";
                ConversationManager.conv.codeNoeudConversationC = "TrumanCapoteJuin1968D";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "TrumanCapoteJuin1968D")
            {
                // D hides B and C again, and E and F keep that state.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TrumanCapoteJuin1968D"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TrumanCapoteJuin1968D_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "TrumanCapoteJuin1968E";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "TrumanCapoteJuin1968E")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TrumanCapoteJuin1968E"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TrumanCapoteJuin1968E_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "TrumanCapoteJuin1968F";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "TrumanCapoteJuin1968F")
            {
                // Stores the next Tolson conversation name and activates ClydeNewDiscussion. The
                // following racrocher clears isConversationTolson but leaves this name in place.
                ConversationManager.conv.nomConversationTolsonEnCours = "ClydeJuin1968";
                ClydeNewDiscussion.SetActive(true);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TrumanCapoteJuin1968F"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TrumanCapoteJuin1968F_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }

        //discussion avec Truman Capote en Décembre 1968
        else if (ConversationManager.conv.nomConversationStorkFriendEnCours == "TrumanCapoteDecembre1968")
        {
            // Entry node of TrumanCapoteDecembre1968. Only choice A is shown until node K.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = TrumanCapote;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["TrumanCapote"];

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TrumanCapoteDecembre1968"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TrumanCapoteDecembre1968_0A"];


                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "TrumanCapoteDecembre1968A";


            }
            else if (ConversationManager.conv.codeNoeudConversation == "TrumanCapoteDecembre1968A")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TrumanCapoteDecembre1968A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TrumanCapoteDecembre1968A_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "TrumanCapoteDecembre1968B";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "TrumanCapoteDecembre1968B")
            {

                // The sound fades over three nodes: B sets both sources to 0.025, C sets them to
                // 0.005, and D pauses them. Pause keeps the playback position, so UnPause in node
                // M resumes from that point.
                Sound1.volume = 0.025f;
                Sound2.volume = 0.025f;
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TrumanCapoteDecembre1968B"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TrumanCapoteDecembre1968B_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "TrumanCapoteDecembre1968C";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "TrumanCapoteDecembre1968C")
            {
                Sound1.volume = 0.005f;
                Sound2.volume = 0.005f;
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TrumanCapoteDecembre1968C"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TrumanCapoteDecembre1968C_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "TrumanCapoteDecembre1968D";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "TrumanCapoteDecembre1968D")
            {
                // Both sources stay paused through nodes E to K; only branch M resumes them.
                Sound1.Pause();
                Sound2.Pause();
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TrumanCapoteDecembre1968D"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TrumanCapoteDecembre1968D_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "TrumanCapoteDecembre1968E";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "TrumanCapoteDecembre1968E")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TrumanCapoteDecembre1968E"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TrumanCapoteDecembre1968E_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "TrumanCapoteDecembre1968F";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "TrumanCapoteDecembre1968F")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TrumanCapoteDecembre1968F"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TrumanCapoteDecembre1968F_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                // F leads to Fb and only then to G, so Fb is an extra node between the two
                // letters.
                ConversationManager.conv.codeNoeudConversationA = "TrumanCapoteDecembre1968Fb";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "TrumanCapoteDecembre1968Fb")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TrumanCapoteDecembre1968Fb"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TrumanCapoteDecembre1968Fb_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "TrumanCapoteDecembre1968G";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "TrumanCapoteDecembre1968G")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TrumanCapoteDecembre1968G"]; 
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TrumanCapoteDecembre1968G_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "TrumanCapoteDecembre1968H";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "TrumanCapoteDecembre1968H")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TrumanCapoteDecembre1968H"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TrumanCapoteDecembre1968H_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "TrumanCapoteDecembre1968I";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "TrumanCapoteDecembre1968I")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TrumanCapoteDecembre1968I"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TrumanCapoteDecembre1968I_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "TrumanCapoteDecembre1968J";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "TrumanCapoteDecembre1968J")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TrumanCapoteDecembre1968J"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TrumanCapoteDecembre1968J_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "TrumanCapoteDecembre1968K";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "TrumanCapoteDecembre1968K")
            {
                // K is the only node in this conversation with a real choice: A goes to L and B
                // goes to M.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TrumanCapoteDecembre1968K"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TrumanCapoteDecembre1968K_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["TrumanCapoteDecembre1968K_0B"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "TrumanCapoteDecembre1968L";
                ConversationManager.conv.codeNoeudConversationB = "TrumanCapoteDecembre1968M";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "TrumanCapoteDecembre1968L")
            {
                // L lowers self-control and raises trust, through ChangeSelfControl(-20) and
                // ChangeConfiance(10). The sounds stay paused at volume 0.005, since neither this
                // node nor the hang-up touches them.
                VariablesUnivers.univers.ChangeSelfControl(-20);
                VariablesUnivers.univers.ChangeConfiance(10);
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TrumanCapoteDecembre1968L"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TrumanCapoteDecembre1968L_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "TrumanCapoteDecembre1968M")
            {
                // M is the opposite of L, with ChangeSelfControl(20) and ChangeConfiance(-10).
                // Both sounds then resume from their paused position at 0.025, the level set in
                // node B.
                VariablesUnivers.univers.ChangeSelfControl(20);
                VariablesUnivers.univers.ChangeConfiance(-10);

                Sound1.UnPause();
                Sound2.UnPause();
                Sound1.volume = 0.025f;
                Sound2.volume = 0.025f;

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TrumanCapoteDecembre1968M"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TrumanCapoteDecembre1968M_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }

        //discussion avec l'auteur du jeu pour passer son test et résister au game over
        else if (ConversationManager.conv.nomConversationStorkFriendEnCours == "AuteurGameOverSTorks")
        {
            // Entry node of AuteurGameOverSTorks, using the TalraTro portrait. No node of this
            // conversation changes visibility, so each one offers only choice A and the path is
            // fixed.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = TalraTro;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["talratro"];

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AuteurGameOverSTorks"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AuteurGameOverSTorks_0A"];


                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AuteurGameOverSTorksA";


            }
            else if (ConversationManager.conv.codeNoeudConversation == "AuteurGameOverSTorksA")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AuteurGameOverSTorksA"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AuteurGameOverSTorksA_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AuteurGameOverSTorksB";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AuteurGameOverSTorksB")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AuteurGameOverSTorksB"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AuteurGameOverSTorksB_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AuteurGameOverSTorksC";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AuteurGameOverSTorksC")
            {
                // Chesire is activated and then SetCatAlive is called on its AnimChesire
                // component. Chesire needs that component, or GetComponent returns null and the
                // call fails.
                Chesire.SetActive(true);
                Chesire.GetComponent<AnimChesire>().SetCatAlive();

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AuteurGameOverSTorksC"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AuteurGameOverSTorksC_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AuteurGameOverSTorksD";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AuteurGameOverSTorksD")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AuteurGameOverSTorksD"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AuteurGameOverSTorksD_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AuteurGameOverSTorksE";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AuteurGameOverSTorksE")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AuteurGameOverSTorksE"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AuteurGameOverSTorksE_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AuteurGameOverSTorksF";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AuteurGameOverSTorksF")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AuteurGameOverSTorksF"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AuteurGameOverSTorksF_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AuteurGameOverSTorksG";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AuteurGameOverSTorksG")
            {
                // ChangeSelfControl(100), the largest single change in this file, is applied on
                // arrival at G.
                VariablesUnivers.univers.ChangeSelfControl(100);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AuteurGameOverSTorksG"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AuteurGameOverSTorksG_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AuteurGameOverSTorksH";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AuteurGameOverSTorksH")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AuteurGameOverSTorksH"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AuteurGameOverSTorksH_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AuteurGameOverSTorksI";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AuteurGameOverSTorksI")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AuteurGameOverSTorksI"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AuteurGameOverSTorksI_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                // Ends with racrocher***, and this node is the only one that stores that code. The
                // hang-up branch then keeps backToOffice hidden and shows InfoDiscussionChesire.
                ConversationManager.conv.codeNoeudConversationA = "racrocher***";
            }
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
