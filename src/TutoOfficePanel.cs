using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Shows the office help line as soon as the panel starts.
/// </summary>
public class TutoOfficePanel : MonoBehaviour
{
    public TextMeshProUGUI zoneTexte;
    // Start is called before the first frame update
    void Start()
    {
        zoneTexte.text = I18n.Fields["txtTuto55"];
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
