/*
 * Closes the newspaper and returns to the office scene. It hides the journal panels, plays a page
 * sound, and restores the next-turn button and both gauges while collapsing the journal's cancel
 * button. It also resets the desk newspaper sprite to News_a.
 */
using UnityEngine;
using UnityEngine.UI;

public class closenewspaper : MonoBehaviour
{
    public static closenewspaper CancelButton;
    public GameObject journal;
    public GameObject informationjournal;
    public AudioClip page;
    public Button ButtonExitJournal;
    public Button nextturn, canceljournal;
    public SpriteRenderer NewsSpriteRenderer;
    public Sprite News_a;
    public GameObject jaugeConfiance, jaugeSelfControl, sceneOffice;
    void Start()
    {
        CancelButton = this;
        ButtonExitJournal.onClick.AddListener(ExitJournal);
    }

    /// <summary>
    /// Unlike the file-closing scripts, this runs on every click, whatever SceneActive currently
    /// holds.
    /// </summary>
    public void ExitJournal()
    {
        journal.SetActive(false);
        informationjournal.SetActive(false);
        MakeSound(page);
        sceneOffice.SetActive(true);
        nextturn.transform.localScale = new Vector3(1, 1, 1);
        canceljournal.transform.localScale = new Vector3(0, 0, 1);
        VariablesUnivers.univers.SceneActive = "OfficeHoover";
        jaugeConfiance.transform.localScale = new Vector3(1, 1, 1);
        jaugeSelfControl.transform.localScale = new Vector3(1, 1, 1);
        NewsSpriteRenderer.sprite = News_a;
    }

    /// <summary>
    /// The sound is skipped entirely when the menu's sound setting is off.
    /// </summary>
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
