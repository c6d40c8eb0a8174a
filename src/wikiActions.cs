/*
 * Clicking this object plays a click sound when sound is on and writes the localized strings for
 * the keys TitreAction and TexteAction into the two assigned text fields, so each entry needs only
 * its two keys set.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class wikiActions : MonoBehaviour
{
    public AudioClip cliquer;
    public TextMeshPro TMPTitreAction;
    public TextMeshPro TMPTexteAction;

    public string TitreAction;
    public string TexteAction;
    // Start is called before the first frame update
    void Start()
    {
        
    }
    private void OnMouseDown()
    {
        MakeSound(cliquer);
        TMPTitreAction.text = I18n.Fields[TitreAction];
        TMPTexteAction.text = I18n.Fields[TexteAction];

    }
    void MakeSound(AudioClip originalClip)
    {
        if (MenuManager.menu.soundOn)
        {
            AudioSource.PlayClipAtPoint(originalClip, transform.position);
        }
    }

    public void ActivateActions()
    {

    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
