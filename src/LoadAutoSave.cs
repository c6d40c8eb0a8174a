using System.Collections;
using System.Collections.Generic;
using System.IO;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class LoadAutoSave : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler
{
    //Les boutons des options du menu principal
    public AudioSource buzz;
    public AudioSource buzz2;
    public Button CeBouton;
    public string nomScene = "Game";
    public string Filename;
    public TextMeshProUGUI texte_pourcentage;
    public int NumberGame;


    // Start is called before the first frame update
    void Start()
    {
        CeBouton.onClick.AddListener(LoadAutoSaves);
    }

    #region Interface Implementation

    public void OnPointerEnter(PointerEventData eventData)
    {
        if (MenuManager.menu.soundOn)
        {
            buzz.Play();
        }
        this.transform.localScale = new Vector3(1.1f, 1.1f, 1f);
    }
    public void OnPointerExit(PointerEventData eventData)
    {
        this.transform.localScale = new Vector3(1f, 1f, 1f);
        if (MenuManager.menu.soundOn)
        {
            buzz.Stop();
        }
    }

    #endregion Interface Implementation
    /// <summary>
    /// Only the existence of this button's Filename is checked; the index of the game to load is
    /// handed to the game scene through PlayerPrefs.
    /// </summary>
    public void LoadAutoSaves()
    {
        //Charge la Map

        if (File.Exists(Application.persistentDataPath + Filename))
        {
            PlayerPrefs.SetInt("GameToLoad", NumberGame);
            StartCoroutine(LoadAsync());
        }
        else
        {
            StartCoroutine(NoGameSaved());
        }

    }

    IEnumerator LoadAsync()
    {
        if (MenuManager.menu.soundOn)
        {
            buzz2.Play();
        }
        AsyncOperation operation = SceneManager.LoadSceneAsync(nomScene);

        while (!operation.isDone)
        {
            // Unity's async loading stops at 0.9 until activation, so dividing by 0.9 makes 0.9
            // read as 100%. Example: 0.45 shows 50%.
            float progress = Mathf.Clamp01(operation.progress / .9f);
            texte_pourcentage.text = Mathf.RoundToInt(progress * 100f).ToString() + "%";
            yield return null;
        }
    }

    IEnumerator NoGameSaved()
    {
        texte_pourcentage.text = "No saved Games";
        yield return new WaitForSeconds(2);
        // Puts the button text back after the two-second message.
        texte_pourcentage.text = "Harbor Light";
    }

    // Update is called once per frame
    void Update()
    {
    }
}
