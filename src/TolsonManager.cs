/*
 * Makes Tolson clickable. Hovering swaps in Tolson_b and leaving restores Tolson_a. A click opens
 * Tolson's conversation only if neither this conversation nor the StorksFriend one is running.
 */
using UnityEngine;

public class TolsonManager : MonoBehaviour 
{

	public SpriteRenderer TolsonSpriteRenderer;
	public Sprite Tolson_a;
	public Sprite Tolson_b;
	public Sprite Tolson_c;
	public GameObject infoNouvelleConversation;
	public GameObject discussion;
	public GameObject localisation;
	// Use this for initialization
	void Start () {
	}



	void OnMouseDown()
	{

			if (!ConversationManager.conv.isConversationTolson && !ConversationManager.conv.isConversationStrokFriend)
			{
				
			
				// Only the Tolson flag is raised here. StorksFriendManager checks it too, so
				// either conversation blocks the other.
				ConversationManager.conv.isConversationTolson = true;
				localisation.SetActive(false);
				infoNouvelleConversation.SetActive(false);
			
				// The branch is selected before the discussion is shown.
				ConversationManager.conv.ChoixAiguillageTolson();
				
				discussion.SetActive(true);
			}
		
	}

	void OnMouseOver()
	{
		TolsonSpriteRenderer.sprite = Tolson_b;
	}
	
	void OnMouseExit()
	{
		TolsonSpriteRenderer.sprite = Tolson_a;
	}

	// Update is called once per frame
	void Update () 
	{
		

	}
}
