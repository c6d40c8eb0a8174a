/*
 * Holds one office's data, which OfficeManager and OfficeWindowManager read and write:
 * localisation keys for its name and history, report text and flags, agent counts, icon objects
 * and its SAC. It has no behaviour of its own.
 */
using UnityEngine;

public class OfficeStats : MonoBehaviour
{
    public string officename;
    public string officehistory;
    public string officenotes;
    public string officerapport;
    public bool isOfficerapport;
    public bool nouveauRapport;
    /// <summary>
    /// When this is false, loading the office window opens the report by itself. Oppenrapport sets
    /// it to true.
    /// </summary>
    public bool RapportAgenceLu;

    [Space(10)]
    public Transform zonemenace;
    public SpriteRenderer opacitemenace;

    public GameObject attentionRapport;
    public GameObject infoMenottes;

    [Space(10)]
    public AudioClip brouhaha;

    public int nbre_total_agents;
    public int agents_disponibles;
    public int agents_utilises;

    [Space(10)]
    public GameObject TribunalRipoux;
    public GameObject Braquages;
    public GameObject VolAutomobiles;
    public GameObject TraficMarchandises;

    [Space(10)]
    public bool IsInConfederateState;

    [Space(15)]
    public bool isNewOrga;
    public GameObject infoNewOrga;

    public GameObject infoMenaceImminente;
    public GameObject infoPinned;


    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// The window matches turnbull, barney, mickey or maraud. Any other value, including empty,
    /// shows the unknown portrait.
    /// </summary>
    [Space(10)]
    public string SAC = "";
}
