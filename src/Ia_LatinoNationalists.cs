/*
 * Runs the Young Lords and Brown Berets activity cycle. Doresolve adds activite to progress, and
 * at 100 it resolves the finished activity through FinActivite; NouvelleActivite then picks the
 * next one from violence, armes, activite and a random draw. The effects lower selfcontrol or
 * confiance by menace and adjust the organisation's own stats. Each completion by the
 * organisations named "YoungLords_NewYork" or "BrownBerets" advances a development counter, and
 * each counter step spawns the chapter in the next office of a fixed sequence. On Start, the Brown
 * Berets counter is rebuilt from the chapters that already have members.
 */
using UnityEngine;

public class Ia_LatinoNationalists : MonoBehaviour
{
    public static Ia_LatinoNationalists ia;
    public GameObject Offices;
    /// <summary>
    /// Counts Young Lords expansions; values 1 to 3 map to Philadelphie, Milwaukee and LosAngeles,
    /// and Start does not recompute this counter.
    /// </summary>
    public int DeveloppementYL;
    /// <summary>
    /// Counts Brown Berets expansions; values 1 to 9 map to the office fields from ElPaso to
    /// Portland, in the order used by OuvrirNouveauBB.
    /// </summary>
    public int DeveloppementBB;

    public GameObject Philadelphie;
    public GameObject Milwaukee;
    public GameObject LosAngeles;

    public GameObject ElPaso;
    public GameObject SanAntonio;
    public GameObject Albuquerque;
    public GameObject Denver;
    public GameObject Phoenix;
    public GameObject SanDiego;
    public GameObject Sacramento;
    public GameObject Portland;
    public GameObject MilwaukeeBB;
    

    // Start is called before the first frame update
    void Start()
    {
        ia = this;
        // Needs the Brown Berets office fields assigned, since it reads each one's
        // Organisationmanager.
        checkLevelDevBB();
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
        OfficeStats[] offices = Offices.GetComponentsInChildren<OfficeStats>();
        if(actionEnCours == "AutodefenseDroitsCiviques"){
            VariablesUnivers.univers.ChangeSelfControl(-organisation.GetComponent<Organisationmanager>().menace);
            effets +=I18n.Fields["effetsAutodefenseDroitsCiviques"] + organisation.GetComponent<Organisationmanager>().menace.ToString();
            // Setting armes stops NouvelleActivite from choosing this activity again for the same
            // organisation while armes stays true.
            organisation.GetComponent<Organisationmanager>().armes = true;
            organisation.GetComponent<Organisationmanager>().menace +=2;
            organisation.GetComponent<Organisationmanager>().activite -=2;
            if(organisation.GetComponent<Organisationmanager>().activite<0)
                {
                    organisation.GetComponent<Organisationmanager>().activite =0 ;
                }
        }else if(actionEnCours == "SyntheseIdeologique")
        {
            // Draws 0 to 5 (six in ten) only add text. Draws 6 or 7 split the group if taille is
            // above 1. Everything else, including 6 or 7 with taille 1, radicalises it.
            int randomchance = Random.Range(0, 10);
            if(randomchance <=5)
            {
                effets +=  I18n.Fields["effetsSyntheseIdeologiqueBrown"];
            }else if(randomchance <=7 && organisation.GetComponent<Organisationmanager>().taille>1)
            {effets +=  I18n.Fields["effetsSyntheseIdeologique2Brown"];
                // The guard above keeps taille from dropping below 1 here.
                organisation.GetComponent<Organisationmanager>().taille--;
                organisation.GetComponent<Organisationmanager>().dissensions = true;
            }else
            {
                effets +=  I18n.Fields["effetsSyntheseIdeologique3Brown"];
                // Raises activite, violence and menace by 1 each, which feeds the violence tests
                // in NouvelleActivite.
                organisation.GetComponent<Organisationmanager>().activite ++;
                organisation.GetComponent<Organisationmanager>().violence ++;
                organisation.GetComponent<Organisationmanager>().menace ++;
            }

        }
        else if(actionEnCours == "TravailCommunautaire")
        {
            VariablesUnivers.univers.ChangeSelfControl(-organisation.GetComponent<Organisationmanager>().menace);
            effets += I18n.Fields["effetsTravailCommunautaireBrown"]+ organisation.GetComponent<Organisationmanager>().menace.ToString();
            organisation.GetComponent<Organisationmanager>().taille ++ ;
        }
        else if(actionEnCours == "PatrouillesSurveillancePolice")
        {
            VariablesUnivers.univers.ChangeSelfControl(-organisation.GetComponent<Organisationmanager>().menace);
            effets += I18n.Fields["effetsPatrouillesSurveillancePolice"] + organisation.GetComponent<Organisationmanager>().menace.ToString();
        }
        else if(actionEnCours == "ActionDirecteBlackNationalist")
        {
            VariablesUnivers.univers.ChangeConfiance(-organisation.GetComponent<Organisationmanager>().menace);
            effets += I18n.Fields["effetsActionDirecteBrownNationalist"] + organisation.GetComponent<Organisationmanager>().menace.ToString();
            // Raises menace by 3 after reporting its old value: with menace 4, confiance drops by
            // 4 and menace becomes 7.
            organisation.GetComponent<Organisationmanager>().menace += 3;
        }
        // Checked after any action, so every completed activity of these two organisations
        // advances their expansion by one step.
        if(organisation.GetComponent<Organisationmanager>().nom == "YoungLords_NewYork")
        {
           DeveloppementYL ++;
           // Past the last mapped step the counter keeps growing, but nothing more spawns.
           OuvrirNouveauYL();
        }
        if(organisation.GetComponent<Organisationmanager>().nom == "BrownBerets")
        {
           
           DeveloppementBB ++;
           OuvrirNouveauBB();
        }
        bureau.GetComponent<OfficeStats>().nouveauRapport = true;
        organisation.GetComponent<Organisationmanager>().nouveauRapport = true;
        organisation.GetComponent<Organisationmanager>().rapport = effets;
    }
    
    public void NouvelleActivite(GameObject organisation)
    {
        string action ="";
        string detail = "";
        
        int random = Random.Range(0, 10);
        // Takes priority over the random draw: with violence 5 or more, no weapons and activite of
        // at least 3, the organisation always arms itself.
        if(organisation.GetComponent<Organisationmanager>().violence >=5 && !organisation.GetComponent<Organisationmanager>().armes && organisation.GetComponent<Organisationmanager>().activite >=3){
            action = "AutodefenseDroitsCiviques";
            detail = "DetailsAutodefenseBrownNationalists";
        }
        else if(random <= 8 && organisation.GetComponent<Organisationmanager>().violence >=8){
                    action = "ActionDirecteBlackNationalist";
                    detail = "detailsActionDirecteBlackNationalist";
                }
        else if(random <=5){
            action = "TravailCommunautaire";
            detail = "DetailsTravailCommunautaire";
        }else if(random <=8)
        {
            action = "PatrouillesSurveillancePolice";
            detail = "DetailsPatrouillesSurveillancePoliceBrown";
        }else{
            action = "SyntheseIdeologique";
            detail = "DetailsSyntheseIdeologique";
        }
        
        organisation.GetComponent<Organisationmanager>().activite_enCours = action;
        organisation.GetComponent<Organisationmanager>().detailActivite_enCours =detail; 
    }
    public void OuvrirNouveauYL()
    {
       
        // Spawns the chapter matching the counter just incremented; values outside 1 to 3 do
        // nothing.
        if(DeveloppementYL == 1)
        {
            Philadelphie.GetComponent<Organisationmanager>().spawn("");
        }else if(DeveloppementYL == 2)
        {
            Milwaukee.GetComponent<Organisationmanager>().spawn("");
        }
        else if(DeveloppementYL == 3){
            LosAngeles.GetComponent<Organisationmanager>().spawn("");
        }

    }
    public void OuvrirNouveauBB()
    {
        // Same mapping for the Brown Berets, steps 1 to 9; any other value spawns nothing.
        if(DeveloppementBB == 1)
        {
            ElPaso.GetComponent<Organisationmanager>().spawn("");
        }else if(DeveloppementBB == 2)
        {
            SanAntonio.GetComponent<Organisationmanager>().spawn("");
        }
        else if(DeveloppementBB == 3){
            Albuquerque.GetComponent<Organisationmanager>().spawn("");
        }
        else if(DeveloppementBB == 4)
        {
            Denver.GetComponent<Organisationmanager>().spawn("");
        }
        else if(DeveloppementBB == 5)
        {
            Phoenix.GetComponent<Organisationmanager>().spawn("");
        }
        else if(DeveloppementBB == 6)
        {
            SanDiego.GetComponent<Organisationmanager>().spawn("");
        }
        else if(DeveloppementBB == 7)
        {
            Sacramento.GetComponent<Organisationmanager>().spawn("");
        }
        else if(DeveloppementBB == 8)
        {
            MilwaukeeBB.GetComponent<Organisationmanager>().spawn("");
        }
        else if(DeveloppementBB == 9)
        {
            Portland.GetComponent<Organisationmanager>().spawn("");
        }

    }

    /// <summary>
    /// Scans from the last chapter back to the first and stops at the first one whose taille is
    /// above 0, so the counter reflects the furthest chapter already present; if no chapter has
    /// members, the counter keeps its current value.
    /// </summary>
    public void checkLevelDevBB()
    {
        // Portland is checked before MilwaukeeBB because it is step 9 in OuvrirNouveauBB.
        if(Portland.GetComponent<Organisationmanager>().taille > 0)
        {
            DeveloppementBB = 9;
        }
        else if(MilwaukeeBB.GetComponent<Organisationmanager>().taille > 0)
        {
            DeveloppementBB = 8;
        }else if(Sacramento.GetComponent<Organisationmanager>().taille>0){
            DeveloppementBB = 7 ;
        }else if(SanDiego.GetComponent<Organisationmanager>().taille>0){
            DeveloppementBB = 6 ;
        }else if(Phoenix.GetComponent<Organisationmanager>().taille>0){
            DeveloppementBB = 5 ;
        }else if(Denver.GetComponent<Organisationmanager>().taille>0){
            DeveloppementBB = 4 ;
        }else if(Albuquerque.GetComponent<Organisationmanager>().taille>0){
            DeveloppementBB = 3 ;
        }else if(SanAntonio.GetComponent<Organisationmanager>().taille>0){
            DeveloppementBB = 2 ;
        }else if(ElPaso.GetComponent<Organisationmanager>().taille>0){
            DeveloppementBB = 1 ;
        }
    }
    // Update is called once per frame
    void Update()
    {
        
    }
    }
