/*
 * Runs the activity cycle of criminal organisations. Doresolve adds activite to a progression. At
 * 100, FinActivite applies the finished action to the organisation and to VariablesUnivers, mostly
 * lowering confiance by the organisation's menace, and writes a report that flags the parent
 * office. NouvelleActivite then picks the next action from two random rolls and the organisation's
 * flags, and retags the organisation "mafia" once it has reached activite 10 and taille 3.
 */
using UnityEngine;

public class Ia_Crime_Ring : MonoBehaviour
{
    /// <summary>
    /// Static handle, assigned in Start to the instance that last ran it.
    /// </summary>
    public static Ia_Crime_Ring ia;

    public GameObject Offices;

    void Start()
    {
        ia = this;
    }

    /// <summary>
    /// The progression grows by activite on each call. At 100 or more it restarts at 0 and any
    /// excess is dropped, then the stored action is resolved before a new one is picked.
    /// </summary>
    public void Doresolve(GameObject organisation)
    {
        string actionEnCours = organisation.GetComponent<Organisationmanager>().activite_enCours;

        organisation.GetComponent<Organisationmanager>().activite_Progression += organisation.GetComponent<Organisationmanager>().activite;

        if (organisation.GetComponent<Organisationmanager>().activite_Progression >= 100)
        {
            organisation.GetComponent<Organisationmanager>().activite_Progression = 0;

            FinActivite(actionEnCours, organisation);
            NouvelleActivite(organisation);
        }

    }
    /// <summary>
    /// Applies the named action's effects, then replaces the organisation's report and flags its
    /// parent's OfficeStats, which must exist. Where an action charges menace, the report line ends
    /// with that value.
    /// </summary>
    public void FinActivite(string actionEnCours, GameObject organisation)
    {
        GameObject bureau = organisation.transform.parent.gameObject; 
        string rapport = "";

        if (actionEnCours == "Achatsdepoliciers")
        {
            organisation.GetComponent<Organisationmanager>().police_achetee = true;
            rapport += I18n.Fields["effetsAchatsdepoliciersGang"];
        }

        else if (actionEnCours == "DeveloppementRacket")
        {
            // Confiance is lowered directly by menace. The report shows that value, taken before
            // menace rises by 1.
            VariablesUnivers.univers.confiance -= organisation.GetComponent<Organisationmanager>().menace;
            rapport = I18n.Fields["effetsDeveloppementRacket"] + organisation.GetComponent<Organisationmanager>().menace.ToString();
            organisation.GetComponent<Organisationmanager>().taille += 1;
            organisation.GetComponent<Organisationmanager>().activite += 1;
            organisation.GetComponent<Organisationmanager>().menace += 1;
                // The roll is 0 to 9, so on 0 to 5 (six in ten) the racket also adds 3 to the
                // legal file and a line to the report.
                if (Random.Range(0, 10) <= 5)
            {
                rapport += I18n.Fields["effetsDeveloppementRacketbalance"];
                organisation.GetComponent<Organisationmanager>().score_dossier_juridique += 3;
            }
        }
        else if (actionEnCours == "DiversificationActivites")
        {
            VariablesUnivers.univers.confiance -= organisation.GetComponent<Organisationmanager>().menace;
            rapport += I18n.Fields["effetsDiversificationActivites"] + organisation.GetComponent<Organisationmanager>().menace.ToString();
            organisation.GetComponent<Organisationmanager>().ModifTailleCap(1, 5);
            organisation.GetComponent<Organisationmanager>().ModifActiviteCap(1, 20);
            organisation.GetComponent<Organisationmanager>().ModifMenaceCap(1, 10);
        }
        else if (actionEnCours == "Amitiespolitiques")
        {    
            organisation.GetComponent<Organisationmanager>().politicien_achete = true;
            rapport += I18n.Fields["effetsAmitiespolitiques"];
        }
        else if (actionEnCours == "PurgeMafia")
        {
            VariablesUnivers.univers.confiance -= organisation.GetComponent<Organisationmanager>().menace;
            rapport = rapport + I18n.Fields["effetsPurgeMafia"] + organisation.GetComponent<Organisationmanager>().menace.ToString();
            // Violence rises before the roll below, so the purge's own +2 already counts toward
            // it.
            organisation.GetComponent<Organisationmanager>().violence += 2;
            organisation.GetComponent<Organisationmanager>().menace += 2;
            organisation.GetComponent<Organisationmanager>().taille -= 1;
            // Taille and activite are each floored at 1 here.
            if (organisation.GetComponent<Organisationmanager>().taille <= 0)
            {
                organisation.GetComponent<Organisationmanager>().taille = 1;
            }
            organisation.GetComponent<Organisationmanager>().activite -= 2;
            if (organisation.GetComponent<Organisationmanager>().activite < 1)
            {
                organisation.GetComponent<Organisationmanager>().activite = 1;
            }
            // The roll of 0 to 9, plus violence, plus 3 under mefiance, must reach 10 to clear
            // infiltration. Example: violence 5 after the raise succeeds on rolls 5 to 9, half the
            // time. With mefiance it succeeds on rolls 2 to 9.
            int hasard = Random.Range(0, 10);
            hasard += organisation.GetComponent<Organisationmanager>().violence;
            if (organisation.GetComponent<Organisationmanager>().mefiance)
            {
                hasard += 3;
            }
            if (hasard >= 10)
            {
                organisation.GetComponent<Organisationmanager>().infiltration = 0;
                rapport += I18n.Fields["effetsPurgeMafiaInfiltre"];
                organisation.GetComponent<Organisationmanager>().menace += 2;
            }
            // The purge ends both mefiance and dissensions, each adding its own report line, and
            // always sets labo_possible.
            if (organisation.GetComponent<Organisationmanager>().mefiance)
            {
                organisation.GetComponent<Organisationmanager>().mefiance = false;
                rapport += I18n.Fields["effetsPurgeMafiaMefiance"];
            }
            if (organisation.GetComponent<Organisationmanager>().dissensions)
            {
                organisation.GetComponent<Organisationmanager>().dissensions = false;
                rapport += I18n.Fields["effetsPurgeMafiaDissenssion"];
            }
            organisation.GetComponent<Organisationmanager>().labo_possible = true;
        }
        else if (actionEnCours == "TrafficDrogueHero")
        {
            VariablesUnivers.univers.confiance -= organisation.GetComponent<Organisationmanager>().menace;
            rapport = rapport + I18n.Fields["effetsTrafficDrogueHero"] + organisation.GetComponent<Organisationmanager>().menace.ToString();
            organisation.GetComponent<Organisationmanager>().ModifMenaceCap(5, 15);
        }

        else if (actionEnCours == "TrafficDrogueHippie")
        {
            VariablesUnivers.univers.confiance -= organisation.GetComponent<Organisationmanager>().menace;
            rapport = rapport + I18n.Fields["effetsTrafficDrogueHippie"] + organisation.GetComponent<Organisationmanager>().menace.ToString();
            organisation.GetComponent<Organisationmanager>().ModifMenaceCap(2, 15);
        }

        else if (actionEnCours == "FlambeursFlamboyants")
        {
            // Violence and activite each fall by one, never below 1.
            organisation.GetComponent<Organisationmanager>().violence -= 1;
            if (organisation.GetComponent<Organisationmanager>().violence < 1)
            {
                organisation.GetComponent<Organisationmanager>().violence = 1;
            }
            organisation.GetComponent<Organisationmanager>().activite -= 1;
            if (organisation.GetComponent<Organisationmanager>().activite < 1)
            {
                organisation.GetComponent<Organisationmanager>().activite = 1;
            }
            organisation.GetComponent<Organisationmanager>().ModifMenaceCap(1, 10);
            rapport += I18n.Fields["effetsFlambeursFlamboyantsGangs"];
        }
        else if (actionEnCours == "TravailCommunautaire")
        {
            // This branch lowers self-control through ChangeSelfControl, while the branches above
            // subtract from confiance.
            VariablesUnivers.univers.ChangeSelfControl(-organisation.GetComponent<Organisationmanager>().menace);
            rapport = rapport + I18n.Fields["effetsTravailCommunautaire"] + organisation.GetComponent<Organisationmanager>().menace.ToString();
            organisation.GetComponent<Organisationmanager>().taille += 1;
        }

        bureau.GetComponent<OfficeStats>().nouveauRapport = true;
        organisation.GetComponent<Organisationmanager>().nouveauRapport = true;
        organisation.GetComponent<Organisationmanager>().rapport = rapport;
    }

    /// <summary>
    /// Uses two independent rolls of 0 to 9. hasardInitial decides first: 7 to 9 on an organisation
    /// named BlackPStone gives TravailCommunautaire, and 0 to 4 gives an expansion action.
    /// Otherwise the chain below runs on the flags and hasardActifs. Example: hasardInitial 6,
    /// activite 8, menace 3, no paranoia or mefiance, hasardActifs 2 and annee 1965 give
    /// TrafficDrogueHero.
    /// </summary>
    public void NouvelleActivite(GameObject organisation)
    {
        string actionEnCours = "";
        string detailActionEnCours = "";

        int hasardInitial = Random.Range(0, 10);
        int hasardActifs = Random.Range(0, 10);

        if (hasardInitial >= 7 && organisation.GetComponent<Organisationmanager>().nom == "BlackPStone")
        {
            actionEnCours = "TravailCommunautaire";
            detailActionEnCours = "DetailsTravailCommunautaire";
        }
        else if (hasardInitial <= 4)
        {
            // Police are bought only once. With police_achetee set, this branch falls through to
            // the racket at activite 4 or less and to diversification otherwise.
            if (hasardActifs <=5 && !organisation.GetComponent<Organisationmanager>().police_achetee)
            {
                actionEnCours = "Achatsdepoliciers";
                detailActionEnCours = "DetailAchatsdepoliciersGang";
            }
            else if (organisation.GetComponent<Organisationmanager>().activite <=4)
            {
                actionEnCours = "DeveloppementRacket";
                detailActionEnCours = "DetailDeveloppementRacket";
            }
            else
            {
                actionEnCours = "DiversificationActivites";
                detailActionEnCours = "DetailDiversificationActivites";
            }
        }
        else if (organisation.GetComponent<Organisationmanager>().activite > 10 && organisation.GetComponent<Organisationmanager>().menace > 5 && !organisation.GetComponent<Organisationmanager>().politicien_achete)
        {
            actionEnCours = "Amitiespolitiques";
            detailActionEnCours = "DetailAmitiespolitiquesGang";
        }
        else if (hasardActifs <= 6 && organisation.GetComponent<Organisationmanager>().paranoia && organisation.GetComponent<Organisationmanager>().activite >= 3)
        {
            actionEnCours = "PurgeMafia";
            detailActionEnCours = "DetailPurgeMafia";
        }
        else if (hasardActifs <= 2 && organisation.GetComponent<Organisationmanager>().mefiance && organisation.GetComponent<Organisationmanager>().activite >= 5)
        {
            actionEnCours = "PurgeMafia";
            detailActionEnCours = "DetailPurgeMafia";
        }
        else if(hasardActifs <= 3 &&  organisation.GetComponent<Organisationmanager>().activite >= 6 && VariablesUnivers.univers.annee >= 1960)
        {
            actionEnCours = "TrafficDrogueHero";
            detailActionEnCours = "DetailTrafficDrogueHero";
        }
        else if (hasardActifs >= 8 && organisation.GetComponent<Organisationmanager>().activite >= 5)
        {
            actionEnCours = "TrafficDrogueHippie";
            detailActionEnCours = "DetailTrafficDrogueAncienne";
        }
        else 
        {
            actionEnCours = "FlambeursFlamboyants";
            detailActionEnCours = "DetailFlambeursFlamboyantsGangs";
        }

        organisation.GetComponent<Organisationmanager>().activite_enCours = actionEnCours;
        organisation.GetComponent<Organisationmanager>().detailActivite_enCours = detailActionEnCours;


        // Checked after the new action is set. The line is appended with += to the report
        // FinActivite has just written, and it is appended again on every later choice while both
        // thresholds hold.
        if (organisation.GetComponent<Organisationmanager>().activite >= 10 && organisation.GetComponent<Organisationmanager>().taille >= 3)
        {
            organisation.tag = "mafia";
            organisation.transform.parent.gameObject.GetComponent<OfficeStats>().nouveauRapport = true;
            organisation.GetComponent<Organisationmanager>().nouveauRapport = true;
            organisation.GetComponent<Organisationmanager>().rapport += I18n.Fields["changementenvergure"];
        }
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
