/*
 * Opens a fixed web page when its button is clicked. It grows to 1.5 times its size while the
 * pointer is over it.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class DiscordLink : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler
{
    public Button CeBouton;
    public AudioSource buzz;
    // Start is called before the first frame update
    void Start()
    {

        CeBouton.onClick.AddListener(InviteDiscord);

    }
    public void InviteDiscord()
    {
        Application.OpenURL("https://www.patreon.com/example");
    }
    public void OnPointerEnter(PointerEventData eventData)

    {

        // The z scale stays 1. OnPointerExit restores exactly 1, so the size never drifts.
        transform.localScale = new Vector3(1.5f, 1.5f, 1);

    }



    public void OnPointerExit(PointerEventData eventData)

    {

        transform.localScale = new Vector3(1f, 1f, 1);

    }

    // Update is called once per frame
    void Update()
    {

    }
}
