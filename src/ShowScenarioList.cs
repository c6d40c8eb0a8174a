/*
 * Drives a main-menu button. A click grows the scenario panel to 1.1 scale, collapses the base
 * menu to zero scale, plays a sound if sound is on, hides the credits and resets them through
 * DisplayCredits. Hovering enlarges the button and starts a buzz, and leaving undoes both.
 */
using UnityEngine;
using TMPro;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class ShowScenarioList : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler
{
	public Button CeBouton;
	public AudioSource buzz2;
	public AudioSource buzz;
	public GameObject Scenarios;
	public GameObject MenuDeBase;
	public GameObject Credits;
	// Start is called before the first frame update
	void Start()
	{
		// The click handler is attached in Start, so clicks before the first frame are not
		// handled.
		CeBouton.onClick.AddListener(showScenarios);
	}

	public void showScenarios()
	{
		Scenarios.transform.localScale = new Vector3(1.1f, 1.1f, 1f);
		// A zero scale hides the menu while leaving it active, unlike the credits, which are
		// deactivated.
		MenuDeBase.transform.localScale = new Vector3(0f, 0f, 1);
		if (MenuManager.menu.soundOn)
		{
			buzz2.Play();
		}

		Credits.SetActive(false);
		DisplayCredits.credits.resetCredits();

	}

	public void OnPointerEnter(PointerEventData eventData)
	{
		if (MenuManager.menu.soundOn)
		{
			buzz.Play();
		}
		this.transform.localScale = new Vector3(1.1f, 1.1f, 1f);
		
	}
	
	public void OnPointerExit(PointerEventData eventData)

	{
		this.transform.localScale = new Vector3(1f, 1f, 1f);
        // The sound is stopped only when sound is on. If sound was switched off during a hover,
        // the buzz keeps playing.
        if (MenuManager.menu.soundOn)
        {
			buzz.Stop();
		}
		
	}
	
	
	// Update is called once per frame
	void Update()
	{
    }
}
