/*
 * Drives the ACLU organisations. Each Doresolve call advances one organisation's progress by its
 * activity rate; at 100 it applies the finished activity's effects and picks the next activity.
 * The effects reach other Organisationmanager components, either under the Offices hierarchy or
 * under the organisation's own office (its parent object), and also the global self-control value.
 * Each completion writes a localized report and flags it on both the organisation and its office.
 * DeveloppementAClu counts the ACLU offices opened so far and selects the city spawned next; Start
 * rebuilds it from the scene so the sequence resumes where it stands.
 */
using UnityEngine;

public class Ia_ACLU : MonoBehaviour
{
    /// <summary>
    /// Assigned in Start, so it stays null until that has run; other scripts reach this instance
    /// through it.
    /// </summary>
    public static Ia_ACLU ia;
    public GameObject Offices;
    /// <summary>
    /// Rank in the opening order Columbia, Boston, Chicago, Louisville, Knoxville, Washington,
    /// Birmingham, Memphis, Jacksonville, Charlotte, Mobile, Tampa, Miami, NewOrlean, where 1 is
    /// Columbia and 14 is NewOrlean.
    /// </summary>
    public int DeveloppementAClu;
    public GameObject Boston;
    public GameObject Chicago;
    public GameObject Louisville;
    public GameObject Knoxville;
    public GameObject Washington;
    public GameObject Birmingham;
    public GameObject Memphis;
    public GameObject Jacksonville;
    public GameObject Charlotte;
    public GameObject Mobile;
    public GameObject Tampa;
    public GameObject Miami;
    public GameObject NewOrlean;
    public GameObject Columbia;

    private void Start()
    {
        ia = this;
        // Runs after ia is assigned and derives the counter from the cities already holding an
        // ACLU, replacing the Inspector value whenever at least one of them has taille above zero.
        checkLevelDevACLU();
    }

    /// <summary>
    /// Résoudre l'activité de l'organisation
    /// S'attend à ce que le cadran d'activité soit à l'echelle de 100
    /// </summary>
    /// <param name="organisation"></param>
    public void Doresolve(GameObject organisation)
    {
        string actionEnCours = organisation.GetComponent<Organisationmanager>().activite_enCours;
        // Progress grows by the activity rate on every call; with activite 15 a fresh organisation
        // needs 7 calls (15 × 7 = 105) to finish.
        organisation.GetComponent<Organisationmanager>().activite_Progression += organisation.GetComponent<Organisationmanager>().activite;
        if (organisation.GetComponent<Organisationmanager>().activite_Progression >= 100)
        {
            // Progress restarts at 0 instead of keeping the excess, so in the example above the
            // extra 5 points are lost.
            organisation.GetComponent<Organisationmanager>().activite_Progression = 0;
            // actionEnCours holds the finished activity because NouvelleActivite overwrites
            // activite_enCours right after.
            FinActivite(actionEnCours, organisation);
            NouvelleActivite(organisation);
        }
    }
    /// <summary>
    /// Effets lorsque l'organisation défini la fin de son activité
    /// </summary>
    /// <param name="actionEnCours"></param>
    /// <param name="organisation"></param>
    public void FinActivite(string actionEnCours, GameObject organisation)
    {
        // The organisation's office is its parent object; it must carry an OfficeStats component,
        // which receives the new-report flag at the end.
        GameObject bureau = organisation.transform.parent.gameObject;
        string rapport = "";

        // offices spans every office under Offices and serves DevelopperACLU, while
        // organisations_dansLocalite is limited to this organisation's own office and serves
        // ActivismeJudiciaireACLU.
        OfficeStats[] offices = Offices.GetComponentsInChildren<OfficeStats>();

        Organisationmanager[] organisations_dansLocalite = bureau.GetComponentsInChildren<Organisationmanager>();
        if (actionEnCours == "CampagneListesElectorales")
        {
            organisation.GetComponent<Organisationmanager>().ModifTailleCap(1,8);
            organisation.GetComponent<Organisationmanager>().ModifActiviteCap(1,15);
            rapport += I18n.Fields["effetsCampagneListesElectorales"];
        }
        else if (actionEnCours == "DevelopperACLU")
        {
            // The counter is raised before the offices are scanned and before OuvrirNouveauACLU
            // reads it, so the first completion opens rank 1, Columbia.
            DeveloppementAClu++;
            for (int i = 0; i < offices.Length; i++)
            {
                Organisationmanager[] listA = offices[i].GetComponentsInChildren<Organisationmanager>();
                for (int y = 0; y < listA.Length; y++)
                {
                    if (listA[y].typeOrganisation == "aclu")
                    {
                        // Every ACLU organisation with a positive size gains one point of activity
                        // while it is below 25, so this path lifts the rate to at most 25.
                        if (listA[y].activite < 25 && listA[y].taille > 0)
                        {
                            listA[y].activite++;
                        }
                    }
                }
            }
            OuvrirNouveauACLU();
            // Self-control is changed by the negative of this organisation's threat value, and the
            // same value is appended to the report text.
            VariablesUnivers.univers.ChangeSelfControl(-organisation.GetComponent<Organisationmanager>().menace);
            rapport += I18n.Fields["effetsDevelopperACLU"]
                + organisation.GetComponent<Organisationmanager>().menace.ToString();
        }
        else if (actionEnCours == "ActivismeJudiciaireACLU") {
            for (int i = 0; i < organisations_dansLocalite.Length; i++)
            {
                // Hits every organisation in the same office tagged droitsciviques or typed pcusa,
                // removing 20 from its legal-case score and flooring it at 0: a score of 15 ends
                // at 0, and a score of 35 ends at 15.
                if (organisations_dansLocalite[i].tag == "droitsciviques" || organisations_dansLocalite[i].typeOrganisation == "pcusa" )
                {
                    organisations_dansLocalite[i].score_dossier_juridique -= 20;
                    if (organisations_dansLocalite[i].score_dossier_juridique < 0)
                    {
                        organisations_dansLocalite[i].score_dossier_juridique = 0;
                    }
                }
            }
            VariablesUnivers.univers.ChangeSelfControl(-organisation.GetComponent<Organisationmanager>().menace);
            rapport += I18n.Fields["effetsActivismeJudiciaireACLU"]
                + organisation.GetComponent<Organisationmanager>().menace.ToString();

        }

        // Both flags are raised even when the finished activity matched none of the branches
        // above; the stored report is then empty.
        bureau.GetComponent<OfficeStats>().nouveauRapport = true;
        organisation.GetComponent<Organisationmanager>().nouveauRapport = true;
        organisation.GetComponent<Organisationmanager>().rapport = rapport;
    }

    /// <summary>
    /// Choisir une nouvelle activité
    /// </summary>
    /// <param name="organisation"></param>
    public void NouvelleActivite(GameObject organisation)
    {
        string newActivite = "";
        string newTexte = "";

        // randomActi is an integer from 0 to 9, so each randomActi <= 3 test passes four times in
        // ten.
        int randomActi = Random.Range(0, 10);
        // activite_enCours still holds the activity that just finished, so an organisation that
        // has started developing the ACLU chooses DevelopperACLU again on every later completion.
        if (organisation.GetComponent<Organisationmanager>().activite_enCours == "DevelopperACLU")
        {
            newActivite = "DevelopperACLU";
            newTexte = "DetailsDevelopperACLU";
        }
        else if (VariablesUnivers.univers.selfcontrol >= 90 && randomActi <= 3)
        {
            newActivite = "DevelopperACLU";
            newTexte = "DetailsDevelopperACLU";
        }
        else if (randomActi <= 3 && organisation.GetComponent<Organisationmanager>().taille < 2)
        {
            newActivite = "CampagneListesElectorales";
            newTexte = "DetailsCampagneListesElectorales";
        }
        else
        {
            newActivite = "ActivismeJudiciaireACLU";
            newTexte = "DetailsActivismeJudiciaireACLU";
        }

        organisation.GetComponent<Organisationmanager>().activite_enCours = newActivite;
        organisation.GetComponent<Organisationmanager>().detailActivite_enCours = newTexte;
    }

    /// <summary>
    /// Spawner un nouveau bureau de l'ACLU
    /// </summary>
    public void OuvrirNouveauACLU()
    {
        // Spawns only the office whose rank equals the counter; any other value spawns nothing, so
        // DevelopperACLU completions after the fourteenth still apply their other effects but open
        // no office.
        if (DeveloppementAClu == 1)
        {
            Columbia.GetComponent<Organisationmanager>().spawn("effetsCreationACLU");
        }
        if (DeveloppementAClu == 2)
        {
            Boston.GetComponent<Organisationmanager>().spawn("effetsCreationACLU");
        }
        if (DeveloppementAClu == 3 )
        {
            Chicago.GetComponent<Organisationmanager>().spawn("effetsCreationACLU");
        }
        if (DeveloppementAClu == 4)
        {
            Louisville.GetComponent<Organisationmanager>().spawn("effetsCreationACLU");
        }
        if (DeveloppementAClu == 5)
        {
            Knoxville.GetComponent<Organisationmanager>().spawn("effetsCreationACLU");
        }
        if (DeveloppementAClu == 6)
        {
            Washington.GetComponent<Organisationmanager>().spawn("effetsCreationACLU");
        }
        if (DeveloppementAClu == 7)
        {
            Birmingham.GetComponent<Organisationmanager>().spawn("effetsCreationACLU");
        }
        if (DeveloppementAClu == 8)
        {
            Memphis.GetComponent<Organisationmanager>().spawn("effetsCreationACLU");
        }
        if (DeveloppementAClu == 9)
        {
            Jacksonville.GetComponent<Organisationmanager>().spawn("effetsCreationACLU");
        }
        if (DeveloppementAClu == 10)
        {
            Charlotte.GetComponent<Organisationmanager>().spawn("effetsCreationACLU");
        }
        if (DeveloppementAClu == 11)
        {
            Mobile.GetComponent<Organisationmanager>().spawn("effetsCreationACLU");
        }
        if (DeveloppementAClu == 12)
        {
            Tampa.GetComponent<Organisationmanager>().spawn("effetsCreationACLU");
        }
        if (DeveloppementAClu == 13)
        {
            Miami.GetComponent<Organisationmanager>().spawn("effetsCreationACLU");
        }
        if (DeveloppementAClu == 14)
        {
            NewOrlean.GetComponent<Organisationmanager>().spawn("effetsCreationACLU");
        }
    }
    /// <summary>
    /// to check the sequence of unlocking ACLU offices
    /// </summary>
    public void checkLevelDevACLU()
    {
        // Checks the cities from last in the sequence to first and stops at the first one whose
        // organisation has a positive size, so the counter reflects the furthest office opened; if
        // none has, DeveloppementAClu keeps its current value.
        if (NewOrlean.GetComponent<Organisationmanager>().taille > 0)
        {
            DeveloppementAClu = 14;
        }
        else
        {
            if (Miami.GetComponent<Organisationmanager>().taille > 0)
            {
                DeveloppementAClu = 13;
            }
            else
            {
                if (Tampa.GetComponent<Organisationmanager>().taille > 0)
                {
                    DeveloppementAClu = 12;
                }
                else
                {
                    if (Mobile.GetComponent<Organisationmanager>().taille > 0)
                    {
                        DeveloppementAClu = 11;
                    }
                    else
                    {
                        if (Charlotte.GetComponent<Organisationmanager>().taille > 0)
                        {
                            DeveloppementAClu = 10;
                        }
                        else
                        {
                            if (Jacksonville.GetComponent<Organisationmanager>().taille > 0)
                            {
                                DeveloppementAClu = 9;
                            }
                            else
                            {
                                if (Memphis.GetComponent<Organisationmanager>().taille > 0)
                                {
                                    DeveloppementAClu = 8;
                                }
                                else
                                {
                                    if (Birmingham.GetComponent<Organisationmanager>().taille > 0)
                                    {
                                        DeveloppementAClu = 7;
                                    }
                                    else
                                    {
                                        if (Washington.GetComponent<Organisationmanager>().taille > 0)
                                        {
                                            DeveloppementAClu = 6;
                                        }
                                        else
                                        {
                                            if (Knoxville.GetComponent<Organisationmanager>().taille > 0)
                                            {
                                                DeveloppementAClu = 5;
                                            }
                                            else
                                            {
                                                if (Louisville.GetComponent<Organisationmanager>().taille > 0)
                                                {
                                                    DeveloppementAClu = 4;
                                                }
                                                else
                                                {
                                                    if (Chicago.GetComponent<Organisationmanager>().taille > 0)
                                                    {
                                                        DeveloppementAClu = 3;
                                                    }
                                                    else
                                                    {
                                                        if (Boston.GetComponent<Organisationmanager>().taille > 0)
                                                        {
                                                            DeveloppementAClu = 2;
                                                        }
                                                        else
                                                        {
                                                            if (Columbia.GetComponent<Organisationmanager>().taille > 0)
                                                            {
                                                                DeveloppementAClu = 1;
                                                            }
                                                        }
                                                    }

                                                }

                                            }

                                        }

                                    }

                                }

                            }


                        }
                    }
                }
            }
        }
    }
    // Update is called once per frame
    void Update()
    {
        
    }
}
