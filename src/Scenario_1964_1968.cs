/*
 * Puts the shared game state into its starting position for a campaign running from May 1964 to
 * May 1968. SetupScenario writes directly into several places: the VariablesUnivers instance, the
 * office and organisation components it looks up by scene name, the two AI development levels, and
 * the secret-file dossiers. The steps run in a fixed order. Named values come first, then a pass
 * over every organisation under Offices, then overrides that must win over that pass, and last a
 * queued phone call. Several changes are increments, so calling it twice stacks them. Start and
 * Update are left empty.
 */
using System.Resources;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using TMPro;


public class Scenario_1964_1968 : MonoBehaviour
{
    /// <summary>
    /// Inspector-assigned game state that receives the calendar, text and dossier values; later
    /// steps also go through the static VariablesUnivers.univers.
    /// </summary>
    public VariablesUnivers univers;

    public GameObject WeightSurveillor;

    public IaKlan iaKlan;
    public IaDroitsCiviques iaDroitsCiviques;

    /// <summary>
    /// Parent whose OfficeStats children, and the organisations under them, are swept by the
    /// general adjustment loop.
    /// </summary>
    public GameObject Offices;
    public GameObject DossierRFK;
    public GameObject DossierBlackMessiah;
    public GameObject DossierMLK;
    public GameObject TopHoodlum;

    public FadeOff fadeoff;

    void Start()
    {


    }

    /// <summary>
    /// Every GameObject.Find below returns null when no active object has that exact name, and the
    /// chained GetComponent then throws, so all named offices and organisations must exist and be
    /// active when this runs.
    /// </summary>
    public void SetupScenario()
    {

 
            // Month and year must be set before the date label is built from GetMonthName further
            // down; with mois 5 and annee 1964 the label reads that month's name followed by 1964.
            univers.mois = 5;
            univers.annee = 1964;

            univers.moisFin = 5;
            univers.anneeFin = 1968;

            // The newspaper panel is hidden when this scenario begins.
            univers.Journal.SetActive(false);
            univers.JFkennedy.SetActive(true);

            univers.texte_date.text = univers.GetMonthName() + " " + univers.annee;
            univers.texte_citation.text = I18n.Fields["Citation1964_5"];

            // Office
            GameObject.Find("Albany").GetComponent<OfficeStats>().isOfficerapport = false;
            // Clears both report flags on these four offices so none of them starts with either
            // flag set.
            GameObject.Find("Albany").GetComponent<OfficeStats>().nouveauRapport = false;
            GameObject.Find("Portland").GetComponent<OfficeStats>().isOfficerapport = false;
            GameObject.Find("Portland").GetComponent<OfficeStats>().nouveauRapport = false;           
            GameObject.Find("Chicago").GetComponent<OfficeStats>().isOfficerapport = false;
            GameObject.Find("Chicago").GetComponent<OfficeStats>().nouveauRapport = false;
            GameObject.Find("Washington").GetComponent<OfficeStats>().isOfficerapport = false;
            GameObject.Find("Washington").GetComponent<OfficeStats>().nouveauRapport = false;

            // These are increments, not assignments: an office holding 10 used agents ends at 35,
            // and a second call would add another 25; NewYork gains 100 available agents the same
            // way.
            GameObject.Find("Washington").GetComponent<OfficeStats>().agents_utilises += 25;
            GameObject.Find("Birmingham").GetComponent<OfficeStats>().agents_utilises += 25;
            GameObject.Find("NewOrleans").GetComponent<OfficeStats>().agents_utilises += 25;
            GameObject.Find("NewYork").GetComponent<OfficeStats>().agents_disponibles += 100;

            univers.ClientFeelgood = true;


            // ORGANISATIONS
            GameObject.Find("Comite_McClellan").GetComponent<Organisationmanager>().taille = 0;
            GameObject.Find("Comite_McClellan").GetComponent<Organisationmanager>().nouveauRapport = false;

            GameObject.Find("Original_Klan_of_Confederacy").GetComponent<Organisationmanager>().taille = 0;
            GameObject.Find("Original_Klan_of_Confederacy").GetComponent<Organisationmanager>().filature = 0;
            GameObject.Find("Original_Klan_of_Confederacy").GetComponent<Organisationmanager>().fichage = 0;

            GameObject.Find("ExilesCubains").GetComponent<Organisationmanager>().taille = 3;
            GameObject.Find("ExilesCubainsTampa").GetComponent<Organisationmanager>().taille = 1;
            GameObject.Find("JohnBirchSociety").GetComponent<Organisationmanager>().taille = 1;

            // Modificateurs IA Klan & Civil rights
            iaKlan.DeveloppementKlan = 5;
            // Klavern sizes here are absolute assignments, while the klan branch of the loop below
            // adds to activite, menace and violence on top of whatever these objects already hold.
            GameObject.Find("Klavern_de_Memphis").GetComponent<Organisationmanager>().taille = 1;
            GameObject.Find("Klavern_de_Memphis").GetComponent<Organisationmanager>().activite_Progression = 90;
            GameObject.Find("Klavern_de_Springfield").GetComponent<Organisationmanager>().taille = 1;
            GameObject.Find("Klavern_de_Springfield").GetComponent<Organisationmanager>().activite_Progression = 75;
            GameObject.Find("Klavern_de_StLouis").GetComponent<Organisationmanager>().taille = 1;
            GameObject.Find("Klavern_de_StLouis").GetComponent<Organisationmanager>().activite_Progression = 33;
            GameObject.Find("Klavern_de_NewOrleans").GetComponent<Organisationmanager>().taille = 1;
            GameObject.Find("Klavern_de_Louisville").GetComponent<Organisationmanager>().taille = 1;
            GameObject.Find("Klavern_de_Houston").GetComponent<Organisationmanager>().taille = 1;

            // Sizes set here are raised again by the loop: SCLC_LittleRock, set to taille 1, ends
            // at 2 if its typeOrganisation is droitsciviques.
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

            // organisations spécifiques de la période
            GameObject.Find("FamilledeChicago").GetComponent<Organisationmanager>().ecoutes_illegales = 30;
            // The activity key and its detail key are set together so both name the same activity.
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

            GameObject.Find("NationalKnights_de_atlanta").GetComponent<Organisationmanager>().taille = 1;

            // Instead of assigning a size, these two call spawn with an effect key; what spawn
            // changes is decided inside Organisationmanager.
            GameObject.Find("WhiteKnights_de_Jackson").GetComponent<Organisationmanager>().spawn("effetNouvelleKlaverne");
            GameObject.Find("WhiteKnights_de_NewOrleans").GetComponent<Organisationmanager>().spawn("effetNouvelleKlaverne");

            //augmentation générale des effectifs
            foreach (OfficeStats office in Offices.GetComponentsInChildren<OfficeStats>())
            {
                // GetComponentsInChildren also returns components on the office's own object and
                // skips inactive children by default, so an organisation on an inactive object
                // gets none of these changes.
                foreach (Organisationmanager organisation in office.GetComponentsInChildren<Organisationmanager>())
                {

                    //DroitsCiviques
                    if (organisation.nom == "sncc")
                    {
                        // The sncc reset runs before the type check, so if sncc is also of type
                        // droitsciviques it ends at taille 2, not 1.
                        organisation.taille = 1;
                    }
                    if (organisation.typeOrganisation == "droitsciviques")
                    {
                        // Each civil-rights organisation gains 5 activity and one size step on top
                        // of any value assigned earlier.
                        organisation.activite += 5;
                        organisation.taille += 1;
                    }
                    //Klan
                    if (organisation.typeOrganisation == "klan")
                    {
                        // Klan organisations get +5 activity, +3 threat and +2 violence; their
                        // size is left as set above, including any zeroed earlier.
                        organisation.activite += 5;
                        organisation.menace += 3;
                        organisation.violence += 2;
                    }
                    
                }        
                    

            }
 
            // These lines must stay after the loop: placed before it, the klan branch would raise
            // activite, menace and violence again, whereas here the klavern ends with taille 1,
            // activite 1, violence 0 and menace 0.
            GameObject.Find("Klavern_de_charlotte").GetComponent<Organisationmanager>().taille = 1;
            GameObject.Find("Klavern_de_charlotte").GetComponent<Organisationmanager>().activite = 1;
            GameObject.Find("Klavern_de_charlotte").GetComponent<Organisationmanager>().violence = 0;
            GameObject.Find("Klavern_de_charlotte").GetComponent<Organisationmanager>().menace = 0;

            // Activity, detail and biography keys are replaced together so all three switch at
            // once.
            GameObject.Find("Klavern_de_charlotte").GetComponent<Organisationmanager>().activite_enCours = "FraudePostale";
            GameObject.Find("Klavern_de_charlotte").GetComponent<Organisationmanager>().detailActivite_enCours = "detailFraudePostale";
            GameObject.Find("Klavern_de_charlotte").GetComponent<Organisationmanager>().Biographie = "histoireKlavernCharlotteSuiteLumbee";


            DossierBlackMessiah.SetActive(false);
            DossierMLK.SetActive(true);
            // Overwrites this dossier's conversation and interlocutor slots with empty strings,
            // discarding any keys they held.
            univers.DossierRottenCaribean.GetComponent<SecretFile>().conversation_1 = "";
            univers.DossierRottenCaribean.GetComponent<SecretFile>().conversation_2 = "";
            univers.DossierRottenCaribean.GetComponent<SecretFile>().interlocuteur1 = "";
            univers.DossierRottenCaribean.GetComponent<SecretFile>().interlocuteur2 = "";

            // TopHoodlum is flagged with a new report and given its report, conversation and
            // caller keys plus the matching sprite before it is activated further down.
            TopHoodlum.GetComponent<SecretFile>().IsNewRapport = true;
            TopHoodlum.GetComponent<SecretFile>().titreRapport = "RapportClassique";
            TopHoodlum.GetComponent<SecretFile>().rapport = "rapportValachi";
            TopHoodlum.GetComponent<SecretFile>().conversation_1 = "BarneyTopHoodlumC";
            TopHoodlum.GetComponent<SecretFile>().interlocuteur1 = "barneydumbster";
            TopHoodlum.GetComponent<SecretFile>().SpriteCallOne = VariablesUnivers.univers.Barney;

            VariablesUnivers.univers.Rkennedy.SetActive(true);
        
            // After this step DossierBlackMessiah is active and carries one conversation key, its
            // interlocutor key and the caller sprite.
            DossierBlackMessiah.SetActive(true);
            DossierBlackMessiah.GetComponent<SecretFile>().conversation_1 = "BlackMessiahMaraudE";
            DossierBlackMessiah.GetComponent<SecretFile>().interlocuteur1 = "johnmaraud";
            DossierBlackMessiah.GetComponent<SecretFile>().SpriteCallOne = VariablesUnivers.univers.JohnMaraud;

            DossierMLK.SetActive(true);
            DossierMLK.GetComponent<SecretFile>().conversation_1 = "MLKLignebelA";
            DossierMLK.GetComponent<SecretFile>().interlocuteur1 = "allignbel";
            DossierMLK.GetComponent<SecretFile>().SpriteCallOne = VariablesUnivers.univers.Lignebel;
        
            WeightSurveillor.SetActive(true);
            TopHoodlum.SetActive(true);

            
            // Switched off through the static VariablesUnivers.univers after the univers field
            // switched it on at the start; if both refer to one instance, it ends inactive.
            VariablesUnivers.univers.JFkennedy.SetActive(false);

            // All three conversation and interlocutor pairs of the RFK dossier are overwritten
            // with empty strings.
            DossierRFK.GetComponent<SecretFile>().conversation_1 = "";
            DossierRFK.GetComponent<SecretFile>().interlocuteur1 = "";
            DossierRFK.GetComponent<SecretFile>().conversation_2 = "";
            DossierRFK.GetComponent<SecretFile>().interlocuteur2 = "";
            DossierRFK.GetComponent<SecretFile>().conversation_3 = "";
            DossierRFK.GetComponent<SecretFile>().interlocuteur3 = "";

            // The call key is added before verifierSiNouvelAppel is invoked, so the check runs
            // against a list that already holds it.
            VariablesUnivers.univers.coupsDeFils.Add("MickeyWhiteMai1964");
            PhoneManager.phone.verifierSiNouvelAppel();

    }




    void Update()
    {
    }


}
