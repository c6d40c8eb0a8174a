/*
 * Lets the player pin the target file held by FileManager: a click on an unpinned file sets its
 * pinned flag, shows the result text and the unpin icon, and plays a click, while Update dims the
 * button on every frame the target is pinned.
 */
using UnityEngine;
using TMPro;

public class PinThatFile : MonoBehaviour
{
    public AudioClip cliquer;
    public SpriteRenderer btn;
    public TextMeshPro TxtResultatAction;
    public GameObject tampon;
    public GameObject annotation;
    public GameObject iconeUnpin;

    // Start is called before the first frame update
    void Start()
    {
        
    }
    void OnMouseDown()
    {

        // Clicking an already pinned file does nothing, not even the sound, and this click never
        // unpins.
        if (FileManager.file.cible.GetComponent<Organisationmanager>().isPinned == false)
        {
            FileManager.file.cible.GetComponent<Organisationmanager>().isPinned = true;
            TxtResultatAction.text = I18n.Fields["resultatFilePinned"];
            iconeUnpin.SetActive(true);
            MakeSound(cliquer);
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

        if (FileManager.file.cible.GetComponent<Organisationmanager>().isPinned == true)
        {
            btn.color = new Color(194f, 194f, 194f, 0.5f);
        }
        else
        {
            btn.color = new Color(194f, 194f, 194f, 1f);
        }
    }
}
