/*
 * Runs the office phone from the shared call list coupsDeFils and its index numeroCall in
 * VariablesUnivers. verifierSiNouvelAppel starts NouvelAppelEntrant, which waits, loads the
 * pending conversation name into ConversationManager and rings when that name is not empty.
 * Clicking picks up through Decrocher and hands off to ConversationManager.ChoixAiguillage, and
 * Racrocher hangs up, advances numeroCall and checks for the next call. Update keeps the ringing
 * visuals and audio tied to whether the OfficeHoover scene is active.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class PhoneManager : MonoBehaviour
{
    /// <summary>
    /// Set in Awake so other scripts can reach this phone.
    /// </summary>
    public static PhoneManager phone;

    public AudioClip decrocher;

    public GameObject Sonnerie;
	public SpriteRenderer telephone;
	public SpriteRenderer Hoover;
	public SpriteRenderer HooverTelephone;
    public SpriteRenderer PhoneSpriteRenderer;
    public Sprite Phone_a;
    public Sprite Phone_b;
    public GameObject localisation;
	public GameObject discussion;
	public GameObject ConversationsTypes;
    

    public bool conversationEnCours = false;
    public bool phoneIsRinging = false;
    public RingingAnimation ringingAnim;
    public Button nextturn;

    public Transform hoover;
    public Transform map;

    public Vector3 camDefaultPos;

	public GameObject mapclicable;
	public GameObject mapnonClicable;

    private void Awake()
    {
        phone = this;
        // Captured once here; ResetCamPosition returns the camera to it after each call.
        camDefaultPos = Camera.main.transform.position;
        verifierSiNouvelAppel();
    }

    private void OnMouseDown()
	{
        // A click is ignored during a call, during a secret files conversation, or while the fade
        // animation plays.
        if (conversationEnCours == false && ConversationManager.conv.isConversationSecretFiles == false && FadeOff.Fadingcitation.animIsOn == false)
        {
			Sonnerie.SetActive(false);
			Decrocher();

            telephone.GetComponent<Renderer>().enabled = false;
			Hoover.GetComponent<Renderer>().enabled = false;
			HooverTelephone.GetComponent<Renderer>().enabled = true;

			localisation.transform.localScale = new Vector3(0f, 0f, 1f);
			
			//géré par le conv manager maintenant
			if (VariablesUnivers.univers.numeroCall < (VariablesUnivers.univers.coupsDeFils.Count - 1))
			{
				ConversationManager.conv.ChoixAiguillage();
				discussion.SetActive(true);
			}
			else
			{
				// From the last list entry onwards the name and node are cleared first; traced
				// with 3 entries, indices 0 and 1 keep the name set by NouvelAppelEntrant, while 2
				// and above reach ChoixAiguillage with empty values.
				ConversationManager.conv.nomConversationEnCours = "";
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.ChoixAiguillage();
				discussion.SetActive(true);
			}
		}
    }
    /// <summary>
    /// Marks the call in progress and stops ringing, which blocks further clicks and makes
    /// NouvelAppelEntrant keep waiting; it also swaps the map to its non-clickable version.
    /// </summary>
    public void Decrocher()
    {
        MakeSound(decrocher);
        conversationEnCours = true;
        phoneIsRinging = false;
        CenterCamUponHoover();
        mapnonClicable.SetActive(true);
        mapclicable.SetActive(false);
    }


    public void CenterCamUponHoover()
    {
    }

    public void ResetCamPosition()
    {

        // Restores a fixed zoom of 7 along with the saved position.
        Camera.main.orthographicSize = 7;
        Camera.main.transform.position = camDefaultPos;
    }

    /// <summary>
    /// Undoes Decrocher: resets the camera, clears the conversation state, restores the sprites,
    /// advances the call index, then re-enables the map and the next turn button.
    /// </summary>
    public void Racrocher()
    {
        ResetCamPosition();
        MakeSound(decrocher);

        
        ConversationManager.conv.nomConversationEnCours = "";
        ConversationManager.conv.codeNoeudConversation = "";

        telephone.GetComponent<Renderer>().enabled = true;
		Hoover.GetComponent<Renderer>().enabled = true;
		HooverTelephone.GetComponent<Renderer>().enabled = false;

		//NE PAS SUPP les enfants de conv manager
		discussion.SetActive(false);

        // Picking up the silent phone after the last call leaves the index, so a call queued later
        // still rings.
        if (VariablesUnivers.univers.numeroCall < VariablesUnivers.univers.coupsDeFils.Count)
            VariablesUnivers.univers.numeroCall++;

		// No new call check while the confidential files scene is active.
		if(VariablesUnivers.univers.SceneActive != "ConfidentialFiles")
		verifierSiNouvelAppel();


		// Cleared only after verifierSiNouvelAppel, but the coroutine it starts waits two seconds
		// first, so it sees the call as finished.
		conversationEnCours = false;
		mapnonClicable.SetActive(false);
		mapclicable.SetActive(true);
		NextTurn.nextTurn.SetActivable();
    }

    private void OnMouseOver()
    {
        PhoneSpriteRenderer.sprite = Phone_a;
    }
    private void OnMouseExit()
    {
        PhoneSpriteRenderer.sprite = Phone_b;
    }

    public void verifierSiNouvelAppel()
    {
        // Rings only when the index is inside the list, the entry is not empty and the scene is
        // not Club.
        if (VariablesUnivers.univers.numeroCall < VariablesUnivers.univers.coupsDeFils.Count && VariablesUnivers.univers.numeroCall < (VariablesUnivers.univers.coupsDeFils.Count + 1) && VariablesUnivers.univers.coupsDeFils[VariablesUnivers.univers.numeroCall] != "" && VariablesUnivers.univers.SceneActive != "Club")
        {

            StartCoroutine(NouvelAppelEntrant());
        }
    }

    public IEnumerator NouvelAppelEntrant ()
    {
        // Waits two seconds, then polls every quarter second until no conversation of either kind
        // is running.
        yield return new WaitForSeconds(2f);
        while (conversationEnCours || ConversationManager.conv.isConversationSecretFiles)
        {
            yield return new WaitForSeconds(0.25f); //Attends que le joueur ait fini sa conversation avant de sonner
        }

        // Pads the list with an empty entry if the index went past its end, so the lookup below
        // stays in range; that entry does not ring.
        if (VariablesUnivers.univers.numeroCall >= VariablesUnivers.univers.coupsDeFils.Count)
        {
            VariablesUnivers.univers.coupsDeFils.Add(""); //Au cas où
        }
        ConversationManager.conv.nomConversationEnCours = VariablesUnivers.univers.coupsDeFils[VariablesUnivers.univers.numeroCall];
        ConversationManager.conv.codeNoeudConversation = "";
        // An empty name leaves the phone silent and the conversation name empty.
        if (ConversationManager.conv.nomConversationEnCours != "")
        {
            Sonnerie.SetActive(true);
            phoneIsRinging = true;
            ringingAnim.Ring();
        }
    }


    //prend le son original et le repositionne au hoover
    private void MakeSound(AudioClip originalClip)
    {
        // PlayClipAtPoint plays through a temporary source at the phone's position; nothing plays
        // when sound is off.
        if (MenuManager.menu.soundOn)
             AudioSource.PlayClipAtPoint(originalClip, transform.position);
    }

    private void Update()
    {
        // phoneIsRinging stays true away from the office, so returning to OfficeHoover shows the
        // ringing again; the audio source is looked up by name each frame while ringing there.
        if (phoneIsRinging && VariablesUnivers.univers.SceneActive != "OfficeHoover")
        {
            Sonnerie.SetActive(false);
        }
        else if (phoneIsRinging && VariablesUnivers.univers.SceneActive == "OfficeHoover")
        {
            Sonnerie.SetActive(true);
            if (MenuManager.menu.soundOn)
                GameObject.Find("AudioSourceTelephone").GetComponent<AudioSource>().enabled = true;
            else
                GameObject.Find("AudioSourceTelephone").GetComponent<AudioSource>().enabled = false;
        }
    }
}
