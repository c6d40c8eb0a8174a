using UnityEngine;
using UnityEngine.UI;
using TMPro;


/// <summary>
/// Office window: fills texts, the activity report and the case file list for ActiveOffice, and
/// every frame updates the counts and the special agent's on the way state.
/// </summary>
public class OfficeWindowManager : MonoBehaviour
{
    public float dossierPaddingOriginal = -1f;
    public float dossierPadding = -1f;
    public float FileSizes = 0.3f;

    public int nbChar = 500;

    public static OfficeWindowManager Manager;
    public GameObject ActiveOffice;

    public TextMeshPro texte_nom_agence;
    public TextMeshPro texte_history_agence;
    public TextMeshPro texte_titre_files;
    public TextMeshPro texte_titre_apropos;
    public TextMeshPro texte_titre_agents_non_affectes;
    public TextMeshPro texte_titre_agents_non_utilises;

    public string titre_files;
    public string titre_apropos;
    public string titre_agents_non_affectes;
    public string titre_agents_non_utilises;

    public TextMeshPro chiffre_agents_non_affectes;
    public TextMeshPro chiffre_agents_non_affectes_utilises;

    public GameObject PrefabDossier;
    public Transform ParentPrefab;
    public GameObject ButtonsDefileFiles;
    public GameObject Panel_Agence;
    public GameObject Panel_Orga;
    public GameObject Panel_Map;

    public GameObject RapportBureau;
    public GameObject IconeRapportBureau;
    public TextMeshPro texte_rapport;
    public TextMeshPro texte_enTeteRapport;
    public int premierChar;
    public GameObject DefileRapportUp;
    public GameObject DefileRapportDown;

    public Button menacekkk;
    public Button cancelmap;

    public Sprite RedFile;

    public SpriteRenderer SACrenderer;
    public GameObject Enroute;
    public TextMeshPro TexteEnroute;

    public Sprite Trunbull;
    public Sprite Barney;
    public Sprite Mickey;
    public Sprite Maraud;
    public Sprite Unknown;

    public AffecterSac AffecterSac;





    // Start is called before the first frame update
    void Start()
    {
    }

    /// <summary>
    /// The static Manager is set in Awake so other scripts can reach it; the loads here need
    /// ActiveOffice already assigned in the Inspector.
    /// </summary>
    void Awake()
    {
        Manager = this;
        LoadOfficeDatas(ActiveOffice);
        LoadListOfFiles(ActiveOffice);

    }

    // On récupère les noms des agences depuis les stats
    public void LoadOfficeDatas(GameObject ActiveOffice)
    {

        cancelmap.transform.localScale = new Vector3(0, 0, 1);

        //On remet nouveauRapport à false pour qu'un nouveau signal sonore soit joué à la réception d'un nouveau mail
        ActiveOffice.GetComponent<OfficeStats>().nouveauRapport = false;
        ActiveOffice.GetComponent<OfficeStats>().isNewOrga = false;

        texte_nom_agence.text = I18n.Fields[ActiveOffice.GetComponent<OfficeStats>().officename].ToUpper();
        texte_nom_agence.text = texte_nom_agence.text.Replace('İ', 'I');
        texte_nom_agence.text = texte_nom_agence.text.Replace('\uF8FF', 'I');
        texte_nom_agence.text = texte_nom_agence.text.Replace('i', 'I');


        chiffre_agents_non_affectes.text = ActiveOffice.GetComponent<OfficeStats>().agents_disponibles.ToString();
        chiffre_agents_non_affectes_utilises.text = ActiveOffice.GetComponent<OfficeStats>().agents_utilises.ToString();

        texte_history_agence.text = I18n.Fields[ActiveOffice.GetComponent<OfficeStats>().officehistory];
        texte_titre_files.text = I18n.Fields[titre_files];
        texte_titre_apropos.text = I18n.Fields[titre_apropos];
        texte_titre_agents_non_affectes.text = I18n.Fields[titre_agents_non_affectes];
        texte_titre_agents_non_utilises.text = I18n.Fields[titre_agents_non_utilises];
        texte_enTeteRapport.text = I18n.Fields["rapportactivite"];

        if (ActiveOffice.GetComponent<OfficeStats>().isOfficerapport)
        {

            if (!ActiveOffice.GetComponent<OfficeStats>().RapportAgenceLu)
                RapportBureau.SetActive(true);

            IconeRapportBureau.SetActive(true);

            // The report shows nbChar characters starting at premierChar: its first 500
            // characters, or all of it when shorter.
            premierChar = 0;
            // Example: a report of 300 characters shows all 300 with no scroll arrows; one of 1200
            // shows the first 500 characters with arrows.
            if(ActiveOffice.GetComponent<OfficeStats>().officerapport.Length < 500)
                nbChar = ActiveOffice.GetComponent<OfficeStats>().officerapport.Length;
            else
                nbChar = 500;

            // Je decoupe mon texte
            texte_rapport.text = ActiveOffice.GetComponent<OfficeStats>().officerapport.Substring(premierChar, nbChar);

            // The arrows appear above 500 characters, when the report is cut.
            if (ActiveOffice.GetComponent<OfficeStats>().officerapport.Length > 500)
            {
                DefileRapportUp.SetActive(true);
                DefileRapportDown.SetActive(true);
            }
            else
            {
                DefileRapportUp.SetActive(false);
                DefileRapportDown.SetActive(false);
            }
        }
        else
        {
            RapportBureau.SetActive(false);
            IconeRapportBureau.SetActive(false);
        }
        
        TexteEnroute.text = I18n.Fields["Enroute"];

        if (ActiveOffice.GetComponent<OfficeStats>().SAC == "turnbull")
            SACrenderer.sprite = Trunbull;
        else if (ActiveOffice.GetComponent<OfficeStats>().SAC == "barney")
            SACrenderer.sprite = Barney;
        else if (ActiveOffice.GetComponent<OfficeStats>().SAC == "mickey")
            SACrenderer.sprite = Mickey;
        else if (ActiveOffice.GetComponent<OfficeStats>().SAC == "maraud")
            SACrenderer.sprite = Maraud;
        else
            SACrenderer.sprite = Unknown;

        // Every office opens with the special agent panel toggled off and the threat button
        // hidden.
        AffecterSac.ToggleSacOff();
        menacekkk.transform.localScale = new Vector3(0, 0, 1);

    }



    /// <summary>
    /// Rebuilds the case file list from the organisations under the office, sizing and spacing the
    /// files by their count and the screen height.
    /// </summary>
    public void LoadListOfFiles(GameObject ActiveOffice)
    {
        // On recupere la liste des orga de l'agence
        Organisationmanager[] ListeOrga = ActiveOffice.GetComponentsInChildren<Organisationmanager>();

        // On initialise un compteur de files
        int nbFile = 0;

        // Calcul pour savoir si dossierPaddingSize doit être modifié
        // On récupère le nombre de dossier faisant partie du bureau
        // En fonction de ce nombre on calcul le padding pour fixer la taille des dossiers
        // et le fileSize pour fixer la taille des dossiers
        foreach (Organisationmanager org in ListeOrga)
        {
            // Only organisations with taille above 0 count toward sizing, even though files with
            // size 0 may still be shown below.
            if (org.taille > 0)
                nbFile = nbFile + 1;
        }

        float ScreenSizeheight = Screen.height;

        // The first matching branch wins: more files or a shorter screen give smaller files packed
        // closer together. Example: 9 files on a 1080 pixel screen use padding -0.8 and size 0.24.
        if (nbFile > 10 || ScreenSizeheight < 700)
        {
            dossierPaddingOriginal = -0.7f;
            FileSizes = 0.22f;
        }
        else if (nbFile > 8 || ScreenSizeheight < 800)
        {
            dossierPaddingOriginal = -0.8f;
            FileSizes = 0.24f;
        }

        else if (nbFile > 6 || ScreenSizeheight < 900)
        {
            dossierPaddingOriginal = -1f;
            FileSizes = 0.25f;
        }

        else
        {
            dossierPaddingOriginal = -1f;
            FileSizes = 0.3f;
        }

        // Show the Files Up and Downs if more than 10
        if(nbFile > 10 || ScreenSizeheight < 700)
        {
            // Same condition as the smallest layout, so scroll buttons appear only when the files
            // are at their smallest.
            ButtonsDefileFiles.SetActive(true);
        }
        else
        {
            ButtonsDefileFiles.SetActive(false);
        }
        // On détruit les dossiers précédemment instanciés
        foreach (GameObject FileToClean in GameObject.FindGameObjectsWithTag("FileToClean"))
        {
            // Files from the previous opening are destroyed by tag before new ones are made, so
            // reopening does not stack duplicates.
            Destroy(FileToClean);
        }

        // on recupère le start position en celui du padding original
        dossierPadding = dossierPaddingOriginal;
        // pasDossier keeps the base step. Example: with a base of -1 the files sit at -1, -2, -3
        // from the prefab's position.
        float pasDossier = dossierPadding;

        int donneesorg_taille;
        bool afficherDossier;
        // Pour chaque orga
        foreach (Organisationmanager org in ListeOrga)
        {
            /* on vérifie au préalable si le dossier doit être affiché (taille pas nulle ou agents affectés)
             * ou si un mail ou rapport est en attente */

            donneesorg_taille = org.GetComponent<Organisationmanager>().taille;
            afficherDossier = false;

            int agentaffecte = org.GetComponent<Organisationmanager>().CountAgents();
            
            // A file is shown for a nonzero size, for size 0 with assigned agents, or for a
            // pending report.
            if (donneesorg_taille > 0)
                afficherDossier = true;

            else if (donneesorg_taille == 0 && agentaffecte > 0)
                afficherDossier = true;

            else if (org.GetComponent<Organisationmanager>().nouveauRapport)
                afficherDossier = true;

            else
                afficherDossier = false;



            if (afficherDossier)
            {
                // On instantie les prefabs
                GameObject NouveauDossier = Instantiate(PrefabDossier, ParentPrefab, false);


                // on change les tailles en fonction de la grandeur de l'écran
                NouveauDossier.GetComponent<Transform>().localScale = new Vector3(FileSizes, FileSizes, 1f);
                NouveauDossier.GetComponent<ScrollFilesList>().Rapport = RapportBureau;

                // on change la position Y en fonction du padding dossier
                NouveauDossier.GetComponent<Transform>().position = new Vector3(NouveauDossier.GetComponent<Transform>().position.x, NouveauDossier.GetComponent<Transform>().position.y + dossierPadding, NouveauDossier.GetComponent<Transform>().position.z);
                // on ajoute le padding original pour le dossier suivant
                dossierPadding = dossierPadding + pasDossier;


                // On indique le nom du dossier
                NouveauDossier.GetComponent<FileHandler>().nomOrga.text = I18n.Fields[org.GetComponent<Organisationmanager>().nom];


                // On transmet les infos nécessaires : le nom de l'orga + le numéro de l'office + les panels d'affichage
                NouveauDossier.GetComponent<FileHandler>().Panel_Agence = Panel_Agence;
                NouveauDossier.GetComponent<FileHandler>().Panel_Orga = Panel_Orga;
                // nom receives the GameObject name, while the displayed title uses the
                // organisation's nom field through I18n.
                NouveauDossier.GetComponent<FileHandler>().nom = org.name;
                NouveauDossier.GetComponent<FileHandler>().ActiveOffice = ActiveOffice;
                NouveauDossier.GetComponent<FileHandler>().Organisation = org.GetComponent<Organisationmanager>();
                NouveauDossier.GetComponent<FileHandler>().MajEffectifs = true;

                
                // on regarde si c pas un file de la liste des menaces de l'office

                testSiTop10File(org, NouveauDossier);

                // On test pour voir si c'est un dossier avec info disponible
                if (org.GetComponent<Organisationmanager>().nouveauRapport == true)
                {
                    NouveauDossier.GetComponent<FileHandler>().iconeInfo.SetActive(true);
                }

                else
                {
                    NouveauDossier.GetComponent<FileHandler>().iconeInfo.SetActive(false);
                }

                if (org.GetComponent<Organisationmanager>().VerifierSiArrestationPossible() == true)
                {
                    NouveauDossier.GetComponent<FileHandler>().iconeArrestations.SetActive(true);
                }

                else
                {
                    NouveauDossier.GetComponent<FileHandler>().iconeArrestations.SetActive(false);
                }

                if (org.GetComponent<Organisationmanager>().IsMenaceImminente())
                {
                    NouveauDossier.GetComponent<FileHandler>().iconeMenaceImminente.SetActive(true);
                }

                else
                {
                    NouveauDossier.GetComponent<FileHandler>().iconeMenaceImminente.SetActive(false);
                }

                if (org.GetComponent<Organisationmanager>().newspawn)
                {
                    NouveauDossier.GetComponent<FileHandler>().iconeNouveauDossier.SetActive(true);
                }
                
                else
                {
                    NouveauDossier.GetComponent<FileHandler>().iconeNouveauDossier.SetActive(false);
                }

                if (org.GetComponent<Organisationmanager>().isPinned)
                {
                    NouveauDossier.GetComponent<FileHandler>().iconePinned.SetActive(true);
                }
                else
                {
                    NouveauDossier.GetComponent<FileHandler>().iconePinned.SetActive(false);
                }


                // Gestion des poings

                // menace elevee
                if(org.GetComponent<Organisationmanager>().menace >= 5)
                    NouveauDossier.GetComponent<FileHandler>().renderermenaceelevee.sprite = NouveauDossier.GetComponent<FileHandler>().spritemenaceelevee;
                else
                    NouveauDossier.GetComponent<FileHandler>().renderermenaceelevee.sprite = NouveauDossier.GetComponent<FileHandler>().spriteallblack;

                 // taille elevee
                if (org.GetComponent<Organisationmanager>().taille >= 5)
                    NouveauDossier.GetComponent<FileHandler>().renderertailleelevee.sprite = NouveauDossier.GetComponent<FileHandler>().spritetailleelevee;
                else
                    NouveauDossier.GetComponent<FileHandler>().renderertailleelevee.sprite = NouveauDossier.GetComponent<FileHandler>().spriteallblack;

                 // violence elevee
                if (org.GetComponent<Organisationmanager>().violence >= 5)
                    NouveauDossier.GetComponent<FileHandler>().rendererviolenceelevee.sprite = NouveauDossier.GetComponent<FileHandler>().spriteviolenceelevee;
                else
                    NouveauDossier.GetComponent<FileHandler>().rendererviolenceelevee.sprite = NouveauDossier.GetComponent<FileHandler>().spriteallblack;

                 // activite elevee
                if (org.GetComponent<Organisationmanager>().activite >= 5)
                    NouveauDossier.GetComponent<FileHandler>().rendereractiviteelevee.sprite = NouveauDossier.GetComponent<FileHandler>().spriteactiviteelevee;
                else
                    NouveauDossier.GetComponent<FileHandler>().rendereractiviteelevee.sprite = NouveauDossier.GetComponent<FileHandler>().spriteallblack;



                // On check si le dossier a une taille de 0 pour changer la couleur d'affichage
                if (org.GetComponent<Organisationmanager>().taille == 0)
                {
                    // Seulement s'il a des agents affectés ou un nouveau rapport
                    if (agentaffecte > 0 || org.GetComponent<Organisationmanager>().nouveauRapport == true)
                        NouveauDossier.GetComponent<FileHandler>().FileSpriteRenderer.color = new Color(194f, 194f, 194f, 0.5f);
                }

            }

        }
    }

    // fonction permettant de tester si un dossier est dans le top 10 menaces d'un office pour le mettre en rouge
    public void testSiTop10File(Organisationmanager org, GameObject Dossier)
    {
        // ListOffices and ListMenaces are parallel arrays: the index of this office's name gives
        // its top threat.
        int indexTabTemp = 0;
        foreach (string OrgaOffice in VariablesUnivers.univers.ListOffices)
        {           
            if(VariablesUnivers.univers.ListOffices[indexTabTemp] == ActiveOffice.GetComponent<OfficeStats>().officename)
            {
                if (org.GetComponent<Organisationmanager>().nom == VariablesUnivers.univers.ListMenaces[indexTabTemp])
                {
                    // Stops at the first office whose name and threat both match.
                    Dossier.GetComponent<FileHandler>().FileSpriteRenderer.sprite = RedFile;
                    Dossier.GetComponent<FileHandler>().nomOrga.text = I18n.Fields[org.GetComponent<Organisationmanager>().nom] + " " + I18n.Fields["toptenmenaces"];
                    return;
                }
            }

            indexTabTemp++;
        }

        
    }
    // Update is called once per frame
    void Update()
    {
        // Counts are refreshed every frame so changes made while the window is open show up at
        // once.
        chiffre_agents_non_affectes.text = ActiveOffice.GetComponent<OfficeStats>().agents_disponibles.ToString();
        chiffre_agents_non_affectes_utilises.text = ActiveOffice.GetComponent<OfficeStats>().agents_utilises.ToString();

        if(ActiveOffice.GetComponent<OfficeStats>().SAC == "turnbull" && VariablesUnivers.univers.TurnbullDispo == false)
        {
            // A busy assigned agent is drawn at 0.7 alpha with the on the way tag; any other case
            // is fully opaque with the tag hidden.
            SACrenderer.color = new Color(255f, 255f, 255f, 0.7f);
            Enroute.SetActive(true);
        }
        else if (ActiveOffice.GetComponent<OfficeStats>().SAC == "barney" && VariablesUnivers.univers.BarneyDispo == false)
        {
            SACrenderer.color = new Color(255f, 255f, 255f, 0.7f);
            Enroute.SetActive(true);
        }
        else if (ActiveOffice.GetComponent<OfficeStats>().SAC == "mickey" && VariablesUnivers.univers.MickeyDispo == false)
        {
            SACrenderer.color = new Color(255f, 255f, 255f, 0.7f);
            Enroute.SetActive(true);
        }
        else if (ActiveOffice.GetComponent<OfficeStats>().SAC == "maraud" && VariablesUnivers.univers.MaraudDispo == false)
        {
            SACrenderer.color = new Color(255f, 255f, 255f, 0.7f);
            Enroute.SetActive(true);
        }
        
        else
        {
            SACrenderer.color = new Color(255f, 255f, 255f, 1f);
            Enroute.SetActive(false);
        }

    }
}
