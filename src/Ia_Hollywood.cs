/*
 * Runs the Hollywood organisation's activity cycle. Progress grows by activite until it reaches
 * 100, then FinActivite applies the finished activity and NouvelleActivite picks the next one by
 * year. Before 1968 the chosen activity has no effect and produces no report. From 1968 on,
 * FreeHueyHollywood lowers selfcontrol, boosts every organisation named "BPP", and raises the
 * menace of the Hollywood organisation referenced here.
 */
using UnityEngine;

public class Ia_Hollywood : MonoBehaviour
{
    public static Ia_Hollywood ia;
    /// <summary>
    /// TournageFBIStory overwrites this secret file's conversation, speaker and caller sprite,
    /// using the keys below and the Leroy sprite.
    /// </summary>
    public SecretFile FBIStory;
    public Sprite Leroy;
    /// <summary>
    /// This organisation is referenced directly, so FreeHueyHollywood's menace change lands on this
    /// object rather than on the organisation argument.
    /// </summary>
    public Organisationmanager Hollywood;
    public GameObject Offices;

    // Start is called before the first frame update
    void Start()
    {
        ia = this;
    }
    public void Doresolve(GameObject organisation)
    {
        string actionEnCours = organisation.GetComponent<Organisationmanager>().activite_enCours;
        organisation.GetComponent<Organisationmanager>().activite_Progression += organisation.GetComponent<Organisationmanager>().activite;
        if(organisation.GetComponent<Organisationmanager>().activite_Progression >= 100)
        {
            organisation.GetComponent<Organisationmanager>().activite_Progression = 0;
            FinActivite(actionEnCours, organisation);
            NouvelleActivite(organisation);
        }
    }
    public void FinActivite(string actionEnCours, GameObject organisation)
    {
        GameObject bureau = organisation.transform.parent.gameObject;
        string effets = "";

        OfficeStats[] Officesta = Offices.GetComponentsInChildren<OfficeStats>();
        if(actionEnCours == "Babydoll"){
            VariablesUnivers.univers.ChangeSelfControl(-organisation.GetComponent<Organisationmanager>().menace);
            effets = I18n.Fields["effetsBabydoll"]+ organisation.GetComponent<Organisationmanager>().menace.ToString();
        }
        else if(actionEnCours == "TournageFBIStory"){

            effets = I18n.Fields["effetsBabydoll"];
            FBIStory.conversation_1 = "FBIstoryMervynC";
            FBIStory.interlocuteur1 = "MervynLeroy";
            FBIStory.SpriteCallOne = Leroy;
        }
        else if(actionEnCours == "FreeHueyHollywood")
        {
            VariablesUnivers.univers.ChangeSelfControl(-organisation.GetComponent<Organisationmanager>().menace);
            effets = I18n.Fields["effetsFreeHueyHollywood"] + organisation.GetComponent<Organisationmanager>().menace.ToString();
            // Walks every office under Offices and every organisation inside each one, matching by
            // nom rather than by typeOrganisation.
            foreach(OfficeStats ofcesta in Officesta)
            {
                Organisationmanager[] organisations= ofcesta.GetComponentsInChildren<Organisationmanager>();
                foreach(Organisationmanager orga in organisations)
                {
                    if(orga.nom=="BPP")
                    {
                        orga.ModifActiviteCap(5,50);
                    }
                }
            }
            Hollywood.ModifMenaceCap(2, 15);
        }
        // FabriquerReve skips the report, so the cycles before 1968 finish without flagging the
        // office or the organisation.
        if(actionEnCours!="FabriquerReve"){
        bureau.GetComponent<OfficeStats>().nouveauRapport = true;
        organisation.GetComponent<Organisationmanager>().nouveauRapport = true;
        organisation.GetComponent<Organisationmanager>().rapport = effets;
        }
       
    }
    
    public void NouvelleActivite(GameObject organisation)
    {
        string action ="";
        string detail = "";

        // The year is read each time an activity ends, so the switch happens at the first
        // completion in or after 1968.
        if(VariablesUnivers.univers.annee < 1968){
            //au début
            action = "FabriquerReve";
            detail = "DetailsFabriquerReve";
        }
        else{
            action = "FreeHueyHollywood";
            detail = "effetsFreeHueyHollywood";
        }
        
        organisation.GetComponent<Organisationmanager>().activite_enCours = action;
        organisation.GetComponent<Organisationmanager>().detailActivite_enCours =detail; 
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
