/*
 * Registers ExitMap on the close button. ExitMap acts only while SceneActive is "Carte", the value
 * MapManager sets when it opens the map. It then swaps the map window for the office, restores the
 * gauges and next-turn button, resets the phone camera, sets SceneActive back to the office and
 * checks for a new call.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Closes the map and goes back to the office.
/// </summary>
public class cancelwindows : MonoBehaviour
{
    public static cancelwindows CancelButton;
    public Button closeMap;
    public GameObject mapwindow;
    public GameObject sceneOffice;
    public GameObject jaugeConfiance, jaugeSelfControl;
    public Button nextturn;

    void Awake()
    {
        CancelButton = this;
    }

    void Start()
    {
        closeMap.onClick.AddListener(ExitMap);
    }

    public void ExitMap()
    {
        if (VariablesUnivers.univers.SceneActive == "Carte")
        {
            mapwindow.SetActive(false);
            sceneOffice.SetActive(true);
            jaugeConfiance.transform.localScale = new Vector3(1, 1, 1);
            jaugeSelfControl.transform.localScale = new Vector3(1, 1, 1);
            nextturn.transform.localScale = new Vector3(1, 1, 1);
            // Scale zero hides the close button while it stays active; MapManager's OnMouseDown
            // sets it back to 2.25 when the map opens.
            closeMap.transform.localScale = new Vector3(0, 0, 0);
            PhoneManager.phone.ResetCamPosition();
            VariablesUnivers.univers.SceneActive = "OfficeHoover";
            PhoneManager.phone.verifierSiNouvelAppel();
        }
    }
}
