/*
 * Makes a character clickable. Hovering and leaving swap between two sprites. A click starts this
 * character's conversation only when neither it nor the Tolson conversation is in progress, and it
 * hides the location and new-message markers before showing the discussion.
 */
using UnityEngine;

public class StorksFriendManager : MonoBehaviour 
{

	public SpriteRenderer FriendSpriteRenderer;
	public Sprite Friend_a;
	public Sprite Friend_b;
	public Sprite Friend_c;
	public GameObject infoNouvelleConversation;
	public GameObject discussion;
	public GameObject localisation;
	// Use this for initialization
	
	void Start () {

	}

	
	void OnMouseDown()
	{
		//Si la conversation n'est pas deja en cours
		if (!ConversationManager.conv.isConversationStrokFriend && !ConversationManager.conv.isConversationTolson)
		{
			ConversationManager.conv.isConversationStrokFriend = true;
			// Both flags are set, so TolsonManager's click check, which tests the same two flags,
			// is refused while this conversation runs.
			ConversationManager.conv.isConversationTolson = true;
			
			localisation.SetActive(false);
			infoNouvelleConversation.SetActive(false);
			
			// The conversation branch is chosen before the discussion object is activated, so it
			// is ready when the discussion appears.
			ConversationManager.conv.ChoixAiguillageStorksFriend();
			
			discussion.SetActive(true);
		}
		
	}

	void OnMouseOver()
	{
		FriendSpriteRenderer.sprite = Friend_b;

	}
	
	void OnMouseExit()
	{
		FriendSpriteRenderer.sprite = Friend_a;
	}

	// Update is called once per frame
	void Update () 
	{
		

	}
}
