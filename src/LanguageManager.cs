/*
 * Runs the main-menu language picker. Buttons are shown and hidden by scaling them to 1 or 0
 * rather than by deactivating them. Choosing a language stores its code under the PlayerPrefs key
 * "langue", then calls I18n.LoadLanguage and AcceuilSetUp.Setup.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class LanguageManager : MonoBehaviour
{
    public Button Menu;
    public Button Language;
    public Button Default;
    public Button French;
    public Button English;
    public AcceuilSetUp setup;
    public DifficultyManager difficulty;

    // Start is called before the first frame update
    void Start()
    {
        // Listeners are added once in Start; calling Start again would add duplicate handlers.
        Menu.onClick.AddListener(ToggleOffLanguage);
        Language.onClick.AddListener(ToggleSetLanguage);
        Default.onClick.AddListener(SetLangDefault);
        French.onClick.AddListener(SetLangFrench);
        English.onClick.AddListener(SetLangEnglish);
    }

    /// <summary>
    /// Always hides the three language options, then flips the Language button between shown and
    /// hidden. The test is an exact match on localScale.x == 1.
    /// </summary>
    public void ToggleOffLanguage()
    {
        Default.transform.localScale = new Vector3(0f, 0f, 1);
        French.transform.localScale = new Vector3(0f, 0f, 1);
        English.transform.localScale = new Vector3(0f, 0f, 1);
        if (Language.transform.localScale.x == 1)
        {
            Language.transform.localScale = new Vector3(0f, 0f, 1);
        }
        else
        {
            Language.transform.localScale = new Vector3(1f, 1f, 1);
        }
    }

    public void ToggleSetLanguage()
    {
        // Closes the difficulty options first, so that menu and the language options are never
        // open together.
        difficulty.ToggleSetDifficultyOff();
        if (Default.transform.localScale.x == 1)
        {
            ToggleSetLanguageOff();
        }
        else
        {
            Default.transform.localScale = new Vector3(1f, 1f, 1);
            French.transform.localScale = new Vector3(1f, 1f, 1);
            English.transform.localScale = new Vector3(1f, 1f, 1);
        }
    }

    public void ToggleSetLanguageOff()
    {
        Default.transform.localScale = new Vector3(0f, 0f, 1);
        French.transform.localScale = new Vector3(0f, 0f, 1);
        English.transform.localScale = new Vector3(0f, 0f, 1);
    }

    /// <summary>
    /// The three setters differ only in the stored value; each then reloads I18n and calls
    /// setup.Setup so the menu texts are rebuilt.
    /// </summary>
    public void SetLangDefault()
    {
        PlayerPrefs.SetString("langue", "");
        I18n.LoadLanguage();
        setup.Setup();
    }

    public void SetLangFrench()
    {
        PlayerPrefs.SetString("langue", "FR");
        I18n.LoadLanguage();
        setup.Setup();
    }

    public void SetLangEnglish()
    {
        PlayerPrefs.SetString("langue", "EN");
        I18n.LoadLanguage();
        setup.Setup();
    }

    // Update is called once per frame
    void Update()
    {

    }
}
