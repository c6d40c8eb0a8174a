/*
 * Drives a menu difficulty picker stored in PlayerPrefs under "difficulty", with 0 for Normal, 1
 * for Hard and 2 for Hardcore. Buttons are shown and hidden by scaling them between (1,1,1) and
 * (0,0,1) rather than deactivating them. The selected option is marked by prefixing its label with
 * "x  ". Start wires every click handler, then marks the stored choice.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class DifficultyManager : MonoBehaviour
{
    public Button Menu;
    public Button Difficulty;
    public Button Normal;
    public Button Hard;
    public Button Hardcore;
    public LanguageManager langue;
    public TextMeshProUGUI texte_Normal;
    public TextMeshProUGUI texte_Hard;
    public TextMeshProUGUI texte_Hardcore;
    // Start is called before the first frame update
    private void Start()
    {
        Menu.onClick.AddListener(ToggleOffDifficulty);
        Difficulty.onClick.AddListener(ToggleSetDifficulty);
        Normal.onClick.AddListener(SetDifficultyNormal);
        Hard.onClick.AddListener(SetDifficultyHard);
        Hardcore.onClick.AddListener(SetDifficultyHardcore);
        setSelection();
    }
    /// <summary>
    /// A missing key reads as 0, so Normal is marked. Only the chosen label is rewritten and the
    /// others keep their scene text. A stored value outside 0 to 2 marks nothing.
    /// </summary>
    private void setSelection()
    {
        int i = PlayerPrefs.GetInt("difficulty", 0);
        if (i == 0)
        {
            texte_Normal.text = "x  Normal";
        }
        else if (i == 1)
        {
            texte_Hard.text = "x  Hard";
        }
        else if (i == 2)
        {
            texte_Hardcore.text = "x  Hardcore";
        }
    }
    /// <summary>
    /// Always hides the three options. It then flips the Difficulty button itself, using an exact x
    /// scale of 1 as "visible".
    /// </summary>
    public void ToggleOffDifficulty()
    {
        Normal.transform.localScale = new Vector3(0, 0, 1);
        Hard.transform.localScale = new Vector3(0, 0, 1);
        Hardcore.transform.localScale = new Vector3(0, 0, 1);
        if (Difficulty.transform.localScale.x == 1)
        {
            Difficulty.transform.localScale = new Vector3(0, 0, 1);
        }
    else
        {
            Difficulty.transform.localScale = new Vector3(1, 1, 1);
        }
       
    }
    public void ToggleSetDifficulty() 
    { 
    // Closes the language list first, so both lists are never open together.
    langue.ToggleSetLanguageOff();
    // Normal's scale stands for the whole group, since all three are always scaled together.
    if (Normal.transform.localScale.x == 1)
        {
            ToggleSetDifficultyOff();
        }
        else
        {
            Normal.transform.localScale = new Vector3(1, 1, 1);
            Hard.transform.localScale = new Vector3(1, 1, 1);
            Hardcore.transform.localScale = new Vector3(1, 1, 1);
        }
    }
    public void ToggleSetDifficultyOff()
    {
        Normal.transform.localScale = new Vector3(0, 0, 1);
        Hard.transform.localScale = new Vector3(0, 0, 1);
        Hardcore.transform.localScale = new Vector3(0, 0, 1);
    }
    public void SetDifficultyNormal()
    {
        // Each setter writes the preference and rewrites all three labels, so exactly one label
        // carries the marker after any choice.
        PlayerPrefs.SetInt("difficulty", 0);
        texte_Normal.text = "x  Normal";
        texte_Hard.text = "Hard";
        texte_Hardcore.text = "Hardcore";
    }
    public void SetDifficultyHard()
    {
        PlayerPrefs.SetInt("difficulty", 1);
        texte_Normal.text = "Normal";
        texte_Hard.text = "x  Hard";
        texte_Hardcore.text = "Hardcore";
    }
    public void SetDifficultyHardcore()
    {
        PlayerPrefs.SetInt("difficulty", 2);
        texte_Normal.text = "Normal";
        texte_Hard.text = "Hard";
        texte_Hardcore.text = "x  Hardcore";
    }
    // Update is called once per frame
    private void Update()
    {

    }
}
