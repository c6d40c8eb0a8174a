using UnityEngine;

/// <summary>
/// Clicking the office report collapses it into its reduced form and marks it read for the active
/// office.
/// </summary>
public class RapportManager : MonoBehaviour
{
    public GameObject rapport;
    public GameObject rapportReduit;

    // Start is called before the first frame update

    void Start()
    {
        
    }

    void OnMouseDown()
    {
        rapport.SetActive(false);
        rapportReduit.SetActive(true);
        OfficeWindowManager.Manager.ActiveOffice.GetComponent<OfficeStats>().RapportAgenceLu = true;
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
