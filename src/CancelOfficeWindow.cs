/*
 * Closes the office panel and returns to the map. The instance registers itself in the static
 * CancelButton and stores the camera position in Awake. On a click of closeOfficePanel it swaps
 * windows and buttons, refreshes the map and restores that position with an orthographic size of
 * orthoCamSize.
 */
using UnityEngine;
using UnityEngine.UI;

public class CancelOfficeWindow : MonoBehaviour
{
    public static CancelOfficeWindow CancelButton;
    public GameObject mapwindow;
    public GameObject officewindow;
    public Button menacekkk;
    public Button closeOfficePanel;
    public Button closeMap;
    public GameObject Sac;
    public GameObject Dialogue;

    public GameObject Arrow1;
    public GameObject Arrow2;

    public float orthoCamSize = 7;

    public Vector3 CameraVector;

    private void Awake()
    {
        CancelButton = this;
        // Captured once in Awake, so ExitOffice returns the camera to where it was when this
        // object loaded.
        CameraVector = Camera.main.transform.position;
    }

    // Start is called before the first frame update
    void Start()
    {
        closeOfficePanel.onClick.AddListener(ExitOffice);
    }

    //Exitoffice
    public void ExitOffice()
    {
        // Does nothing unless the active scene value is FBIOffice.
        if (VariablesUnivers.univers.SceneActive == "FBIOffice")
        {
            Dialogue.SetActive(false);
            Arrow1.SetActive(false);
            Arrow2.SetActive(false);
            mapwindow.SetActive(true);
            Sac.SetActive(true);

            officewindow.SetActive(false);
            menacekkk.transform.localScale = new Vector3(1, 1, 1);
            closeMap.transform.localScale = new Vector3(2.25f, 2.25f, 1);
            // Zero scale hides the close button while the map controls are scaled back up.
            closeOfficePanel.transform.localScale = new Vector3(0, 0, 0);
            VariablesUnivers.univers.SceneActive = "Carte";
            // SceneActive is set to Carte before the map refresh calls and again after the camera
            // reset.
            MapManager.mapManager.Majcarte();
            MapManager.mapManager.KeepLastSelectedToggledOption();
            Camera.main.transform.position = CameraVector;
            Camera.main.orthographicSize = orthoCamSize;
            VariablesUnivers.univers.SceneActive = "Carte";
        }
        
    }

    // Update is called once per frame
    void Update()
    {

    }

}
