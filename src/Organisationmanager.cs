using UnityEngine.SceneManagement;
using UnityEngine;

public class Organisationmanager : MonoBehaviour
{

	public string typeDossier = "organisation";
	public string nom;
	public string bureau;
	public string typeOrganisation;

	public string activite_enCours;
	public string detailActivite_enCours;
	public int activite_Progression;
	public string dernierrapport;
	public string dernierrapportInfilration;
	public string rapportSpawned;

	public int activite;
	public int violence;
	public int taille;
	public int menace;
	public Sprite logo;
	public string Biographie;
	public string rapport;
	public bool nouveauRapport;
	public bool newspawn;

	public int nbAgentsFBI;
    [Space(20)]

    public bool Avocats;//(Imunité Judiciaire pour les organisations)
    public bool corrompu;//L'organisation va manipuler un certain nombre d'agents pour voler de l'information
    public bool police_achetee;
    public bool juge_achete;
    public bool politicien_achete;

	public bool armes;
	public bool armement_lourd;
	
	public bool en_cavale;//Trait pour les fugitifs, en cavale c'est cool, hors cavale : position de fragilité

	public bool paranoia;//Plus le trait de méfiance des orgas, mais cession brutale d'indicateur, agents qui fuient le "nid"
    public bool dissensions;

	public bool infiltrateur_borderline;
      public bool couverture_menacee;


    /*Usage : The captured informant will require more imbedded agents considering his possible attachment to the organization, 
    while the agent will feel added paranoia for considering how gullible he may be to underline aggressions.*/
    public bool mefiance;
	public bool top_informant;
	public bool Trait_top_informant_possible;

	public bool Underground;

	 [Space(20)]

	public bool ecoutes_possibles;//Actions employées par le joueur plus ou moins risquées pour augmenter le score
	public bool infiltration_possible;
	public bool filatures_possibles;
	public bool arrestations_possibles;
	public bool indicateurs_possibles;
	public bool recompenses_possibles;
	public bool rafler_possible;
	public bool traquer_possible;
	public bool ennemipublic_possible;
	public bool ficher_possible;
	public bool aider_possible;
	public bool blackbagjob_possible;
	public bool labo_possible;
	public bool arrestation_police_possible;

	 [Space(20)]

	public bool dejafait_ecoutes_legales;
	public bool dejafait_ecoutes_illegales;
	public bool dejafait_infiltration;
	public bool dejafait_filatures;
	public bool dejafait_arrestations;
	public bool dejafait_indicateurs;
	public bool dejafait_recompenses;
	public bool dejafait_rafler;
	public bool dejafait_traquer;
	public bool dejafait_ennemipublic;
	public bool dejafait_ficher;
	public bool dejafait_radicaliser;
	public bool dejafait_disensions;
	public bool dejafait_aider;
	public bool dejafait_blackbagjob;
	public bool dejafait_labo;
	public bool dejafait_arrestation_police;

	[Space(20)]


	public int infiltration = 0;
	public int filature;
	public int ecoutes_legales;
	public int ecoutes_illegales;
	public int fichage;
	public int traque;
	public int recompense;
	public int ennemipublic;

	public int informateurs;

	public bool isPinned;
	public int arretableDepuisXmois;
	public int score_information;
	public int score_dossier_juridique;
	public int rank_informant;

	public bool EradicatedOnce = false;

    [Header("Fonction de Respawn ")]
	public string RespawnText = "";
	public int RespawnSize = 1;
	public int RespawnActivity = 1;
	public int RespawnChances = 1;
	public int RespawnMenace = 1;
    
    public void Respawn()
    {

        // Respawns only an organisation already eradicated once and now at size zero; Range(0,100)
        // returns 0..99, so RespawnChances 1 gives 2 in 100 and 99 or more always passes.
        if (EradicatedOnce && taille == 0 && UnityEngine.Random.Range(0, 100) <= RespawnChances)
        {
            rapport = "";
            rapportSpawned = "";
            spawn("");
            // Cleared after spawning so the same eradication cannot trigger a second respawn.
            EradicatedOnce = false;
            rank_informant = 0;
            infiltrateur_borderline = false;
            couverture_menacee = false;
            top_informant = false;
        }
    }

    /// <summary>
    /// Reactivates the object and resets size, activity and threat from the Respawn fields;
    /// violence and all trait and action flags keep their old values.
    /// </summary>
    public void spawn(string localrespawntxt = "")
	{
		gameObject.SetActive(true);

        taille = RespawnSize;
		activite = RespawnActivity;
        menace = RespawnMenace;

        // Threat is forced to at least 1, but size is only raised when negative, so RespawnSize 0
        // leaves the organisation at size zero.
        if (menace <= 0)
			menace = 1;
		if (taille < 0)
			taille = 1;

		// The text key picks in order: the argument, then RespawnText, then "defaultRespawn"; each
		// key must exist in I18n.Fields.
		if (localrespawntxt != "")
        {
			rapport = I18n.Fields[localrespawntxt];
			rapportSpawned = I18n.Fields[localrespawntxt];
		}
		else if((RespawnText != ""))
        {
			rapport = I18n.Fields[RespawnText];
			rapportSpawned = I18n.Fields[RespawnText];
		}
		else
        {
			rapport = I18n.Fields["defaultRespawn"];
			rapportSpawned = I18n.Fields["defaultRespawn"];
		}
		nouveauRapport = true;
		newspawn = true;
		// Requires the parent object to carry an OfficeStats, which is flagged so the office shows
		// a new report and a new organisation.
		gameObject.transform.parent.gameObject.GetComponent<OfficeStats>().nouveauRapport = true;//nouveau rapport à signaler au bureau
		gameObject.transform.parent.gameObject.GetComponent<OfficeStats>().isNewOrga = true;

		// Activity bonus of +5 at confiance 100 or more, and another +5 if selfcontrol is also 100
		// or more, so up to +10.
		if (VariablesUnivers.univers.confiance >= 100)
		{
			activite = activite + 5;
			if (VariablesUnivers.univers.selfcontrol >= 100)
			{
				activite = activite + 5;
			}
		}


	}


	/// <summary>
	/// Arrest needs the action unlocked and a legal file score of at least 75; it is refused during
	/// "ProcesMafia" and when size is zero or less.
	/// </summary>
	public bool VerifierSiArrestationPossible()
    {
		bool actionPossible = false;
		if (arrestations_possibles == false)
		{
			actionPossible = false;
		}
		else if (arrestations_possibles && score_dossier_juridique < 75)
		{
			actionPossible = false;
		}
		else
		{
			actionPossible = true;
		}

		if (activite_enCours == "ProcesMafia")
        {
			actionPossible = false;
        }

		if (taille <= 0)
			actionPossible = false;

		return actionPossible;
    }

	/// <summary>
	/// "Soon" means a legal score of 69 to 74 while arrests are unlocked, or a fugitive group whose
	/// current activity is at 95 or more.
	/// </summary>
	public bool VerifierSiArrestationBientotPossibles()
	{
		bool actionPossibleBientot = false;

		if (score_dossier_juridique >= 69 && score_dossier_juridique < 75 && arrestations_possibles) {
			actionPossibleBientot = true;
		}
        if (typeOrganisation == "fugitifs" && activite_Progression >= 95 && arrestations_possibles)
        {
			actionPossibleBientot = true;
        }

		return actionPossibleBientot;
	}


	/// <summary>
	/// Sum of every agent assignment; this must list the same counters that
	/// DesaffecterTousLesAgents resets.
	/// </summary>
	public int CountAgents()
	{
		int nbAgents = 0;
		nbAgents = nbAgents + infiltration + filature + ecoutes_legales + ecoutes_illegales + fichage + traque + recompense + ennemipublic + informateurs;
		return nbAgents;
	}

	/// <summary>
	/// Returns the number of agents freed so the caller can put them back in the pool; counts are
	/// read before they are zeroed.
	/// </summary>
	public int DesaffecterTousLesAgents()
	{
		int nbAgentsReleves = CountAgents();

		infiltration = 0;
		filature = 0;
		ecoutes_legales = 0;
		ecoutes_illegales = 0;
		fichage = 0;
		traque = 0;
		recompense = 0;
		ennemipublic = 0;

		informateurs = 0;

		return nbAgentsReleves;
	}

	/// <summary>
	/// Each Desaffecter method below returns the freed count and zeroes one counter.
	/// </summary>
	public int DesaffecterFichage()
	{
		int nbAgentsReleves = fichage;
		fichage = 0;
		return nbAgentsReleves;
	}
	public int DesaffecterInfiltration()
	{
		int nbAgentsReleves = infiltration;
		infiltration = 0;
		return nbAgentsReleves;
	}
	public int DesaffecterFilature()
	{
		int nbAgentsReleves = filature;
		filature = 0;
		return nbAgentsReleves;
	}
	public int DesaffecterEcoutes_legales()
	{
		int nbAgentsReleves = ecoutes_legales;
		ecoutes_legales = 0;
		return nbAgentsReleves;
	}

	public int DesaffecterEcoutes_illegales()
	{
		int nbAgentsReleves = ecoutes_illegales;
		ecoutes_illegales = 0;
		return nbAgentsReleves;
	}
	public int DesaffecterTraque()
	{
		int nbAgentsReleves = traque;
		traque = 0;
		return nbAgentsReleves;
	}
	public int DesaffecterRecompense()
	{
		int nbAgentsReleves = recompense;
		recompense = 0;
		return nbAgentsReleves;
	}
	public int DesaffecterEnnemipublic()
	{
		int nbAgentsReleves = ennemipublic;
		ennemipublic = 0;
		return nbAgentsReleves;
	}
	public int DesaffecterInformateurs()
	{
		int nbAgentsReleves = informateurs;
		informateurs = 0;
		return nbAgentsReleves;
	}

	/// <summary>
	/// Imminent when progress plus activity reaches 90, for example 80 + 12 = 92.
	/// </summary>
	public bool IsMenaceImminente()
    {
		bool MenaceImminente = false;
		if ((activite_Progression + activite) >= 90)
        {
			MenaceImminente = true;
        }
		return MenaceImminente;
    }

	public bool IsMenaceImminentePerteConfiance()
	{
		bool MenaceImminentePerteConfiance = false;
        
		// Actions that threaten the trust gauges; a few names appear twice, which does not change
		// the result.
		foreach (string actionImminente in new string[] { "RepriseMainFamille"
                                , "DeveloppementRacket"
                                , "DiversificationActivites"
                                , "TrafficDrogueHero"//Perte rapide ou imminente des trois niveaux de confiance 
                                , "TrafficDrogueHippie"
                                , "LuttePouvoirInterneMafia"
                                , "PurgeMafia"
                                , "DeveloppementActiviteTraficVoiture"
                                , "PreparationBraquage"
                                , "FraudePostale"
                                , "Lynchage"
                                , "TabasserMilitantsDroitsCiviques"
                                , "BomberEglise"
                                , "TabasserMilitantsDroitsCiviquesSupremaciste"
                                , "BombeSupremaciste"
                                , "EnqueteComiteMcClellan"
                                , "AppropriationTerres"
                                , "ActionDirectePortoRico"
                                , "DeveloppementActiviteTraficMarhandise"
								, "RemettreLesLumbeeALeurPlace"
								, "ActivismeJudiciaireACLU"
								, "CubaSi"
								, "FreeSpeechCampaign"
								, "MarcheContrelaGuerre"
								, "PatrouillesSurveillancePolice"
								, "ActionDirecteBlackNationalist"
								, "ConfronterLeKlan"
								, "AutodefenseDroitsCiviques"
								, "AttaquerGouvernement"
								, "PillerSecretsIndustriels"
								, "InfiltrerDepartementEtat"
								, "CubaSi"
								, "MarcheContrelaGuerre"
								, "DaysOfRage"
								, "PoserDesBombes"
								, "Medialeak"
								, "ActionDirecteBlackNationalist"
                                , "SmokeIns"
                                , "MonterLabo"
		})
        {
			// This test uses 99, not the 90 of IsMenaceImminente, and also needs the current
			// activity to be in the list.
			if (activite_enCours == actionImminente && (activite_Progression + activite) >= 99)
			{
                MenaceImminentePerteConfiance = true;
			}
		}
		return MenaceImminentePerteConfiance;
	}
	public int GetNombre_agents_pour_fichage()
	{
		int res = taille * 5;
		return res;
	}

    #region met à jour le nombre d'agent nécessaire à chaque action du joueur
	// sera utilisé dans les gestionnaires de scripts

	public int GetNombre_agents_pour_ecoutes_legales()
	{
		// Clamped to 3..30, for example threat 4 and violence 3 give 35, capped to 30; "onu" then
		// adds 100 after the clamp.
		int res = (menace + violence) * 5;
		if (res < 3) { res = 3; }
		if (res > 30) { res = 30; }
		if (nom == "onu") { res += 100; }

		return res;
	}

    public int GetNombre_agents_pour_ecoutes_illegales()
    {
        // Here "onu" adds 100 before the cap, so the cap brings it back to 30; PlanHouston halves
        // the result, so 3 rounds to 2.
        int res = (menace + violence) * 3;
        if (res < 3) { res = 3; }
        if (nom == "onu") { res += 100; }
        if (res > 30) { res = 30; }

        if (VariablesUnivers.univers.PlanHouston)
        {
            res = (int)Mathf.Round(res * 0.5f);

        }
            return res;
    }
    public int GetNombre_agents_pour_infiltration()
	{
		int res = 3 + violence;
		return res;
	}

	public int GetNombre_agents_pour_raffle()
	{
		// Example: size 2 and violence 1 give 25 + 100 + 10 = 135; the BPP bonus keeps a quarter,
		// truncated, so 33.
		int res = 25 + taille * 50 + violence * 10;

		if (nom == "BPP" && VariablesUnivers.univers.BonusRafflesBPP == true)
			res = (int)(res * 0.25f);

		return res;
	}

	public int GetNombre_agents_pour_arreter()
	{
		// Fugitives never need more than 15; size 0 or violence 0 also gives 15.
		int res = 15 + taille * violence;
		if (typeOrganisation == "fugitifs" && res > 15)
			res = 15;

		return res;
	}

	public int GetNombre_agents_pour_filature()
	{
		int res = 3 + violence * 4;

		return res;
	}

	public int GetNombre_agents_pour_indics()
	{
		int res = 1 + taille + menace;

		return res;
	}

	public int GetNombre_agents_pour_radicaliser()
	{
		// Floor of 3, so high violence cannot bring the cost below 3.
		int res = 1 + taille * 3 - violence;
		if (res < 3) { res = 3; }

		return res;
	}

	public int GetNombre_agents_pour_recompense()
	{
		// Negative threat is written back as 0 on the object, so this getter changes state.
		if (this.menace < 0)
		{
			this.menace = 0;
		}
		// Threat 0 gives 5, threat 2 gives 15.
		int res = (1 + menace) * 5;//menace => 1,2,3, etc, là on met 5,10, etc.
		return res;
	}
	public int GetNombre_agents_pour_traquer()
	{
		int res = (1 + menace) * 5;
		// Doubled from threat 5: threat 5 gives 60 instead of 30.
		if(this.menace >= 5)
		{
			res = res * 2;
		}
		return res;
	}

	public int GetNombre_agents_pour_dissensions()
	{
		// Floor of 3; larger and more violent groups lower the raw value.
		int res = 1 + activite - taille - violence;
		if (res < 3) { res = 3; }

		return res;
	}

	public int GetNombre_agents_pour_ennemi_public()
	{
		if (this.menace < 0)
		{
			this.menace = 0;
		}
		// Negative threat is saved as 0 first, so the minimum is 1; threat 3 gives 31.
		int res = 1 + menace * 10;
		return res;
	}

	public int GetNombre_agents_pour_aider()
	{
		int res = 3;
		return res;
	}

	public int GetNombre_agents_pour_blackbagjob()
	{
		int res = 2 + violence * 2;
		return res;
	}



	#endregion


	#region Met à jour les jauges niveaux et capape
	/// <summary>
	/// A positive change only fills the gap to max, for example activity 8, max 10, +5 gives 10. A
	/// negative change applies in full, but only while activity is below max. The result is never
	/// below 0.
	/// </summary>
	public void ModifActiviteCap(int modificateur, int max)
	{
		//Si max supérieur à activité et modificateur positif
         if (activite < max && modificateur > 0)
         {
             int resteCap = Mathf.Clamp(max - activite, 0, modificateur); //Calcule l'espace restant entre activite et le max en s'assurant que ça donne pas un résutat négatif, si ischange

            if ((resteCap + activite) > max) //Si l'espace restant + activite est superieur à cap, ça set au max
            {
                activite = max;
            }
            else //sinon ça applique le nouveau seuil
            {
                activite = activite + resteCap;
            }
        }
         else if (activite < max)
         {
             // Reached only for zero or negative changes; when activity is already at or above
             // max, a decrease is skipped.
             activite = activite + modificateur;
         }
		if (activite < 0) { activite = 0; }
    }

	public void ModifViolenceCap(int modificateur, int max)
	{
		//Si max supérieur à activité et modificateur positif
		if (violence < max && modificateur > 0)
		{
			int resteCap = Mathf.Clamp(max - violence, 0, modificateur); //Calcule l'espace restant entre activite et le max en s'assurant que ça donne pas un résutat négatif, si ischange

			if ((resteCap + violence) > max) //Si l'espace restant + activite est superieur à cap, ça set au max
			{
				violence = max;
			}
			else //sinon ça applique le nouveau seuil
			{
				violence = violence + resteCap;
			}
		}
		else if (violence < max)
		{
			violence = violence + modificateur;
		}
		if (violence < 0) { violence = 0; }
        
		// Checked after every violence change, so the achievement can be unlocked again on later
		// calls; the Steam call is expected to ignore repeats.
		if(nom == "HogFarm" && this.violence >= 3)
        {
            SteamSuccessManager.success.Unlock("NEW_ACHIEVEMENT_1_10");
        }
	}

    public void ModifMenaceCap(int modificateur, int max)
    {
        //Si max supérieur à activité et modificateur positif
        if (menace < max && modificateur > 0)
        {
            int resteCap = Mathf.Clamp(max - menace, 0, modificateur); //Calcule l'espace restant entre activite et le max en s'assurant que ça donne pas un résutat négatif, si ischange

            if ((resteCap + menace) > max) //Si l'espace restant + activite est superieur à cap, ça set au max
            {
                menace = max;
            }
            else //sinon ça applique le nouveau seuil
            {
                menace = menace + resteCap;
            }
        }
        else if (menace < max)
        {
            menace = menace + modificateur;
        }
        if (menace < 0) { menace = 0; }
        
        // Threat 26 or more unlocks the achievement on each call.
        if (menace >= 26)
        {
            SteamSuccessManager.success.Unlock("NEW_ACHIEVEMENT_1_2");
        }
    }

    public void ModifTailleCap(int modificateur, int max)
    {
        //Si max supérieur à activité et modificateur positif
        if (taille < max && modificateur > 0)
        {
            int resteCap = Mathf.Clamp(max - taille, 0, modificateur); //Calcule l'espace restant entre activite et le max en s'assurant que ça donne pas un résutat négatif, si ischange

            if ((resteCap + taille) > max) //Si l'espace restant + activite est superieur à cap, ça set au max
            {
                taille = max;
            }
            else //sinon ça applique le nouveau seuil
            {
                taille = taille + resteCap;
            }
        }
        else if (taille < max)
        {
            taille = taille + modificateur;
        }
        // Size is floored at 0, which is the size that Respawn and VerifierSiArrestationPossible
        // look for.
        if (taille < 0) { taille = 0; }
    }

    #endregion
    void Start()
	{
	}

	void Update()
	{
	}
}
