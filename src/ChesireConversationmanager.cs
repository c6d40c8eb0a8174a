/*
 * Starts the Tolson conversation through the shared ConversationManager when this object is
 * clicked, then shows the discussion panel and hides the info panel.
 */
using UnityEngine;

public class ChesireConversationmanager : MonoBehaviour
{
    public GameObject discussion;
    public GameObject Infodiscussion;

    void Start() 
    {
   
    }

    void OnMouseDown()
    {
        // The click does nothing while a Tolson or StrokFriend conversation is already running, so
        // a second click cannot restart the routing.
        if (!ConversationManager.conv.isConversationTolson && !ConversationManager.conv.isConversationStrokFriend)
        {
            ConversationManager.conv.isConversationTolson = true;
            ConversationManager.conv.ChoixAiguillageTolson();
            discussion.SetActive(true);
            Infodiscussion.SetActive(false);
        }
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
