/*
 * Closes an opened confidential document and returns to the confidential files list. It hides
 * every document view, collapses this cancel button and the folder's cancel button, and shows the
 * first-level cancel button again. It then sets the scene to "ConfidentialFiles" and has
 * HooversFileManager reload its panel.
 */
using UnityEngine;
using UnityEngine.UI;


public class CloseSecretFilesDeux : MonoBehaviour
{
    public static CloseSecretFilesDeux CancelButton;
    public Button cancelSecretFilesDeux, cancelSecretFiles;
    public GameObject openedFiles, openedFilesRapportsBureaux, rapport, dossierOrga;
    public Button cancelDossier;

    void Start()
    {
        CancelButton = this;
        cancelSecretFilesDeux.onClick.AddListener(ExitFile);
    }

    public void ExitFile()
    {
        // Only acts while a document or the blue file is open, which keeps the scene state
        // consistent.
        if (VariablesUnivers.univers.SceneActive == "OpenedConfidentialFiles" || VariablesUnivers.univers.SceneActive == "OpenedBlueFile")
        {
            cancelSecretFilesDeux.transform.localScale = new Vector3(0, 0, 1);
            cancelDossier.transform.localScale = new Vector3(0, 0, 1);

            // Scale 1.25 shows the list-level cancel button, which CloseSecretFiles.ExitFiles then
            // uses to leave the files entirely.
            cancelSecretFiles.transform.localScale = new Vector3(1.25f, 1.25f, 1);
            rapport.SetActive(false);
            openedFiles.SetActive(false);
            openedFilesRapportsBureaux.SetActive(false);
            dossierOrga.SetActive(false);
            VariablesUnivers.univers.SceneActive = "ConfidentialFiles";
            HooversFileManager.secretHooverFiles.LoadPanel();
        }
    }
    void Update()
    {

    }
}
