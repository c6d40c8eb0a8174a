/*
 * Holds the game's campaign state as one scene component that other scripts reach through the
 * static univers field. That state covers the current and end date, the trust and self-control
 * gauges, plot flags, pending call keys, and references to the journal, dialogue and scenario
 * objects. Awake publishes the instance, then Start runs SetScenario before SetSaveGame, so a save
 * loaded afterwards overwrites what a scenario setup wrote. Difficulty tweaks to organisations
 * apply only to a fresh game.
 */
using System.Collections.Generic;
using UnityEngine;
using TMPro;

public class VariablesUnivers : MonoBehaviour
{

    /// <summary>
    /// Set in Awake; with more than one instance in a scene, the last one to wake is the one every
    /// caller sees.
    /// </summary>
    public static VariablesUnivers univers;

    [Header("DEV ou PROD")]
    public bool isDEv;

    [Header("Variables Univers")]
    public int mois;
    public int annee;
    /// <summary>
    /// Only the 1960–1972 branch of SetScenario writes these directly, and it does so after the
    /// 1960–1963 setup has run.
    /// </summary>
    public int moisFin;
    public int anneeFin;
    public string prioriteLaboFBI = "";
    public TextMeshProUGUI texte_date;
    public TextMeshProUGUI texte_citation;
    public TextMeshProUGUI texte_localisation;
    /// <summary>
    /// ChangeConfiance keeps this within 0 to 100, but direct assignments such as those in
    /// SetDifficulty do not pass through that clamp.
    /// </summary>
    public int confiance;
    public int selfcontrol;
    public int controle;
    public int newRecrues;
    [Header("Scene")]
    public string SceneActive = "OfficeHoover";

    public string AttorneyGeneral = "William Rogers";

    [Header("Quantico")]
    public int agentsAQuantico = 3;

    /// <summary>
    /// SetScenario appends string keys here for the opening turn of both the scenario 0 branch and
    /// the 1957 start.
    /// </summary>
    public List<string> coupsDeFils = new List<string>();
    public List<string> rapportMensuel = new List<string>();

    [Header("Scores")]
    public int score_arrestations;
    public int score_mois_en_poste;
    public int score_final;

    [Header("Manager le Journal")]
    public GameObject Journal;
    public GameObject InfoJournal;
    public SpriteRenderer PhotoJournal;
    public TextMeshPro TexteJournal;
    public TextMeshPro TitreJournal;
    public TextMeshPro DateJournal;
    public Sprite ImageNov57;
    public Sprite ImageNov60;
    [Header("Divers")]
    public GameObject Offices;
    public SaveSystem Loader;
    public AudioSource audioSource;
    public int numeroCall;
    public string rapportsInfiltration;
    public string rapportsneworgas;


    [Header("Sprites Pnjs")]
    public Sprite AdonisLunarc;
    public Sprite JohnMaraud;
    public Sprite LarsLarson;
    public Sprite AlLignbel;
    public Sprite DickHumphrey;
    public Sprite White;
    public Sprite Barney;
    public Sprite RKennedy;
    public Sprite Lignebel;



    [Header("SACs Légendaires")]
    public bool TurnbullDispo = true;
    public bool BarneyDispo = true;
    public bool MickeyDispo = true;
    public bool MaraudDispo = true;

    [Header("Variables d'Intrigues")]
    public bool TopHodlum;
    public GameObject DossierTopHoodlum;
    public int VersAssassinatParMafia;
    public int IntrigueTopHodlum;
    public int ScoreLassitude_Sam;

    public GameObject DossierMcClellan;
    public int IntrigueInfiltrationMcClellan;
    public bool tuyauGiancanaMcClellan;
    public bool tuyauGiancanaMcClellanTwo;

    public int actionLabo_FurryFury;
    public bool cerveauHumainFurryFury;

    public bool ActiveWeightSurvey;
    public bool weightLossForAllAgents;

    public bool DirecteurAVie;
    public bool VisiteACLU;

    public GameObject DossierRottenCaribean;
    public GameObject Rkennedy;
    public bool easyLegalWiretaping;

    public GameObject JFkennedy;
    public GameObject AssassinatJFkennedy;
    public bool JamesHostyparle;
    public bool AssassinatOswaldFBIPresent;
    public bool ClientFeelgood;
    public bool EcoutesMarilyn;

    public GameObject HomeSweetBunker;
    public bool isAdonis_SDS;
    public bool LunarcBastonneAChicago;
    public bool MaraudRoueLibre;
    public bool MaraudVire;
    public bool BonusRafflesBPP;
    public bool NixonLeaks;
    public bool PlanHouston;
    public bool ReineDeCoeur;

    public bool BlackHateDissensions;

    [Header("Variables de Tuto")]
    public bool PremiereOuvertureCarte;
    public bool PremiereOuvertureAgence;
    public bool PremiereOuvertureDossier;
    public bool FinalTuto;

    public string AdonisApres69 = "";


    [Header("Scenarios")]
    public Scenario_1960_1963 Scenario60_63;
    public Scenario_1957_1961 Scenario57_60;
    public Scenario_1963_1968 Scenario63_68;
    public Scenario_1964_1968 Scenario64_68;
    public Scenario_1967_1972 Scenario67_72;

    public GameObject Dialogue;
    public SpriteRenderer HooverTelephone;

    public int poidsHoover = 92;

    /// <summary>
    /// Three ten-slot arrays; the string slots start as empty strings and the scores as zero.
    /// </summary>
    public string[] ListMenaces = { "", "", "", "", "", "", "", "", "", "" };
    public string[] ListOffices = { "", "", "", "", "", "", "", "", "", "" };
    public int[] ListScoresMenaces = new int[10];

    /// <summary>
    /// Publishing the instance in Awake makes it usable from other components' Start, which Unity
    /// runs only after the scene's Awake calls.
    /// </summary>
    private void Awake()
    {
        
        univers = this;
    }
    void Start()
    {
        SetScenario();
        SetSaveGame();
        if (SceneActive == "Club")
        {
            NextTurn.nextTurn.localiserAuStorkClub("");
        }
        else
        {
            texte_localisation.text = I18n.Fields["fbi_a"];
        }
        Dialogue.SetActive(false);

        HooverTelephone.enabled = false;
    }

    /// <summary>
    /// Adds, then clamps: at 95, ChangeConfiance(10) gives 105 and stores 100; at 5,
    /// ChangeConfiance(-8) gives -3 and stores 0.
    /// </summary>
    public void ChangeConfiance(int changement)
    {
        confiance += changement;
        if (confiance > 100)
        {
            confiance = 100;
        }
        else if (confiance < 0)
        {
            confiance = 0;
        }
    }
    /// <summary>
    /// Same 0 to 100 clamp applied to selfcontrol; 40 plus -50 gives -10, stored as 0.
    /// </summary>
    public void ChangeSelfControl(int changement)
    {
        selfcontrol += changement;
        if (selfcontrol > 100)
        {
            selfcontrol = 100;
        }
        else if (selfcontrol < 0)
        {
            selfcontrol = 0;
        }
    }
    /// <summary>
    /// PlayerPrefs.GetInt returns 0 for a missing key, so a device with no stored scenario falls
    /// into the scenario == 0 branch. Pairs not listed leave the date and objects untouched, but
    /// the audio check at the end still runs.
    /// </summary>
    private void SetScenario()
    {
        int scenario = PlayerPrefs.GetInt("scenario");
        int scenarioEnd = PlayerPrefs.GetInt("scenarioEnd");
        if (isDEv == true)
        {
            scenario = annee;
        }
        
        if (scenario == 1960 && scenarioEnd == 1963)
        {
            Scenario60_63.SetupScenario();
        }
        else if (scenario == 1957 && scenarioEnd == 1961)
        {
            Scenario57_60.SetupScenario();
        }
        else if (scenario == 1963 && scenarioEnd == 1968)
        {
            Scenario63_68.SetupScenario();
        }
        else if (scenario == 1964 && scenarioEnd == 1968)
        {
            Scenario64_68.SetupScenario();
        }
        else if (scenario == 1967 && scenarioEnd == 1972)
        {
            Scenario67_72.SetupScenario();
        }
        else if (scenario == 1960 && scenarioEnd == 1972)
        {
            // Reuses the 1960–1963 setup and then sets the end to month 5 of 1972; these writes
            // must follow SetupScenario to override it.
            Scenario60_63.SetupScenario();
            moisFin = 5;
            anneeFin = 1972;
        }
        else if (scenario == 0)
        {
            mois = 9;
            annee = 1957;
            // GameObject.Find returns only active objects, so each object named in this branch
            // must be active here or the chained call throws a NullReferenceException.
            GameObject.Find("dossier_01").SetActive(false);
            GameObject.Find("Map").SetActive(false);
            GameObject.Find("MapNonClicable").SetActive(true);

            PremiereOuvertureCarte = true;
            PremiereOuvertureAgence = true;
            PremiereOuvertureDossier = true;
            FinalTuto = true;

            Journal.SetActive(false);

            coupsDeFils.Add("TutoBureau");


            GameObject.Find("Albany").GetComponent<OfficeStats>().isOfficerapport = false;
            GameObject.Find("Albany").GetComponent<OfficeStats>().nouveauRapport = false;
            GameObject.Find("Portland").GetComponent<OfficeStats>().isOfficerapport = false;
            GameObject.Find("Portland").GetComponent<OfficeStats>().nouveauRapport = false;
            GameObject.Find("Chicago").GetComponent<OfficeStats>().isOfficerapport = false;
            GameObject.Find("Chicago").GetComponent<OfficeStats>().nouveauRapport = false;

            // Runs after the TutoBureau key is queued, so coupsDeFils already holds it when the
            // phone check happens.
            PhoneManager.phone.verifierSiNouvelAppel();


        }
        else if (scenario == 1957)
        {
            // The 1957 start loads localized report texts into the McClellan committee and three
            // offices, fills the journal with the November 1957 page and queues three call keys.
            mois = 11;
            annee = 1957;
            GameObject.Find("Comite_McClellan").GetComponent<Organisationmanager>().rapport = I18n.Fields["rapportEnqueteComiteMcClellan"];
            GameObject.Find("Albany").GetComponent<OfficeStats>().officerapport = I18n.Fields["excuseAlbany"];
            GameObject.Find("Portland").GetComponent<OfficeStats>().officerapport = I18n.Fields["Portlandcommission"];
            GameObject.Find("Chicago").GetComponent<OfficeStats>().officerapport = I18n.Fields["ChicagoTeamsters"];
            Journal.SetActive(true);
            InfoJournal.SetActive(true);
            DateJournal.text = I18n.Fields["mois11"] + " " + univers.annee.ToString();
            PhotoJournal.sprite = ImageNov57;
            TitreJournal.text = I18n.Fields["JournalTitreNov57"];
            TexteJournal.text = I18n.Fields["JournalTexteNov57"];

           coupsDeFils.Add("AppalachinJournaliste");
            coupsDeFils.Add("RogersNov57");
            coupsDeFils.Add("Maraudnov1957");
        }
        // Applies whichever branch matched; audio is muted outside the OfficeHoover scene or when
        // sound is off, and nothing here unmutes it.
        if (SceneActive != "OfficeHoover" || MenuManager.menu.soundOn == false)
        {
            audioSource.mute = true;
        }
    }
    /// <summary>
    /// Maps mois 1 to 12 onto the keys mois1 to mois12, so 7 reads "mois7"; 0, 13 or any other
    /// value returns the empty string. Reading univers.mois or mois gives the same value while
    /// univers is this instance.
    /// </summary>
    public string GetMonthName()
    {
        string MonthName = "";
        if (univers.mois == 1)
        {
            MonthName = I18n.Fields["mois1"];
        }
        else if (mois == 2)
        {
            MonthName = I18n.Fields["mois2"];
        }
        else if (mois == 3)
        {
            MonthName = I18n.Fields["mois3"];
        }
        else if (mois == 4)
        {
            MonthName = I18n.Fields["mois4"];
        }
        else if (univers.mois == 5)
        {
            MonthName = I18n.Fields["mois5"];
        }
        else if (univers.mois == 6)
        {
            MonthName = I18n.Fields["mois6"];
        }
        else if (univers.mois == 7)
        {
            MonthName = I18n.Fields["mois7"];
        }
        else if (univers.mois == 8)
        {
            MonthName = I18n.Fields["mois8"];
        }
        else if (univers.mois == 9)
        {
            MonthName = I18n.Fields["mois9"];
        }
        else if (univers.mois == 10)
        {
            MonthName = I18n.Fields["mois10"];
        }
        else if (univers.mois == 11)
        {
            MonthName = I18n.Fields["mois11"];
        }
        else if (univers.mois == 12)
        {
            MonthName = I18n.Fields["mois12"];
        }

        return MonthName;

    }
    /// <summary>
    /// A GameToLoad of 0, which is also the value when unset, starts a new game with difficulty
    /// applied. A value of 1 loads /Data.dat, and 58, 61, 64, 67 or 71 loads the matching
    /// DataNN.dat. Each load resets the key to 0, so the next scene start is a fresh game unless it
    /// is set again. Any other value neither loads nor applies difficulty.
    /// </summary>
    private void SetSaveGame()
    {
        int loadGame = PlayerPrefs.GetInt("GameToLoad");
        if (loadGame == 0)
        {
            SetDifficulty();
        }
        else if (loadGame == 1)
        {
            Loader.LoadData("/Data.dat");
            PlayerPrefs.SetInt("GameToLoad", 0);
            // Built after LoadData so it shows the restored date, e.g. month 3 and year 1961 give
            // the localized month 3 name followed by 1961.
            texte_date.text = GetMonthName() + " " + univers.annee;
            texte_citation.text = "\"Welcome back, mister Hoover\" \n\n Orvin Studio";

        }
        else if (loadGame == 58)
        {
            Loader.LoadData("/Data58.dat");
            PlayerPrefs.SetInt("GameToLoad", 0);
            texte_date.text = GetMonthName() + " " + univers.annee;
            texte_citation.text = "\"Welcome back, mister Hoover\" \n\n Orvin Studio";

        }
        else if (loadGame == 61)
        {
            Loader.LoadData("/Data61.dat");
            PlayerPrefs.SetInt("GameToLoad", 0);
            texte_date.text = GetMonthName() + " " + univers.annee;
            texte_citation.text = "\"Welcome back, mister Hoover\" \n\n Orvin Studio";

        }
        else if (loadGame == 64)
        {
            Loader.LoadData("/Data64.dat");
            PlayerPrefs.SetInt("GameToLoad", 0);
            texte_date.text = GetMonthName() + " " + univers.annee;
            texte_citation.text = "\"Welcome back, mister Hoover\" \n\n Orvin Studio";

        }
        else if (loadGame == 67)
        {
            Loader.LoadData("/Data67.dat");
            PlayerPrefs.SetInt("GameToLoad", 0);
            texte_date.text = GetMonthName() + " " + univers.annee;
            texte_citation.text = "\"Welcome back, mister Hoover\" \n\n Orvin Studio";

        } else if (loadGame == 71)
        {
            Loader.LoadData("/Data71.dat");
            PlayerPrefs.SetInt("GameToLoad", 0);
            texte_date.text = GetMonthName() + " " + univers.annee;
            texte_citation.text = "\"Welcome back, mister Hoover\" \n\n Orvin Studio";

        }

    }
    /// <summary>
    /// Difficulty 0, the default, changes nothing. Levels 1 and 2 set the Quantico agents and both
    /// gauges directly. They then raise violence, and at level 2 respawn values, for klan,
    /// gangsterisme and mafia organisations, and raise activity for civil-rights groups, plus
    /// blackNationalist at level 2. GetComponentsInChildren without includeInactive skips inactive
    /// objects, so organisations under inactive offices keep their base values.
    /// </summary>
    private void SetDifficulty()
    {
        int difficulty = PlayerPrefs.GetInt("difficulty", 0);
        OfficeStats[] Enquetes = Offices.GetComponentsInChildren<OfficeStats>();
        if (difficulty == 1)
        {
            agentsAQuantico = 25;
            confiance = 25;
            selfcontrol = 50;
            foreach (OfficeStats office in Enquetes)
            {
                Organisationmanager[] orgas = office.GetComponentsInChildren<Organisationmanager>();
                foreach (Organisationmanager orga in orgas)
                {
                    if (orga.typeOrganisation == "klan" ||
                        orga.typeOrganisation == "gangsterisme" ||
                        orga.typeOrganisation == "mafia")
                    {
                        // At level 1 a mafia organisation with violence 3 ends at 4; a
                        // droitsciviques one with activite 1 and RespawnActivity 2 ends at 3 and
                        // 4.
                        orga.violence += 1;
                    }
                    else if (orga.typeOrganisation == "droitsciviques")
                    {
                        orga.activite += 2;
                        orga.RespawnActivity += 2;
                    }
                }
            }
        }
        else if (difficulty == 2)
        {
            agentsAQuantico = 0;
            confiance = 25;
            selfcontrol = 25;
            foreach (OfficeStats office in Enquetes)
            {
                Organisationmanager[] orgas = office.GetComponentsInChildren<Organisationmanager>();
                foreach (Organisationmanager orga in orgas)
                {
                    if (orga.typeOrganisation == "klan" ||
                        orga.typeOrganisation == "gangsterisme" ||
                        orga.typeOrganisation == "mafia")
                    {
                        orga.violence += 2;
                        orga.RespawnChances += 5;
                        orga.RespawnActivity += 4;
                    }
                    else if (orga.typeOrganisation == "droitsciviques" ||
                        orga.typeOrganisation == "blackNationalist")
                    {
                        orga.activite += 2;
                        orga.RespawnActivity += 4;
                    }
                }
            }
        }
    }


    /// <summary>
    /// Marks the agent as fired and clears SAC on each active office whose value is exactly
    /// "maraud"; other values and inactive offices are left as they are.
    /// </summary>
    public void VirerMaraud()
    {
        MaraudVire = true;
        OfficeStats[] Enquetes = Offices.GetComponentsInChildren<OfficeStats>();
        foreach (OfficeStats office in Enquetes)
        {
            if (office.SAC == "maraud")
            {
                office.SAC = "";
            }
        }
    }

    // Update is called once per frame
    void Update()
    {
        
    }

}
