/*
 * Runs the RafflesPCUSpost56 phone call, a branching exchange that lowers confidence or
 * self-control in VariablesUnivers with each answer. Awake publishes a static instance, and Start
 * takes the shared choice buttons from ConversationManager. AiguillageConversation draws the node
 * named by the manager's node code and stores successor codes in the A and B slots. Nodes A and B
 * point at each other, so the player can go back and forth, paying a penalty on each visit, until
 * one routes to hang-up.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class ConversationRaffles : MonoBehaviour
{
    public static ConversationRaffles conv;

    // sprites
    public Sprite BobKennedy;
    public Sprite CarthaDeloach;

    // les 3 différents choix
    public GameObject ObjetChoixA;
    public GameObject ObjetChoixB;
    public GameObject ObjetChoixC;

    // Start is called before the first frame update
    void Start()
    {   
        // les choix de départ
        ObjetChoixA = ConversationManager.conv.ObjetChoixA;
        ObjetChoixB = ConversationManager.conv.ObjetChoixB;
        ObjetChoixC = ConversationManager.conv.ObjetChoixC;

    }

    private void Awake()
    {
        conv=this;  
    }

    public void AiguillageConversation()
    {
        ///////////////////////// RACCROCHAGE ///////////////////////////////////////////
        if(ConversationManager.conv.codeNoeudConversation=="racrocher")
        {    
            // Only this spelling is matched, and the conversation name and node code are left as
            // they are.
            PhoneManager.phone.Racrocher();
        }

         ///////////////////////// DEBUT CONVERSATION ///////////////////////////////////////////
        else if(ConversationManager.conv.nomConversationEnCours=="RafflesPCUSpost56")
        {
            // The opening node costs 10 confidence, shows choices A and B, and starts the
            // scrolling text with DefileText; later nodes do not call it.
            if(ConversationManager.conv.codeNoeudConversation == "")
            {   
                VariablesUnivers.univers.ChangeConfiance(-10);

                // boutons choix A&B apparaissent
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                
                // qui appelle?
                ConversationManager.conv.ImageInterlocuteur.sprite = BobKennedy;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["bobkennedyattorney"];

                // texte
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RafflesPCUSpost56"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["RafflesPCUSpost56_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["RafflesPCUSpost56_0B"];

                // avancée conv
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA ="RafflesPCUSpost56A";
                ConversationManager.conv.codeNoeudConversationB ="RafflesPCUSpost56B";

                // dame qui défile
                ConversationManager.conv.DefileText();
            }

            else if(ConversationManager.conv.codeNoeudConversation == "RafflesPCUSpost56A")
            {                
                
                // The penalty applies on every visit. Opening (-10), A (-5), B, then A again gives
                // -20 confidence and -5 self-control.
                VariablesUnivers.univers.ChangeConfiance(-5);

                // texte affiché
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RafflesPCUSpost56A"];
                 // réponses
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["RafflesPCUSpost56_1A"];
                // The _1A label is always the hang-up answer: here it sits on choice A, and in
                // node B it moves to choice B.
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["RafflesPCUSpost56_0B"];

                ConversationManager.conv.codeNoeudConversationA ="racrocher";
                ConversationManager.conv.codeNoeudConversationB ="RafflesPCUSpost56B";

                ObjetChoixC.SetActive(false);

                // The current code is kept, not cleared, so calling again redraws this node and
                // charges the penalty again.
                ConversationManager.conv.codeNoeudConversation = "RafflesPCUSpost56A";
            }
            else if(ConversationManager.conv.codeNoeudConversation == "RafflesPCUSpost56B")
            {                
                
                // This node lowers self-control instead, and leaves the A and B buttons as the
                // opening node showed them.
                VariablesUnivers.univers.ChangeSelfControl(-5);

                // texte affiché
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RafflesPCUSpost56B"];

                // réponses
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["RafflesPCUSpost56_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["RafflesPCUSpost56_1A"];
                
                ConversationManager.conv.codeNoeudConversationA ="RafflesPCUSpost56A";
                ConversationManager.conv.codeNoeudConversationB ="racrocher";

                ObjetChoixC.SetActive(false);

                ConversationManager.conv.codeNoeudConversation = "RafflesPCUSpost56B";
            }
            else if(ConversationManager.conv.codeNoeudConversation == "RafflesPCUSpost56C")
            {                
                // texte affiché
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RafflesPCUSpost56C"];

                // réponses
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["RafflesPCUSpost56_1B"];

                // A single answer, _1B, hangs up; choices B and C are hidden.
                ConversationManager.conv.codeNoeudConversationA ="racrocher";

                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

            }

            else
            {
            // Any other node code only logs, and the screen keeps what the previous node drew.
            Debug.Log("cas de dialogue non prévu");
            }
           
                
        }
    }

    // Update is called once per frame
    void Update()
    {
    }


}
