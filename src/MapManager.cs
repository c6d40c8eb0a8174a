using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The map of the offices: opened from the office, it redraws each office's badge, markers and
/// threat zone, keeps the top ten threats and the threat option chosen for the SAC advisor.
/// </summary>
public class MapManager : MonoBehaviour
{
    public static MapManager mapManager;

    public GameObject mapwindow;
    public GameObject sceneOffice;
    public GameObject DialogueBox;
    public Button closeMap;

    [Header("Options de menace")]
    public Button menacemafia;
    public Button menacepc;
    public Button menacekkk;
    public Button menacecrime;
    public Button menacesImminentes;
    public string derniereMenace = "";

    void Awake()
    {
        mapManager = this;
    }

    void Start()
    {
        menacemafia.onClick.AddListener(() => ChoisirMenace("mafia"));
        menacepc.onClick.AddListener(() => ChoisirMenace("pc"));
        menacekkk.onClick.AddListener(() => ChoisirMenace("kkk"));
        menacecrime.onClick.AddListener(() => ChoisirMenace("crime"));
        menacesImminentes.onClick.AddListener(() => ChoisirMenace("menacesImminentes"));
    }

    void OnMouseDown()
    {
        sceneOffice.SetActive(false);
        mapwindow.SetActive(true);
        closeMap.transform.localScale = new Vector3(2.25f, 2.25f, 1);
        VariablesUnivers.univers.SceneActive = "Carte";
        Majcarte();
        KeepLastSelectedToggledOption();

        // Le tuto de la carte à la première ouverture
        if (VariablesUnivers.univers.PremiereOuvertureCarte)
        {
            ConversationManager.conv.isConversationSacMacroManagement = true;
            ConversationManager.conv.codeNoeudConversation = "";
            ConversationMacroManagement.conv.menaceActive = "tutoMap";
            DialogueBox.SetActive(true);
            ConversationMacroManagement.conv.AiguillageConversation();
            KeepLastSelectedToggledOption();
        }
    }

    public void ChoisirMenace(string menace)
    {
        derniereMenace = menace;
        ConversationMacroManagement.conv.menaceActive = menace;
    }

    public void KeepLastSelectedToggledOption()
    {
        ConversationMacroManagement.conv.menaceActive = derniereMenace;
    }

    /// <summary>
    /// Redraws every office and fills the top ten threats among the listed organisations, highest menace first.
    /// </summary>
    public void Majcarte()
    {
        MiniMajcarte();
        foreach (OfficeStats office in VariablesUnivers.univers.Offices.GetComponentsInChildren<OfficeStats>())
        {
            Organisationmanager[] orgas = office.GetComponentsInChildren<Organisationmanager>();
            office.attentionRapport.SetActive(office.nouveauRapport);
            office.infoNewOrga.SetActive(office.isNewOrga);
            office.infoMenaceImminente.SetActive(orgas.Any(org => org.IsMenaceImminente()));
            office.infoMenottes.SetActive(orgas.Any(org => org.VerifierSiArrestationPossible()));
            office.infoPinned.SetActive(orgas.Any(org => org.isPinned));

            // La zone de menace grandit et fonce avec la plus forte menace du bureau
            int menaceMax = orgas.Length > 0 ? orgas.Max(org => org.menace) : 0;
            office.zonemenace.localScale = new Vector3(menaceMax / 20f, menaceMax / 20f, 1f);
            office.opacitemenace.color = new Color(1f, 0f, 0f, Mathf.Clamp01(menaceMax / 100f));
        }

        Organisationmanager[] top10 = VariablesUnivers.univers.Offices.GetComponentsInChildren<Organisationmanager>()
            .Where(org => org.taille > 0).OrderByDescending(org => org.menace).Take(10).ToArray();
        for (int i = 0; i < 10; i++)
        {
            VariablesUnivers.univers.ListMenaces[i] = i < top10.Length ? top10[i].nom : "";
            VariablesUnivers.univers.ListOffices[i] = i < top10.Length ? top10[i].transform.parent.GetComponent<OfficeStats>().officename : "";
            VariablesUnivers.univers.ListScoresMenaces[i] = i < top10.Length ? top10[i].menace : 0;
        }
    }

    /// <summary>
    /// Only the badges and counts of the offices on the map, after agents moved.
    /// </summary>
    public void MiniMajcarte()
    {
        foreach (OfficeManager carte in mapwindow.GetComponentsInChildren<OfficeManager>(true))
            carte.AfficherLesDatas();
    }
}
