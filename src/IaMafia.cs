/*
 * Runs the turns of organisations treated as mafia families. Doresolve advances an organisation's
 * progress on its current activity by its activite value. When progress reaches 100, it calls
 * FinActivite to apply the finished activity's effects, then NouvelleActivite to pick the next one
 * at random. FinActivite changes fields on the acting organisation's Organisationmanager, on other
 * organisations found under Offices or under the same office, and on the shared
 * VariablesUnivers.univers values. It then stores a localised report on the organisation and flags
 * both the organisation and its office as having a new report.
 */
using UnityEngine;

public class IaMafia : MonoBehaviour
{
    /// <summary>
    /// Assigned in Start, so it is null until this component's Start has run. Other scripts reach
    /// the single instance through it, as IaOrgas.resolve does.
    /// </summary>
    public static IaMafia ia;
    /// <summary>
    /// Root object whose descendants carry OfficeStats. Ecremage and CultiveAllianceMaffieuse walk
    /// it to reach every mafia-tagged organisation in every office.
    /// </summary>
    public GameObject Offices;
    // Start is called before the first frame update
    void Start()
    {
        ia = this;
    }

    /// <summary>
    /// Called once per turn for one organisation. It only resolves an activity when the accumulated
    /// progress crosses 100; otherwise it just adds to the progress.
    /// </summary>
    public void Doresolve(GameObject organisation)
    {
        // Captured before NouvelleActivite overwrites activite_enCours, so FinActivite applies the
        // effects of the activity that just finished.
        string ActEncours = organisation.GetComponent<Organisationmanager>().activite_enCours;
        // Progress grows by activite on each call. An organisation with activite 25 finishes in
        // four calls; one with activite 0 never finishes.
        organisation.GetComponent<Organisationmanager>().activite_Progression += organisation.GetComponent<Organisationmanager>().activite;
        if (organisation.GetComponent<Organisationmanager>().activite_Progression >= 100)
        {
            // Any excess over 100 is dropped: 80 plus 25 gives 105, which is reset to 0 rather
            // than 5.
            organisation.GetComponent<Organisationmanager>().activite_Progression = 0;
            FinActivite(ActEncours, organisation);
            // Runs after FinActivite, which leaves activite_enCours unchanged. NouvelleActivite
            // therefore still sees the finished activity's name, which its ProcesMafia and
            // Ecremage checks depend on.
            NouvelleActivite(organisation);
        }
    }

    /// <summary>
    /// Matches the finished activity name against a fixed set of strings, one branch per activity.
    /// An unmatched name changes no stats but still stores an empty report and raises both
    /// new-report flags at the end.
    /// </summary>
    public void FinActivite(string actionEnCours, GameObject organisation)
    {
        // The organisation's parent is taken as its office. The final OfficeStats flag and the
        // drug-traffic effects on neighbouring organisations both use it.
        GameObject office = organisation.transform.parent.gameObject;
        string report = "";
        if (actionEnCours == "Ecremage")
        {
            report = I18n.Fields["effetsEcremage"];
            // Every mafia-tagged organisation in every office gets the same ModifActiviteCap(1,
            // 20) call, the acting organisation included.
            var offices = Offices.GetComponentsInChildren<OfficeStats>();
            foreach (var o in offices)
            {
                foreach (var org in o.GetComponentsInChildren<Organisationmanager>())
                {
                    if (org.tag == "mafia")
                    {
                        org.ModifActiviteCap(1, 20);
                    }
                }
            }
        }
        else if (actionEnCours == "RepriseMainFamille")
        {
            // taille only grows while under 4 and activite only while under 25. Each rises by at
            // most one and is never pushed past those values here.
            if (organisation.GetComponent<Organisationmanager>().taille < 4)
            {
                organisation.GetComponent<Organisationmanager>().taille += 1;
            }
            if (organisation.GetComponent<Organisationmanager>().activite < 25)
            {
                organisation.GetComponent<Organisationmanager>().activite += 1;
            }
            report = I18n.Fields["effetsRepriseMainFamille"];
            // Range(0, 10) yields 0 to 9, so r <= 3 is a four-in-ten chance of the violent
            // outcome.
            int r = UnityEngine.Random.Range(0, 10);
            if (r <= 3)
            {
                // confiance drops by menace before menace is raised by 2 below, so the report
                // shows the amount before the increase.
                VariablesUnivers.univers.confiance = VariablesUnivers.univers.confiance - organisation.GetComponent<Organisationmanager>().menace;
                report = report + I18n.Fields["effetsRepriseMainFamilleViolent"] + organisation.GetComponent<Organisationmanager>().menace;
                organisation.GetComponent<Organisationmanager>().violence += 2;
                organisation.GetComponent<Organisationmanager>().menace += 2;
                organisation.GetComponent<Organisationmanager>().labo_possible = true;
            }
        }
        else if (actionEnCours == "Achatsdepoliciers")
        {
            // Once this flag is set, NouvelleActivite stops offering Achatsdepoliciers to this
            // organisation.
            organisation.GetComponent<Organisationmanager>().police_achetee = true;
            report = I18n.Fields["effetsAchatsdepoliciers"];
        }
        else if (actionEnCours == "DeveloppementRacket")
        {
            VariablesUnivers.univers.confiance = VariablesUnivers.univers.confiance - organisation.GetComponent<Organisationmanager>().menace;
            // This branch assigns report rather than appending to it. The menace shown is the
            // value before the increment further down.
            report = I18n.Fields["effetsDeveloppementRacket"] + organisation.GetComponent<Organisationmanager>().menace;
            if (organisation.GetComponent<Organisationmanager>().taille < 4)
            {
                organisation.GetComponent<Organisationmanager>().taille += 1;
            }
            if (organisation.GetComponent<Organisationmanager>().activite < 25)
            {
                organisation.GetComponent<Organisationmanager>().activite += 1;
            }
            organisation.GetComponent<Organisationmanager>().menace++;
            int r = UnityEngine.Random.Range(0, 10);
            // r from 0 to 5 is a six-in-ten chance that the legal file score rises by 3.
            if (r <= 5)
            {
                report = report + I18n.Fields["effetsDeveloppementRacketbalance"];
                organisation.GetComponent<Organisationmanager>().score_dossier_juridique = organisation.GetComponent<Organisationmanager>().score_dossier_juridique + 3;
            }
        }
        else if (actionEnCours == "DiversificationActivites")
        {
            VariablesUnivers.univers.confiance = VariablesUnivers.univers.confiance - organisation.GetComponent<Organisationmanager>().menace;
            report = report + I18n.Fields["effetsDiversificationActivites"] + organisation.GetComponent<Organisationmanager>().menace;
            // Size, activity and menace changes go through Organisationmanager helpers here,
            // instead of the inline bounds checks used in other branches.
            organisation.GetComponent<Organisationmanager>().ModifTailleCap(1, 5);
            organisation.GetComponent<Organisationmanager>().ModifActiviteCap(1, 20);
            organisation.GetComponent<Organisationmanager>().ModifMenaceCap(1, 10);
        }
        else if (actionEnCours == "Amitiespolitiques")
        {
            // This flag removes Amitiespolitiques from later choices, makes ProjetsPharaoniques
            // selectable, and lowers the ProcesMafia roll by 10.
            organisation.GetComponent<Organisationmanager>().politicien_achete = true;
            report = report + I18n.Fields["effetsAmitiespolitiques"];
        }
        else if (actionEnCours == "AchatsJuges")
        {
            organisation.GetComponent<Organisationmanager>().juge_achete = true;
            // The score is cut by 10 and floored at 0: a score of 7 becomes -3, then 0.
            organisation.GetComponent<Organisationmanager>().score_dossier_juridique = organisation.GetComponent<Organisationmanager>().score_dossier_juridique-10;
            if (organisation.GetComponent<Organisationmanager>().score_dossier_juridique < 0)
            {
                organisation.GetComponent<Organisationmanager>().score_dossier_juridique = 0;
            }
            report = report + I18n.Fields["effetsAchatsJuges"];
        }
        else if (actionEnCours == "CultiveAllianceMaffieuse")
        {
            var offices = Offices.GetComponentsInChildren<OfficeStats>();
            // ecoutes depends only on the acting organisation's wiretaps. When it is true,
            // score_information rises for every mafia organisation found, not just this one.
            bool ecoutes = false;
            if (organisation.GetComponent<Organisationmanager>().ecoutes_legales > 0 || organisation.GetComponent<Organisationmanager>().ecoutes_illegales > 0)
            {
                ecoutes = true;
            }
            foreach (var o in offices)
            {
                foreach (var org in o.GetComponentsInChildren<Organisationmanager>())
                {
                    if (org.tag == "mafia")
                    {
                        org.ModifActiviteCap(1, 20);
                        if (ecoutes)
                        {
                            // score_information rises by 20 and is capped at 100: 90 becomes 110,
                            // then 100.
                            org.score_information=org.score_information+20;
                            if(org.score_information>100)
                            {
                                org.score_information=100;
                            }
                        }
                    }
                }
            }
            report = report + I18n.Fields["effetsCultiveAllianceMaffieuse"];
            if (ecoutes)
            {
                report = report + I18n.Fields["effetsCultiveAllianceMaffieuseEcoutes"];
            }
        }
        else if (actionEnCours == "ProjetsPharaoniques")
        {
            organisation.GetComponent<Organisationmanager>().ModifActiviteCap(1, 25);
            organisation.GetComponent<Organisationmanager>().ModifMenaceCap(-1, 25);
            report = report + I18n.Fields["effetsProjetsPharaoniques"];
        }
        else if (actionEnCours == "Blanchiement")
        {
            organisation.GetComponent<Organisationmanager>().ModifActiviteCap(2, 25);
            // The helper receives -2 and menace is then floored at 0 here, so it never goes
            // negative after laundering.
            organisation.GetComponent<Organisationmanager>().ModifMenaceCap(-2, 25);
            if (organisation.GetComponent<Organisationmanager>().menace < 0)
            {
                organisation.GetComponent<Organisationmanager>().menace = 0;
            }
            report = report + I18n.Fields["effetsBlanchiement"];
        }
        else if (actionEnCours == "PurgeMafia")
        {
            VariablesUnivers.univers.confiance = VariablesUnivers.univers.confiance - organisation.GetComponent<Organisationmanager>().menace;
            report = report + I18n.Fields["effetsPurgeMafia"] + organisation.GetComponent<Organisationmanager>().menace;
            organisation.GetComponent<Organisationmanager>().violence += 2;
            organisation.GetComponent<Organisationmanager>().menace += 2;
            // taille is floored at 1, not 0, so a purge can shrink a family but never eradicate
            // it. activite is likewise kept at 1 or above below.
            organisation.GetComponent<Organisationmanager>().taille--;
            if (organisation.GetComponent<Organisationmanager>().taille <= 0)
            {
                organisation.GetComponent<Organisationmanager>().taille = 1;
            }

            organisation.GetComponent<Organisationmanager>().activite -= 2;
            if (organisation.GetComponent<Organisationmanager>().activite < 1)
            {
                organisation.GetComponent<Organisationmanager>().activite = 1;
            }
            // The roll is 0 to 9, plus violence (already raised by 2 above), plus 3 under
            // mefiance; 10 or more triggers. Violence 4 becomes 6, so a roll of 4 reaches 10.
            // Violence of 10 or more after the raise always triggers.
            int r = UnityEngine.Random.Range(0, 10);
            r = r + organisation.GetComponent<Organisationmanager>().violence;
            if (organisation.GetComponent<Organisationmanager>().mefiance)
            {
                r = r + 3;
            }
            if (r >= 10)
            {
                // Uncovering an infiltrator clears infiltration and the cover and informant state,
                // and raises menace by a further 2.
                organisation.GetComponent<Organisationmanager>().infiltration = 0;
                report = report + I18n.Fields["effetsPurgeMafiaInfiltre"];

                organisation.GetComponent<Organisationmanager>().menace += 2;
                organisation.GetComponent<Organisationmanager>().couverture_menacee = false;
                organisation.GetComponent<Organisationmanager>().infiltrateur_borderline = false;
                organisation.GetComponent<Organisationmanager>().rank_informant = 0;
            }
            // mefiance is cleared only after it has fed the roll above; clearing it earlier would
            // remove its +3.
            if (organisation.GetComponent<Organisationmanager>().mefiance)
            {
                organisation.GetComponent<Organisationmanager>().mefiance = false;
                report = report + I18n.Fields["effetsPurgeMafiaMefiance"];
            }
            if (organisation.GetComponent<Organisationmanager>().dissensions)
            {
                organisation.GetComponent<Organisationmanager>().dissensions = false;
                report = report + I18n.Fields["effetsPurgeMafiaDissenssion"];
            }
            organisation.GetComponent<Organisationmanager>().labo_possible = true;
        }
        else if (actionEnCours == "TrafficDrogueHero")
        {

            VariablesUnivers.univers.confiance = VariablesUnivers.univers.confiance - organisation.GetComponent<Organisationmanager>().menace;
            report = report + I18n.Fields["effetsTrafficDrogueHero"] + organisation.GetComponent<Organisationmanager>().menace;
            organisation.GetComponent<Organisationmanager>().ModifMenaceCap(2, 15);
            // Only from 1967 does heroin traffic hurt blackNationalist organisations, and only
            // those under the same office. Each one hit appends its own report line.
            if (VariablesUnivers.univers.annee >= 1967)
            {
                foreach (var org in office.GetComponentsInChildren<Organisationmanager>())
                {
                    if (org.tag == "blackNationalist")
                    {
                        org.activite--;
                        // Each hit organisation loses 10 progress and 1 activite, both floored at
                        // 0 afterwards.
                        org.activite_Progression -= 10;
                        org.ModifViolenceCap(1,10);
                        if (org.activite < 0)
                        {
                            org.activite = 0;
                        }
                        if (org.activite_Progression < 0)
                        {
                            org.activite_Progression = 0;
                        }
                        report = report + I18n.Fields["effetsTrafficDrogueHeroBBP"];
                    }
                }
            }
        }
        else if (actionEnCours == "TrafficDrogueHippie")
        {
            VariablesUnivers.univers.confiance = VariablesUnivers.univers.confiance - organisation.GetComponent<Organisationmanager>().menace;
            report = report + I18n.Fields["effetsTrafficDrogueHippie"] + organisation.GetComponent<Organisationmanager>().menace;
            organisation.GetComponent<Organisationmanager>().ModifMenaceCap(2, 15);
            // Same-office organisations are matched by typeOrganisation newleft rather than by
            // tag. There is no year check here and no report text for them.
            foreach (var org in office.GetComponentsInChildren<Organisationmanager>())
            {
                if (org.typeOrganisation == "newleft")
                {
                    org.activite--;
                    org.activite_Progression -= 10;
                    if (org.activite < 0)
                    {
                        org.activite = 0;
                    }
                    if (org.activite_Progression < 0)
                    {
                        org.activite_Progression = 0;
                    }
                }
            }
        }
        else if (actionEnCours == "LuttePouvoirInterneMafia")
        {
            VariablesUnivers.univers.confiance = VariablesUnivers.univers.confiance - organisation.GetComponent<Organisationmanager>().menace;
            report = report + I18n.Fields["effetsLuttePouvoirInterneMafia"] + organisation.GetComponent<Organisationmanager>().menace;
            organisation.GetComponent<Organisationmanager>().violence += 1;
            organisation.GetComponent<Organisationmanager>().menace += 2;
            organisation.GetComponent<Organisationmanager>().activite -= 2;
            if (organisation.GetComponent<Organisationmanager>().activite < 1)
            {
                organisation.GetComponent<Organisationmanager>().activite = 1;
            }
            organisation.GetComponent<Organisationmanager>().taille--;
            if (organisation.GetComponent<Organisationmanager>().taille <= 0)
            {
                organisation.GetComponent<Organisationmanager>().taille = 1;
            }
            int r = UnityEngine.Random.Range(0, 10);
            // r of 8 or 9 is a two-in-ten chance of mediation, which lowers violence by 4 with a
            // floor of 1.
            if (r >= 8)
            {
                organisation.GetComponent<Organisationmanager>().violence -= 4;
                if (organisation.GetComponent<Organisationmanager>().violence < 1)
                {
                    organisation.GetComponent<Organisationmanager>().violence = 1;
                }
                report = report + I18n.Fields["effetsLuttePouvoirInterneMafiaMediation"];
            }
            organisation.GetComponent<Organisationmanager>().labo_possible = true;
        }
        else if (actionEnCours == "FlambeursFlamboyants")
        {
            // violence and activite each drop by 1 but never below 1.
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
            organisation.GetComponent<Organisationmanager>().ModifMenaceCap(1, 8);
            report = report + I18n.Fields["effetsFlambeursFlamboyants"];
        }
        else if (actionEnCours == "IntimiderFBI")
        {
            // The legal file score is cut by 30 and floored at 0.
            organisation.GetComponent<Organisationmanager>().score_dossier_juridique = organisation.GetComponent<Organisationmanager>().score_dossier_juridique - 30;
            if (organisation.GetComponent<Organisationmanager>().score_dossier_juridique < 0)
            {
                organisation.GetComponent<Organisationmanager>().score_dossier_juridique = 0;
            }
            report = report + I18n.Fields["effetsIntimiderFBIMafia"];
        }
        else if (actionEnCours == "ProcesMafia")
        {
            // The roll is 0 to 99, lowered by 10 for each of juge_achete, politicien_achete and
            // Avocats, and by violence; below 0 wins. With all three flags and violence 5, r spans
            // -35 to 64, a 35-in-100 chance of winning. With none of them and violence 0, the
            // trial is always lost.
            int r = UnityEngine.Random.Range(0,100);
            if (organisation.GetComponent<Organisationmanager>().juge_achete)
            {
                r = r - 10;
            }
            if (organisation.GetComponent<Organisationmanager>().politicien_achete)
            {
                r = r - 10;
            }
            if (organisation.GetComponent<Organisationmanager>().Avocats)
            {
                r = r - 10;
            }
            r = r - organisation.GetComponent<Organisationmanager>().violence;
            if (r < 0)
            {
                report = report + I18n.Fields["effetsProcessGagne"];
                organisation.GetComponent<Organisationmanager>().activite = organisation.GetComponent<Organisationmanager>().activite + 3;
                if (organisation.GetComponent<Organisationmanager>().activite > 25)
                {
                    organisation.GetComponent<Organisationmanager>().activite = 25;
                }
                organisation.GetComponent<Organisationmanager>().score_dossier_juridique = 0;
                // Winning sets Avocats, so every later trial also gets the 10-point reduction.
                organisation.GetComponent<Organisationmanager>().Avocats = true;
            }
            else
            {
                report = report + I18n.Fields["effetsProcessPerdu"];
                organisation.GetComponent<Organisationmanager>().activite = organisation.GetComponent<Organisationmanager>().activite - 5;
                if (organisation.GetComponent<Organisationmanager>().activite < 1)
                {
                    organisation.GetComponent<Organisationmanager>().activite = 1;
                }
                organisation.GetComponent<Organisationmanager>().taille--;
                // confiance rises by menace before menace is lowered by 1. The first gain uses the
                // old value; the eradication gain below uses the lowered one.
                VariablesUnivers.univers.ChangeConfiance(organisation.GetComponent<Organisationmanager>().menace);
                report = report + I18n.Fields["gainconfiance"] + organisation.GetComponent<Organisationmanager>().menace;
                organisation.GetComponent<Organisationmanager>().menace = organisation.GetComponent<Organisationmanager>().menace - 1;
                // Floored at 0 here, unlike the floor of 1 in the purge and power-struggle
                // branches. A lost trial is the only outcome in this method that can leave taille
                // at 0.
                if (organisation.GetComponent<Organisationmanager>().taille < 0)
                {
                    organisation.GetComponent<Organisationmanager>().taille = 0;
                }
                if (organisation.GetComponent<Organisationmanager>().taille == 0)
                {
                    report = report + I18n.Fields["organisationerradiquee"] + organisation.GetComponent<Organisationmanager>().menace;
                    VariablesUnivers.univers.ChangeConfiance(organisation.GetComponent<Organisationmanager>().menace);
                    string nomFamille = organisation.GetComponent<Organisationmanager>().nom;
                    // The Chicago family unlocks its own achievement when eradicated.
                    if (nomFamille == "FamilledeChicago")
                    {
                        SteamSuccessManager.success.Unlock("NEW_ACHIEVEMENT_1_4");
                    }
                    else if (nomFamille == "famillebonanno" || nomFamille == "FamilleProfaci" || nomFamille == "FamilleGenovese" || nomFamille == "FamilleGambino" || nomFamille == "FamilleLucchese" || nomFamille == "Familledecavalcante")
                    {
                        // The six named families are looked up by object name and their sizes
                        // summed. The achievement unlocks only once all six are at size 0.
                        int tailleFamilles = GameObject.Find("famillebonanno").GetComponent<Organisationmanager>().taille
                            + GameObject.Find("FamilleProfaci").GetComponent<Organisationmanager>().taille
                            + GameObject.Find("FamilleGenovese").GetComponent<Organisationmanager>().taille
                            + GameObject.Find("FamilleGambino").GetComponent<Organisationmanager>().taille
                            + GameObject.Find("FamilleLucchese").GetComponent<Organisationmanager>().taille
                            + GameObject.Find("Familledecavalcante").GetComponent<Organisationmanager>().taille;
                        if (tailleFamilles == 0)
                        {
                            SteamSuccessManager.success.Unlock("NEW_ACHIEVEMENT_1_8");
                        }
                    }
                }
                // Set on every lost trial, whether or not the family survived.
                organisation.GetComponent<Organisationmanager>().Biographie = "histoireFamilleApresProces";
            }
        }
        // Raised for every finished activity, so the office and organisation signal a new report
        // even when report is empty.
        office.GetComponent<OfficeStats>().nouveauRapport = true;
        organisation.GetComponent<Organisationmanager>().nouveauRapport = true;
        // Replaces any previous report text rather than adding to it.
        organisation.GetComponent<Organisationmanager>().rapport = report;
    }
    /// <summary>
    /// Chooses the next activity and its detail key. r and s are both drawn from 0 to 9 up front,
    /// and fixed cases are checked first. r then splits the rest into five in ten (0 to 4), four in
    /// ten (5 to 8) and one in ten (9). Within each band, s and the organisation's flags and stats
    /// pick the activity, with the final else as fallback.
    /// </summary>
    public void NouvelleActivite(GameObject organisation)
    {
        string nextActivite;
        string nextActiviteDetail;
        int r = UnityEngine.Random.Range(0, 10);
        int s = UnityEngine.Random.Range(0, 10);
        // After a trial that left activite at 1, the family always rebuilds next.
        if (organisation.GetComponent<Organisationmanager>().activite_enCours == "ProcesMafia" && organisation.GetComponent<Organisationmanager>().activite == 1)
        {
            nextActivite = "RepriseMainFamille";
            nextActiviteDetail = "DetailRepriseMainFamille";
        }
        else if (organisation.GetComponent<Organisationmanager>().activite_enCours == "Ecremage")
        {
            nextActivite = "Ecremage";
            nextActiviteDetail = "DetailEcremage";
        }
        else if (organisation.GetComponent<Organisationmanager>().nom == "FamilledeSanJose" && VariablesUnivers.univers.annee >= 1967)
        {
            if (r <= 6)
            {
                nextActivite = "TrafficDrogueHippie";
                nextActiviteDetail = "DetailTrafficDrogueHippie";
            }
            else
            {
                nextActivite = "TrafficDrogueHero";
                nextActiviteDetail = "DetailTrafficDrogueHero";
            }
        }
        else if (r <= 4)
        {
            // Weak families, with size or activity at 1 or below, rebuild before anything else in
            // this band.
            if (organisation.GetComponent<Organisationmanager>().taille <= 1 || organisation.GetComponent<Organisationmanager>().activite <= 1)
            {
                nextActivite = "RepriseMainFamille";
                nextActiviteDetail = "DetailRepriseMainFamille";
            }
            else if (s <= 5 && organisation.GetComponent<Organisationmanager>().police_achetee==false)
            {
                nextActivite = "Achatsdepoliciers";
                nextActiviteDetail = "DetailAchatsdepoliciers";
            }
            else if ( VariablesUnivers.univers.VersAssassinatParMafia >= 3 && organisation.GetComponent<Organisationmanager>().CountAgents() > 0)
            {
                nextActivite = "IntimiderFBI";
                nextActiviteDetail = "detailIntimiderFBI";
            }
            else if (organisation.GetComponent<Organisationmanager>().activite <= 4)
            {
                nextActivite = "DeveloppementRacket";
                nextActiviteDetail = "DetailDeveloppementRacket";
            }
            else
            {
                nextActivite = "DiversificationActivites";
                nextActiviteDetail = "DetailDiversificationActivites";
            }
        }
        else if (r <= 8)
        {
            // Judges (s <= 2) are reached only when the politician case fails, and they also need
            // activite >= 5, so in practice only with politicians already bought.
            // ProjetsPharaoniques then needs s of 3, or s of 2 or below with judges already
            // bought.
            if (s <= 5 && organisation.GetComponent<Organisationmanager>().politicien_achete==false && organisation.GetComponent<Organisationmanager>().activite >= 5)
            {
                nextActivite = "Amitiespolitiques";
                nextActiviteDetail = "DetailAmitiespolitiques";
            }
            else if (s <= 2 && organisation.GetComponent<Organisationmanager>().juge_achete==false && organisation.GetComponent<Organisationmanager>().activite >= 5)
            {
                nextActivite = "AchatsJuges";
                nextActiviteDetail = "DetailAchatsJuges";
            }
            else if (s >= 6 && organisation.GetComponent<Organisationmanager>().activite >= 4)
            {
                nextActivite = "CultiveAllianceMaffieuse";
                nextActiviteDetail = "DetailCultiveAllianceMaffieuse";
            }
            else if (s <= 3 && organisation.GetComponent<Organisationmanager>().politicien_achete && organisation.GetComponent<Organisationmanager>().activite>=10)
            {
                nextActivite = "ProjetsPharaoniques";
                nextActiviteDetail = "DetailProjetsPharaoniques";
            }
            else
            {

                nextActivite = "Blanchiement";
                nextActiviteDetail = "DetailBlanchiement";
            }
        }
        else
        {
            // Paranoia allows a purge on s from 0 to 6; mefiance alone allows one only on s from 0
            // to 2.
            if (s <= 6 && organisation.GetComponent<Organisationmanager>().paranoia && organisation.GetComponent<Organisationmanager>().activite >= 3)
            {
                nextActivite = "PurgeMafia";
                nextActiviteDetail = "DetailPurgeMafia";
            }
            else if (s <= 2 && organisation.GetComponent<Organisationmanager>().mefiance && organisation.GetComponent<Organisationmanager>().activite >= 5)
            {
                nextActivite = "PurgeMafia";
                nextActiviteDetail = "DetailPurgeMafia";
            }
            else if (s <= 3 && organisation.GetComponent<Organisationmanager>().activite >= 6 && VariablesUnivers.univers.annee >= 1960)
            {
                nextActivite = "TrafficDrogueHero";
                nextActiviteDetail = "DetailTrafficDrogueHero";
            }
            else if (s >= 8 && organisation.GetComponent<Organisationmanager>().activite >= 5 && VariablesUnivers.univers.annee >= 1967)
            {
                nextActivite = "TrafficDrogueHippie";
                nextActiviteDetail = "DetailTrafficDrogueHippie";
            }
            else if (VariablesUnivers.univers.VersAssassinatParMafia >= 3 && organisation.GetComponent<Organisationmanager>().CountAgents() > 0)
            {
                nextActivite = "IntimiderFBI";
                nextActiviteDetail = "detailIntimiderFBI";
            }
            else if (s <= 5 && organisation.GetComponent<Organisationmanager>().violence >= 6 && organisation.GetComponent<Organisationmanager>().dissensions)
            {
                nextActivite = "LuttePouvoirInterneMafia";
                nextActiviteDetail = "DetailLuttePouvoirInterneMafia";
            }
            else
            {
                nextActivite = "FlambeursFlamboyants";
                nextActiviteDetail = "DetailFlambeursFlamboyants";
            }
        }
        // Doresolve has already reset progress to 0, so the new activity starts from zero
        // progress.
        organisation.GetComponent<Organisationmanager>().activite_enCours = nextActivite;
        organisation.GetComponent<Organisationmanager>().detailActivite_enCours = nextActiviteDetail;
    }

    // Update is called once per frame
    void Update()
    {
    }
}
