using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Wires a UI button to send the conversation back to Quantico.
/// </summary>
public class QuanticoSendBackButton : MonoBehaviour
{
    // Start is called before the first frame update
    public Button QuanticoSendBack;

    void Start()
    {
        QuanticoSendBack.onClick.AddListener(BackToQuantico);
    
    }

   public void BackToQuantico()
    {
        ConversationMacroManagement.conv.RenvoyerAQuantico();
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
