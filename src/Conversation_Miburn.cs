/*
 * Runs the phone calls of the Miburn dossier as a branching dialogue driven by the shared state of
 * ConversationManager.conv. Each call to AiguillageConversation reads the current conversation
 * name and node code, fills the portrait, name, main text and choice labels from I18n.Fields, and
 * stores the code of the next node as choice A (and B when two choices show). Some calls write new
 * conversation names into the SecretFile on DossierMiburn, which opens later calls, or clear them
 * once used, and some nodes change trust or organisation values. A hang-up code ends any call,
 * plays a sound, clears the shared state and hides the dialogue UI.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class Conversation_Miburn : MonoBehaviour
{
    /// <summary>
    /// Set in Start to the instance that started last, so other scripts reach this handler through
    /// the class rather than a scene reference.
    /// </summary>
    public static Conversation_Miburn conv;

    /// <summary>
    /// Portrait sprites: each one is shown in the dialogue while its call runs, and is also stored
    /// in a SecretFile call slot when that call is offered.
    /// </summary>
    public Sprite Mickey;
    public Sprite Barney;
    public Sprite Gouverneur;
    /// <summary>
    /// These three fields are overwritten in Start with the manager's choice objects, so values set
    /// in the inspector are replaced and SetActive below toggles the shared choice buttons.
    /// </summary>
    public GameObject ObjetChoixA;
    public GameObject ObjetChoixB;
    public GameObject ObjetChoixC;
    public GameObject discussion;
    /// <summary>
    /// Played only on hang-up, through MakeSound, which respects the menu sound setting.
    /// </summary>
    public AudioClip raccrocher;
    /// <summary>
    /// Must carry a SecretFile component: its conversation_1/interlocuteur1 and
    /// conversation_2/interlocuteur2 pairs receive the same names that the branches below test in
    /// nomConversationEnCours.
    /// </summary>
    public GameObject DossierMiburn;
    /// <summary>
    /// Root searched for Organisationmanager components tagged "klan"; GetComponentsInChildren
    /// includes Jackson itself and, by default, only active objects.
    /// </summary>
    public GameObject Jackson;

    void Start()
    {
        conv = this;
        // Reads ConversationManager.conv, so that singleton must already be assigned when this
        // Start runs, or these lines throw.
        ObjetChoixA = ConversationManager.conv.ObjetChoixA;
        ObjetChoixB = ConversationManager.conv.ObjetChoixB;
        ObjetChoixC = ConversationManager.conv.ObjetChoixC;
    }

    /// <summary>
    /// Dispatches one dialogue step. The hang-up check runs first, then the conversation name picks
    /// a script, then the node code picks a node; each node returns at once, so a single call shows
    /// exactly one node. A name or node code that matches no branch leaves the UI unchanged, apart
    /// from the SecretFile writes made on entering a named conversation. Both the spellings
    /// "racrocher" and "raccrocher" end the call, though the nodes here store only the first.
    /// </summary>
    public void AiguillageConversation()
    {
        //detection de la fin de la conversation
        if ((ConversationManager.conv.codeNoeudConversation == "racrocher") || (ConversationManager.conv.codeNoeudConversation == "raccrocher"))
        {
            //son raccrocher
            MakeSound(raccrocher);
            //enregistrement de la fin de conversation
            ConversationManager.conv.nomConversationEnCours = "";
            // Clearing both the name and the node means no branch matches until a new conversation
            // name is set, so a stray later call does nothing.
            ConversationManager.conv.codeNoeudConversation = "";
            //desactivation de l'interface
            discussion.SetActive(false);
            //desactiver les informations apparaissant au moment de la conversation
            ConversationManager.conv.isConversationSecretFiles = false;

            // Stops here so the hang-up step does not also run the dialogue tests below.
            return;
        }

        //detection de du premier appel mickeyWhite
        if (ConversationManager.conv.nomConversationEnCours == "MiburnMickeyA")
        {
            //ajout des numéros de téléphone
            DossierMiburn.GetComponent<SecretFile>().conversation_1 = "MiburnPaulJohnson";
            // These slot writes run on every step of this call, not only the first, so the same
            // values are written again at each node. Once this first Mickey call is opened, slot 1
            // offers the governor and slot 2 the second Mickey call.
            DossierMiburn.GetComponent<SecretFile>().interlocuteur1 = "PaulJohnson";
            DossierMiburn.GetComponent<SecretFile>().SpriteCallOne = Gouverneur;

            DossierMiburn.GetComponent<SecretFile>().conversation_2 = "MiburnMickeyB";
            DossierMiburn.GetComponent<SecretFile>().interlocuteur2 = "mickeyWhite";
            DossierMiburn.GetComponent<SecretFile>().SpriteCallTwo = Mickey;

            //on definit le contexte d'apparition des noeuds conversation
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                //on integre les informations contextuelles
                ConversationManager.conv.ImageInterlocuteur.sprite = Mickey;
                // Text keys follow one pattern: the node code gives the main text, the node code
                // plus "_0A" gives choice A, and plus "_0B" gives choice B.
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["mickeyWhite"];

                // Only choice A is shown, so this part of the dialogue is linear.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MiburnMickeyA"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MiburnMickeyA_0A"];


                // The node is reset to "" and the next node waits in codeNoeudConversationA. If
                // this method runs again before a choice sets the node, it matches the "" branch
                // and redraws the opening node. For example, "" shows MiburnMickeyA and stores
                // "MiburnMickeyA1", which shows A1 and stores "MiburnMickeyA2", and so on.
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MiburnMickeyA1";
                return;
            }
            if (ConversationManager.conv.codeNoeudConversation == "MiburnMickeyA1")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MiburnMickeyA1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MiburnMickeyA1_0A"];


                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MiburnMickeyA2";
                return;
            }
            if (ConversationManager.conv.codeNoeudConversation == "MiburnMickeyA2")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MiburnMickeyA2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MiburnMickeyA2_0A"];


                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MiburnMickeyA3";
                return;
            }
            if (ConversationManager.conv.codeNoeudConversation == "MiburnMickeyA3")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MiburnMickeyA3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MiburnMickeyA3_0A"];


                ConversationManager.conv.codeNoeudConversation = "";
                // The last node stores the hang-up code, so picking this choice leads to the
                // hang-up branch at the top.
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
                return;
            }
        }

        //detection de l'appel du gouverneur
        if (ConversationManager.conv.nomConversationEnCours == "MiburnPaulJohnson")
        {
            //ajout des numéros de téléphone
            DossierMiburn.GetComponent<SecretFile>().conversation_1 = "MiburnBarneyA";
            // Slot 1, which held this governor call, is replaced with the Barney call, so the
            // governor cannot be called again from this dossier.
            DossierMiburn.GetComponent<SecretFile>().interlocuteur1 = "barneydumbster";
            DossierMiburn.GetComponent<SecretFile>().SpriteCallOne = Barney;

            //on definit le contexte d'apparition des noeuds conversation
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                //on integre les informations contextuelles
                ConversationManager.conv.ImageInterlocuteur.sprite = Gouverneur;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["PaulJohnson"];

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MiburnPaulJohnson"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MiburnPaulJohnson_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MiburnPaulJohnsonA";
                return;
            }
            if (ConversationManager.conv.codeNoeudConversation == "MiburnPaulJohnsonA")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MiburnPaulJohnsonA"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MiburnPaulJohnsonA_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MiburnPaulJohnsonB";
                return;
            }
            if (ConversationManager.conv.codeNoeudConversation == "MiburnPaulJohnsonB")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MiburnPaulJohnsonB"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MiburnPaulJohnsonB_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MiburnPaulJohnsonC";
                return;
            }
            if (ConversationManager.conv.codeNoeudConversation == "MiburnPaulJohnsonC")
            {
                // Applied when the final governor node is shown. Every matching "klan"
                // organisation under Jackson gets police_achetee set to false; running it again
                // gives the same result.
                foreach (Organisationmanager org in Jackson.GetComponentsInChildren<Organisationmanager>())
                {
                    if (org.tag == "klan")
                    {
                        org.police_achetee = false;
                    }
                }
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MiburnPaulJohnsonC"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MiburnPaulJohnsonC_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
                return;
            }
        }

        //detection de du appel Barney
        if (ConversationManager.conv.nomConversationEnCours == "MiburnBarneyA")
        {
            //effacement du numéros de téléphone
            DossierMiburn.GetComponent<SecretFile>().conversation_1 = "";
            // Only the name slots are cleared and SpriteCallOne keeps the Barney sprite, so the
            // Barney call is no longer offered in slot 1.
            DossierMiburn.GetComponent<SecretFile>().interlocuteur1 = "";

            //on definit le contexte d'apparition des noeuds conversation
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                //on integre les informations contextuelles
                ConversationManager.conv.ImageInterlocuteur.sprite = Barney;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["barneydumbster"];

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MiburnBarneyA"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MiburnBarneyA_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MiburnBarneyA1";
                return;
            }
            if (ConversationManager.conv.codeNoeudConversation == "MiburnBarneyA1")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MiburnBarneyA1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MiburnBarneyA1_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MiburnBarneyA2";
                return;
            }
            if (ConversationManager.conv.codeNoeudConversation == "MiburnBarneyA2")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MiburnBarneyA2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MiburnBarneyA2_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MiburnBarneyA3";
                return;
            }
            if (ConversationManager.conv.codeNoeudConversation == "MiburnBarneyA3")
            {
                // This is the only node in this file that shows two choices; C stays hidden.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MiburnBarneyA3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MiburnBarneyA3_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["MiburnBarneyA3_0B"];


                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MiburnBarneyA4";
                // Choice B's code differs from A's only by a trailing "*", which lets one branch
                // below handle both answers and tell them apart.
                ConversationManager.conv.codeNoeudConversationB = "MiburnBarneyA4*";
                return;
            }
            if (ConversationManager.conv.codeNoeudConversation == "MiburnBarneyA4" || ConversationManager.conv.codeNoeudConversation == "MiburnBarneyA4*")
            {
                if (ConversationManager.conv.codeNoeudConversation == "MiburnBarneyA4")
                {
                    // Choice A raises trust by 2. Choice B lowers it by 8 and adds 15 to both the
                    // information and legal-file scores of each "klan" organisation under Jackson.
                    // Because the node is reset to "" afterwards, a redraw shows the opening node
                    // and does not repeat these changes.
                    VariablesUnivers.univers.ChangeConfiance(2);
                }
                else
                {
                    VariablesUnivers.univers.ChangeConfiance(-8);
                    foreach (Organisationmanager org in Jackson.GetComponentsInChildren<Organisationmanager>())
                    {
                        if (org.tag == "klan")
                        {
                            org.score_information += 15;
                            org.score_dossier_juridique += 15;
                        }
                    }
                }
                
                // After the two-way choice the dialogue goes back to a single closing choice.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MiburnBarneyA4"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MiburnBarneyA4_0A"];


                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
                return;
            }
        }

        //detection de deuxieme appel mickeyWhite
        if (ConversationManager.conv.nomConversationEnCours == "MiburnMickeyB")
        {
            //effacement du numéros de téléphone
            DossierMiburn.GetComponent<SecretFile>().conversation_2 = "";
            // Clears slot 2, which held this call, so the second Mickey call is offered only once.
            DossierMiburn.GetComponent<SecretFile>().interlocuteur2 = "";

            //on definit le contexte d'apparition des noeuds conversation
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                //on integre les informations contextuelles
                ConversationManager.conv.ImageInterlocuteur.sprite = Mickey;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["mickeyWhite"];

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MiburnMickeyB"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MiburnMickeyB_0A"];


                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MiburnMickeyB1";
                return;
            }
            if (ConversationManager.conv.codeNoeudConversation == "MiburnMickeyB1")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MiburnMickeyB1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MiburnMickeyB1_0A"];


                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MiburnMickeyB2";
                return;
            }
            if (ConversationManager.conv.codeNoeudConversation == "MiburnMickeyB2")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MiburnMickeyB2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MiburnMickeyB2_0A"];


                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MiburnMickeyB3";
                return;
            }
            if (ConversationManager.conv.codeNoeudConversation == "MiburnMickeyB3")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MiburnMickeyB3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MiburnMickeyB3_0A"];


                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MiburnMickeyB4";
                return;
            }
            if (ConversationManager.conv.codeNoeudConversation == "MiburnMickeyB4")
            {
                // Requires an active scene object with exactly this name that carries an
                // Organisationmanager; GameObject.Find returns null otherwise, and this line then
                // throws before the text is shown. The +40 is added each time this node is shown.
                GameObject.Find("Klavern_de_lauderdal").GetComponent<Organisationmanager>().score_dossier_juridique += 40;

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MiburnMickeyB4"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MiburnMickeyB4_0A"];


                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
                return;
            }
        }

    }

    //son
    void MakeSound(AudioClip originalClip)
    {
        // PlayClipAtPoint plays on a temporary audio source at this object's position, so the
        // sound keeps playing even after the dialogue UI is hidden.
        if (MenuManager.menu.soundOn == true)
        {
            AudioSource.PlayClipAtPoint(originalClip, transform.position);
        }
    }

    // Update is called once per frame
    void Update()
    {
    }
}
