/*
 * Wires two arrow buttons to scroll every active object tagged FileToClean by a step of 0.25
 * through its ScrollFilesList component, and hides the button group outside the FBIOffice scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class ScrollFileListButton : MonoBehaviour
{
    public Button Arrowup;
    public Button Arrowdown;

    public GameObject Buttons;

    void Start()
    {
        Arrowup.onClick.AddListener(ScrollUp);
        Arrowdown.onClick.AddListener(ScrollDown);
    }

    void ScrollUp()
    {
        foreach (GameObject FileToClean in GameObject.FindGameObjectsWithTag("FileToClean"))
        {
            FileToClean.GetComponent<ScrollFilesList>().JustScrollArrowUp(0.25f);
        }
    }

    void ScrollDown()
    {
        foreach (GameObject FileToClean in GameObject.FindGameObjectsWithTag("FileToClean"))
        {
            FileToClean.GetComponent<ScrollFilesList>().JustScrollArrowDown(0.25f);

        }
    }
    void Update()
    {
        // This only hides the buttons; nothing here turns Buttons back on when SceneActive returns
        // to FBIOffice.
        if (VariablesUnivers.univers.SceneActive != "FBIOffice") { Buttons.SetActive(false);  }
    }
}
