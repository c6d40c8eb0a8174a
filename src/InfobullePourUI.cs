using UnityEngine;
using UnityEngine.EventSystems;
using TMPro;
using UnityEngine.UI;

/// <summary>
/// Shows a localized tooltip while the pointer is over a UI element. Actionable buttons that are
/// not interactable show a different key.
/// </summary>
public class InfobullePourUI : MonoBehaviour, IPointerExitHandler,
   IPointerEnterHandler
{
    //The contents of the button
    public string texteInfobulle;
    //The place for the Info Text
    public TextMeshProUGUI TexteInfo;
    //The panel that will contain the Info (Fix position according to the icon)
    public GameObject infobulle;
    public bool isActionable;
    public Button boutonUi;
    public string texteInfobulleNotActivable;
    public float ajustInfobulleX = -120f;
    public float ajustInfobulleY = 30f;

    // Start is called before the first frame update
    void Start()
    {
    }

    //Detect if the Cursor starts to pass over the GameObject
    public void OnPointerEnter(PointerEventData eventData)
    {
        infobulle.SetActive(true);
        infobulle.GetComponent<PositionInfobulle>().ajustX = ajustInfobulleX;
        infobulle.GetComponent<PositionInfobulle>().ajustY = ajustInfobulleY;
        if (isActionable)
        {
            if (!boutonUi.interactable)
            {
                // Both texte fields are I18n keys, not the displayed text, so each must exist in
                // the loaded language.
                TexteInfo.text = I18n.Fields[texteInfobulleNotActivable];
            }
            else
            {
                TexteInfo.text = I18n.Fields[texteInfobulle];
            }
        }
        else
        {
            TexteInfo.text = I18n.Fields[texteInfobulle];
        }
    }

    //Detect when Cursor leaves the GameObject
    public void OnPointerExit(PointerEventData eventData)
    {
        // On exit the offsets go back to 55/30, the values other tooltips find when they do not
        // set their own.
        infobulle.GetComponent<PositionInfobulle>().ajustX = 55f;
        infobulle.GetComponent<PositionInfobulle>().ajustY = 30f;
        infobulle.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
    }
}
