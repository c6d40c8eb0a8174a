/*
 * Prepares the scenario that runs from November 1960 to December 1963 once another script calls
 * SetupScenario; Start and Update do nothing. The method writes the dates into the shared
 * VariablesUnivers and fills the newspaper and date panels. It then looks up office and
 * organisation objects by name to switch off old reports, resize organisations and set their
 * progress. It also raises the two AI development levels, sets report and call fields on secret
 * files and activates two objects. Finally it queues two calls and asks PhoneManager to check for
 * new ones.
 */
using UnityEngine; 
using UnityEngine.UI; 
using TMPro;


public class Scenario_1960_1963 : MonoBehaviour
{
    public VariablesUnivers univers; 
    
    
    /// <summary>
    /// Objects activated at the end of SetupScenario.
    /// </summary>
    public GameObject WeightSurveillor; 
    public GameObject TopHoodlum; 
    public IaKlan iaKlan;
    public IaDroitsCiviques iaDroitsCiviques;
    /// <summary>
    /// Parent object whose OfficeStats children are scanned to find every organisation named sncc.
    /// </summary>
    public GameObject Offices;


    void Start()
    {
        
        
        
    }

    public void SetupScenario()
    {

        
        // réglage de date
        univers.mois = 11;
        // End date is December 1963, so the calendar covers November 1960 through December 1963.
        univers.annee = 1960;        

        univers.moisFin = 12;
        univers.anneeFin = 1963;
        
        // JOURNAL
        univers.Journal.SetActive(true); 
        univers.InfoJournal.SetActive(true);

        univers.DateJournal.text = I18n.Fields["mois11"] + " " + univers.annee.ToString();
 
        univers.PhotoJournal.sprite = univers.ImageNov60;
        univers.TitreJournal.text = I18n.Fields["JournalTitreNov60"];
        univers.TexteJournal.text = I18n.Fields["JournalTexteNov60"];
        univers.JFkennedy.SetActive(true);
        // GetMonthName runs after mois and annee have been assigned above; moving this line
        // earlier would show whatever date VariablesUnivers held before.
        univers.texte_date.text = $"{univers.GetMonthName()} {univers.annee}"; 
        univers.texte_citation.text = I18n.Fields["Citation1960_8"];
        

                    //Rapports                 
        GameObject.Find("Albany").GetComponent<OfficeStats>().isOfficerapport = false;
        GameObject.Find("Albany").GetComponent<OfficeStats>().nouveauRapport = false;

        GameObject.Find("Portland").GetComponent<OfficeStats>().isOfficerapport = false;
        GameObject.Find("Portland").GetComponent<OfficeStats>().nouveauRapport = false;

        GameObject.Find("Chicago").GetComponent<OfficeStats>().isOfficerapport = false;
        GameObject.Find("Chicago").GetComponent<OfficeStats>().nouveauRapport = false;

        GameObject.Find("Washington").GetComponent<OfficeStats>().isOfficerapport = false;
        GameObject.Find("Washington").GetComponent<OfficeStats>().nouveauRapport = false;
        // This adds to the existing count rather than assigning it, unlike the other lines here.
        // Starting from 10, for example, Washington ends with 35, and a second call would add
        // another 25.
        GameObject.Find("Washington").GetComponent<OfficeStats>().agents_utilises += 25;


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
        
        // Development levels on the two AI scripts are set to 3 here, while the 1963 scenario uses
        // 5.
        iaKlan.DeveloppementKlan = 3;
        
        GameObject.Find("Klavern_de_Memphis").GetComponent<Organisationmanager>().taille = 1; 
        // activite_Progression values differ per klavern (90, 75), so their current activities
        // start at different stages.
        GameObject.Find("Klavern_de_Memphis").GetComponent<Organisationmanager>().activite_Progression = 90;
        
        
        GameObject.Find("Klavern_de_Springfield").GetComponent<Organisationmanager>().taille = 1; 
        GameObject.Find("Klavern_de_Springfield").GetComponent<Organisationmanager>().activite_Progression = 75;
        
        GameObject.Find("Klavern_de_StLouis").GetComponent<Organisationmanager>().taille = 1; 
        GameObject.Find("Klavern_de_NewOrleans").GetComponent<Organisationmanager>().taille = 1; 
        GameObject.Find("Klavern_de_charlotte").GetComponent<Organisationmanager>().taille = 1;  
        // Charlotte gets its full activity state in one go: size, activity, zero violence and
        // threat, an activity key with its detail key, and a biography key. These are keys rather
        // than display text.
        GameObject.Find("Klavern_de_charlotte").GetComponent<Organisationmanager>().activite = 1;  
        GameObject.Find("Klavern_de_charlotte").GetComponent<Organisationmanager>().violence = 0;  
        GameObject.Find("Klavern_de_charlotte").GetComponent<Organisationmanager>().menace = 0; 
        GameObject.Find("Klavern_de_charlotte").GetComponent<Organisationmanager>().activite_enCours = "FraudePostale"; 
        GameObject.Find("Klavern_de_charlotte").GetComponent<Organisationmanager>().detailActivite_enCours = "detailFraudePostale"; 
        GameObject.Find("Klavern_de_charlotte").GetComponent<Organisationmanager>().Biographie = "histoireKlavernCharlotteSuiteLumbee";

    // droits des civils 
        
        iaDroitsCiviques.DeveloppementSclc = 3; 

        GameObject.Find("SCLC_LittleRock").GetComponent<Organisationmanager>().taille = 1; 
        GameObject.Find("SCLC_LittleRock").GetComponent<Organisationmanager>().activite_Progression = 80; 

        GameObject.Find("SCLC_Richmond").GetComponent<Organisationmanager>().taille = 1; 
        GameObject.Find("SCLC_Richmond").GetComponent<Organisationmanager>().activite_Progression = 60;

        GameObject.Find("SCLC_Louisville").GetComponent<Organisationmanager>().taille = 1; 
        GameObject.Find("SCLC_Louisville").GetComponent<Organisationmanager>().activite_Progression = 10;
     

    // mafia 
        GameObject.Find("FamilledeChicago").GetComponent<Organisationmanager>().ecoutes_illegales = 30;


        GameObject.Find("PartiNaziUSA_Washingthon").GetComponent<Organisationmanager>().taille = 1; 

        GameObject.Find("SWP_Detroit").GetComponent<Organisationmanager>().taille = 1; 
        GameObject.Find("SWP_Minneapolis").GetComponent<Organisationmanager>().taille = 1; 


                                // SNCC
        
        foreach (OfficeStats office in Offices.GetComponentsInChildren<OfficeStats>())
        {
            foreach (Organisationmanager organisation in office.GetComponentsInChildren<Organisationmanager>())
            {
                if (organisation.nom == "sncc")
                {
                    organisation.taille = 1;
                }
                
            }
        }
        


            // DOSSIERS 

        univers.DossierTopHoodlum.GetComponent<SecretFile>().IsNewRapport = true ; 
        univers.DossierTopHoodlum.GetComponent<SecretFile>().titreRapport = "TitreTranscription" ; 
        univers.DossierTopHoodlum.GetComponent<SecretFile>().rapport = "ecoutesGiancannaCubaOne" ;


        // Setting the conversation and interlocutor keys to "" clears both calls on this file.
        univers.DossierRottenCaribean.GetComponent<SecretFile>().conversation_1 = "";
        univers.DossierRottenCaribean.GetComponent<SecretFile>().conversation_2 = "";

        univers.DossierRottenCaribean.GetComponent<SecretFile>().interlocuteur1 = ""; 
        univers.DossierRottenCaribean.GetComponent<SecretFile>().interlocuteur2 = ""; 

        // Turning these objects on makes the matching secret files appear in this scenario.
        WeightSurveillor.SetActive(true);
        TopHoodlum.SetActive(true);


    // ajout appels 
       
        univers.coupsDeFils.Add("Johnson1960");
        univers.coupsDeFils.Add("BarneySept1960");
        
        PhoneManager.phone.verifierSiNouvelAppel();
        


    }

    // Update is called once per frame
    void Update()
    {
        
        
    }
}
