using System.Collections;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Starts a new game with the scenario picked in the menu; a button left at year 0 starts the
/// tutorial.
/// </summary>
public class BoutonMenuManager : MonoBehaviour
{
    public Button CeBouton;
    public AudioSource buzz2;
    public TextMeshProUGUI texte_pourcentage;
    public string nomScene = "Game";
    public int scenarioYear;
    public int scenarioEndYear;

    void Start()
    {
        CeBouton.onClick.AddListener(LancerPartie);
    }

    public void LancerPartie()
    {
        PlayerPrefs.SetInt("scenario", scenarioYear);
        PlayerPrefs.SetInt("scenarioEnd", scenarioEndYear);
        // Aucune sauvegarde à charger : la difficulté s'applique
        PlayerPrefs.SetInt("GameToLoad", 0);
        StartCoroutine(LoadAsync());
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
            float progress = Mathf.Clamp01(operation.progress / .9f);
            texte_pourcentage.text = Mathf.RoundToInt(progress * 100f).ToString() + "%";
            yield return null;
        }
    }
}
