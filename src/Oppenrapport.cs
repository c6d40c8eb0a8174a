using UnityEngine;

/// <summary>
/// Opens the activity report and hides its button.
/// </summary>
public class Oppenrapport : MonoBehaviour
{
    public GameObject rapport;
    public GameObject bouton;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    void OnMouseDown()
        {
        rapport.SetActive(true);
        bouton.SetActive(false);
        // Sets RapportAgenceLu to false, so on the next load the report panel is shown open again.
        OfficeWindowManager.Manager.ActiveOffice.GetComponent<OfficeStats>().RapportAgenceLu = false;

    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
