using UnityEngine;

/// <summary>
/// Settings shared by both scenes: every sound of the game plays only while soundOn is true.
/// </summary>
public class MenuManager : MonoBehaviour
{
    public static MenuManager menu;

    public bool soundOn = true;

    // La lumière qui attire l'oeil sur le menu en jeu
    public GameObject MenuLight;

    void Awake()
    {
        menu = this;
    }

    public void ToggleMenuLight()
    {
        MenuLight.SetActive(!MenuLight.activeSelf);
    }
}
