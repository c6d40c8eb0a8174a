/*
 * A clickable newspaper sprite. It shows News_a while the mouse is over it and News_b when the
 * mouse leaves. A click is ignored while FadeOff.Fadingcitation.animIsOn is true. Otherwise it
 * opens the journal, sets SceneActive to "Journal" so the back key routes to the journal exit,
 * hides the office, and mutes the shared audio source.
 */
using UnityEngine;
using UnityEngine.UI;

public class NewspaperManager : MonoBehaviour
{
    public AudioClip page;
    public SpriteRenderer NewsSpriteRenderer;
    public Sprite News_a;
    public Sprite News_b;
    public GameObject journal;
    public Image Panel_Texte;
    public Button nextturn;
    public Button canceljournal;
    public GameObject jaugeConfiance;
    public GameObject jaugeSelfControl;
    public GameObject sceneOffice;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    void OnMouseDown()
    {
        if (FadeOff.Fadingcitation.animIsOn == false)
        {
        MakeSound(page);

        journal.SetActive(true);

        // These items are hidden by scaling them to zero rather than deactivating them. The cancel
        // button is shown at 2.25 scale.
        Panel_Texte.transform.localScale = new Vector3(0f, 0f, 1f);
        nextturn.transform.localScale = new Vector3(0f, 0f, 1f);
        canceljournal.transform.localScale = new Vector3(2.25f, 2.25f, 1f);

        VariablesUnivers.univers.SceneActive = "Journal";

        jaugeConfiance.transform.localScale = new Vector3(0f, 0f, 1f);
        jaugeSelfControl.transform.localScale = new Vector3(0f, 0f, 1f);
        sceneOffice.SetActive(false);
        VariablesUnivers.univers.audioSource.mute = true;
        }
    }
    
    /// <summary>
    /// PlayClipAtPoint plays the clip on a temporary object at this position.
    /// </summary>
    void MakeSound(AudioClip originalClip)
    {
        if (MenuManager.menu.soundOn)
        {
            AudioSource.PlayClipAtPoint(originalClip, transform.position);
        }
    }

    void OnMouseOver()
    {
        NewsSpriteRenderer.sprite = News_a;
    }

    // When mouse exit
    void OnMouseExit()
    {
        NewsSpriteRenderer.sprite = News_b;
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
