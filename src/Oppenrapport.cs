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
        // The opened report counts as read, so the next load does not open it again by itself.
        OfficeWindowManager.Manager.ActiveOffice.GetComponent<OfficeStats>().RapportAgenceLu = true;

    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
