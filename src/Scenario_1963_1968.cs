/*
 * Prepares the scenario that runs from November 1963 to July 1968 once another script calls
 * SetupScenario; Start and Update do nothing. Unlike the earlier scenarios it hides the newspaper,
 * and it shows the date and quote panels instead. It then looks up offices and organisations by
 * name to clear reports, add agents, resize groups and set activities. Several secret files get
 * new reports, calls and sprites through both its own GameObject fields and the static
 * VariablesUnivers.univers instance. It ends by queueing five calls, asking PhoneManager to check
 * for them, and playing a sound and quote fade only when no saved game is being loaded.
 */
using UnityEngine; 
using UnityEngine.UI; 
using TMPro;

public class Scenario_1963_1968 : MonoBehaviour
{
    public VariablesUnivers univers; 
    public GameObject WeightSurveillor; 
    public GameObject Offices;
    public IaKlan iaKlan;
    public IaDroitsCiviques iaDroitsCiviques;
   
    /// <summary>
    /// Secret file objects used in SetupScenario. TopHoodlum here is this component's own
    /// reference, whereas the 1960 scenario reaches its file through univers.DossierTopHoodlum.
    /// </summary>
    public GameObject DossierRFK; 
    public GameObject DossierBlackMessiah;
    public GameObject DossierMLK; 
    public GameObject TopHoodlum; 
    /// <summary>
    /// Used at the end of SetupScenario to fade the quote, and only when no save is being loaded.
    /// </summary>
    public FadeOff fadeoff;
     
    void Start()
    {
        
        
        
    }

    public void SetupScenario()
    {

        
        // réglage de date
        univers.mois = 11;
        // End date is July 1968, giving the longest span of the three scenarios.
        univers.annee = 1963;        

        univers.moisFin = 7;
        univers.anneeFin = 1968;


        // JOURNAL

        univers.Journal.SetActive(false); 

        univers.JFkennedy.SetActive(true);
        // mois and annee are already set above, so the label reads the new month and year.
        univers.texte_date.text = $"{univers.GetMonthName()} {univers.annee}"; 
        univers.texte_citation.text = I18n.Fields["Citation1963_11"];


        //Rapports  

        GameObject.Find("Albany").GetComponent<OfficeStats>().isOfficerapport = false;
        GameObject.Find("Albany").GetComponent<OfficeStats>().nouveauRapport = false;

        GameObject.Find("Portland").GetComponent<OfficeStats>().isOfficerapport = false;
        GameObject.Find("Portland").GetComponent<OfficeStats>().nouveauRapport = false;

        GameObject.Find("Chicago").GetComponent<OfficeStats>().isOfficerapport = false;
        GameObject.Find("Chicago").GetComponent<OfficeStats>().nouveauRapport = false;

        GameObject.Find("Washington").GetComponent<OfficeStats>().isOfficerapport = false;
        GameObject.Find("Washington").GetComponent<OfficeStats>().nouveauRapport = false;

        // Both lines add to the current values rather than assigning them. With 10 agents already
        // in use in Washington the result is 60, and New York gains 75 available agents on top of
        // whatever it had.
        GameObject.Find("Washington").GetComponent<OfficeStats>().agents_utilises += 50;

        GameObject.Find("NewYork").GetComponent<OfficeStats>().agents_disponibles += 75;
        
        // Joue un peu sur les scores mais surtout sur les événements annexes

        univers.ClientFeelgood = true;

        // Organisations 


        GameObject.Find("Comite_McClellan").GetComponent<Organisationmanager>().taille = 0; 
        GameObject.Find("Comite_McClellan").GetComponent<Organisationmanager>().nouveauRapport = false; 

    // KKK

        GameObject.Find("Original_Klan_of_Confederacy").GetComponent<Organisationmanager>().taille = 0; 
        GameObject.Find("Original_Klan_of_Confederacy").GetComponent<Organisationmanager>().filature = 0;
        GameObject.Find("Original_Klan_of_Confederacy").GetComponent<Organisationmanager>().fichage = 0;
        
        GameObject.Find("ExilesCubains").GetComponent<Organisationmanager>().taille = 3; 
        GameObject.Find("ExilesCubainsTampa").GetComponent<Organisationmanager>().taille = 1; 
        GameObject.Find("JohnBirchSociety").GetComponent<Organisationmanager>().taille = 1; 


        // This is the higher Klan development level of the two scenarios, 5 against 3 in 1960.
        iaKlan.DeveloppementKlan = 5;
        
        
        
        GameObject.Find("Klavern_de_Memphis").GetComponent<Organisationmanager>().taille = 1; 
        GameObject.Find("Klavern_de_Memphis").GetComponent<Organisationmanager>().activite_Progression = 90;
        
          GameObject.Find("Klavern_de_Springfield").GetComponent<Organisationmanager>().taille = 1; 
        GameObject.Find("Klavern_de_Springfield").GetComponent<Organisationmanager>().activite_Progression = 75;
        
        GameObject.Find("Klavern_de_StLouis").GetComponent<Organisationmanager>().taille = 1; 
        // St Louis starts at progression 33 here, while the 1960 scenario leaves it unset.
        GameObject.Find("Klavern_de_StLouis").GetComponent<Organisationmanager>().activite_Progression = 33;

        GameObject.Find("Klavern_de_NewOrleans").GetComponent<Organisationmanager>().taille = 1; 

        GameObject.Find("Klavern_de_Louisville").GetComponent<Organisationmanager>().taille = 1; 
        GameObject.Find("Klavern_de_Houston").GetComponent<Organisationmanager>().taille = 1;  

    // droits des civils 
        iaDroitsCiviques.DeveloppementSclc = 5; 

        GameObject.Find("SCLC_LittleRock").GetComponent<Organisationmanager>().taille = 1; 
        GameObject.Find("SCLC_LittleRock").GetComponent<Organisationmanager>().activite_Progression = 80; 

        GameObject.Find("SCLC_Richmond").GetComponent<Organisationmanager>().taille = 1; 
        GameObject.Find("SCLC_Richmond").GetComponent<Organisationmanager>().activite_Progression = 60;

        GameObject.Find("SCLC_Louisville").GetComponent<Organisationmanager>().taille = 1; 
        GameObject.Find("SCLC_Louisville").GetComponent<Organisationmanager>().activite_Progression = 10;

        GameObject.Find("SCLC_Knoxville").GetComponent<Organisationmanager>().taille = 1; 
        GameObject.Find("SCLC_Knoxville").GetComponent<Organisationmanager>().activite_Progression = 10;

        GameObject.Find("SCLC_Memphis").GetComponent<Organisationmanager>().taille = 1; 
        GameObject.Find("SCLC_Memphis").GetComponent<Organisationmanager>().activite_Progression = 10;

    // mafia 
    
        GameObject.Find("FamilledeChicago").GetComponent<Organisationmanager>().ecoutes_illegales = 30;
        // activite_enCours and detailActivite_enCours are set as a pair of keys, in the same way
        // as Charlotte below.
        GameObject.Find("FamilledeNewOrlean").GetComponent<Organisationmanager>().activite_enCours = "VisiterGuatemala";
        GameObject.Find("FamilledeNewOrlean").GetComponent<Organisationmanager>().detailActivite_enCours = "DetailVisiterGuatemala";
        GameObject.Find("FamilledeNewOrlean").GetComponent<Organisationmanager>().ecoutes_illegales = 24;


        GameObject.Find("PartiNaziUSA_Washingthon").GetComponent<Organisationmanager>().taille = 1; 

        GameObject.Find("SWP_Detroit").GetComponent<Organisationmanager>().taille = 1; 
        GameObject.Find("SWP_Minneapolis").GetComponent<Organisationmanager>().taille = 1;

        GameObject.Find("United_Klans_America_Alabama").GetComponent<Organisationmanager>().taille = 1; 
        GameObject.Find("United_Klans_America_Charlotte").GetComponent<Organisationmanager>().taille = 1; 

        GameObject.Find("RAM_Cleveland").GetComponent<Organisationmanager>().taille = 1; 
        GameObject.Find("RAM_Philadelphie").GetComponent<Organisationmanager>().taille = 1; 
        // Unlike its neighbours, this organisation is not given a size directly; instead spawn is
        // called with the key "effetNouvelleKlaverne".
        GameObject.Find("NationalKnights_de_atlanta").GetComponent<Organisationmanager>().spawn("effetNouvelleKlaverne"); 

        GameObject.Find("Klavern_de_charlotte").GetComponent<Organisationmanager>().taille = 1;  
        GameObject.Find("Klavern_de_charlotte").GetComponent<Organisationmanager>().activite = 1;  
        GameObject.Find("Klavern_de_charlotte").GetComponent<Organisationmanager>().violence = 0;  
        GameObject.Find("Klavern_de_charlotte").GetComponent<Organisationmanager>().menace = 0; 
        GameObject.Find("Klavern_de_charlotte").GetComponent<Organisationmanager>().activite_enCours = "FraudePostale"; 
        GameObject.Find("Klavern_de_charlotte").GetComponent<Organisationmanager>().detailActivite_enCours = "detailFraudePostale"; 
        GameObject.Find("Klavern_de_charlotte").GetComponent<Organisationmanager>().Biographie = "histoireKlavernCharlotteSuiteLumbee";

                                // SNCC
        
        foreach (OfficeStats office in Offices.GetComponentsInChildren<OfficeStats>())
        {
            // Every active organisation named sncc under any office gets taille 1. Matching is
            // done on nom, and inactive objects are skipped.
            foreach (Organisationmanager organisation in office.GetComponentsInChildren<Organisationmanager>())
            {
                if (organisation.nom == "sncc")
                {
                    organisation.taille = 1;
                }
                
            }
        }
        

            // DOSSIERS 

        DossierBlackMessiah.SetActive(true);
        DossierMLK.SetActive(true);

        univers.DossierRottenCaribean.GetComponent<SecretFile>().conversation_1 = "";
        univers.DossierRottenCaribean.GetComponent<SecretFile>().conversation_2 = "";

        univers.DossierRottenCaribean.GetComponent<SecretFile>().interlocuteur1 = ""; 
        univers.DossierRottenCaribean.GetComponent<SecretFile>().interlocuteur2 = "";

        // Marks a new report on this file with title key RapportClassique and body key
        // rapportValachi.
        TopHoodlum.GetComponent<SecretFile>().IsNewRapport = true ; 
        TopHoodlum.GetComponent<SecretFile>().titreRapport = "RapportClassique" ; 
        TopHoodlum.GetComponent<SecretFile>().rapport = "rapportValachi" ; 

        // Conversation key, interlocutor key and SpriteCallOne together define the first call on
        // this file, and the sprite comes from the shared VariablesUnivers instance.
        TopHoodlum.GetComponent<SecretFile>().conversation_1 = "BarneyTopHoodlumC" ; 
        TopHoodlum.GetComponent<SecretFile>().interlocuteur1 = "barneydumbster" ; 
        TopHoodlum.GetComponent<SecretFile>().SpriteCallOne = VariablesUnivers.univers.Barney ;

// black messiah
        DossierBlackMessiah.GetComponent<SecretFile>().conversation_1 = "BlackMessiahMaraudC" ; 
        DossierBlackMessiah.GetComponent<SecretFile>().interlocuteur1 = "johnmaraud" ; 
        DossierBlackMessiah.GetComponent<SecretFile>().SpriteCallOne = VariablesUnivers.univers.JohnMaraud ;

    // rfk 

        VariablesUnivers.univers.Rkennedy.SetActive(true);
        VariablesUnivers.univers.Rkennedy.GetComponent<SecretFile>().IsNewRapport = true;
        VariablesUnivers.univers.Rkennedy.GetComponent<SecretFile>().titreRapport = "TitreTranscription";
        VariablesUnivers.univers.Rkennedy.GetComponent<SecretFile>().rapport = "ecoutesTFXscandal";
       
       
    //BLACK MESSIAH 

        DossierBlackMessiah.SetActive(true);
        DossierBlackMessiah.GetComponent<SecretFile>().conversation_1 = "BlackMessiahMaraudE" ; 
        DossierBlackMessiah.GetComponent<SecretFile>().interlocuteur1 = "johnmaraud" ; 
        DossierBlackMessiah.GetComponent<SecretFile>().SpriteCallOne = VariablesUnivers.univers.JohnMaraud ;

    // MLK 

        DossierMLK.SetActive(true);
        // Gives the first call on the MLK file its conversation key, interlocutor and sprite.
        DossierMLK.GetComponent<SecretFile>().conversation_1 = "MLKLignebelA" ; 
        DossierMLK.GetComponent<SecretFile>().interlocuteur1 = "allignbel" ; 
        DossierMLK.GetComponent<SecretFile>().SpriteCallOne = VariablesUnivers.univers.Lignebel ;

        // Activates the two objects that appear in this scenario.
        WeightSurveillor.SetActive(true);
        

        TopHoodlum.SetActive(true);
        
        VariablesUnivers.univers.JFkennedy.SetActive(false);

        // Clears all three calls on this file by blanking both keys of each.
        DossierRFK.GetComponent<SecretFile>().conversation_1 = "";
        DossierRFK.GetComponent<SecretFile>().interlocuteur1 = "";
        
        DossierRFK.GetComponent<SecretFile>().conversation_2 = "";
        DossierRFK.GetComponent<SecretFile>().interlocuteur2 = "";

        DossierRFK.GetComponent<SecretFile>().conversation_3 = "";
        DossierRFK.GetComponent<SecretFile>().interlocuteur3 = "";

        
    // ajout appels 

        VariablesUnivers.univers.coupsDeFils.Add("MortKennedyA");
        VariablesUnivers.univers.coupsDeFils.Add("MortKennedyB");
        VariablesUnivers.univers.coupsDeFils.Add("MortKennedyC");
        VariablesUnivers.univers.coupsDeFils.Add("MortKennedyD");
        VariablesUnivers.univers.coupsDeFils.Add("MortKennedyE");


        PhoneManager.phone.verifierSiNouvelAppel();

       
       //Son, s'il n'y a pas eu de chargement 
        if (PlayerPrefs.GetInt("GameToLoad")==0)
{            NextTurn.nextTurn.gameObject.GetComponent<AudioSource>().PlayOneShot(NextTurn.nextTurn.Dallas,0.8f);
            fadeoff.FadeCitation(7); }
            
    }

    // Update is called once per frame
    void Update()
    {
        
        
    }
}
