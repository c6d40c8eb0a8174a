using UnityEngine;
using TMPro;
using UnityEngine.UI;
public class SacMacroManagement : MonoBehaviour
{
    public Button launchAdvice;
    public GameObject DialogueBox;

    // Start is called before the first frame update
    void Start()
    {
        launchAdvice.onClick.AddListener(SACDialogue);
    }

    /// <summary>
    /// Resets the conversation node to empty before routing, so the SAC conversation starts from
    /// its default branch.
    /// </summary>
    private void SACDialogue()
    {
        ConversationManager.conv.isConversationSacMacroManagement = true;
        ConversationManager.conv.codeNoeudConversation = "";
        DialogueBox.SetActive(true);
        ConversationMacroManagement.conv.AiguillageConversation();

    }


    // Update is called once per frame
    void Update()
    {
        
    }
}
