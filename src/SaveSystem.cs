/*
 * Collects the game's state into a PlayerData object, writes it as JSON under
 * Application.persistentDataPath, and later pushes a read-back copy onto the live scene objects.
 * SaveData and LoadData each call four paired steps in the same order: global variables (with
 * journal, conversation and next-turn button state), office stats, organisation stats, then secret
 * files. Data for many objects is stored as parallel arrays filled by walking the scene hierarchy
 * with GetComponentsInChildren. Loading therefore lines values up with the right objects only when
 * the hierarchy holds the same active components, in the same order, as when it was saved. Other
 * scripts reach the component through the static saveSystem field, which is set in Start.
 */
using UnityEngine;
using System.IO;
using TMPro;
using UnityEngine.UI;



/// <summary>
/// Holds inspector references to every scene object whose state is captured: the universe
/// variables, the office and secret-file roots, the secret-files panel, the next-turn button, the
/// portrait sprites and the journal texts.
/// </summary>
public class SaveSystem : MonoBehaviour
{
     /// <summary>
     /// Static handle to this component. It stays null until Start runs, and if several instances
     /// exist, whichever runs Start last is the one stored.
     /// </summary>
     public static SaveSystem saveSystem;
    /// <summary>
    /// Used only as the source in SaveUnivers. LoadUnivers writes through the static
    /// VariablesUnivers.univers instead of this field.
    /// </summary>
    public VariablesUnivers universToSave;
    /// <summary>
    /// Root whose active OfficeStats descendants, in hierarchy order, fix the index of each entry
    /// in the O_ arrays and the grouping of the flat Orga_ arrays.
    /// </summary>
    public GameObject Offices;
    /// <summary>
    /// Root searched for SecretFile components. Its active descendants, in hierarchy order, give
    /// each component's index into the SecretFiles_ arrays.
    /// </summary>
    public GameObject SecretFiles;
    /// <summary>
    /// Switched on around the SecretFile searches so that objects under it count as active. It also
    /// carries the PersonalSecretFilesManager whose CallDone flag is saved with the universe data.
    /// </summary>
    public GameObject SecretFilesPanel;
    /// <summary>
    /// Its interactable flag is saved and restored, so a load can bring the button back enabled or
    /// disabled as it was.
    /// </summary>
    public Button btnNextTurn;
    /// <summary>
    /// Fallback returned by teteAtoto when a name matches no branch.
    /// </summary>
    public Sprite Defaultportrait;
    /// <summary>
    /// Portraits chosen by teteAtoto from a caller's name key. No sprite is written to the save
    /// file; LoadSecretFiles reattaches them from the restored names.
    /// </summary>
    public Sprite Lars; public Sprite Maraud; public Sprite Sam; public Sprite Clyde; public Sprite Helen; public Sprite Twooley;
    public Sprite FredOtash; public Sprite AlLignbel; public Sprite BigJim; public Sprite Lunarc; public Sprite Barney;
    public Sprite DocKatz; public Sprite JSFarland; public Sprite Turnbull; public Sprite BobKennedy; public Sprite Dick;
    public Sprite Drogman; public Sprite Adonis; public Sprite Mickey; public Sprite Johnson; public Sprite Sturgis;
    public Sprite KenHobby; public Sprite LeMay; public Sprite Ford; public Sprite Fortas; public Sprite BMghetto;
    public Sprite LouisX; public Sprite Spellman; public Sprite Mervyn;

    /// <summary>
    /// Each SF_ object's own active flag is saved as one bool in PlayerData and restored with
    /// SetActive on load. Inactive SF_ objects stay referenced here even while hidden.
    /// </summary>
    [Header("Secret Files GameObjects")]
    public GameObject SF_FurryFury; public GameObject SF_Quantico; public GameObject SF_TopHoodlum; public GameObject SF_McClellan;
    public GameObject SF_MasterOfDeceit; public GameObject SF_WeightSurveyor; public GameObject SF_RobertKennedy; public GameObject SF_JohnKennedy;
    public GameObject SF_RottenCaraibean; public GameObject SF_Marilyn; public GameObject SF_MaxJacobson; public GameObject SF_HomeSweetBunker;
    public GameObject SF_AssassinatJFK; public GameObject SF_Miburn; public GameObject SF_GaryRowe; public GameObject SF_WildWildWiretapes;
    public GameObject SF_BlackHate; public GameObject SF_AssassinatMLK; public GameObject SF_OpeMorpion; public GameObject SF_BlackMessiah;
    public GameObject SF_MLK; public GameObject SF_FBIstory;

    /// <summary>
    /// The journal object's active flag and both of its texts are saved and restored by SaveUnivers
    /// and LoadUnivers.
    /// </summary>
    [Header("Journal")]
    public GameObject Journal;
    public TextMeshPro TitreJournal;
    public TextMeshPro TexteJournal;

    /// <summary>
    /// Code that reads SaveSystem.saveSystem before this Start has run, for example in another
    /// script's Awake, gets null.
    /// </summary>
    void Start()
    {
        saveSystem = this;
    }

    /// <summary>
    /// Builds a fresh PlayerData, lets the four Save methods fill it, and writes it as JSON,
    /// replacing any existing file of that name. The filename is appended as-is to
    /// persistentDataPath, so it must carry its own leading separator, as the default does. Passing
    /// another name gives a separate save slot that LoadData reads only when it is given the same
    /// name.
    /// </summary>
    public void SaveData(string filename = "/Data.dat")
    {
        // A new object per save, so no value from an earlier save or load can carry over into this
        // one.
        PlayerData data = new PlayerData();

        // SaveUnivers also reads ConversationManager.conv and the panel's
        // PersonalSecretFilesManager, so both must exist when saving or this call throws before
        // anything is written.
        SaveUnivers(data);
        SaveOffices(data);
        // Must follow SaveOffices only in the sense that both walk the same Offices hierarchy.
        // Each method recounts on its own, so neither depends on the other's arrays.
        SaveOrganisation(data);
        // SaveSecretFiles switches SecretFilesPanel on and then back to its earlier state by
        // itself, whereas on the load side LoadData does that switching.
        SaveSecretFiles(data);

        // JsonUtility turns PlayerData's serializable fields into text, and File.WriteAllText
        // creates or truncates the file. An exception from either call leaves the save unwritten,
        // and WriteAllText can leave a partly written file behind.
        File.WriteAllText(Application.persistentDataPath + filename, JsonUtility.ToJson(data));
    }
    /// <summary>
    /// Reads the JSON written by SaveData and applies it to the scene. When no file exists it only
    /// logs and leaves the scene untouched. A file that exists but holds malformed JSON makes
    /// FromJson throw before any scene object is changed.
    /// </summary>
    public void LoadData(string filename = "/Data.dat")
    {
        // The path is built the same way as in SaveData, so the same filename argument must be
        // used for both.
        if (File.Exists(Application.persistentDataPath + filename))
        {
            // The whole file is read and parsed before any loader runs, so a parse failure changes
            // nothing in the scene.
            PlayerData data = JsonUtility.FromJson<PlayerData>(File.ReadAllText(Application.persistentDataPath + filename));

            // GetComponentsInChildren skips inactive objects by default. Switching the panel on
            // first lets the SecretFile components under it be found and counted the same way
            // SaveSecretFiles counted them.
            SecretFilesPanel.SetActive(true);

            // Restores the global variables, journal, conversation state, secret-files call flag
            // and the next-turn button.
            LoadUnivers(data);
            // Offices and organisations are matched by position, so these two steps need the
            // hierarchy to match the one that was saved.
            LoadOffices(data);
            LoadOrganisation(data);
            // Must run while the panel is active, because LoadSecretFiles searches for SecretFile
            // components without switching the panel itself.
            LoadSecretFiles(data);

            // The panel ends inactive after every load, whatever its state was before the call.
            SecretFilesPanel.SetActive(false);
        }
        else
        {
            // A missing file is only logged; the caller gets no return value or exception to tell
            // that nothing was loaded.
            Debug.Log("File pas trouvée");
        }
    }
    /// <summary>
    /// Copies the scalar game variables, the journal, the conversation state, the secret-files call
    /// flag and the next-turn button state into data. It mirrors LoadUnivers field for field, so a
    /// field added here needs the matching line there and a field in PlayerData.
    /// </summary>
    public void SaveUnivers (PlayerData data)
    {
        // Values come from universToSave, the inspector reference, not from the static
        // VariablesUnivers.univers that the loader writes to.
        data.mois = universToSave.mois;
        data.annee = universToSave.annee;
        data.moisFin = universToSave.moisFin;
        data.anneeFin = universToSave.anneeFin;
        data.confiance = universToSave.confiance;
        data.selfcontrol = universToSave.selfcontrol;
        data.prioriteLaboFBI = universToSave.prioriteLaboFBI;
        data.SceneActive = universToSave.SceneActive;
        data.AttorneyGeneral = universToSave.AttorneyGeneral;
        data.agentsAQuantico = universToSave.agentsAQuantico;
        data.score_arrestations = universToSave.score_arrestations;
        data.score_mois_en_poste = universToSave.score_mois_en_poste;
        data.score_final = universToSave.score_final;
        data.coupsDeFils = universToSave.coupsDeFils;
        data.numeroCall = universToSave.numeroCall;
        data.TopHodlum = universToSave.TopHodlum;
        data.VersAssassinatParMafia = universToSave.VersAssassinatParMafia;
        data.IntrigueTopHodlum = universToSave.IntrigueTopHodlum;
        data.ScoreLassitude_Sam = universToSave.ScoreLassitude_Sam;
        data.IntrigueInfiltrationMcClellan = universToSave.IntrigueInfiltrationMcClellan;
        data.tuyauGiancanaMcClellan = universToSave.tuyauGiancanaMcClellan;
        data.tuyauGiancanaMcClellanTwo = universToSave.tuyauGiancanaMcClellanTwo;
        data.actionLabo_FurryFury = universToSave.actionLabo_FurryFury;
        data.cerveauHumainFurryFury = universToSave.cerveauHumainFurryFury;
        data.poidsHoover = universToSave.poidsHoover;
        data.ActiveWeightSurvey = universToSave.ActiveWeightSurvey;
        data.weightLossForAllAgents = universToSave.weightLossForAllAgents;
        data.easyLegalWiretaping = universToSave.easyLegalWiretaping;
        data.DirecteurAVie = universToSave.DirecteurAVie;
        data.ClientFeelgood = universToSave.ClientFeelgood;
        data.isAdonis_SDS = universToSave.isAdonis_SDS;
        data.LunarcBastonneAChicago = universToSave.LunarcBastonneAChicago;
        data.AdonisApres69 = universToSave.AdonisApres69;
        data.MaraudRoueLibre = universToSave.MaraudRoueLibre;
        data.MaraudVire = universToSave.MaraudVire;
        data.BonusRafflesBPP = universToSave.BonusRafflesBPP;
        data.NixonLeaks = universToSave.NixonLeaks;
        data.PlanHouston = universToSave.PlanHouston;
        data.ReineDeCoeur = universToSave.ReineDeCoeur;
        data.TurnbullDispo = universToSave.TurnbullDispo;
        data.BarneyDispo = universToSave.BarneyDispo;
        data.MickeyDispo = universToSave.MickeyDispo;
        data.MaraudDispo = universToSave.MaraudDispo;

        //Save Journal
        
        if (Journal.activeSelf == true) { data.JournalActif = true; }
        else { data.JournalActif = false; };

        // Both texts are saved even while the journal is hidden, so a hidden journal keeps its
        // content across a load.
        data.titreJournal = TitreJournal.text;
        data.texteJournal = TexteJournal.text;
       

        //save conversations
        data.nomConversationEnCours = ConversationManager.conv.nomConversationEnCours;
        // The conversation names, the flags for which kind of conversation is open, and the node
        // codes are all read from the static ConversationManager.conv, which must be non-null
        // here.
        data.nomConversationTolsonEnCours = ConversationManager.conv.nomConversationTolsonEnCours;
        data.nomConversationStorkFriendEnCours = ConversationManager.conv.nomConversationStorkFriendEnCours;
        data.isConversationStrokFriend = ConversationManager.conv.isConversationStrokFriend;
        data.isConversationTolson = ConversationManager.conv.isConversationTolson;
        data.isConversationSecretFiles = ConversationManager.conv.isConversationSecretFiles;
        data.isConversationSacMacroManagement = ConversationManager.conv.isConversationSacMacroManagement;

        // All four node codes are saved whichever conversation flag is set, so the loader restores
        // every one of them as it was.
        data.codeNoeudConversation = ConversationManager.conv.codeNoeudConversation;
        data.codeNoeudConversationA = ConversationManager.conv.codeNoeudConversationA;
        data.codeNoeudConversationB = ConversationManager.conv.codeNoeudConversationB;
        data.codeNoeudConversationC = ConversationManager.conv.codeNoeudConversationC;

        //save secretFilesCallDone
        data.secretFilesCallDone = SecretFilesPanel.GetComponent<PersonalSecretFilesManager>().CallDone;

        // Reading the live button state means a save made while the button is disabled restores it
        // disabled.
        data.isNextTurnInteractable = btnNextTurn.interactable;

    }
    /// <summary>
    /// Mirror of SaveUnivers. It writes to VariablesUnivers.univers, which must already be assigned
    /// when loading, and it only sets fields: nothing is recomputed or redrawn here.
    /// </summary>
    public void LoadUnivers (PlayerData data)
    {
        // The assignments run in the same order as the saving side, which makes it easy to check
        // that each saved field has its matching restore.
        VariablesUnivers.univers.mois = data.mois;
        VariablesUnivers.univers.annee = data.annee;
        VariablesUnivers.univers.moisFin = data.moisFin;
        VariablesUnivers.univers.anneeFin = data.anneeFin;
        VariablesUnivers.univers.confiance = data.confiance;
        VariablesUnivers.univers.selfcontrol = data.selfcontrol;
        VariablesUnivers.univers.prioriteLaboFBI = data.prioriteLaboFBI;
        VariablesUnivers.univers.SceneActive = data.SceneActive;
        VariablesUnivers.univers.AttorneyGeneral = data.AttorneyGeneral;
        VariablesUnivers.univers.agentsAQuantico = data.agentsAQuantico;
        VariablesUnivers.univers.score_arrestations = data.score_arrestations;
        VariablesUnivers.univers.score_mois_en_poste = data.score_mois_en_poste;
        VariablesUnivers.univers.score_final = data.score_final;
        VariablesUnivers.univers.coupsDeFils = data.coupsDeFils;
        VariablesUnivers.univers.numeroCall = data.numeroCall;
        VariablesUnivers.univers.TopHodlum = data.TopHodlum;
        VariablesUnivers.univers.VersAssassinatParMafia = data.VersAssassinatParMafia;
        VariablesUnivers.univers.IntrigueTopHodlum = data.IntrigueTopHodlum;
        VariablesUnivers.univers.ScoreLassitude_Sam = data.ScoreLassitude_Sam;
        VariablesUnivers.univers.IntrigueInfiltrationMcClellan = data.IntrigueInfiltrationMcClellan;
        VariablesUnivers.univers.tuyauGiancanaMcClellan = data.tuyauGiancanaMcClellan;
        VariablesUnivers.univers.tuyauGiancanaMcClellanTwo = data.tuyauGiancanaMcClellanTwo;
        VariablesUnivers.univers.actionLabo_FurryFury = data.actionLabo_FurryFury;
        VariablesUnivers.univers.cerveauHumainFurryFury = data.cerveauHumainFurryFury;
        VariablesUnivers.univers.poidsHoover = data.poidsHoover;
        VariablesUnivers.univers.ActiveWeightSurvey = data.ActiveWeightSurvey;
        VariablesUnivers.univers.weightLossForAllAgents = data.weightLossForAllAgents;
        VariablesUnivers.univers.easyLegalWiretaping = data.easyLegalWiretaping;
        VariablesUnivers.univers.DirecteurAVie = data.DirecteurAVie;
        VariablesUnivers.univers.ClientFeelgood = data.ClientFeelgood;
        VariablesUnivers.univers.isAdonis_SDS = data.isAdonis_SDS;
        VariablesUnivers.univers.LunarcBastonneAChicago = data.LunarcBastonneAChicago;
        VariablesUnivers.univers.AdonisApres69 = data.AdonisApres69;
        VariablesUnivers.univers.MaraudRoueLibre = data.MaraudRoueLibre;
        VariablesUnivers.univers.MaraudVire = data.MaraudVire;
        VariablesUnivers.univers.BonusRafflesBPP = data.BonusRafflesBPP;
        VariablesUnivers.univers.NixonLeaks = data.NixonLeaks;
        VariablesUnivers.univers.PlanHouston = data.PlanHouston;
        VariablesUnivers.univers.ReineDeCoeur = data.ReineDeCoeur;
        VariablesUnivers.univers.TurnbullDispo = data.TurnbullDispo;
        VariablesUnivers.univers.BarneyDispo = data.BarneyDispo;
        VariablesUnivers.univers.MickeyDispo = data.MickeyDispo;
        VariablesUnivers.univers.MaraudDispo = data.MaraudDispo;

        //LOAD JOURNAL
        
        if (data.JournalActif == true) { Journal.SetActive(true); }
        else { Journal.SetActive(false); }

        // The texts are set after the journal's active flag and apply even when the journal is
        // left inactive.
        TitreJournal.text = data.titreJournal;
        TexteJournal.text = data.texteJournal;
        
        //Load Conversations
        ConversationManager.conv.nomConversationEnCours = data.nomConversationEnCours;
        // Conversation fields are assigned directly onto ConversationManager.conv. This method
        // sets the stored values only and does not start or replay a conversation.
        ConversationManager.conv.nomConversationTolsonEnCours = data.nomConversationTolsonEnCours;
        ConversationManager.conv.nomConversationStorkFriendEnCours = data.nomConversationStorkFriendEnCours;
        ConversationManager.conv.isConversationStrokFriend = data.isConversationStrokFriend;
        ConversationManager.conv.isConversationTolson = data.isConversationTolson;
        ConversationManager.conv.isConversationSecretFiles = data.isConversationSecretFiles;
        ConversationManager.conv.isConversationSacMacroManagement = data.isConversationSacMacroManagement;

        // The node codes are restored together with the conversation names above, so the two stay
        // consistent with each other as they were at save time.
        ConversationManager.conv.codeNoeudConversation = data.codeNoeudConversation;
        ConversationManager.conv.codeNoeudConversationA = data.codeNoeudConversationA; ;
        ConversationManager.conv.codeNoeudConversationB = data.codeNoeudConversationB; 
        ConversationManager.conv.codeNoeudConversationC = data.codeNoeudConversationC;

        //Load secretFilesCallDone
        SecretFilesPanel.GetComponent<PersonalSecretFilesManager>().CallDone = data.secretFilesCallDone;

        //Load isNextTurnInteractable
        btnNextTurn.interactable = data.isNextTurnInteractable;
    }
    /// <summary>
    /// Flattens every active OfficeStats under Offices into eleven parallel arrays, all sized to
    /// the office count, so that index i in each array belongs to the same office. With no active
    /// offices every array has length zero and the loop does nothing.
    /// </summary>
    public void SaveOffices(PlayerData data)
    {
        int i = 0;
        // The initial zero is overwritten just below by the real count.
        int officesCount = 0;

        // Only active objects are listed, in depth-first hierarchy order, and LoadOffices depends
        // on getting this same order back.
        OfficeStats[] offices = Offices.GetComponentsInChildren<OfficeStats>();
        officesCount = offices.Length;
        data.O_officename = new string[officesCount];
        data.O_officehistory = new string[officesCount];
        data.O_officenotes = new string[officesCount];
        data.O_officerapport = new string[officesCount];
        data.O_isOfficerapport = new bool[officesCount];
        data.O_nouveauRapport = new bool[officesCount];
        data.O_RapportAgenceLu = new bool[officesCount];
        data.O_nbre_total_agents = new int[officesCount];
        data.O_agents_disponibles = new int[officesCount];
        data.O_agents_utilises = new int[officesCount];
        data.SAC = new string[officesCount];

        // Example: for offices A, B and C in hierarchy order, A's values go to index 0, B's to 1
        // and C's to 2 in every array.
        foreach (OfficeStats office in offices)
        {
            data.O_officename[i] = office.officename;
            data.O_officehistory[i] = office.officehistory;
            data.O_officenotes[i] = office.officenotes;
            data.O_officerapport[i] = office.officerapport;
            data.O_isOfficerapport[i] = office.isOfficerapport;
            data.O_nouveauRapport[i] = office.nouveauRapport;
            data.O_RapportAgenceLu[i] = office.RapportAgenceLu;
            data.O_nbre_total_agents[i] = office.nbre_total_agents;
            data.O_agents_disponibles[i] = office.agents_disponibles;
            data.O_agents_utilises[i] = office.agents_utilises;
            // SAC is stored in an array without the O_ prefix but is indexed the same way as the
            // others.
            data.SAC[i] = office.SAC;
            i++;
        }
    }
    /// <summary>
    /// Assigns saved values to offices by position, not by name: the k-th active OfficeStats found
    /// now gets entry k. If more offices are active now than were saved, indexing past the arrays
    /// throws IndexOutOfRangeException partway through; if fewer are active, the extra saved
    /// entries are ignored.
    /// </summary>
    public void LoadOffices (PlayerData data)
    {
        int i = 0;

        foreach (OfficeStats office in Offices.GetComponentsInChildren<OfficeStats>())
        {
            // officename is restored from the array too, so after a reordered hierarchy an office
            // takes on another office's name and values rather than failing.
            office.officename = data.O_officename[i];
            office.officehistory = data.O_officehistory[i];
            office.officenotes = data.O_officenotes[i];
            office.officerapport = data.O_officerapport[i];
            office.isOfficerapport = data.O_isOfficerapport[i];
            office.nouveauRapport = data.O_nouveauRapport[i];
            office.RapportAgenceLu = data.O_RapportAgenceLu[i];
            office.nbre_total_agents = data.O_nbre_total_agents[i];
            office.agents_disponibles = data.O_agents_disponibles[i];
            office.agents_utilises = data.O_agents_utilises[i];
            office.SAC = data.SAC[i];

            i++;
        }
    }
    /// <summary>
    /// Saves every Organisationmanager found under each active office as one flat list of parallel
    /// arrays. A first pass counts them to size the arrays and a second pass fills them. Both
    /// passes walk offices and their organisations in the same order, so the count and the number
    /// of filled entries agree.
    /// </summary>
    public void SaveOrganisation (PlayerData data)
    {
        int i = 0;
        int organisationCount = 0;
        // The office list is taken once and reused for both passes, so both passes see the same
        // offices.
        OfficeStats[] offices = Offices.GetComponentsInChildren<OfficeStats>();
        foreach (OfficeStats office in offices)
        {
            // The search also includes an Organisationmanager on the office's own GameObject, not
            // only on its active descendants.
            Organisationmanager[] organisations = office.GetComponentsInChildren<Organisationmanager>();
            // Example: offices holding 3, 0 and 2 organisations give organisationCount 5.
            organisationCount += organisations.Length;
        }

        // Fifty-eight arrays of that length follow, one per saved field, and they are indexed
        // together.
        data.Orga_nom = new string[organisationCount];
        data.Orga_activite_enCours = new string[organisationCount];
        data.Orga_detailActivite_enCours = new string[organisationCount];
        data.Orga_activite_Progression = new int[organisationCount];
        data.Orga_dernierrapport = new string[organisationCount];
        data.Orga_activite = new int[organisationCount];
        data.Orga_violence = new int[organisationCount];
        data.Orga_taille = new int[organisationCount];
        data.Orga_menace = new int[organisationCount];
        data.Orga_Biographie = new string[organisationCount];
        data.Orga_rapport = new string[organisationCount];
        data.Orga_nouveauRapport = new bool[organisationCount];
        data.Orga_nbAgentsFBI = new int[organisationCount];
        data.Orga_Avocats = new bool[organisationCount];
        data.Orga_corrompu = new bool[organisationCount];
        data.Orga_police_achetee = new bool[organisationCount];
        data.Orga_juge_achete = new bool[organisationCount];
        data.Orga_politicien_achete = new bool[organisationCount];
        data.Orga_armes = new bool[organisationCount];
        data.Orga_armement_lourd = new bool[organisationCount];
        data.Orga_en_cavale = new bool[organisationCount];
        data.Orga_paranoia = new bool[organisationCount];
        data.Orga_dissensions = new bool[organisationCount];
        data.Orga_infiltrateur_borderline = new bool[organisationCount];
        data.Orga_couverture_menacee = new bool[organisationCount];
        data.Orga_mefiance = new bool[organisationCount];
        data.Orga_top_informant = new bool[organisationCount];
        data.Orga_Trait_top_informant_possible = new bool[organisationCount];
        data.Orga_arrestations_possibles = new bool[organisationCount];
        data.Orga_dejafait_ecoutes_legales = new bool[organisationCount];
        data.Orga_dejafait_ecoutes_illegales = new bool[organisationCount];
        data.Orga_dejafait_infiltration = new bool[organisationCount];
        data.Orga_dejafait_filatures = new bool[organisationCount];
        data.Orga_dejafait_arrestations = new bool[organisationCount];
        data.Orga_dejafait_indicateurs = new bool[organisationCount];
        data.Orga_dejafait_recompenses = new bool[organisationCount];
        data.Orga_dejafait_rafler = new bool[organisationCount];
        data.Orga_dejafait_traquer = new bool[organisationCount];
        data.Orga_dejafait_ennemipublic = new bool[organisationCount];
        data.Orga_dejafait_ficher = new bool[organisationCount];
        data.Orga_dejafait_radicaliser = new bool[organisationCount];
        data.Orga_dejafait_disensions = new bool[organisationCount];
        data.Orga_dejafait_aider = new bool[organisationCount];
        data.Orga_dejafait_blackbagjob = new bool[organisationCount];
        data.Orga_dejafait_labo = new bool[organisationCount];
        data.Orga_infiltration = new int[organisationCount];
        data.Orga_filature = new int[organisationCount];
        data.Orga_ecoutes_legales = new int[organisationCount];
        data.Orga_ecoutes_illegales = new int[organisationCount];
        data.Orga_fichage = new int[organisationCount];
        data.Orga_traque = new int[organisationCount];
        data.Orga_recompense = new int[organisationCount];
        data.Orga_ennemipublic = new int[organisationCount];
        data.Orga_informateurs = new int[organisationCount];
        data.Orga_isPinned = new bool[organisationCount];
        data.Orga_score_information = new int[organisationCount];
        data.Orga_score_dossier_juridique = new int[organisationCount];
        data.Orga_rank_informant = new int[organisationCount];
        // The running index i continues across offices rather than restarting. With the counts
        // above, the first office fills indices 0 to 2, the second adds nothing, and the third
        // fills 3 and 4.
        foreach (OfficeStats office in offices)
        {
            Organisationmanager[] organisations = office.GetComponentsInChildren<Organisationmanager>();
            foreach (Organisationmanager orga in organisations)
            {
                // Each GetComponent looks up the Organisationmanager on orga's own GameObject.
                // Fields are copied one by one into the Orga_ array of the same name.
                data.Orga_nom[i] = orga.GetComponent<Organisationmanager>().nom;
                data.Orga_activite_enCours[i] = orga.GetComponent<Organisationmanager>().activite_enCours;
                data.Orga_detailActivite_enCours[i] = orga.GetComponent<Organisationmanager>().detailActivite_enCours;
                data.Orga_activite_Progression[i] = orga.GetComponent<Organisationmanager>().activite_Progression;
                data.Orga_dernierrapport[i] = orga.GetComponent<Organisationmanager>().dernierrapport;
                data.Orga_activite[i] = orga.GetComponent<Organisationmanager>().activite;
                data.Orga_violence[i] = orga.GetComponent<Organisationmanager>().violence;
                data.Orga_taille[i] = orga.GetComponent<Organisationmanager>().taille;
                data.Orga_menace[i] = orga.GetComponent<Organisationmanager>().menace;
                data.Orga_Biographie[i] = orga.GetComponent<Organisationmanager>().Biographie;
                data.Orga_rapport[i] = orga.GetComponent<Organisationmanager>().rapport;
                data.Orga_nouveauRapport[i] = orga.GetComponent<Organisationmanager>().nouveauRapport;
                data.Orga_nbAgentsFBI[i] = orga.GetComponent<Organisationmanager>().nbAgentsFBI;
                data.Orga_Avocats[i] = orga.GetComponent<Organisationmanager>().Avocats;
                data.Orga_corrompu[i] = orga.GetComponent<Organisationmanager>().corrompu;
                data.Orga_police_achetee[i] = orga.GetComponent<Organisationmanager>().police_achetee;
                data.Orga_juge_achete[i] = orga.GetComponent<Organisationmanager>().juge_achete;
                data.Orga_politicien_achete[i] = orga.GetComponent<Organisationmanager>().politicien_achete;
                data.Orga_armes[i] = orga.GetComponent<Organisationmanager>().armes;
                data.Orga_armement_lourd[i] = orga.GetComponent<Organisationmanager>().armement_lourd;
                data.Orga_en_cavale[i] = orga.GetComponent<Organisationmanager>().en_cavale;
                data.Orga_paranoia[i] = orga.GetComponent<Organisationmanager>().paranoia;
                data.Orga_dissensions[i] = orga.GetComponent<Organisationmanager>().dissensions;
                data.Orga_infiltrateur_borderline[i] = orga.GetComponent<Organisationmanager>().infiltrateur_borderline;
                data.Orga_couverture_menacee[i] = orga.GetComponent<Organisationmanager>().couverture_menacee;
                data.Orga_mefiance[i] = orga.GetComponent<Organisationmanager>().mefiance;
                data.Orga_top_informant[i] = orga.GetComponent<Organisationmanager>().top_informant;
                data.Orga_Trait_top_informant_possible[i] = orga.GetComponent<Organisationmanager>().Trait_top_informant_possible;
                data.Orga_arrestations_possibles[i] = orga.GetComponent<Organisationmanager>().arrestations_possibles;
                data.Orga_dejafait_ecoutes_legales[i] = orga.GetComponent<Organisationmanager>().dejafait_ecoutes_legales;
                data.Orga_dejafait_ecoutes_illegales[i] = orga.GetComponent<Organisationmanager>().dejafait_ecoutes_illegales;
                data.Orga_dejafait_infiltration[i] = orga.GetComponent<Organisationmanager>().dejafait_infiltration;
                data.Orga_dejafait_filatures[i] = orga.GetComponent<Organisationmanager>().dejafait_filatures;
                data.Orga_dejafait_arrestations[i] = orga.GetComponent<Organisationmanager>().dejafait_arrestations;
                data.Orga_dejafait_indicateurs[i] = orga.GetComponent<Organisationmanager>().dejafait_indicateurs; 
                data.Orga_dejafait_recompenses[i] = orga.GetComponent<Organisationmanager>().dejafait_recompenses;
                data.Orga_dejafait_rafler[i] = orga.GetComponent<Organisationmanager>().dejafait_rafler;
                data.Orga_dejafait_traquer[i] = orga.GetComponent<Organisationmanager>().dejafait_traquer;
                data.Orga_dejafait_ennemipublic[i] = orga.GetComponent<Organisationmanager>().dejafait_ennemipublic;
                data.Orga_dejafait_ficher[i] = orga.GetComponent<Organisationmanager>().dejafait_ficher;
                data.Orga_dejafait_radicaliser[i] = orga.GetComponent<Organisationmanager>().dejafait_radicaliser;
                data.Orga_dejafait_disensions[i] = orga.GetComponent<Organisationmanager>().dejafait_disensions;
                data.Orga_dejafait_aider[i] = orga.GetComponent<Organisationmanager>().dejafait_aider;
                data.Orga_dejafait_blackbagjob[i] = orga.GetComponent<Organisationmanager>().dejafait_blackbagjob;
                data.Orga_dejafait_labo[i] = orga.GetComponent<Organisationmanager>().dejafait_labo;
                data.Orga_infiltration[i] = orga.GetComponent<Organisationmanager>().infiltration;
                data.Orga_filature[i] = orga.GetComponent<Organisationmanager>().filature;
                data.Orga_ecoutes_legales[i] = orga.GetComponent<Organisationmanager>().ecoutes_legales;
                data.Orga_ecoutes_illegales[i] = orga.GetComponent<Organisationmanager>().ecoutes_illegales;
                data.Orga_fichage[i] = orga.GetComponent<Organisationmanager>().fichage;
                data.Orga_traque[i] = orga.GetComponent<Organisationmanager>().traque;
                data.Orga_recompense[i] = orga.GetComponent<Organisationmanager>().recompense;
                data.Orga_ennemipublic[i] = orga.GetComponent<Organisationmanager>().ennemipublic;
                data.Orga_informateurs[i] = orga.GetComponent<Organisationmanager>().informateurs;
                data.Orga_isPinned[i] = orga.GetComponent<Organisationmanager>().isPinned;
                data.Orga_score_information[i] = orga.GetComponent<Organisationmanager>().score_information;
                data.Orga_score_dossier_juridique[i] = orga.GetComponent<Organisationmanager>().score_dossier_juridique;
                data.Orga_rank_informant[i] = orga.GetComponent<Organisationmanager>().rank_informant;
                // The index advances once per organisation, after every one of its fields has been
                // written.
                i++;
            }
        }
    }
    /// <summary>
    /// Restores organisations by their flat position, walking offices and their organisations
    /// exactly as SaveOrganisation did. The k-th organisation found now receives entry k, so moving
    /// an organisation to another office, or changing which ones are active, shifts every later
    /// entry. Finding more organisations than saved entries throws IndexOutOfRangeException.
    /// </summary>
    public void LoadOrganisation (PlayerData data)
    {
        int i = 0;
        foreach (OfficeStats office in Offices.GetComponentsInChildren<OfficeStats>())
        {
            // Recomputed for each office, as on the saving side, so the per-office grouping must
            // match the hierarchy that was saved.
            Organisationmanager[] organisations = office.GetComponentsInChildren<Organisationmanager>();
            foreach (Organisationmanager orga in organisations)
            {
                // nom is overwritten from the saved list as well, so an organisation's identity
                // follows its position rather than its name.
                orga.GetComponent<Organisationmanager>().nom = data.Orga_nom[i];
                orga.GetComponent<Organisationmanager>().activite_enCours = data.Orga_activite_enCours[i];
                orga.GetComponent<Organisationmanager>().detailActivite_enCours = data.Orga_detailActivite_enCours[i];
                orga.GetComponent<Organisationmanager>().activite_Progression = data.Orga_activite_Progression[i];
                orga.GetComponent<Organisationmanager>().dernierrapport = data.Orga_dernierrapport[i];
                orga.GetComponent<Organisationmanager>().activite = data.Orga_activite[i];
                orga.GetComponent<Organisationmanager>().violence = data.Orga_violence[i];
                orga.GetComponent<Organisationmanager>().taille = data.Orga_taille[i];
                orga.GetComponent<Organisationmanager>().menace = data.Orga_menace[i];
                orga.GetComponent<Organisationmanager>().Biographie = data.Orga_Biographie[i];
                orga.GetComponent<Organisationmanager>().rapport = data.Orga_rapport[i];
                orga.GetComponent<Organisationmanager>().nouveauRapport = data.Orga_nouveauRapport[i];
                orga.GetComponent<Organisationmanager>().nbAgentsFBI = data.Orga_nbAgentsFBI[i];
                orga.GetComponent<Organisationmanager>().Avocats = data.Orga_Avocats[i];
                orga.GetComponent<Organisationmanager>().corrompu = data.Orga_corrompu[i];
                orga.GetComponent<Organisationmanager>().police_achetee = data.Orga_police_achetee[i];
                orga.GetComponent<Organisationmanager>().juge_achete = data.Orga_juge_achete[i];
                orga.GetComponent<Organisationmanager>().politicien_achete = data.Orga_politicien_achete[i];
                orga.GetComponent<Organisationmanager>().armes = data.Orga_armes[i];
                orga.GetComponent<Organisationmanager>().armement_lourd = data.Orga_armement_lourd[i];
                orga.GetComponent<Organisationmanager>().en_cavale = data.Orga_en_cavale[i];
                orga.GetComponent<Organisationmanager>().paranoia = data.Orga_paranoia[i];
                orga.GetComponent<Organisationmanager>().dissensions = data.Orga_dissensions[i];
                orga.GetComponent<Organisationmanager>().infiltrateur_borderline = data.Orga_infiltrateur_borderline[i];
                orga.GetComponent<Organisationmanager>().couverture_menacee = data.Orga_couverture_menacee[i];
                orga.GetComponent<Organisationmanager>().mefiance = data.Orga_mefiance[i];
                orga.GetComponent<Organisationmanager>().top_informant = data.Orga_top_informant[i];
                orga.GetComponent<Organisationmanager>().Trait_top_informant_possible = data.Orga_Trait_top_informant_possible[i];
                orga.GetComponent<Organisationmanager>().arrestations_possibles = data.Orga_arrestations_possibles[i];
                orga.GetComponent<Organisationmanager>().dejafait_ecoutes_legales = data.Orga_dejafait_ecoutes_legales[i];
                orga.GetComponent<Organisationmanager>().dejafait_ecoutes_illegales = data.Orga_dejafait_ecoutes_illegales[i];
                orga.GetComponent<Organisationmanager>().dejafait_infiltration = data.Orga_dejafait_infiltration[i];
                orga.GetComponent<Organisationmanager>().dejafait_filatures = data.Orga_dejafait_filatures[i];
                orga.GetComponent<Organisationmanager>().dejafait_arrestations = data.Orga_dejafait_arrestations[i];
                orga.GetComponent<Organisationmanager>().dejafait_indicateurs = data.Orga_dejafait_indicateurs[i];
                orga.GetComponent<Organisationmanager>().dejafait_recompenses = data.Orga_dejafait_recompenses[i];
                orga.GetComponent<Organisationmanager>().dejafait_rafler = data.Orga_dejafait_rafler[i];
                orga.GetComponent<Organisationmanager>().dejafait_traquer = data.Orga_dejafait_traquer[i];
                orga.GetComponent<Organisationmanager>().dejafait_ennemipublic = data.Orga_dejafait_ennemipublic[i];
                orga.GetComponent<Organisationmanager>().dejafait_ficher = data.Orga_dejafait_ficher[i];
                orga.GetComponent<Organisationmanager>().dejafait_radicaliser = data.Orga_dejafait_radicaliser[i];
                orga.GetComponent<Organisationmanager>().dejafait_disensions = data.Orga_dejafait_disensions[i];
                orga.GetComponent<Organisationmanager>().dejafait_aider = data.Orga_dejafait_aider[i];
                orga.GetComponent<Organisationmanager>().dejafait_blackbagjob = data.Orga_dejafait_blackbagjob[i];
                orga.GetComponent<Organisationmanager>().dejafait_labo = data.Orga_dejafait_labo[i];
                orga.GetComponent<Organisationmanager>().infiltration = data.Orga_infiltration[i];
                orga.GetComponent<Organisationmanager>().filature = data.Orga_filature[i];
                orga.GetComponent<Organisationmanager>().ecoutes_legales = data.Orga_ecoutes_legales[i];
                orga.GetComponent<Organisationmanager>().ecoutes_illegales = data.Orga_ecoutes_illegales[i];
                orga.GetComponent<Organisationmanager>().fichage = data.Orga_fichage[i];
                orga.GetComponent<Organisationmanager>().traque = data.Orga_traque[i];
                orga.GetComponent<Organisationmanager>().recompense = data.Orga_recompense[i];
                orga.GetComponent<Organisationmanager>().ennemipublic = data.Orga_ennemipublic[i];
                orga.GetComponent<Organisationmanager>().informateurs = data.Orga_informateurs[i];
                orga.GetComponent<Organisationmanager>().isPinned = data.Orga_isPinned[i];
                orga.GetComponent<Organisationmanager>().score_information = data.Orga_score_information[i];
                orga.GetComponent<Organisationmanager>().score_dossier_juridique = data.Orga_score_dossier_juridique[i];
                orga.GetComponent<Organisationmanager>().rank_informant = data.Orga_rank_informant[i];
                i++;
            }
        }
        
    }
    /// <summary>
    /// Saves the contents of every SecretFile and the active flag of each SF_ object. The panel is
    /// forced active during the search so that components under it are found, and then it is put
    /// back to the state it had on entry.
    /// </summary>
    public void SaveSecretFiles (PlayerData data)
    {
        int i = 0;
        // Records the panel's own flag so that the forced activation below does not stay on in the
        // scene after saving.
        bool panelWasActive = SecretFilesPanel.activeSelf;
        SecretFilesPanel.SetActive(true);
        // This still skips SecretFile objects that are inactive themselves or sit under an
        // inactive object other than the panel. The count found here has to match what
        // LoadSecretFiles finds later.
        SecretFile[] secretFiles = SecretFiles.GetComponentsInChildren<SecretFile>();
        // Restoring the panel right after the search is enough, because the copy below reads only
        // the component fields.
        SecretFilesPanel.SetActive(panelWasActive);
        int secretFilesCount = secretFiles.Length;

        // Sixteen parallel arrays, one entry per SecretFile. The three call sprites are not
        // stored; they are rebuilt from the interlocutor names on load.
        data.SecretFiles_nomcas = new string[secretFilesCount];
        data.SecretFiles_description = new string[secretFilesCount];
        data.SecretFiles_descriptionEnjeux = new string[secretFilesCount];
        data.SecretFiles_isColdCase = new bool[secretFilesCount];
        data.SecretFiles_interlocuteur1 = new string[secretFilesCount];
        data.SecretFiles_conversation_1 = new string[secretFilesCount];
        data.SecretFiles_call_1_isActive = new bool[secretFilesCount];
        data.SecretFiles_interlocuteur2 = new string[secretFilesCount];
        data.SecretFiles_conversation_2 = new string[secretFilesCount];
        data.SecretFiles_call_2_isActive = new bool[secretFilesCount];
        data.SecretFiles_interlocuteur3 = new string[secretFilesCount];
        data.SecretFiles_conversation_3 = new string[secretFilesCount];
        data.SecretFiles_call_3_isActive = new bool[secretFilesCount];
        data.SecretFiles_rapport = new string[secretFilesCount];
        data.SecretFiles_titreRapport = new string[secretFilesCount];
        data.SecretFiles_IsNewRapport = new bool[secretFilesCount];

        // Index i follows the order of the search result, which is the order the loader must meet
        // again.
        foreach (SecretFile secretFile in secretFiles)
        {
            data.SecretFiles_nomcas[i] = secretFile.nomcas;
            data.SecretFiles_description[i] = secretFile.description;
            data.SecretFiles_descriptionEnjeux[i] = secretFile.descriptionEnjeux;
            data.SecretFiles_isColdCase[i] = secretFile.isColdCase;
            data.SecretFiles_interlocuteur1[i] = secretFile.interlocuteur1;
            data.SecretFiles_conversation_1[i] = secretFile.conversation_1;
            data.SecretFiles_call_1_isActive[i] = secretFile.call_1_isActive;
            data.SecretFiles_interlocuteur2[i] = secretFile.interlocuteur2;
            data.SecretFiles_conversation_2[i] = secretFile.conversation_2;
            data.SecretFiles_call_2_isActive[i] = secretFile.call_2_isActive;
            data.SecretFiles_interlocuteur3[i] = secretFile.interlocuteur3;
            data.SecretFiles_conversation_3[i] = secretFile.conversation_3;
            data.SecretFiles_call_3_isActive[i] = secretFile.call_3_isActive;
            data.SecretFiles_rapport[i] = secretFile.rapport;
            data.SecretFiles_titreRapport[i] = secretFile.titreRapport;
            data.SecretFiles_IsNewRapport[i] = secretFile. IsNewRapport;
            i++;
        }
        
        //SECRET FILES ACTIOVES
        if (SF_FurryFury.activeSelf == true)
        {
            // activeSelf reads the object's own flag, so an SF_ object switched on under an
            // inactive parent still saves as true. This one is stored under data.FurryFurry.
            data.FurryFurry = true;
        }
        else
        {
            data.FurryFurry = false;
        }
        // Every SF_ object that follows uses the same pattern: its activeSelf becomes one bool
        // field in data, read back one to one by LoadSecretFiles.
        if (SF_Quantico.activeSelf == true)
        {
            data.Quantico = true;
        }
        else
        {
            data.Quantico = false;
        }
        if (SF_TopHoodlum.activeSelf == true)
        {
            data.TopHoodlum = true;
        }
        else
        {
            data.TopHoodlum = false;
        }
        if (SF_McClellan.activeSelf == true)
        {
            data.McClellan = true;
        }
        else
        {
            data.McClellan = false;
        }
        if (SF_MasterOfDeceit.activeSelf == true)
        {
            data.MasterOfDeceit = true;
        }
        else
        {
            data.MasterOfDeceit = false;
        }

        if (SF_WeightSurveyor.activeSelf == true)
        {
            data.WeightSurveyor = true;
        }
        else
        {
            data.WeightSurveyor = false;
        }
        if (SF_RobertKennedy.activeSelf == true)
        {
            data.RobertKennedy = true;
        }
        else
        {
            data.RobertKennedy = false;
        }
        if (SF_JohnKennedy.activeSelf == true)
        {
            data.JohnKennedy = true;
        }
        else
        {
            data.JohnKennedy = false;
        }
        if (SF_RottenCaraibean.activeSelf == true)
        {
            data.RottenCaraibean = true;
        }
        else
        {
            data.RottenCaraibean = false;
        }

        if (SF_Marilyn.activeSelf == true)
        {
            data.Marilyn = true;
        }
        else
        {
            data.Marilyn = false;
        }
        if (SF_MaxJacobson.activeSelf == true)
        {
            data.MaxJacobson = true;
        }
        else
        {
            data.MaxJacobson = false;
        }
        if (SF_HomeSweetBunker.activeSelf == true)
        {
            data.HomeSweetBunker = true;
        }
        else
        {
            data.HomeSweetBunker = false;
        }
        if (SF_AssassinatJFK.activeSelf == true)
        {
            data.AssassinatJFK = true;
        }
        else
        {
            data.AssassinatJFK = false;
        }

        if (SF_Miburn.activeSelf == true)
        {
            data.Miburn = true;
        }
        else
        {
            data.Miburn = false;
        }
        if (SF_GaryRowe.activeSelf == true)
        {
            data.GaryRowe = true;
        }
        else
        {
            data.GaryRowe = false;
        }
        if (SF_WildWildWiretapes.activeSelf == true)
        {
            data.WildWildWiretapes = true;
        }
        else
        {
            data.WildWildWiretapes = false;
        }
        if (SF_BlackHate.activeSelf == true)
        {
            data.BlackHate = true;
        }
        else
        {
            data.BlackHate = false;
        }

        if (SF_AssassinatMLK.activeSelf == true)
        {
            data.AssassinatMLK = true;
        }
        else
        {
            data.AssassinatMLK = false;
        }
        if (SF_OpeMorpion.activeSelf == true)
        {
            data.OpeMorpion = true;
        }
        else
        {
            data.OpeMorpion = false;
        }
        if (SF_BlackMessiah.activeSelf == true)
        {
            data.BlackMessiah = true;
        }
        else
        {
            data.BlackMessiah = false;
        }
        if (SF_MLK.activeSelf == true)
        {
            data.MLK = true;
        }
        else
        {
            data.MLK = false;
        }

        if (SF_FBIstory.activeSelf == true)
        {
            data.FBIstory = true;
        }
        else
        {
            data.FBIstory = false;
        }
    }
    /// <summary>
    /// Restores the SF_ active flags first, then the SecretFile contents. GetComponentsInChildren
    /// below skips inactive objects, so with the flags restored first, the active set in place when
    /// the components are listed is the one recorded at save time.
    /// </summary>
    public void LoadSecretFiles (PlayerData data)
    {   
        //SECRET FILES ACTIVES
        if (data.FurryFurry == true)
        {
            // SetActive runs the OnEnable or OnDisable handlers of the affected components
            // whenever the state actually changes, so those handlers fire during loading.
            SF_FurryFury.SetActive(true);
        }
        else
        {
            SF_FurryFury.SetActive(false); 
        }
        if (data.Quantico == true)
        {
            SF_Quantico.SetActive(true);
        }
        else
        {
            SF_Quantico.SetActive(false);
        }
        if (data.TopHoodlum == true)
        {
            SF_TopHoodlum.SetActive(true);
        }
        else
        {
            SF_TopHoodlum.SetActive(false);
        }
        if (data.McClellan == true)
        {
            SF_McClellan.SetActive(true);
        }
        else
        {
            SF_McClellan.SetActive(false);
        }
        if (data.MasterOfDeceit == true)
        {
            SF_MasterOfDeceit.SetActive(true);
        }
        else
        {
            SF_MasterOfDeceit.SetActive(false);
        }

        if (data.WeightSurveyor == true)
        {
            SF_WeightSurveyor.SetActive(true);
        }
        else
        {
            SF_WeightSurveyor.SetActive(false);
        }
        if (data.RobertKennedy == true)
        {
            SF_RobertKennedy.SetActive(true);
        }
        else
        {
            SF_RobertKennedy.SetActive(false);
        }
        if (data.JohnKennedy == true)
        {
            SF_JohnKennedy.SetActive(true);
        }
        else
        {
            SF_JohnKennedy.SetActive(false);
        }
        if (data.RottenCaraibean == true)
        {
            SF_RottenCaraibean.SetActive(true);
        }
        else
        {
            SF_RottenCaraibean.SetActive(false);
        }

        if (data.Marilyn == true)
        {
            SF_Marilyn.SetActive(true);
        }
        else
        {
            SF_Marilyn.SetActive(false);
        }
        if (data.MaxJacobson == true)
        {
            SF_MaxJacobson.SetActive(true);
        }
        else
        {
            SF_MaxJacobson.SetActive(false);
        }
        if (data.HomeSweetBunker == true)
        {
            SF_HomeSweetBunker.SetActive(true);
        }
        else
        {
            SF_HomeSweetBunker.SetActive(false);
        }
        if (data.AssassinatJFK == true)
        {
            SF_AssassinatJFK.SetActive(true);
        }
        else
        {
            SF_AssassinatJFK.SetActive(false);
        }

        if (data.Miburn == true)
        {
            SF_Miburn.SetActive(true);
        }
        else
        {
            SF_Miburn.SetActive(false);
        }
        if (data.GaryRowe == true)
        {
            SF_GaryRowe.SetActive(true);
        }
        else
        {
            SF_GaryRowe.SetActive(false);
        }
        if (data.WildWildWiretapes == true)
        {
            SF_WildWildWiretapes.SetActive(true);
        }
        else
        {
            SF_WildWildWiretapes.SetActive(false);
        }
        if (data.BlackHate == true)
        {
            SF_BlackHate.SetActive(true);
        }
        else
        {
            SF_BlackHate.SetActive(false);
        }

        if (data.AssassinatMLK == true)
        {
            SF_AssassinatMLK.SetActive(true);
        }
        else
        {
            SF_AssassinatMLK.SetActive(false);
        }
        if (data.OpeMorpion == true)
        {
            SF_OpeMorpion.SetActive(true);
        }
        else
        {
            SF_OpeMorpion.SetActive(false);
        }
        if (data.BlackMessiah == true)
        {
            SF_BlackMessiah.SetActive(true);
        }
        else
        {
            SF_BlackMessiah.SetActive(false);
        }
        if (data.MLK == true)
        {
            SF_MLK.SetActive(true);
        }
        else
        {
            SF_MLK.SetActive(false);
        }

        if (data.FBIstory == true)
        {
            SF_FBIstory.SetActive(true);
        }
        else
        {
            SF_FBIstory.SetActive(false);
        }

        // Relies on LoadData having switched SecretFilesPanel on. If this method is called with
        // the panel inactive, components under it are not found, and the saved entries pair up by
        // position with whichever SecretFile components are found.
        int i = 0;

        // The matching is positional, as with offices. More SecretFile components than saved
        // entries throws IndexOutOfRangeException, and fewer leaves the extra entries unused.
        foreach (SecretFile secretFile in SecretFiles.GetComponentsInChildren<SecretFile>())
        {
            secretFile.nomcas = data.SecretFiles_nomcas[i];
            secretFile.description = data.SecretFiles_description[i];
            secretFile.descriptionEnjeux = data.SecretFiles_descriptionEnjeux[i];
            secretFile.isColdCase = data.SecretFiles_isColdCase[i];

            secretFile.interlocuteur1 = data.SecretFiles_interlocuteur1[i];
            secretFile.conversation_1 = data.SecretFiles_conversation_1[i];
            secretFile.call_1_isActive = data.SecretFiles_call_1_isActive[i];
            // The portrait is rebuilt from the restored name. An empty or unknown name gives
            // Defaultportrait.
            secretFile.SpriteCallOne = teteAtoto(secretFile.interlocuteur1);

            secretFile.interlocuteur2 = data.SecretFiles_interlocuteur2[i];
            secretFile.conversation_2 = data.SecretFiles_conversation_2[i];
            secretFile.call_2_isActive = data.SecretFiles_call_2_isActive[i];
            // The second and third calls get their sprites the same way, each from its own
            // restored interlocutor name.
            secretFile.SpriteCallTwo = teteAtoto(secretFile.interlocuteur2);

            secretFile.interlocuteur3 = data.SecretFiles_interlocuteur3[i];
            secretFile.conversation_3 = data.SecretFiles_conversation_3[i];
            secretFile.call_3_isActive = data.SecretFiles_call_3_isActive[i];
            secretFile.SpriteCallThree = teteAtoto(secretFile.interlocuteur3);

            secretFile.rapport = data.SecretFiles_rapport[i];
            secretFile.titreRapport = data.SecretFiles_titreRapport[i];
            secretFile. IsNewRapport = data.SecretFiles_IsNewRapport[i];
            i++;
        }
    }

    /// <summary>
    /// Maps a character key to its portrait sprite by exact, case-sensitive string comparison.
    /// Branches are tested from top to bottom and the first match decides. A null or unknown key
    /// returns Defaultportrait, and some keys share a sprite: both Maraud keys give Maraud and both
    /// Kennedy keys give BobKennedy.
    /// </summary>
    public Sprite teteAtoto(string nom)
    {
        // Starting from the default means any name that no branch matches falls through to it
        // without a separate else.
        Sprite sprite = Defaultportrait;
        // Example: "edTurnbull" returns Turnbull, while "EdTurnbull" matches nothing and returns
        // Defaultportrait.
        if (nom == "johnmaraud")
        {
            sprite = Maraud;
        }
        else if (nom == "clydeTolson")
        {
            sprite = Clyde;
        }
        else if (nom == "larslarson")
        {
            sprite = Lars;
        }
        else if (nom == "samnoisette")
        {
            sprite = Sam;
        }
        else if (nom == "barneydumbster")
        {
            sprite = Barney;
        }
        else if (nom == "allignbel")
        {
            sprite = AlLignbel;
        }
        else if (nom == "adonisLunarc")
        {
            sprite = Lunarc;
        }
        else if (nom == "helenGandy")
        {
            sprite = Helen;
        }
        else if (nom == "thomaswooley")
        {
            sprite = Twooley;
        }
        else if (nom == "fredOtash")
        {
            sprite = FredOtash;
        }
        else if (nom == "bigjimgarett")
        {
            sprite = BigJim;
        }
        else if (nom == "doctorKatz")
        {
            sprite = DocKatz;
        }
        else if (nom == "JSFarland")
        {
            sprite = JSFarland;
        }
        else if (nom == "edTurnbull")
        {
            sprite = Turnbull;
        }
        else if (nom == "bobkennedy")
        {
            sprite = BobKennedy;
        }
        else if (nom == "bobkennedyattorney")
        {
            sprite = BobKennedy;
        }
        else if (nom == "DickHumphreyJournaliste")
        {
            sprite = Dick;
        }
        else if (nom == "johnmarauddemon7ecercle")
        {
            sprite = Maraud;
        }
        else if (nom == "harveydrogman")
        {
            sprite = Drogman;
        }
        else if (nom == "adonisLunarc")
        {
            sprite = Adonis;
        }
        else if (nom == "mickeyWhite")
        {
            sprite = Mickey;
        }
        else if (nom == "lyndonjohnsonPresident")
        {
            sprite = Johnson;
        }
        else if (nom == "FranckSturgis")
        {
            sprite = Sturgis;
        }
        else if (nom == "KenHobby")
        {
            sprite = KenHobby;
        }
        else if (nom == "CurtisLeMay")
        {
            sprite = LeMay;
        }
        else if (nom == "GeraldFord")
        {
            sprite = Ford;
        }
        else if (nom == "Fortas")
        {
            sprite = Fortas;
        }
        else if (nom == "BMghetto")
        {
            sprite = BMghetto;
        }
        else if (nom == "LouisX")
        {
            sprite = LouisX;
        }
        else if (nom == "FrancisSpellman")
        {
            sprite = Spellman;
        }
        else if (nom == "MervynLeroy")
        {
            sprite = Mervyn;
        }

        // If Defaultportrait is left unassigned in the inspector, unmatched names return a null
        // sprite.
        return sprite;
    }
}
