/*
 * A scenario button in the scenario menu. Clicking it makes it the only highlighted MenuScenario
 * under MenuScenarios, shows its illustration and localized description, plays a click when sound
 * is on, and hands its start and end years to launchManager. Hovering scales it up by 10%, and
 * Update re-applies the highlight from Selected every frame.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using UnityEngine.EventSystems;

public class MenuScenario : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler
{
    public Image ImageScenario;
    public Image ImageBtn;
    public TextMeshProUGUI texteBouton;
    public TextMeshProUGUI texteScenario;
    public bool Selected = false;
    public Button CeBouton;
    public GameObject MenuScenarios;
    public string stringBtn;
    public string stringScenario;
    public Sprite Illustration;
    public AudioSource clic;
    public int scenarioyearStart;
    public int scenarioyearEnd;
    public BoutonMenuManager launchManager;


    // Start is called before the first frame update
    void Start()
    {
        SetBtnAspect();
        // The label comes from I18n.Fields using the key in stringBtn.
        texteBouton.text = I18n.Fields[stringBtn];
        CeBouton.onClick.AddListener(select);

    }

    /// <summary>
    /// Hover grows the button to 1.1 in x and y, and OnPointerExit resets it to 1. The z scale
    /// stays at 1.
    /// </summary>
    public void OnPointerEnter(PointerEventData eventData)
    {

        // Appliquer la nouvelle échelle à l'objet
        transform.localScale = new Vector3(1.1f, 1.1f, 1f);

    }

    public void OnPointerExit(PointerEventData eventData)
    {
        // Appliquer la nouvelle échelle à l'objet
        transform.localScale = new Vector3(1f, 1f, 1f);

    }

    public void SetBtnAspect()
    {
        if (Selected == true)
        {
            ImageBtn.enabled = true;
        }
        else
        {
            ImageBtn.enabled = false;
        }
    }

    /// <summary>
    /// Every scenario found is cleared first, this one included, and then this one is set. If this
    /// button is among them, it ends up as the only one marked.
    /// </summary>
    public void SetAllBtnAspect()
    {
        // GetComponentsInChildren also returns a MenuScenario on MenuScenarios itself. Scenarios
        // on inactive objects are skipped.
        MenuScenario[] scenarios = MenuScenarios.GetComponentsInChildren<MenuScenario>();
        for (int i = 0; i < scenarios.Length; i++)
        {
            scenarios[i].Selected = false;
            scenarios[i].ImageBtn.enabled = false;
        }
        Selected = true;
        ImageBtn.enabled = true;
    }

    public void select()
    {
        SetAllBtnAspect();
        ImageScenario.sprite = Illustration;
        texteScenario.text = I18n.Fields[stringScenario];
        if (MenuManager.menu.soundOn)
        {
            clic.Play();
        }
        // The last button clicked sets both years on launchManager.
        launchManager.scenarioYear = scenarioyearStart;
        launchManager.scenarioEndYear = scenarioyearEnd;
    }

    // Update is called once per frame
    void Update()
    {
        // Because of this per-frame refresh, setting Selected from elsewhere is enough to update
        // the highlight.
        SetBtnAspect();
    }
}
