using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Menu button with hover feedback: it plays a sound and grows while the pointer is over it.
/// Clicking it returns from the scenario screen to the main menu.
/// </summary>
public class FlipMenusAccueil : MonoBehaviour, IPointerEnterHandler,IPointerExitHandler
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
        CeBouton.onClick.AddListener(showMenu);
    }

    /// <summary>
    /// Bouton qui ouvre le menu principal pendant l'histoire (scénario de départ)
    /// </summary>
    public void showMenu()
    {
        // The panels are hidden and shown by setting their scale to 0 or 1, not by deactivating
        // them. So the scenario objects stay active while hidden.
        Scenarios.transform.localScale = new Vector3(0, 0, 1);
        MenuDeBase.transform.localScale = new Vector3(1, 1, 1);
        if (MenuManager.menu.soundOn)
        {
            buzz.Play();
        }
        Credits.SetActive(true);
    }

    /// <summary>
    /// Effets si souris au dessus de l'objet
    /// </summary>
    /// <param name="eventData"></param>
    public void OnPointerEnter(PointerEventData eventData)
    {
        if (MenuManager.menu.soundOn)
        {
            buzz2.Play();
        }

        // Hover scale is 1.8 and the resting scale in OnPointerExit is 1.5. Change both together
        // or the button will not return to its size.
        transform.localScale = new Vector3(1.8f, 1.8f, 1);
    }

    /// <summary>
    /// Effets si souris à quitté l'objet
    /// </summary>
    /// <param name="eventData"></param>
    public void OnPointerExit(PointerEventData eventData)
    {
        transform.localScale = new Vector3(1.5f, 1.5f, 1);
        if (MenuManager.menu.soundOn)
        {
            buzz2.Stop();
        }
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
