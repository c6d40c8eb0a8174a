/*
 * Sets up the scenario that starts in November 1957 and ends in January 1961. SetupScenario writes
 * both dates into the shared VariablesUnivers, replaces three office reports and one organisation
 * report with localized texts, fills and shows the newspaper panel, then queues three calls and
 * asks the phone to look for them. Start and Update are empty, so nothing happens until another
 * script calls SetupScenario.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI; 
using TMPro;


public class Scenario_1957_1961 : MonoBehaviour
{
    public VariablesUnivers univers; 

    void Start()
    {
        
        
    }

    public void SetupScenario()
    {

        
        // réglage de date
        univers.mois = 11;
        univers.annee = 1957;        

        univers.moisFin = 1;
        univers.anneeFin = 1961;

        //Rapports à juste changer 
        GameObject.Find("Comite_McClellan").GetComponent<Organisationmanager>().rapport = I18n.Fields["rapportEnqueteComiteMcClellan"]; 
       
       //spécial
        GameObject.Find("Albany").GetComponent<OfficeStats>().officerapport = I18n.Fields["excuseAlbany"];
        GameObject.Find("Portland").GetComponent<OfficeStats>().officerapport = I18n.Fields["Portlandcommission"];  
        GameObject.Find("Chicago").GetComponent<OfficeStats>().officerapport = I18n.Fields["ChicagoTeamsters"];


        // JOURNAL 
    
        univers.Journal.SetActive(true); 
        univers.InfoJournal.SetActive(true);

        // initialisation des dates du journal
        
        univers.DateJournal.text = I18n.Fields["mois11"] + " " + univers.annee.ToString();
 
      // affichage journal
        univers.PhotoJournal.sprite = univers.ImageNov57;
        univers.TitreJournal.text = I18n.Fields["JournalTitreNov57"];

        

        univers.TexteJournal.text = I18n.Fields["JournalTexteNov57"];

        // ajout appels
        univers.coupsDeFils.Add("AppalachinJournaliste");
        univers.coupsDeFils.Add("RogersNov57");
        univers.coupsDeFils.Add("Maraudnov1957");

        
        // The three names are added before this check so that it can find them; without the check
        // they would sit unannounced in coupsDeFils.
        PhoneManager.phone.verifierSiNouvelAppel();
        
    }

    // Update is called once per frame
    void Update()
    {
        
        
    }
}
