using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;

public class TutoQuantico : MonoBehaviour
{
    public TextMeshProUGUI zoneTexte;

    // Start is called before the first frame update
    void Start()
    {
    }


    /// <summary>
    /// Clicking this object's collider replaces the help text with line 56.
    /// </summary>
    private void OnMouseDown()
    {
        zoneTexte.text = I18n.Fields["txttuto56"];
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
