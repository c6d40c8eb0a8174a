/*
 * Opens the wiki panel in place of the dossier, either from a click on this collider or through
 * the public OpenWiki. It plays a click sound when sound is on and shows the localized base title
 * and text. It also swaps the visible exit button by scaling the wiki one to 2.25 and the dossier
 * one to zero.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Wiki_Open : MonoBehaviour
{
    public GameObject DossierPanel;
    public GameObject WikiPanel;

    public AudioClip cliquer;
    public Button ButtonExitWiki;
    public Button ButtonExitDossier;
    public TextMeshPro TMPTitreAction;
    public TextMeshPro TMPTexteAction;

    // Start is called before the first frame update
    void Start()
    {
        
    }
    private void OnMouseDown()
    {
        OpenWiki();
    }
    public void OpenWiki() {
        MakeSound(cliquer);
        TMPTitreAction.text = I18n.Fields["WikiTitreBase"];
        // These replacements turn 'İ', the private-use character U+F8FF and lowercase 'i' into
        // 'I'; other lowercase letters stay unchanged.
        TMPTitreAction.text = TMPTitreAction.text.Replace('İ', 'I');
        TMPTitreAction.text = TMPTitreAction.text.Replace('\uF8FF', 'I');
        TMPTitreAction.text = TMPTitreAction.text.Replace('i', 'I');

        TMPTexteAction.text = I18n.Fields["WikiTexteBase"];
        WikiPanel.SetActive(true);
        ButtonExitWiki.transform.localScale = new Vector3(2.25f, 2.25f, 1f);
        ButtonExitDossier.transform.localScale = new Vector3(0f, 0f, 0f);
        DossierPanel.SetActive(false);
    }
    void MakeSound(AudioClip originalClip)
    {
        if (MenuManager.menu.soundOn)
        {
            AudioSource.PlayClipAtPoint(originalClip, transform.position);
        }
    }
        // Update is called once per frame
        void Update()
    {
        
    }
}
