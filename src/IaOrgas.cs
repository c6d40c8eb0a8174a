/*
 * Routes each organisation's turn to the AI singleton for its kind, and revives some eradicated
 * organisations. resolve skips organisations whose taille is 0 or less. It then tests tag,
 * typeOrganisation and nom in a fixed order and passes the organisation's GameObject to the
 * matching singleton's Doresolve; an organisation matching no case is left alone. testRespawn
 * calls Respawn on a few listed kinds flagged EradicatedOnce, adjusting some values around that
 * call.
 */
using UnityEngine;

public class IaOrgas : MonoBehaviour
{
    /// <summary>
    /// Assigned in Start, so it is null until this component's Start has run.
    /// </summary>
    public static IaOrgas ia;
    // Start is called before the first frame update
    void Start()
    {
        ia = this;
    }

    public void resolve(Organisationmanager organisation)
    {
        // An organisation whose size is 0 or below gets no turn at all.
        if (organisation.GetComponent<Organisationmanager>().taille >0)
        {
            // The communiste tag is tested first and then split by typeOrganisation. amtorg and
            // ambassade go to Ia_Amtorg and newleft goes to Ia_NewLeft, whatever else they would
            // match.
            if (organisation.tag == "communiste")
            {
                if (organisation.typeOrganisation == "amtorg"  || organisation.typeOrganisation == "ambassade" )
                {
                    Ia_Amtorg.ia.Doresolve(organisation.gameObject);
                }
                else if (organisation.typeOrganisation == "newleft")
                {
                    Ia_NewLeft.ia.Doresolve(organisation.gameObject);
                }
                else
                {
                    IaCommuniste.ia.Doresolve(organisation.gameObject);
                }
            }
            else if (organisation.nom == "onu")
            {
                Ia_Amtorg.ia.Doresolve(organisation.gameObject);
            }
            else if (organisation.tag == "mafia")
            {
                IaMafia.ia.Doresolve(organisation.gameObject);
            }
            else if (organisation.tag == "trafficvoitures")
            {
                IaTrafficVoiture.ia.Doresolve(organisation.gameObject);
            }
            else if (organisation.tag == "bank_robbers")
            {
                IaBankRobbers.ia.Doresolve(organisation.gameObject);
            }
            else if (organisation.tag == "klan")
            {
                IaKlan.ia.Doresolve(organisation.gameObject);
            }
            else if (organisation.tag == "supremaciste")
            {
                IaSupremacists.ia.Doresolve(organisation.gameObject);
            }
            else if (organisation.tag == "droitsciviques")
            {
                // Within the droitsciviques tag, the aclu type has its own handler and all others
                // share IaDroitsCiviques.
                if (organisation.typeOrganisation == "aclu")
                {
                    Ia_ACLU.ia.Doresolve(organisation.gameObject);
                } 
                else
                { 
                    IaDroitsCiviques.ia.Doresolve(organisation.gameObject);
                }
            }
            else if (organisation.tag == "McClellan")
            {
                Ia_McClellan.ia.Doresolve(organisation.gameObject);
            }
            else if (organisation.tag == "Alaska")
            {
                Ia_Alaska.ia.Doresolve(organisation.gameObject);
            }
            else if (organisation.tag == "LandFraud")
            {
                Ia_LandFraud.ia.Doresolve(organisation.gameObject);
            }
            else if (organisation.tag == "portorico")
            {
                Ia_PortoRico.ia.Doresolve(organisation.gameObject);
            }
            else if (organisation.tag == "volMarchandises")
            {
                Ia_VolMarchandises.ia.Doresolve(organisation.gameObject);
            }
            else if (organisation.tag == "CrimeRing")
            {
                Ia_Crime_Ring.ia.Doresolve(organisation.gameObject);
            }
            else if (organisation.tag == "Administration")
            {
                Ia_Administrations.ia.Doresolve(organisation.gameObject);
            }
            else if (organisation.tag == "MoorishTemple")
            {
                Ia_Sectes_Islam.ia.Doresolve(organisation.gameObject);
            }
            else if (organisation.tag == "Fugitives")
            {
                Ia_Fugitives.ia.Doresolve(organisation.gameObject);
            }
            else if (organisation.tag == "johnbirch")
            {
                Ia_JohnBirch.ia.Doresolve(organisation.gameObject);
            }
            else if (organisation.tag == "americanlegion")
            {
                Ia_AmericanLegion.ia.Doresolve(organisation.gameObject);
            }
            else if (organisation.tag == "ExilesCubains")
            {
                Ia_Exiles_Cubains.ia.Doresolve(organisation.gameObject);
            }
            else if (organisation.tag == "blackNationalist")
            {
                Ia_Black_Nationalists.ia.Doresolve(organisation.gameObject);
            }
            else if (organisation.tag == "Yippies")
            {
                Ia_Yippies.ia.Doresolve(organisation.gameObject);
            }
            else if (organisation.tag == "LatinNationalists")
            {
                Ia_LatinoNationalists.ia.Doresolve(organisation.gameObject);
            }
            else if (organisation.tag == "hippies")
            {
                Ia_Hippies.ia.Doresolve(organisation.gameObject);
            }
            else if (organisation.tag == "FarmerUnion")
            {
                Ia_FarmWorkers.ia.Doresolve(organisation.gameObject);
            }
            else if (organisation.nom == "hollywood")
            {
                Ia_Hollywood.ia.Doresolve(organisation.gameObject);
            }
        }
 
    }

    /// <summary>
    /// Each case requires EradicatedOnce, and the first matching case wins. Kinds not listed here
    /// are never respawned by this method.
    /// </summary>
    public void testRespawn(Organisationmanager organisation)
    {
        if (organisation.tag == "trafficvoitures" && organisation.EradicatedOnce == true)
        {
            organisation.Respawn();
        }
        else if (organisation.tag == "bank_robbers" && organisation.EradicatedOnce == true)
        {
            organisation.Respawn();
        }
        else if (organisation.tag == "volMarchandises" && organisation.EradicatedOnce == true)
        {
            organisation.Respawn();
        }
        else if (organisation.nom == "tenmostwanted" && organisation.EradicatedOnce == true)
        {
            organisation.Respawn();
            // Range(1, 6) gives 1 to 5, and the same value is written to both menace and violence
            // after Respawn. armes is set only on a 5 and is never cleared here.
            int r = UnityEngine.Random.Range(1, 6);
            organisation.menace = r;
            organisation.violence = r;
            if (r >= 5)
            {
                organisation.armes = true;
            }
        }
        else if (organisation.typeOrganisation == "BPP" && organisation.EradicatedOnce == true && VariablesUnivers.univers.annee >= 1968 && VariablesUnivers.univers.annee <= 1970)
        {
            // Set before Respawn, which applies the Respawn values.
            organisation.RespawnActivity = 20;
            // The BPP case only fires in years 1968 to 1970 inclusive.
            organisation.RespawnMenace = 5;
            organisation.Respawn();
            // Appended after Respawn, so the respawn text follows whatever rapport holds at that
            // point.
            organisation.rapport = organisation.rapport + I18n.Fields["respawnBPP"];
        }
    }

    // Update is called once per frame
    void Update()
    {
    }
}
