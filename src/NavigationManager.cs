/*
 * Turns a Backspace or Return key press into a "back" action. The action is chosen from the scene
 * name in VariablesUnivers.univers.SceneActive, and each name calls the exit method of its own
 * cancel button.
 */
using UnityEngine;

public class NavigationManager : MonoBehaviour
{
    bool ReturnPressed;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    public void NavigationArriere()
    {
        // A scene name not listed here does nothing. Both opened-file states close through the
        // same ExitFile call.
        switch (VariablesUnivers.univers.SceneActive)
        {
            case "FBIOffice":
                CancelOfficeWindow.CancelButton.ExitOffice();
                break;
            case "Carte":
                cancelwindows.CancelButton.ExitMap();
                break;
            case "Journal":
                closenewspaper.CancelButton.ExitJournal();
                break;
            case "Dossier":
                ReturnToAgency.ExitAgencyButton.ExitDossier();
                break;
            case "ConfidentialFiles":
                CloseSecretFiles.CancelButton.ExitFiles();
                break;
            case "OpenedConfidentialFiles":
                CloseSecretFilesDeux.CancelButton.ExitFile();
                break;
            case "OpenedBlueFile":
                CloseSecretFilesDeux.CancelButton.ExitFile();
                break;
        }
    }

    // Update is called once per frame
    void Update()
    {
        
        // GetKeyDown is true only on the frame the key goes down. ReturnPressed is set on that
        // frame and cleared on the next frame with no key-down of either key.
        if (Input.GetKeyDown("backspace") || Input.GetKeyDown("return"))
        {
            if (ReturnPressed == false)
            {
                ReturnPressed = true;
                NavigationArriere();
            }
        }
        else
        {
            ReturnPressed = false;
        }
    }
}
