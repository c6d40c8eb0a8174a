using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds only inspector references for leaving the office and leaving a file. No listeners are
/// registered here.
/// </summary>
public class CancelWindowButton : MonoBehaviour
{

    //Sortir Agence retour carte
    [Header("Sortir Agence retour carte")]
    public GameObject mapwindow;
    public GameObject officewindow;
    public Button menacekkk;
    public Button closeOfficePanel;
    public Button closeMap;
    public GameObject Sac;
    public GameObject Dialogue;

    public GameObject Arrow1;
    public GameObject Arrow2;
    public Vector3 CameraVector;
    public float orthoCamSize = 7;


    //Sortir Dossier retour agence
    [Header("Sortir Dossier retour agence")]
    public GameObject nomagence;
    public AudioClip brouhaha;
    public GameObject Panel_Agence;
    public GameObject Dossiers;
    public Button ButtonExitDossier;

    public Button ButtonQuantico;

    public GameObject tampon;
    public GameObject scripture;
    public GameObject Feuille;


    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }
}
