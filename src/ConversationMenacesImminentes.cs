/*
 * Runs the scripted phone call named MenacesImminentesTurnbull by writing its lines into the
 * shared ConversationManager instance. Awake publishes the static instance, and Start takes over
 * the manager's three choice buttons. Each call to AiguillageConversation reads the manager's node
 * code, draws that node and stores the next code in the A or B slot. The call is a straight chain
 * from the opening node through A to F. Hang-up is offered by the opening choice B and by F's
 * choice A, and it is tested before the conversation name.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class ConversationMenacesImminentes : MonoBehaviour
{
    //qui est ce script?
    public static ConversationMenacesImminentes conv;

    // sprites
    public Sprite Turnbull;

    // sons
    public AudioClip tadatadam;

    // les 3 différents choix
    public GameObject ObjetChoixA;
    /// <summary>
    /// These fields and ObjetChoixA are overwritten in Start with the manager's buttons, so
    /// inspector values here are not used once the scene starts.
    /// </summary>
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
        conv = this;  
    }

    /// <summary>
    /// Each call draws one node. Every branch then writes an empty code back into
    /// codeNoeudConversation, so calling again without setting a new code redraws the opening node
    /// instead of advancing.
    /// </summary>
    public void AiguillageConversation()
    {
        ///////////////////////// RACCROCHAGE ///////////////////////////////////////////
        if(
            (ConversationManager.conv.codeNoeudConversation=="racrocher")
        ||  (ConversationManager.conv.codeNoeudConversation=="raccrocher")
        )
        {    
            // Both spellings count as hang-up. The name and node are cleared first, so a later
            // call matches no branch and cannot resume this conversation.
            ConversationManager.conv.nomConversationEnCours="";
            ConversationManager.conv.codeNoeudConversation="";
            PhoneManager.phone.Racrocher();
        }
        ///////////////////////// DEBUT CONVERSATION ///////////////////////////////////////////  
        else if (ConversationManager.conv.nomConversationEnCours=="MenacesImminentesTurnbull")
        {

         // code conversation
            if(ConversationManager.conv.codeNoeudConversation == "")
            {
                // Only the opening node plays the jingle, draws the portrait and sets the speaker
                // name; nodes A to F keep what is drawn here.
                MakeSound(tadatadam);
                // sprite
                ConversationManager.conv.ImageInterlocuteur.sprite = Turnbull;

                // nom interlocuteur
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["edTurnbull"];

                // boutons choix A&B apparaissent
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);

                // texte
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MenacesImminentesTurnbull"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MenacesImminentesTurnbull_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["MenacesImminentesTurnbull_0B"];

                // avancée conv
                ConversationManager.conv.codeNoeudConversation = "";
                // Choice A enters the chain at node A, and choice B hangs up at once.
                ConversationManager.conv.codeNoeudConversationA = "MenacesImminentesTurnbullA";
                ConversationManager.conv.codeNoeudConversationB = "racrocher";
            }
            
            // SUITE DIAL
            else if(ConversationManager.conv.codeNoeudConversation == "MenacesImminentesTurnbullA") {

                // si on choisit le premier choix, le dialogue se poursuit
                ObjetChoixA.SetActive(true);
                // From here on only choice A is visible. Nodes B to F make no SetActive calls and
                // rely on this state, so a later node that needs a second choice must show it
                // itself.
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                // texte
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MenacesImminentesTurnbullA"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MenacesImminentesTurnbullA_0A"];

                // avancée conv
                ConversationManager.conv.codeNoeudConversation = "";
                // Each node points choice A at the next letter, B to C and so on, and TexteChoixB
                // keeps an old label while hidden.
                ConversationManager.conv.codeNoeudConversationA = "MenacesImminentesTurnbullB";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MenacesImminentesTurnbullB")
            {
           
                // texte
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MenacesImminentesTurnbullB"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MenacesImminentesTurnbullB_0A"];

                // avancée conv
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MenacesImminentesTurnbullC";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MenacesImminentesTurnbullC")
            {

                // texte
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MenacesImminentesTurnbullC"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MenacesImminentesTurnbullC_0A"];

                // avancée conv
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MenacesImminentesTurnbullD";
            }
           
              else if (ConversationManager.conv.codeNoeudConversation == "MenacesImminentesTurnbullD")
            {

                // texte
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MenacesImminentesTurnbullD"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MenacesImminentesTurnbullD_0A"];

                // avancée conv
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MenacesImminentesTurnbullE";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MenacesImminentesTurnbullE")
            {

                // texte
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MenacesImminentesTurnbullE"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MenacesImminentesTurnbullE_0A"];

                // avancée conv
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MenacesImminentesTurnbullF";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MenacesImminentesTurnbullF")
            {

                // texte
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MenacesImminentesTurnbullF"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MenacesImminentesTurnbullF_0A"];

                // avancée conv
                ConversationManager.conv.codeNoeudConversation = "";
                // The last node sends choice A to the hang-up code handled by the first branch.
                ConversationManager.conv.codeNoeudConversationA ="racrocher";
            }
        }
    }

    private void MakeSound(AudioClip originalClip)
    {
        if(MenuManager.menu.soundOn){        
            // PlayClipAtPoint plays through a temporary audio source at this object's position, so
            // this object needs no AudioSource of its own.
            AudioSource.PlayClipAtPoint(originalClip, transform.position);
        }
    }

    // Update is called once per frame
    void Update()
    {
    }


}
