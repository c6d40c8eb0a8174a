using TMPro;
using UnityEngine;

/// <summary>
/// Sets its text once at Start from I18n using TextId, on the UI or world text field chosen by
/// isUI. The text is not refreshed if the language changes later.
/// </summary>
public class I18nTextTranslator : MonoBehaviour
{
    public string TextId;
    public bool isUI = true;
    public TextMeshProUGUI zoneTexte;
    public TextMeshPro zoneTexteMonde;

    // Start is called before the first frame update
    void Start()
    {
        AfficheTexte();    
    }

    void Awake()
    {
    }

    void AfficheTexte()
    {
        if (isUI)
        {
            zoneTexte.text = I18n.Fields[TextId];
        }
        else
        {
            zoneTexteMonde.text = I18n.Fields[TextId];
        }
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
