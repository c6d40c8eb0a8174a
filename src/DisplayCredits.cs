/*
 * A button that starts and stops scrolling credits. Start registers a static instance, hooks the
 * click, and records the text's starting position. Each click toggles between restarting the
 * scroll from that position and snapping back to it. While scrolling is on, Update moves the text
 * by a twentieth of verticalMovement per frame. Hovering enlarges the button and plays a buzz when
 * sound is on.
 */
using UnityEngine;

using UnityEngine.UI;

using UnityEngine.EventSystems;

public class DisplayCredits : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler

{
    /// <summary>
    /// Assigned in Start, so a read before this object's Start sees null or an earlier instance.
    /// </summary>
    public static DisplayCredits credits;
    public AudioSource buzz;

    public Button CeBouton;
    public float verticalMovement;

    public GameObject TextTodefile;

    public Vector3 PositionInitiale;
    public bool creditsscrolling;
    private void Start()
    {
        credits = this;
        CeBouton.onClick.AddListener(launchCredits);
        // Captured once. Both launchCredits and resetCredits return the text to this point.
        PositionInitiale = TextTodefile.transform.position;
    }

    public void OnPointerEnter(PointerEventData eventData)
    {

        if (MenuManager.menu.soundOn) //we will only make sounds if the sound for our characters it turned on
        {
            buzz.Play();
        }

        transform.localScale = new Vector3(1.5f, 1.5f, 1);
    }
    public void OnPointerExit(PointerEventData eventData)
    {
        transform.localScale = new Vector3(1f, 1f, 1);

        if (MenuManager.menu.soundOn) //we will only make sounds if the sound for our characters it turned on
        {
            buzz.Stop();
        }
    }
    public void launchCredits()
    {
        // Starting always jumps back to the recorded position first, so a new run never continues
        // from where the last one stopped.
        if (!creditsscrolling)
        {
            TextTodefile.transform.position = PositionInitiale;
            creditsscrolling = true;

        }
        else
        {
            resetCredits();
        }
    }
    public void resetCredits()
    {

        TextTodefile.transform.position = PositionInitiale;
        creditsscrolling = false;

    }
    void Update()
    {

        if (creditsscrolling)
        {
            Vector3 temp = TextTodefile.transform.position;
            // For example, verticalMovement 1 gives 0.05 per frame. The scroll has no end
            // condition and no deltaTime, so it runs until clicked again.
            float verticalSpeed = verticalMovement * 0.05f;
            TextTodefile.transform.position = new Vector3(temp.x, temp.y + verticalSpeed, temp.z);
        }


    }
}
