/*
 * Shows a localized tooltip while the mouse is over this object and, on click, writes a localized
 * help text into Rapport, either at once or revealed in steps by the DefileText coroutine. Both
 * keys must exist in I18n.Fields. MachineAEcrire is switched on for the length of the reveal and
 * also acts as the busy flag that OnMouseDown checks before starting another reveal.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class HelpOnClickDossier : MonoBehaviour
{
    public TextMeshPro Rapport;
    public string texteAide;
    public string texteInfobulle;
    public GameObject MachineAEcrire;
    public GameObject infobulle;
    public TextMeshProUGUI TexteInfo;
    public float speed = .2f;
    public bool helponclick = true;
    public float ajustInfobulleX = 55;
    public float ajustInfobulleY = 30;
    public bool instantDisplay = false;

    void Awake()
    {
    }

    void Start()
    {
    }

    private void OnMouseOver()
    {
        infobulle.SetActive(true);
        infobulle.GetComponent<PositionInfobulle>().ajustX = ajustInfobulleX;
        infobulle.GetComponent<PositionInfobulle>().ajustY = ajustInfobulleY;
        TexteInfo.text = I18n.Fields[texteInfobulle];
    }
    private void OnMouseExit()
    {
        infobulle.SetActive(false);
    }
    private void OnMouseDown()
    {
        if (helponclick)
        {
            if (instantDisplay)
            {
                Rapport.text = I18n.Fields[texteAide];
                return;
            }
            else
            {
                if (!MachineAEcrire.activeSelf)
                {
                    StartCoroutine(DefileText());
                }
            }
        }
        else
        {
            infobulle.SetActive(false);
        }
    }

    public IEnumerator DefileText()
    {
        yield return new WaitForSeconds(speed);
        Rapport.text = I18n.Fields[texteAide];
        string temp = Rapport.text;
        int nbChar = Rapport.text.Length;
        MachineAEcrire.SetActive(true);
        // Starting at 1 and stepping by 20, the loop jumps to the full length once i reaches
        // nbChar - 24, so no short tail is left for a last step; for 50 characters it shows 1,
        // then 21, then all 50 and stops.
        for (int i = 1; i < nbChar;)
        {
            yield return new WaitForSeconds(speed);
            if (i >= (nbChar - 24))
            {
                i = nbChar;
            }

            Rapport.text = temp.Substring(0, i);
            i = i + 20;
        }

        MachineAEcrire.SetActive(false);
    }

    void Update()
    {
    }
}
