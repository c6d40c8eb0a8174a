/*
 * Lets the player click a visitor sprite to open a visitor conversation, and swaps between two
 * sprites while the pointer hovers. A click is ignored while a phone or visitor conversation is
 * running. Otherwise it sets both busy flags, swaps the clickable map for the non-clickable one,
 * hides the location and notice, asks ConversationManager to choose the visitor branch and shows
 * the discussion.
 */
using TMPro;
using UnityEngine;

public class VisitorManager : MonoBehaviour
{
    public SpriteRenderer FriendSpriteRenderer;
    public Sprite Friend_a;
    public Sprite Friend_b;
    public Sprite Friend_c;

    public GameObject infoNouvelleConversation;
    public GameObject discussion;
    public GameObject localisation;

    public GameObject mapclicable;
    public GameObject mapnonClicable;

    // Start is called before the first frame update
    void Start()
    {
        
    }
    private void OnMouseDown()
    {
        if (PhoneManager.phone.conversationEnCours == false && ConversationManager.conv.isConversationVisiteur == false)
        {
            mapnonClicable.SetActive(true);
            mapclicable.SetActive(false);
            PhoneManager.phone.conversationEnCours = true;
            ConversationManager.conv.isConversationVisiteur = true;
            localisation.SetActive(false);
            infoNouvelleConversation.SetActive(false);
            ConversationManager.conv.ChoixAiguillageVisiteur();
            discussion.SetActive(true);
            return;
        }
    }
    private void OnMouseOver()
    {
        FriendSpriteRenderer.sprite = Friend_b;
    }

    private void OnMouseExit()
    {
        FriendSpriteRenderer.sprite = Friend_a;

    }
    // Update is called once per frame
    void Update()
    {
        
    }
}
