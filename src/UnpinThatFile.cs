/*
 * Clicking this object unpins the organisation currently targeted by FileManager.file, shows the
 * localized unpinned message, hides icone and plays the click clip when sound is on.
 */
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;

public class UnpinThatFile : MonoBehaviour
{
    public AudioClip cliquer;
    public GameObject icone;
    public TextMeshPro TxtResultatAction;
    public GameObject tampon;
    // Start is called before the first frame update
    void Start()
    {

    }

    private void OnMouseDown()
    {
        FileManager.file.cible.GetComponent<Organisationmanager>().isPinned = false;
        TxtResultatAction.text = I18n.Fields["effetsUnpinned"];
        icone.SetActive(false);
        MakeSound(cliquer);
    }

    private void MakeSound(AudioClip originalClip)
    {
        // PlayClipAtPoint plays through a temporary source at this object's position.
        if (MenuManager.menu.soundOn)
            AudioSource.PlayClipAtPoint(originalClip, transform.position);
    }

    // Update is called once per frame
    void Update()
    {
    }
}
