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
        menacemafia.onClick.AddListener(ChoisirMenaceMafia);
        menacepc.onClick.AddListener(ChoisirMenacePc);
        menacekkk.onClick.AddListener(ChoisirMenaceKkk);
        menacecrime.onClick.AddListener(ChoisirMenaceCrime);
        menacesImminentes.onClick.AddListener(ChoisirMenacesImminentes);
    }

    void ChoisirMenaceMafia()
    {
        ChoisirMenace("mafia");
    }

    void ChoisirMenacePc()
    {
        ChoisirMenace("pc");
    }

    void ChoisirMenaceKkk()
    {
        ChoisirMenace("kkk");
    }

    void ChoisirMenaceCrime()
    {
        ChoisirMenace("crime");
    }

    void ChoisirMenacesImminentes()
    {
        ChoisirMenace("menacesImminentes");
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
            bool menaceImminente = false, arrestationPossible = false, epingle = false;
            // La zone de menace grandit et fonce avec la plus forte menace du bureau
            int menaceMax = 0;
            foreach (Organisationmanager org in office.GetComponentsInChildren<Organisationmanager>())
            {
                if (org.IsMenaceImminente()) menaceImminente = true;
                if (org.VerifierSiArrestationPossible()) arrestationPossible = true;
                if (org.isPinned) epingle = true;
                if (org.menace > menaceMax) menaceMax = org.menace;
            }
            office.attentionRapport.SetActive(office.nouveauRapport);
            office.infoNewOrga.SetActive(office.isNewOrga);
            office.infoMenaceImminente.SetActive(menaceImminente);
            office.infoMenottes.SetActive(arrestationPossible);
            office.infoPinned.SetActive(epingle);
            office.zonemenace.localScale = new Vector3(menaceMax / 20f, menaceMax / 20f, 1f);
            office.opacitemenace.color = new Color(1f, 0f, 0f, Mathf.Clamp01(menaceMax / 100f));
        }

        // Le top dix : chaque place prend la plus forte menace qui reste parmi les organisations listées
        Organisationmanager[] orgas = VariablesUnivers.univers.Offices.GetComponentsInChildren<Organisationmanager>();
        bool[] classees = new bool[orgas.Length];
        for (int i = 0; i < 10; i++)
        {
            int meilleure = -1;
            for (int j = 0; j < orgas.Length; j++)
            {
                if (!classees[j] && orgas[j].taille > 0 && (meilleure < 0 || orgas[j].menace > orgas[meilleure].menace))
                    meilleure = j;
            }
            if (meilleure >= 0) classees[meilleure] = true;
            VariablesUnivers.univers.ListMenaces[i] = meilleure >= 0 ? orgas[meilleure].nom : "";
            VariablesUnivers.univers.ListOffices[i] = meilleure >= 0 ? orgas[meilleure].transform.parent.GetComponent<OfficeStats>().officename : "";
            VariablesUnivers.univers.ListScoresMenaces[i] = meilleure >= 0 ? orgas[meilleure].menace : 0;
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
