/*
 * Runs the hippie organisations' activity cycle. Doresolve adds an organisation's activite to its
 * progress on each call, and at 100 it resolves the finished activity through FinActivite and
 * draws the next one with NouvelleActivite. Finished activities lower the shared selfcontrol or
 * confiance by the organisation's menace, and most of them raise that menace. Some also weaken
 * "newleft" organisations, either in the same office or in the four Californian offices wired into
 * this component. Each resolution writes its effect text into the organisation's rapport and flags
 * both the organisation and its parent office for a new report.
 */
using UnityEngine;

public class Ia_Hippies : MonoBehaviour
{
    /// <summary>
    /// Set in Start so other scripts can reach this instance; it stays null until Start has run.
    /// </summary>
    public static Ia_Hippies ia;

    public GameObject Offices;

    /// <summary>
    /// These offices are the ones whose "newleft" organisations EffetsLSD weakens when MonterLabo
    /// finishes.
    /// </summary>
    public GameObject LA;
    public GameObject SF;
    public GameObject Sacramento;
    public GameObject SanDiego;
    // Start is called before the first frame update
    void Start()
    {
        ia = this;
    }
    public void Doresolve(GameObject organisation)
    {
        string actionEnCours = organisation.GetComponent<Organisationmanager>().activite_enCours;
        organisation.GetComponent<Organisationmanager>().activite_Progression += organisation.GetComponent<Organisationmanager>().activite;
        // Any overshoot is dropped: with progression 95 and activite 10, the sum 105 passes the
        // test and is reset to 0, not to 5.
        if(organisation.GetComponent<Organisationmanager>().activite_Progression >= 100)
        {
            organisation.GetComponent<Organisationmanager>().activite_Progression = 0;
            // FinActivite runs before NouvelleActivite, so the effects applied belong to the
            // activity that just finished.
            FinActivite(actionEnCours, organisation);
            NouvelleActivite(organisation);
        }
    }
    public void FinActivite(string actionEnCours, GameObject organisation)
    {
        // The organisation must sit directly under an object carrying OfficeStats, because that
        // object is flagged for the report at the end.
        GameObject bureau = organisation.transform.parent.gameObject;
        string effets = "";

        OfficeStats[] offices = Offices.GetComponentsInChildren<OfficeStats>();
        // This array holds every Organisationmanager under the office, including the acting one.
        Organisationmanager[] organisations = bureau.GetComponentsInChildren<Organisationmanager>();

        if(actionEnCours == "RetrouverLesportesDeLaPerception"){
            // The current menace is used before it is raised: with menace 3, selfcontrol drops by
            // 3, the report shows 3, and menace becomes 4.
            VariablesUnivers.univers.ChangeSelfControl(-organisation.GetComponent<Organisationmanager>().menace);
            
            effets = I18n.Fields["effetsRetrouverLesportesDeLaPerception"] + organisation.GetComponent<Organisationmanager>().menace.ToString();
            organisation.GetComponent<Organisationmanager>().menace++;

            // activite falls by 5 and is floored at 0, which slows the following cycles.
            organisation.GetComponent<Organisationmanager>().activite -=5;
            if(organisation.GetComponent<Organisationmanager>().activite < 0)
                {
                    organisation.GetComponent<Organisationmanager>().activite =0 ;
                }
            
        }
        else if(actionEnCours == "SmokeIns"){
            VariablesUnivers.univers.ChangeConfiance(-organisation.GetComponent<Organisationmanager>().menace);
            VariablesUnivers.univers.ChangeSelfControl(-organisation.GetComponent<Organisationmanager>().menace);
            effets = I18n.Fields["effetsSmokeIns"] + organisation.GetComponent<Organisationmanager>().menace.ToString();
            organisation.GetComponent<Organisationmanager>().menace++;
        }
        else if(actionEnCours == "TrafficDrogueHippie"){
            // Writes the confiance field directly and then raises menace by 2, twice the step of
            // the branches above.
            VariablesUnivers.univers.confiance -=organisation.GetComponent<Organisationmanager>().menace;
            effets += I18n.Fields["effetsTrafficDrogueHippie2"] + organisation.GetComponent<Organisationmanager>().menace.ToString();
            
            organisation.GetComponent<Organisationmanager>().menace=organisation.GetComponent<Organisationmanager>().menace+2;

            // Only "newleft" organisations in this same office lose 1 activite and 10 progress,
            // each floored at 0.
            foreach(Organisationmanager orga in organisations)
            {
                if(orga.typeOrganisation == "newleft"){
                    orga.activite --;
                    orga.activite_Progression -=10;
                    if(orga.activite<0)
                {
                    orga.activite =0 ;
                }
                if(orga.activite_Progression<0)
                {
                    orga.activite_Progression =0 ;
                }
            }}
        }
        else if(actionEnCours == "QueteSpirituelle"){
           
            VariablesUnivers.univers.ChangeSelfControl(-organisation.GetComponent<Organisationmanager>().menace);
            effets +=I18n.Fields["effetsQueteSpirituelle"] + organisation.GetComponent<Organisationmanager>().menace.ToString() ;
           
        }else if(actionEnCours == "MonterLabo"){
           
            VariablesUnivers.univers.confiance -=organisation.GetComponent<Organisationmanager>().menace;
            // Reuses the TrafficDrogueHippie report text, then adds 1 activite and weakens
            // "newleft" groups in all four Californian offices.
            effets += I18n.Fields["effetsTrafficDrogueHippie2"] + organisation.GetComponent<Organisationmanager>().menace.ToString() ;
            
            organisation.GetComponent<Organisationmanager>().menace=organisation.GetComponent<Organisationmanager>().menace+2;
            organisation.GetComponent<Organisationmanager>().activite +=1;
            EffetsLSD(LA);
            EffetsLSD(SF);
            EffetsLSD(Sacramento);
            EffetsLSD(SanDiego);
        }
        bureau.GetComponent<OfficeStats>().nouveauRapport = true;
        organisation.GetComponent<Organisationmanager>().nouveauRapport = true;
        organisation.GetComponent<Organisationmanager>().rapport = effets;
       
    }

    /// <summary>
    /// Lowers activite by 2 and progress by 20 for each "newleft" organisation under the given
    /// office, both floored at 0; with activite 1 and progress 15, both end at 0.
    /// </summary>
    void EffetsLSD(GameObject bureauCalifornie)
    {
        Organisationmanager[] organisations = bureauCalifornie.GetComponentsInChildren<Organisationmanager>();
        
        foreach(Organisationmanager orga in organisations)
        {
            if(orga.typeOrganisation == "newleft"){
                orga.activite -=2;
                orga.activite_Progression -=20;
                if(orga.activite<0)
                {
                    orga.activite=0;
                }
                if(orga.activite_Progression<0)
                {
                    orga.activite_Progression=0;
                }
            }
        }
    }
    public void NouvelleActivite(GameObject organisation)
    {
        string action ="";
        string detail = "";
        
        // Random.Range with int bounds excludes the upper bound, so the draw runs from 0 to 9.
        int randomaction = Random.Range(0, 10);
        // Draws 0 to 3 pick RetrouverLesportesDeLaPerception when violence is under 2, and
        // MonterLabo otherwise.
        if(randomaction <=3 && organisation.GetComponent<Organisationmanager>().violence <2)
                    {
                        action = "RetrouverLesportesDeLaPerception";
                        detail = "DetailsRetrouverLesportesDeLaPerception";
                    }
            else if(randomaction <=3)
            {
                action = "MonterLabo";
                 detail = "DetailsMonterLabo";
            }
        
     else  if(randomaction <=6 && organisation.GetComponent<Organisationmanager>().violence <2)
        {
            // Draws 4 to 6 give QueteSpirituelle only when violence is under 2; with violence 2 or
            // more they fall through to TrafficDrogueHippie, as draws 7 to 9 always do.
            action = "QueteSpirituelle";
             detail = "DetailsQueteSpirituelle";
        }
        else if(randomaction <= 9)
        {
            action = "TrafficDrogueHippie";
            detail = "DetailTrafficDrogueHippie";
        }
        else
        {
            action = "SmokeIns";
            detail = "detailsSmokeIns";
        }
        
        // Both keys are stored; FinActivite matches the action key when progress next reaches 100.
        organisation.GetComponent<Organisationmanager>().activite_enCours = action;
        organisation.GetComponent<Organisationmanager>().detailActivite_enCours =detail; 
    }
    
    // Update is called once per frame
    void Update()
    {
        
    }
}
