using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class ReturnToDossier : MonoBehaviour

{
    public Button ButtonExitWiki;
    public Button ButtonExitDossier;
    public GameObject PanelWiki;
    public GameObject PanelDossier;
    // Start is called before the first frame update
    void Start()
    {
        ButtonExitWiki.onClick.AddListener(ExitWiki);
    }

    /// <summary>
    /// Back from the wiki to the file, restoring the file's exit button at its shown scale.
    /// </summary>
    void ExitWiki()
    {
            PanelDossier.SetActive(true);
            PanelWiki.SetActive(false);
            ButtonExitWiki.transform.localScale = new Vector3(0f, 0f, 0f);
            ButtonExitDossier.transform.localScale = new Vector3(2.25f, 2.25f, 1f);      
    }


    // Update is called once per frame
    void Update()
    {
        
    }
}
