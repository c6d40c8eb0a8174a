/*
 * Routes a phone call when no named conversation is running: the first call shows the operator
 * saying the correspondent was not found and offers one hang-up choice, and the next call hangs
 * up. All shared state is read from ConversationManager.conv, which must exist before Start runs.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class ConversationEmpty : MonoBehaviour
{
    public static ConversationEmpty conv;

    public Sprite SallySmith;

    public GameObject ObjetChoixA;
    public GameObject ObjetChoixB;
    public GameObject ObjetChoixC;

    public GameObject discussion;

    void Start()
    {
        // Choice objects are copied from the manager here, so AiguillageConversation relies on
        // Start having run.
        conv = this;
        ObjetChoixA = ConversationManager.conv.ObjetChoixA;
        ObjetChoixB = ConversationManager.conv.ObjetChoixB;
        ObjetChoixC = ConversationManager.conv.ObjetChoixC;
    }

    void Awake()
    {
        
    }

    public void AiguillageConversation()
    {

            
        // Both spellings lead to the hang-up branch.
        if(ConversationManager.conv.codeNoeudConversation == "racrocher" || ConversationManager.conv.codeNoeudConversation == "raccrocher")
        {
            // Clearing both codes before hanging up makes the next call start again at the
            // not-found branch.
            ConversationManager.conv.nomConversationEnCours = "";
            ConversationManager.conv.codeNoeudConversation = "";
            discussion.SetActive(false);
            PhoneManager.phone.Racrocher();
            return;
        }

        if(ConversationManager.conv.nomConversationEnCours == "")
        {
            if(ConversationManager.conv.codeNoeudConversation == "")
            {
                // Only choice A is shown, because this node offers nothing but hanging up.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.ImageInterlocuteur.sprite = SallySmith;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["SallyArdenoperatrice"];
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["CorrespondantNonTrouve"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["raccrocher"];
                ConversationManager.conv.codeNoeudConversation = "";
                // This routes the next call of this method into the hang-up branch above.
                ConversationManager.conv.codeNoeudConversation = "racrocher";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
