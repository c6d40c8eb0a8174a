/*
 * Phone icon that swaps sprites on hover and, when no call is in progress, starts the secret-files
 * conversation named in conversation, opens the discussion panel, toggles off the calls and shows
 * the confidence and self-control gauges.
 */
using UnityEngine;

public class CallIconManager : MonoBehaviour
{
    public SpriteRenderer PhoneRenderer;
    public Sprite Phone_Over;
    public Sprite PhoneNonHover;
    public AudioClip numeroter;
    public string conversation;
    public GameObject discussion;
    public GameObject jaugeConfiance;
    public GameObject jaugeSelfControl;

    // Start is called before the first frame update
    void Start()
    {

    }

    public void OnMouseOver()
    {
        PhoneRenderer.sprite = Phone_Over;
    }

    public void OnMouseExit()
    {
        PhoneRenderer.sprite = PhoneNonHover;
    }

    void OnMouseDown()
    {
        // Clicks are ignored while PhoneManager reports a conversation in progress.
        if (PhoneManager.phone.conversationEnCours == false)
        {
            MakeSound(numeroter);
            // The conversation name, node code and secret-files flag are set before
            // ChoixAiguillageSecretFiles is called.
            ConversationManager.conv.nomConversationEnCours = conversation;
            ConversationManager.conv.codeNoeudConversation = "";
            ConversationManager.conv.isConversationSecretFiles = true;
            ConversationManager.conv.ChoixAiguillageSecretFiles();
            discussion.SetActive(true);
            PersonalSecretFilesManager.Manager.ToggleOffCalls();
            // The normal sprite is restored here as well as in OnMouseExit.
            PhoneRenderer.sprite = PhoneNonHover;
            jaugeConfiance.transform.localScale = new Vector3(1, 1, 1);
            jaugeSelfControl.transform.localScale = new Vector3(1, 1, 1);
        }
    }

    void MakeSound(AudioClip originalClip)
    {
        if (MenuManager.menu.soundOn == true)
            AudioSource.PlayClipAtPoint(originalClip, transform.position);
    }

    // Update is called once per frame
    void Update()
    {

    }
}
