/*
 * Runs the activity cycle of Islamic sect organisations, with a separate branch for NationOfIslam.
 * Doresolve advances progress by activite, and at 100 FinActivite applies the finished action's
 * effects before NouvelleActivite rolls the next action from the organisation's type, size,
 * violence and armes. DeveloppementNoi tracks how far the Nation has spread across a fixed
 * sequence of nine cities. checkLevelDevNoi sets it at Start from the cities that already have
 * members, and each completed Preche advances it and spawns the next city through
 * OuvrirNouveauNoi. DonnerExemple reads every office under Offices, so its effects reach beyond
 * the acting organisation's own office.
 */
using TMPro;
using UnityEngine;

public class Ia_Sectes_Islam : MonoBehaviour
{
    public static Ia_Sectes_Islam ia;
    /// <summary>
    /// Parent object whose child OfficeStats are scanned by DonnerExemple, covering every office.
    /// </summary>
    public GameObject Offices;
    /// <summary>
    /// Expansion stage: 1–9 names the furthest city reached, in the order Baltimore to Atlanta. It
    /// is set by checkLevelDevNoi and raised by each completed Preche.
    /// </summary>
    public int DeveloppementNoi;
    /// <summary>
    /// Each city object must carry an Organisationmanager, which checkLevelDevNoi reads and
    /// OuvrirNouveauNoi spawns into.
    /// </summary>
    public GameObject Baltimore;
    public GameObject Boston;
    public GameObject NewYork;
    public GameObject Minneapolis;
    public GameObject LosAngeles;
    public GameObject SanFrancisco;
    public GameObject Indianapolis;
    public GameObject Mobile;
    public GameObject Atlanta;

    void Start()
    {
        ia = this;
        // Runs once at startup so the stage matches the cities already populated before any Preche
        // completes.
        checkLevelDevNoi();
    }
    public void Doresolve(GameObject organisation)
    {
        string actionEnCours = organisation.GetComponent<Organisationmanager>()
            .activite_enCours;
        organisation.GetComponent<Organisationmanager>().activite_Progression +=
            organisation.GetComponent<Organisationmanager>().activite;
        if (
            organisation.GetComponent<Organisationmanager>().activite_Progression
            >= 100
        )
        {
            organisation.GetComponent<Organisationmanager>()
                .activite_Progression = 0;
            FinActivite(actionEnCours, organisation);
            NouvelleActivite(organisation);
        }
    }

    public void FinActivite(string actionEnCours, GameObject organisation)
    {
        GameObject office = organisation.transform.parent.gameObject;
        string effets = "";
        OfficeStats[] offices = Offices.GetComponentsInChildren<OfficeStats>();
        if (actionEnCours == "Proselytisme")
        {
            organisation.GetComponent<Organisationmanager>().ModifTailleCap(1, 3);
            organisation
                .GetComponent<Organisationmanager>()
                .ModifActiviteCap(1, 10);
            effets = I18n.Fields["effetsProselytisme"];
        }
        else if (actionEnCours == "Theologie")
        {
            // Theologie clears dissensions, which Schisme sets.
            organisation.GetComponent<Organisationmanager>().ModifMenaceCap(1, 5);
            organisation.GetComponent<Organisationmanager>().dissensions = false;
            if (
                organisation.GetComponent<Organisationmanager>().typeOrganisation
                == "NationOfIslam"
            )
            {
                effets = I18n.Fields["effetsTheologieNoi"];
            }
            else
            {
                effets = I18n.Fields["effetsTheologie"];
            }
        }
        else if (actionEnCours == "FruitOfIslam")
        {
            VariablesUnivers.univers.ChangeSelfControl(
                -organisation.GetComponent<Organisationmanager>().menace
            );
            // The report shows menace before the +3 below, which is the same amount just removed
            // from self-control.
            effets =
                I18n.Fields["effetsFruitOfIslam"]
                + organisation
                    .GetComponent<Organisationmanager>()
                    .menace.ToString();
            organisation.GetComponent<Organisationmanager>().menace += 3;
            // Once armes is set, NouvelleActivite no longer offers FruitOfIslam to this
            // organisation.
            organisation.GetComponent<Organisationmanager>().armes = true;
        }
        else if (actionEnCours == "Preche")
        {
            organisation.GetComponent<Organisationmanager>().ModifTailleCap(1, 5);
            organisation.GetComponent<Organisationmanager>().ModifMenaceCap(1, 8);
            organisation
                .GetComponent<Organisationmanager>()
                .ModifActiviteCap(2, 15);
            effets = I18n.Fields["effetsPreche"];
            // The stage advances before spawning. From stage 3, a Preche moves to 4 and spawns in
            // Minneapolis. Past stage 9 the counter keeps rising, but nothing spawns.
            DeveloppementNoi++;
            OuvrirNouveauNoi();
        }
        else if (actionEnCours == "DonnerExemple")
        {
            VariablesUnivers.univers.ChangeSelfControl(
                -organisation.GetComponent<Organisationmanager>().menace
            );
            // Scans every office, not only this one. Each organisation whose typeOrganisation is
            // NationOfIslam or whose tag is blackNationalist, and that has at least one member,
            // gets ModifActiviteCap(1, 15). The acting organisation is included when it matches.
            foreach (OfficeStats item in offices)
            {
                foreach (
                    Organisationmanager orga
                    in item.GetComponentsInChildren<Organisationmanager>()
                )
                {
                    if (
                        orga.typeOrganisation == "NationOfIslam"
                        || orga.tag == "blackNationalist"
                    )
                    {
                        if (orga.taille > 0)
                        {
                            orga.ModifActiviteCap(1, 15);
                        }
                    }
                }
            }
            effets =
                I18n.Fields["effetsDonnerExemple"]
                + organisation
                    .GetComponent<Organisationmanager>()
                    .menace.ToString();
        }
        else if (actionEnCours == "Schisme")
        {
            // Size drops by 1 and activity by 3, each with a floor of 0. dissensions stays set
            // until a Theologie completes.
            organisation.GetComponent<Organisationmanager>().taille--;
            organisation.GetComponent<Organisationmanager>().activite -= 3;
            if (organisation.GetComponent<Organisationmanager>().taille < 0)
            {
                organisation.GetComponent<Organisationmanager>().taille = 0;
            }
            if (organisation.GetComponent<Organisationmanager>().activite < 0)
            {
                organisation.GetComponent<Organisationmanager>().activite = 0;
            }
            organisation.GetComponent<Organisationmanager>().dissensions =
                true;
            effets = I18n.Fields["effetsSchisme"];
        }
        office.GetComponent<OfficeStats>().nouveauRapport = true;
        organisation.GetComponent<Organisationmanager>().nouveauRapport =
            true;
        organisation.GetComponent<Organisationmanager>().rapport = effets;
    }

    public void NouvelleActivite(GameObject organisation)
    {
        string nouvelleActivite = "";
        string detail = "";
        // de is 0–9, and 0–5 gives every organisation Proselytisme (60%). For NationOfIslam, 6–8
        // gives DonnerExemple. A 9 gives FruitOfIslam only if the group is unarmed with violence
        // of 2 or more; otherwise it gives Preche at size 3 or more, else Theologie. Other types
        // rolling 6–9 get Schisme at size 3 or more, else Theologie.
        int de = Random.Range(0, 10);
        if (de <= 5)
        {
            nouvelleActivite = "Proselytisme";
            detail = "DetailsProselytisme";
        }
        else if (
            organisation.GetComponent<Organisationmanager>().typeOrganisation
                == "NationOfIslam"
            && de <= 8
        )
        {
            nouvelleActivite = "DonnerExemple";
            detail = "DetailsDonnerExemple";
        }
        else if (
            organisation.GetComponent<Organisationmanager>().typeOrganisation
                == "NationOfIslam"
            && !organisation.GetComponent<Organisationmanager>().armes
            && organisation.GetComponent<Organisationmanager>().violence >= 2
        )
        {
            nouvelleActivite = "FruitOfIslam";
            detail = "DetailsFruitOfIslam";
        }
        else if (organisation.GetComponent<Organisationmanager>().taille >= 3)
        {
            if (
                organisation.GetComponent<Organisationmanager>()
                    .typeOrganisation
                == "NationOfIslam"
            )
            {
                nouvelleActivite = "Preche";
                detail = "DetailsPreche";
            }
            else
            {
                nouvelleActivite = "Schisme";
                detail = "DetailsSchisme";
            }
        }
        else
        {
            nouvelleActivite = "Theologie";
            if (
                organisation.GetComponent<Organisationmanager>().typeOrganisation
                == "NationOfIslam"
            )
            {
                detail = "DetailsTheologieNoi";
            }
            else
            {
                detail = "DetailsTheologie";
            }
        }
        organisation.GetComponent<Organisationmanager>().activite_enCours =
            nouvelleActivite;
        organisation
            .GetComponent<Organisationmanager>()
            .detailActivite_enCours = detail;
    }
    public void OuvrirNouveauNoi()
    {
        // Each stage from 1 to 9 maps to one city. Stage 0 or any stage above 9 spawns nothing.
        if (DeveloppementNoi == 1)
        {
            Baltimore
                .GetComponent<Organisationmanager>()
                .spawn("effetsCreationNoi");
        }
        else if (DeveloppementNoi == 2)
        {
            Boston.GetComponent<Organisationmanager>()
                .spawn("effetsCreationNoi");
        }
        else if (DeveloppementNoi == 3)
        {
            NewYork.GetComponent<Organisationmanager>()
                .spawn("effetsCreationNoi");
        }
        else if (DeveloppementNoi == 4)
        {
            Minneapolis.GetComponent<Organisationmanager>()
                .spawn("effetsCreationNoi");
        }
        else if (DeveloppementNoi == 5)
        {
            LosAngeles.GetComponent<Organisationmanager>()
                .spawn("effetsCreationNoi");
        }
        else if (DeveloppementNoi == 6)
        {
            SanFrancisco.GetComponent<Organisationmanager>()
                .spawn("effetsCreationNoi");
        }
        else if (DeveloppementNoi == 7)
        {
            Indianapolis.GetComponent<Organisationmanager>()
                .spawn("effetsCreationNoi");
        }
        else if (DeveloppementNoi == 8)
        {
            Mobile.GetComponent<Organisationmanager>().spawn("effetsCreationNoi");
        }
        else if (DeveloppementNoi == 9)
        {
            Atlanta.GetComponent<Organisationmanager>()
                .spawn("effetsCreationNoi");
        }
    }

    public void checkLevelDevNoi()
    {
        // Checks from the last city back to the first, so the furthest populated city decides the
        // stage. If Boston and NewYork have members and every later city is empty, the stage is 3.
        // If no city has members, the stage keeps its inspector value.
        if (Atlanta.GetComponent<Organisationmanager>().taille > 0)
        {
            DeveloppementNoi = 9;
        }
        else if (Mobile.GetComponent<Organisationmanager>().taille > 0)
        {
            DeveloppementNoi = 8;
        }
        else if (Indianapolis.GetComponent<Organisationmanager>().taille > 0)
        {
            DeveloppementNoi = 7;
        }
        else if (SanFrancisco.GetComponent<Organisationmanager>().taille > 0)
        {
            DeveloppementNoi = 6;
        }
        else if (LosAngeles.GetComponent<Organisationmanager>().taille > 0)
        {
            DeveloppementNoi = 5;
        }
        else if (Minneapolis.GetComponent<Organisationmanager>().taille > 0)
        {
            DeveloppementNoi = 4;
        }
        else if (NewYork.GetComponent<Organisationmanager>().taille > 0)
        {
            DeveloppementNoi = 3;
        }
        else if (Boston.GetComponent<Organisationmanager>().taille > 0)
        {
            DeveloppementNoi = 2;
        }
        else if (Baltimore.GetComponent<Organisationmanager>().taille > 0)
        {
            DeveloppementNoi = 1;
        }
    }
    // Update is called once per frame
    void Update() { }
}
