/*
 * Advances the game by one month when the next-turn button is pressed, then stages the new month
 * on screen. NextMonth first clears the old month's calls and conversation state and adds the
 * current gauges to the score. If confidence or self-control has reached zero, it only moves the
 * date, shows the quote and runs the end checks. Otherwise it resolves every office's agents
 * against its organisations, moves the calendar, updates the newspaper, picks the office or club
 * scene, shows the month's quote, queues scripted calls and visitors, applies world events, lets
 * the phone check for calls, autosaves at milestones and tests for an ending. State is shared
 * through the VariablesUnivers.univers and ConversationManager.conv singletons and through the
 * OfficeStats and Organisationmanager components under Offices. ResoudreActions runs before
 * SetMonth, while the old date is still current; every date-keyed step runs after it.
 */
using System.Collections;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class NextTurn : MonoBehaviour
{
	/// <summary>
	/// Static handle other scripts use to reach this component. Awake assigns it, so if more than
	/// one instance wakes, the last one wins.
	/// </summary>
	public static NextTurn nextTurn;

	/// <summary>
	/// Its interactable state tracks the queue of pending calls through SetActivable, and story
	/// branches switch it off directly. Update rescales it every frame from SceneActive, so any
	/// scale set elsewhere lasts one frame at most.
	/// </summary>
	public Button Btnnextturn;

	/// <summary>
	/// Made visible by AfficheBoutonBackToOffice, which NewQuote starts through FadeOnBackToOffice
	/// in one scripted month.
	/// </summary>
	public Button BtnToOffice;

	/// <summary>
	/// Receives "month year" at the end of SetLocalisation.
	/// </summary>
	public TextMeshProUGUI texte_date;

	public GameObject Infobulle;

	/// <summary>
	/// Hidden only by the dismissal ending in FinDePartie, which removes saving once that ending
	/// starts.
	/// </summary>
	public GameObject MenuSave;

	public GameObject SceneBureau;

	public GameObject SceneClub;

	/// <summary>
	/// Shown with StorksFriendInfo whenever AvanceIntrigue or FinDePartie sets a conversation name
	/// for the club contact.
	/// </summary>
	public GameObject StorksFriend;

	public GameObject StorksFriendInfo;

	/// <summary>
	/// Shown with VisiteurInfo when a visitor conversation name is set; the dismissal ending hides
	/// it again.
	/// </summary>
	public GameObject Visiteur;

	public GameObject VisiteurInfo;

	/// <summary>
	/// ChapoHoover and ChapoTolson are turned off by every localiserAuStorkClub call and back on by
	/// chapeauxfeteOn, so the order of those two calls decides whether they show.
	/// </summary>
	public GameObject ChapoHoover;

	public GameObject ChapoTolson;

	/// <summary>
	/// Re-enabled by each localiserAuStorkClub call and hidden by StorklonelyHoover.
	/// </summary>
	public GameObject Tolson;

	public GameObject Chesire;

	/// <summary>
	/// Parent of every OfficeStats. Each pass over offices and organisations starts from
	/// GetComponentsInChildren on this object.
	/// </summary>
	public GameObject Offices;

	/// <summary>
	/// Marker shown when a Tolson conversation is queued. Some branches hide it only when
	/// nomConversationTolsonEnCours is empty, so a pending conversation keeps its marker.
	/// </summary>
	public GameObject ClydeNewDiscussion;

	/// <summary>
	/// Sum of threat from organisations whose IsMenaceImminentePerteConfiance is true, built in
	/// ResoudreActions, read by TesterScoreMenacesImminentes and zeroed at the start of each
	/// NextMonth.
	/// </summary>
	public int ScoreMenacesImminentes;

	/// <summary>
	/// Office that receives the random texts from EffetKenny and the agent moved by the weight-loss
	/// roll in ResoudreActions. It loses available agents in both.
	/// </summary>
	public OfficeStats Alaska;

	/// <summary>
	/// Scene-location caption. DefileText types it out one character at a time after
	/// localiserAuBureau sets it.
	/// </summary>
	public TextMeshProUGUI zoneTexteLocalisation;

	public GameObject Localisation;

	public GameObject MachineAEcrire;

	public GameObject discussion;

	/// <summary>
	/// Switched on and straight off again in NextMonth around the CallDone reset.
	/// </summary>
	public GameObject panelDossierSpeciaux;

	public GameObject map;

	public GameObject dossier;

	/// <summary>
	/// Shown only by the dismissal ending in FinDePartie.
	/// </summary>
	public GameObject mapNonActivable;

	/// <summary>
	/// Hidden at the start of each MajJournal and shown again only in the months that have an
	/// article. The endings hide it as well.
	/// </summary>
	public GameObject Journal;

	public GameObject InfoJournal;

	/// <summary>
	/// PhotoJournal, TexteJournal, TitreJournal and DateJournal are filled together by each dated
	/// block in MajJournal.
	/// </summary>
	public SpriteRenderer PhotoJournal;

	public TextMeshPro TexteJournal;

	public TextMeshPro TitreJournal;

	public TextMeshPro DateJournal;

	/// <summary>
	/// The Image sprites below are each assigned to PhotoJournal by MajJournal in one dated block.
	/// ImageJanvier71 is also used for the April 1971 article.
	/// </summary>
	public Sprite ImageSept58;

	public Sprite ImageJanv59;

	public Sprite ImageJuin60;

	public Sprite ImageNov60;

	public Sprite ImageAvr61;

	public Sprite ImageOct62;

	public Sprite ImageJuin62;

	public Sprite ImageAout63;

	public Sprite ImageJanvier64;

	public Sprite ImageJuillet64;

	public Sprite ImageAout64;

	public Sprite ImageAout65;

	public Sprite ImageMai67;

	public Sprite ImageAvril68;

	public Sprite ImageJuin68;

	public Sprite ImageFevrier68;

	public Sprite ImageNovembre68;

	public Sprite ImageAout68;

	public Sprite ImageJanvier71;

	public Sprite ImageJuin71;

	/// <summary>
	/// CubainsMiami and CubainsTampa are spawned by MajJournal in January 1959.
	/// </summary>
	public GameObject CubainsMiami;

	public GameObject CubainsTampa;

	/// <summary>
	/// Activated every September by PromoQuantico, which also sets its first call.
	/// </summary>
	public GameObject DossierQuantico;

	public GameObject DossierTopHoodlum;

	public GameObject DossierMarilyn;

	public GameObject DossierMiburn;

	public GameObject DossierWWWiretapes;

	public GameObject DossierCointelproBlackHate;

	/// <summary>
	/// DossierRFK is hidden by MajJournal in June 1968, and AvanceIntrigue empties its three call
	/// slots in November 1963.
	/// </summary>
	public GameObject DossierRFK;

	public GameObject DossierBlackMessiah;

	public GameObject DossierMLK;

	/// <summary>
	/// Audio clips that NewQuote plays once through this object's AudioSource in specific months.
	/// </summary>
	public AudioClip ronflement;

	public AudioClip protestation2;

	public AudioClip IhaveADream;

	public AudioClip Dallas;

	public AudioClip Gunshot;

	public AudioClip TypingMachine;

	/// <summary>
	/// Shown for three seconds by AfficheTextEtapSave after each milestone save.
	/// </summary>
	public GameObject TextEtapAutosave;

	/// <summary>
	/// Latch so TesterScoreMenacesImminentes queues its warning call at most once for the life of
	/// this component.
	/// </summary>
	private bool UnefoisCaVa;

	/// <summary>
	/// Runs before the Start of objects loaded with this one, so the static handle exists before
	/// any of them use it.
	/// </summary>
	private void Awake()
	{
		nextTurn = this;
	}

	private void Start()
	{
		// NextMonth is private, so this listener is the only way in. Each click advances exactly
		// one month.
		Btnnextturn.onClick.AddListener(NextMonth);
	}

	/// <summary>
	/// Disables the button while queued calls remain unanswered, that is while the call index is
	/// below the queue length. With 2 queued calls and numeroCall 1 it stays off. With an empty
	/// queue and numeroCall 0 it turns on.
	/// </summary>
	public void SetActivable()
	{
		if (VariablesUnivers.univers.numeroCall < VariablesUnivers.univers.coupsDeFils.Count)
		{
			Btnnextturn.interactable = false;
		}
		else
		{
			Btnnextturn.interactable = true;
		}
	}

	/// <summary>
	/// Runs a whole turn. The calls must stay in this order, because later steps read the date,
	/// scene and flags written by earlier ones.
	/// </summary>
	private void NextMonth()
	{
		// The shared audio source is muted at each turn start. Nothing in this class unmutes it.
		VariablesUnivers.univers.audioSource.mute = true;
		Infobulle.SetActive(value: false);
		// The gauges are banked before anything this turn changes them, so the score reflects the
		// month just played.
		SetScore();
		ScoreMenacesImminentes = 0;
		// A new list replaces the old one, and the index goes back to 0. The SetActivable call
		// below then sees 0 < 0 and enables the button, until AvanceIntrigue queues new calls and
		// disables it again.
		VariablesUnivers.univers.coupsDeFils = new System.Collections.Generic.List<string>();
		VariablesUnivers.univers.numeroCall = 0;
		// Clearing the conversation name and node drops any dialogue left open from the previous
		// month.
		ConversationManager.conv.nomConversationEnCours = "";
		ConversationManager.conv.codeNoeudConversation = "";
		discussion.SetActive(value: false);
		SetActivable();
		panelDossierSpeciaux.SetActive(value: true);
		PersonalSecretFilesManager.Manager.CallDone = false;
		panelDossierSpeciaux.SetActive(value: false);
		// Early end: the date and quote still advance so FinDePartie and the quote use the new
		// month. Action resolution, the newspaper, the scene choice, story events, the phone check
		// and autosave are skipped. FinDePartie then picks an ending, because one of the two
		// gauges is at or below zero.
		if (VariablesUnivers.univers.selfcontrol <= 0 || VariablesUnivers.univers.confiance <= 0)
		{
			SetMonth();
			NewQuote();
			FinDePartie();
			return;
		}
		// Agents act under the old month. Everything after SetMonth is keyed to the new one.
		ResoudreActions();
		EffetKenny();
		SetMonth();
		MajJournal();
		// Must run before NewQuote, which reads the SceneActive set here to decide on the typing
		// sound.
		SetLocalisation();
		NewQuote();
		AvanceIntrigue();
		MajUnivers();
		// Runs after AvanceIntrigue has filled this month's call queue.
		PhoneManager.phone.verifierSiNouvelAppel();
		// Saves before FinDePartie, so a milestone file never holds an ending's queued call.
		EtapAutomaticSave();
		FinDePartie();
	}

	/// <summary>
	/// Adds confidence and self-control to the running total every turn. With confiance 40 and
	/// selfcontrol 30, score_final grows by 70. Negative gauges lower it.
	/// </summary>
	private void SetScore()
	{
		VariablesUnivers.univers.score_final += VariablesUnivers.univers.confiance;
		VariablesUnivers.univers.score_final += VariablesUnivers.univers.selfcontrol;
	}

	/// <summary>
	/// Month runs 1..12. From mois 12 the value becomes 13, which wraps to 1 and moves annee up by
	/// one. Any other month just increments.
	/// </summary>
	private void SetMonth()
	{
		VariablesUnivers.univers.mois++;
		if (VariablesUnivers.univers.mois == 13)
		{
			VariablesUnivers.univers.mois = 1;
			VariablesUnivers.univers.annee++;
		}
	}

	/// <summary>
	/// Chooses the club scene or the office scene for the new month and labels it. A fixed list of
	/// year and month pairs sends the player to the club. Two flag checks follow, and every other
	/// month is the office. The first matching branch wins, so a listed date is handled before
	/// either flag is tested. SceneActive set here drives Update's button scaling and NewQuote's
	/// sound.
	/// </summary>
	private void SetLocalisation()
	{
		string nomDuMois = "";
		// Restores the location panel to full size each month before a scene is chosen.
		Localisation.transform.localScale = new Vector3(1f, 1f, 1f);
		nomDuMois = VariablesUnivers.univers.GetMonthName();
		if (VariablesUnivers.univers.annee == 1957 && VariablesUnivers.univers.mois == 12)
		{
			localiserAuStorkClub(nomDuMois);
			VariablesUnivers.univers.SceneActive = "Club";
		}
		else if (VariablesUnivers.univers.annee == 1958 && VariablesUnivers.univers.mois == 3)
		{
			localiserAuStorkClub(nomDuMois);
			VariablesUnivers.univers.SceneActive = "Club";
		}
		else if (VariablesUnivers.univers.annee == 1959 && VariablesUnivers.univers.mois == 9)
		{
			localiserAuStorkClub(nomDuMois);
			VariablesUnivers.univers.SceneActive = "Club";
		}
		else if (VariablesUnivers.univers.annee == 1961 && VariablesUnivers.univers.mois == 3)
		{
			localiserAuStorkClub(nomDuMois);
			VariablesUnivers.univers.SceneActive = "Club";
		}
		else if (VariablesUnivers.univers.annee == 1961 && VariablesUnivers.univers.mois == 9)
		{
			localiserAuStorkClub(nomDuMois);
			VariablesUnivers.univers.SceneActive = "Club";
		}
		else if (VariablesUnivers.univers.annee == 1962 && VariablesUnivers.univers.mois == 5)
		{
			localiserAuStorkClub(nomDuMois);
			VariablesUnivers.univers.SceneActive = "Club";
		}
		else if (VariablesUnivers.univers.annee == 1962 && VariablesUnivers.univers.mois == 10)
		{
			localiserAuStorkClub(nomDuMois);
			VariablesUnivers.univers.SceneActive = "Club";
		}
		else if (VariablesUnivers.univers.annee == 1962 && VariablesUnivers.univers.mois == 12)
		{
			localiserAuStorkClub(nomDuMois);
			VariablesUnivers.univers.SceneActive = "Club";
		}
		else if (VariablesUnivers.univers.annee == 1963 && VariablesUnivers.univers.mois == 1)
		{
			localiserAuStorkClub(nomDuMois);
			// The hats come after localiserAuStorkClub, which switches them off. Reversing the two
			// calls would leave them hidden.
			chapeauxfeteOn();
			VariablesUnivers.univers.SceneActive = "Club";
		}
		else if (VariablesUnivers.univers.annee == 1963 && VariablesUnivers.univers.mois == 4)
		{
			localiserAuStorkClub(nomDuMois);
			VariablesUnivers.univers.SceneActive = "Club";
		}
		else if (VariablesUnivers.univers.annee == 1964 && VariablesUnivers.univers.mois == 10)
		{
			localiserAuStorkClub(nomDuMois);
			VariablesUnivers.univers.SceneActive = "Club";
		}
		else if (VariablesUnivers.univers.annee == 1964 && VariablesUnivers.univers.mois == 11)
		{
			localiserAuStorkClub(nomDuMois);
			chapeauxfeteOn();
			VariablesUnivers.univers.SceneActive = "Club";
		}
		else if (VariablesUnivers.univers.annee == 1965 && VariablesUnivers.univers.mois == 2)
		{
			localiserAuStorkClub(nomDuMois);
			VariablesUnivers.univers.SceneActive = "Club";
		}
		else if (VariablesUnivers.univers.annee == 1965 && VariablesUnivers.univers.mois == 8)
		{
			localiserAuStorkClub(nomDuMois);
			VariablesUnivers.univers.SceneActive = "Club";
		}
		else if (VariablesUnivers.univers.annee == 1966 && VariablesUnivers.univers.mois == 7)
		{
			localiserAuStorkClub(nomDuMois);
			VariablesUnivers.univers.SceneActive = "Club";
		}
		else if (VariablesUnivers.univers.annee == 1966 && VariablesUnivers.univers.mois == 9)
		{
			localiserAuStorkClub(nomDuMois);
			VariablesUnivers.univers.SceneActive = "Club";
		}
		else if (VariablesUnivers.univers.annee == 1966 && VariablesUnivers.univers.mois == 12)
		{
			localiserAuStorkClub(nomDuMois);
			VariablesUnivers.univers.SceneActive = "Club";
		}
		else if (VariablesUnivers.univers.annee == 1968 && VariablesUnivers.univers.mois == 2)
		{
			localiserAuStorkClub(nomDuMois);
			VariablesUnivers.univers.SceneActive = "Club";
		}
		else if (VariablesUnivers.univers.annee == 1968 && VariablesUnivers.univers.mois == 3)
		{
			localiserAuStorkClub(nomDuMois);
			VariablesUnivers.univers.SceneActive = "Club";
		}
		else if (VariablesUnivers.univers.annee == 1968 && VariablesUnivers.univers.mois == 6)
		{
			localiserAuStorkClub(nomDuMois);
			// Hats shown without their audio sources, whatever the sound setting.
			chapeauxfeteOn(sound: false);
			VariablesUnivers.univers.SceneActive = "Club";
		}
		else if (VariablesUnivers.univers.annee == 1968 && VariablesUnivers.univers.mois == 10)
		{
			localiserAuStorkClub(nomDuMois);
			// Must follow localiserAuStorkClub, which turns Tolson back on.
			StorklonelyHoover();
			VariablesUnivers.univers.SceneActive = "Club";
		}
		else if (VariablesUnivers.univers.annee == 1968 && VariablesUnivers.univers.mois == 12)
		{
			localiserAuStorkClub(nomDuMois);
			StorklonelyHoover();
			VariablesUnivers.univers.SceneActive = "Club";
		}
		else if (VariablesUnivers.univers.annee == 1958 && VariablesUnivers.univers.mois > 3 && VariablesUnivers.univers.tuyauGiancanaMcClellan)
		{
			localiserAuStorkClub(nomDuMois);
			VariablesUnivers.univers.SceneActive = "Club";
		}
		else if (VariablesUnivers.univers.tuyauGiancanaMcClellanTwo)
		{
			localiserAuStorkClub(nomDuMois);
			VariablesUnivers.univers.SceneActive = "Club";
		}
		else
		{
			// Every month not sent to the club ends here, and the typing coroutine starts through
			// localiserAuBureau.
			localiserAuBureau(nomDuMois);
			VariablesUnivers.univers.SceneActive = "OfficeHoover";
		}
		// Written after the branches so the header matches whichever scene was chosen.
		texte_date.text = nomDuMois + " " + VariablesUnivers.univers.annee;
	}

	/// <summary>
	/// Shows both party hats. Their audio sources are enabled only when the caller allows sound and
	/// the global sound setting is on. In any other case they are disabled, so an earlier enabled
	/// state does not carry over.
	/// </summary>
	public void chapeauxfeteOn(bool sound = true)
	{
		ChapoHoover.SetActive(value: true);
		ChapoTolson.SetActive(value: true);
		if (sound && MenuManager.menu.soundOn)
		{
			ChapoHoover.GetComponent<AudioSource>().enabled = true;
			ChapoTolson.GetComponent<AudioSource>().enabled = true;
		}
		else
		{
			ChapoHoover.GetComponent<AudioSource>().enabled = false;
			ChapoTolson.GetComponent<AudioSource>().enabled = false;
		}
	}

	/// <summary>
	/// Hides Tolson in the club. Callers run it after localiserAuStorkClub because that method
	/// re-enables Tolson.
	/// </summary>
	public void StorklonelyHoover()
	{
		Tolson.SetActive(value: false);
	}

	/// <summary>
	/// Switches the visible scene to the club and resets its props to their defaults: hats off,
	/// Tolson on, Chesire off. Callers add the month's variations afterwards. The next-turn button
	/// is shrunk to zero here, and Update keeps it hidden every frame while SceneActive is "Club".
	/// The ambience sources follow the global sound setting each time the club is entered.
	/// </summary>
	public void localiserAuStorkClub(string nom_du_mois)
	{
		SceneBureau.SetActive(value: false);
		SceneClub.SetActive(value: true);
		zoneTexteLocalisation.text = nom_du_mois + " " + VariablesUnivers.univers.annee + ", " + I18n.Fields["storksclub"];
		Btnnextturn.transform.localScale = new Vector3(0f, 0f, 1f);
		ChapoHoover.SetActive(value: false);
		ChapoTolson.SetActive(value: false);
		Tolson.SetActive(value: true);
		Chesire.SetActive(value: false);
		if (!MenuManager.menu.soundOn)
		{
			// GameObject.Find returns only active objects. These lookups run after SceneClub is
			// activated above.
			GameObject.Find("AmbianceStork1").GetComponent<AudioSource>().enabled = false;
			GameObject.Find("AmbianceStork2").GetComponent<AudioSource>().enabled = false;
		}
		else
		{
			GameObject.Find("AmbianceStork1").GetComponent<AudioSource>().enabled = true;
			GameObject.Find("AmbianceStork2").GetComponent<AudioSource>().enabled = true;
		}
	}

	/// <summary>
	/// Shows the office and starts the typewriter effect on the caption. FinDePartie passes an
	/// empty month name, so the caption then starts with a space before the year.
	/// </summary>
	private void localiserAuBureau(string nom_du_mois)
	{
		SceneBureau.SetActive(value: true);
		SceneClub.SetActive(value: false);
		zoneTexteLocalisation.text = nom_du_mois + " " + VariablesUnivers.univers.annee + ", " + I18n.Fields["fbi_a"];
		// Each call starts a separate DefileText coroutine.
		StartCoroutine(DefileText());
	}

	/// <summary>
	/// Settles the month's agent work in three passes over every office. The first pass clears
	/// office reports, returns last month's agents to the available pool and applies a rare
	/// weight-loss roll. The second applies special-agent bonuses and clears per-turn flags. The
	/// third resolves agent actions and organisation AI and sums imminent threat. The passes are
	/// separate so that every office is reset before any organisation is resolved.
	/// </summary>
	private void ResoudreActions()
	{
		OfficeStats[] bureaux = Offices.GetComponentsInChildren<OfficeStats>();
		foreach (OfficeStats officeStats in bureaux)
		{
			officeStats.RapportAgenceLu = false;
			officeStats.isOfficerapport = false;
			officeStats.nouveauRapport = false;
			officeStats.isNewOrga = false;
			officeStats.officerapport = "";
			// Used agents come back before anything else reads the pool, so this turn's rolls see
			// every agent the office owns.
			officeStats.agents_disponibles += officeStats.agents_utilises;
			officeStats.agents_utilises = 0;
			if (VariablesUnivers.univers.weightLossForAllAgents && officeStats.agents_disponibles > 0)
			{
				// Roll 0..999. A roll of 998 or 999 (2 in 1000) costs one agent with the kenny11
				// text. A roll of 995 to 997 (3 in 1000) costs one agent with kenny12 and adds it
				// to Alaska's used count. If Alaska comes later in this loop, that agent is
				// returned to its pool this same pass; otherwise it waits a month.
				int num = Random.Range(0, 1000);
				if (num >= 998)
				{
					officeStats.officerapport += I18n.Fields["kenny11"];
					officeStats.isOfficerapport = true;
					officeStats.nouveauRapport = true;
					officeStats.agents_disponibles--;
					VariablesUnivers.univers.ChangeSelfControl(1);
				}
				else if (num >= 995)
				{
					officeStats.officerapport += I18n.Fields["kenny12"];
					officeStats.isOfficerapport = true;
					officeStats.nouveauRapport = true;
					officeStats.agents_disponibles--;
					VariablesUnivers.univers.ChangeSelfControl(1);
					Alaska.agents_utilises++;
				}
			}
		}
		// Special-agent bonuses are read while organisations still hold their assigned agents,
		// before the third pass can unassign any. resetActions runs in the same loop, so each
		// organisation's "already done" flags are cleared before it is resolved.
		foreach (OfficeStats officeStats in bureaux)
		{
			foreach (Organisationmanager org in officeStats.GetComponentsInChildren<Organisationmanager>())
			{
				SACeffects(officeStats, org);
				resetActions(org);
			}
		}
		// Organisations with no size left give their agents back into office.agents_utilises, not
		// into the available pool. The first pass of next month's turn frees them. Only live
		// organisations get ActionsAgents and AI resolution.
		foreach (OfficeStats officeStats in bureaux)
		{
			foreach (Organisationmanager organisationmanager in officeStats.GetComponentsInChildren<Organisationmanager>())
			{
				if (organisationmanager.taille <= 0)
				{
					officeStats.agents_utilises += organisationmanager.DesaffecterTousLesAgents();
					IaOrgas.ia.testRespawn(organisationmanager);
				}
				else
				{
					ActionsAgents(organisationmanager, officeStats);
					IaOrgas.ia.resolve(organisationmanager);
				}
				// Checked for dead and live organisations alike. Only those flagged as imminent
				// threats add their menace to the month's total.
				if (organisationmanager.IsMenaceImminentePerteConfiance())
				{
					ScoreMenacesImminentes += organisationmanager.menace;
				}
			}
		}
		// Special-agent availability is restored only after all offices are processed. A flag
		// cleared during the month therefore still blocks that month's bonuses in SACeffects and
		// ActionsAgents.
		VariablesUnivers.univers.TurnbullDispo = true;
		VariablesUnivers.univers.BarneyDispo = true;
		VariablesUnivers.univers.MaraudDispo = true;
		VariablesUnivers.univers.MickeyDispo = true;
	}

	/// <summary>
	/// Applies the bonus of an office's special agent to one organisation. Each bonus needs the
	/// office's SAC name, that agent's availability flag and at least one agent on the
	/// organisation, plus a per-agent target condition. Both scores are then clamped to 0..100, so
	/// this also repairs values left out of range. Example: Barney on a mafia family with an
	/// informant of rank 4 gives +5 information and rank 6. At rank 12 the rank grows by 1, and at
	/// rank 20 it stays put.
	/// </summary>
	private void SACeffects(OfficeStats office, Organisationmanager org)
	{
		if (office.SAC == "turnbull" && VariablesUnivers.univers.TurnbullDispo && org.CountAgents() > 0)
		{
			org.score_dossier_juridique += 3;
		}
		// Mickey's bonus works only in offices flagged as confederate states. Against an
		// infiltrated klan it raises the informant rank by 2 below rank 10 and by 1 from 10 to 19,
		// and the legal file drops by 1, floored at 0.
		if (office.SAC == "mickey" && VariablesUnivers.univers.MickeyDispo && org.CountAgents() > 0 && office.IsInConfederateState)
		{
			org.score_information += 3;
			if (org.typeOrganisation == "klan" && org.infiltration > 0)
			{
				if (org.rank_informant < 10)
				{
					org.rank_informant += 2;
				}
				else if (org.rank_informant < 20)
				{
					org.rank_informant++;
				}
				org.score_dossier_juridique--;
				if (org.score_dossier_juridique < 0)
				{
					org.score_dossier_juridique = 0;
				}
			}
		}
		if (office.SAC == "barney" && VariablesUnivers.univers.BarneyDispo && org.CountAgents() > 0 && org.typeOrganisation == "mafia")
		{
			org.score_information += 5;
			if (org.infiltration > 0)
			{
				if (org.rank_informant < 5)
				{
					org.rank_informant += 2;
				}
				else if (org.rank_informant < 20)
				{
					org.rank_informant++;
				}
			}
		}
		// Maraud's condition checks the GameObject tag, not typeOrganisation.
		if (office.SAC == "maraud" && VariablesUnivers.univers.MaraudDispo && org.CountAgents() > 0 && org.tag == "communiste")
		{
			org.score_information += 3;
		}
		if (org.score_dossier_juridique > 100)
		{
			org.score_dossier_juridique = 100;
		}
		if (org.score_dossier_juridique < 0)
		{
			org.score_dossier_juridique = 0;
		}
		if (org.score_information > 100)
		{
			org.score_information = 100;
		}
		if (org.score_information < 0)
		{
			org.score_information = 0;
		}
	}

	/// <summary>
	/// Clears the per-turn report flags and every "already done" action flag so the player can
	/// order each action again next month. It runs before ActionsAgents, so a report that
	/// ActionsAgents raises this turn is not wiped.
	/// </summary>
	private void resetActions(Organisationmanager org)
	{
		org.nouveauRapport = false;
		org.newspawn = false;
		org.dejafait_ecoutes_legales = false;
		org.dejafait_ecoutes_illegales = false;
		org.dejafait_infiltration = false;
		org.dejafait_filatures = false;
		org.dejafait_arrestations = false;
		org.dejafait_indicateurs = false;
		org.dejafait_recompenses = false;
		org.dejafait_rafler = false;
		org.dejafait_traquer = false;
		org.dejafait_ennemipublic = false;
		org.dejafait_ficher = false;
		org.dejafait_radicaliser = false;
		org.dejafait_disensions = false;
		org.dejafait_aider = false;
		org.dejafait_blackbagjob = false;
		org.dejafait_labo = false;
		org.dejafait_arrestation_police = false;
	}

	/// <summary>
	/// Resolves every active agent assignment on one live organisation for the month. It adjusts
	/// the information and legal-file scores and the informant state, and builds a report. Each
	/// assignment type is handled in its own block, and one roll variable is reused across them.
	/// Scores are clamped only at the end, so values outside 0..100 can exist in between. The
	/// report is added to the office only when a block sets aRapporter. Text added by a block that
	/// does not set the flag appears only if another event this turn sets it.
	/// </summary>
	private void ActionsAgents(Organisationmanager org, OfficeStats office)
	{
		int jet = 0;
		string rapport = "\n\n" + I18n.Fields[org.nom] + " : \n\n";
		bool aRapporter = false;
		// Matched against the GameObject name. Random.Range(5, 10) adds 5..9 to the legal file.
		if (org.name == VariablesUnivers.univers.prioriteLaboFBI)
		{
			org.score_dossier_juridique += Random.Range(5, 10);
		}
		// Underground organisations lose 3 on both scores each month before any gains are added.
		if (org.Underground)
		{
			org.score_information -= 3;
			org.score_dossier_juridique -= 3;
		}
		// Two rolls. jet is the informant's standing: 1..19 minus violence, plus rank and
		// modifiers. jetPromotion is the promotion roll. Example: roll 12, violence 4, rank 6,
		// no flags gives jet 14.
		if (org.infiltration > 0)
		{
			// Cleared each turn, so the informant's latest note covers this month only.
			org.dernierrapportInfilration = "";
			jet = Random.Range(1, 20) - org.violence;
			jet += org.rank_informant;
			if (org.infiltrateur_borderline)
			{
				jet += 5;
			}
			if (org.couverture_menacee)
			{
				jet -= 10;
			}
			// Base 1..19, shifted by flags. Example: roll 8 with score_information 55 adds +5
			// twice, reaching 18, enough to promote if jet is not negative. With both mefiance and
			// paranoia the same roll drops to -2.
			int jetPromotion = Random.Range(1, 20);
			if (org.mefiance)
			{
				jetPromotion -= 5;
			}
			if (org.paranoia)
			{
				jetPromotion -= 5;
			}
			if (org.infiltrateur_borderline)
			{
				jetPromotion += 5;
			}
			if (org.score_information >= 30)
			{
				jetPromotion += 5;
			}
			if (org.score_information >= 50)
			{
				jetPromotion += 5;
			}
			if (org.couverture_menacee)
			{
				jetPromotion -= 10;
			}
			// A promotion needs jetPromotion of at least 15 and a non-negative standing, and rank
			// stays capped at 20.
			if (jetPromotion >= 15 && jet >= 0 && org.rank_informant < 20)
			{
				org.rank_informant++;
				// A rank of 1 after the increment means the informant was just placed at rank 0
				// and earned a first promotion. The message depends on how high the roll was, on
				// the tag and on the threat level.
				if (org.rank_informant == 1)
				{
					if (jetPromotion >= 20 && org.tag != "MoorishTemple")
					{
						rapport = rapport + I18n.Fields["infiltrateurprogressehierarchie1"] + "\n";
					}
					else if (org.menace >= 2)
					{
						rapport = rapport + I18n.Fields["infiltrateurprogressehierarchie1bis"] + "\n";
					}
					else
					{
						rapport = rapport + I18n.Fields["infiltrateurprogressehierarchie1ter"] + "\n";
					}
					aRapporter = true;
				}
				else if (org.rank_informant >= 10)
				{
					rapport = rapport + I18n.Fields["infiltrateurprogressehierarchie3"] + "\n";
					org.score_information += 10;
					org.score_dossier_juridique += 3;
					aRapporter = true;
				}
				else if (org.rank_informant >= 2)
				{
					rapport = rapport + I18n.Fields["infiltrateurprogressehierarchie2"] + "\n";
					aRapporter = true;
				}
				// Replaces any earlier note with the new rank, since the note was cleared at the
				// top of this block.
				org.dernierrapportInfilration = I18n.Fields["infiltrateurNewRang"] + org.rank_informant;
			}
			// Example: jet 14 with rank 6 gives +7 information.
			if (jet >= 10)
			{
				org.score_information += 1 + org.rank_informant;
			}
			// The legal-file gain starts at the informant rank and shrinks with each flag. The
			// factors multiply and round at each step. Example: rank 10 with couverture_menacee
			// and paranoia gives 10 × 0.3 = 3, then 3 × 0.3 = 0.9, which rounds to 1. The cap
			// below keeps the gain at or under the rank.
			int gainDossier = org.rank_informant;
			if (org.couverture_menacee)
			{
				gainDossier = Mathf.RoundToInt(gainDossier * 0.3f);
			}
			if (org.infiltrateur_borderline)
			{
				gainDossier = Mathf.RoundToInt(gainDossier * 0.3f);
			}
			if (org.paranoia)
			{
				gainDossier = Mathf.RoundToInt(gainDossier * 0.3f);
			}
			if (org.mefiance)
			{
				gainDossier = Mathf.RoundToInt(gainDossier * 0.8f);
			}
			if (gainDossier > org.rank_informant)
			{
				gainDossier = org.rank_informant;
			}
			org.score_dossier_juridique += gainDossier;
			// Only an exact standing of 0 reaches this branch or the next. For NationOfIslam with
			// a rank above 10, the informant is lost entirely: rank, flags and infiltration are
			// reset and the file loses 33, floored at 0. This branch does not set aRapporter.
			if (jet == 0 && org.nom == "NationOfIslam" && org.rank_informant > 10)
			{
				org.rank_informant = 0;
				org.infiltrateur_borderline = false;
				org.couverture_menacee = false;
				org.infiltration = 0;
				org.score_dossier_juridique -= 33;
				if (org.score_dossier_juridique < 0)
				{
					org.score_dossier_juridique = 0;
				}
				rapport = rapport + I18n.Fields["infiltrateurRejointNoi"] + "\n";
			}
			else if (jet == 0)
			{
				org.rank_informant += 5;
				if (org.rank_informant > 20)
				{
					org.rank_informant = 20;
				}
				org.infiltrateur_borderline = true;
				org.score_dossier_juridique -= 25;
				rapport = rapport + I18n.Fields["infiltrateurcoteobscure"] + "\n";
				aRapporter = true;
				org.dernierrapportInfilration = org.dernierrapportInfilration + I18n.Fields["infiltrateurcoteobscure"] + "\n";
			}
			else if (jet < 0 && org.couverture_menacee && org.violence > 5)
			{
				org.rank_informant = 0;
				org.infiltration--;
				org.menace += 2;
				org.couverture_menacee = false;
				org.infiltrateur_borderline = false;
				org.mefiance = true;
				rapport = rapport + I18n.Fields["infiltrateurliquide"] + "\n";
				aRapporter = true;
				org.dernierrapportInfilration = org.dernierrapportInfilration + I18n.Fields["infiltrateurliquide"] + "\n";
			}
			else if (jet < 0 && !org.couverture_menacee)
			{
				if (office.SAC == "barney" && org.typeOrganisation == "mafia")
				{
					org.rank_informant += 5;
					if (org.rank_informant > 20)
					{
						org.rank_informant = 20;
					}
					org.infiltrateur_borderline = true;
					org.score_dossier_juridique -= 25;
					rapport = rapport + I18n.Fields["infiltrateurcoteobscure"] + "\n";
					aRapporter = true;
					org.dernierrapportInfilration = org.dernierrapportInfilration + I18n.Fields["infiltrateurcoteobscure"] + "\n";
				}
				else if (office.SAC == "mickey" && org.typeOrganisation == "klan")
				{
					org.rank_informant += 5;
					if (org.rank_informant > 20)
					{
						org.rank_informant = 20;
					}
					org.infiltrateur_borderline = true;
					org.score_dossier_juridique -= 25;
					rapport = rapport + I18n.Fields["infiltrateurcoteobscure"] + "\n";
					aRapporter = true;
					org.dernierrapportInfilration = org.dernierrapportInfilration + I18n.Fields["infiltrateurcoteobscure"] + "\n";
				}
				else
				{
					org.rank_informant -= 3;
					org.couverture_menacee = true;
					rapport = rapport + I18n.Fields["infiltrateurcouverturemenacee"] + "\n";
					aRapporter = true;
					org.dernierrapportInfilration = org.dernierrapportInfilration + I18n.Fields["infiltrateurcouverturemenacee"] + "\n";
				}
			}
			// The rank is floored at 0 after the -3 penalty. At rank 20 the achievement unlock is
			// called, again every turn the rank stays there.
			if (org.rank_informant < 0)
			{
				org.rank_informant = 0;
			}
			else if (org.rank_informant >= 20)
			{
				SteamSuccessManager.success.Unlock("NEW_ACHIEVEMENT_1_15");
			}
		}
		// Random.Range(1, 19) gives 1..18 and the tailing effort is added, so more agents make
		// discovery (20) and nuisance (16) likelier.
		if (org.filature > 0)
		{
			jet = Random.Range(1, 19) + org.filature;
			// Discovery needs a roll of 20 or more and a group not yet wary. Once wary, a roll of
			// 16 or more with at least 20 information slows the group's current activity by its
			// activite value. Example: activite 3 with progression 40 leaves 37, and the report
			// shows 3%.
			if (jet >= 20 && !org.mefiance)
			{
				org.mefiance = true;
				rapport = rapport + I18n.Fields["filaturedecouverte"] + "\n";
				aRapporter = true;
			}
			else if (jet >= 16 && org.mefiance && org.score_information >= 20)
			{
				org.activite_Progression -= org.activite;
				rapport = rapport + I18n.Fields["filaturegenante"] + org.activite + "%\n";
				aRapporter = true;
			}
			// Tailing keeps feeding low scores: +3 information while it is 10 or less, and +1 file
			// while the file is at most 20 and the group is not wary.
			if (org.score_information <= 10)
			{
				org.score_information += 3;
			}
			if (org.score_dossier_juridique <= 20 && !org.mefiance)
			{
				org.score_dossier_juridique++;
			}
		}
		// Legal wiretaps on an unwary group add 15 information and a file gain that shrinks as the
		// file grows. Below 30 the file gains 15, below 50 it gains 10, otherwise 5. Example: file
		// 45 becomes 55. A wary group yields only +1 on each score.
		if (org.ecoutes_legales > 0)
		{
			if (!org.mefiance)
			{
				org.score_information += 15;
				if (org.score_dossier_juridique < 30)
				{
					org.score_dossier_juridique += 15;
				}
				else if (org.score_dossier_juridique < 50)
				{
					org.score_dossier_juridique += 10;
				}
				else
				{
					org.score_dossier_juridique += 5;
				}
			}
			else
			{
				org.score_information++;
				org.score_dossier_juridique++;
			}
			// Random.Range(1, 20) gives 1..19, so the jackpot of +75 information and +25 file
			// comes one month in 19. The end-of-method clamp cuts the result to the ceiling.
			jet = Random.Range(1, 20);
			if (jet == 1)
			{
				org.score_information += 75;
				org.score_dossier_juridique += 25;
				rapport = rapport + I18n.Fields["ecoutesfructueuseslegales"] + "\n";
				aRapporter = true;
			}
		}
		// Illegal wiretaps give the same information as legal ones, but the file drops by 1 every
		// month they run, wary or not. Their jackpot adds information only.
		if (org.ecoutes_illegales > 0)
		{
			if (!org.mefiance)
			{
				org.score_information += 15;
				org.score_dossier_juridique--;
			}
			else
			{
				org.score_information++;
				org.score_dossier_juridique--;
			}
			jet = Random.Range(1, 20);
			if (jet == 1)
			{
				org.score_information += 75;
				rapport = rapport + I18n.Fields["ecoutesfructueuses"] + "\n";
				aRapporter = true;
			}
		}
		// Filing pays more on groups with little information. Up to 10 it gives +3 information and
		// +1 file. Up to 50 it gives +1 on each. Above 50 it gives +1 information only. An
		// available Maraud in this office adds a further bonus at each tier.
		if (org.fichage > 0)
		{
			if (org.score_information <= 10)
			{
				org.score_information += 3;
				org.score_dossier_juridique++;
				if (office.SAC == "maraud" && VariablesUnivers.univers.MaraudDispo)
				{
					org.score_information += 2;
				}
			}
			else if (org.score_information <= 50)
			{
				org.score_information++;
				org.score_dossier_juridique++;
				if (office.SAC == "maraud" && VariablesUnivers.univers.MaraudDispo)
				{
					org.score_information++;
					org.score_dossier_juridique++;
				}
			}
			else
			{
				org.score_information++;
				if (office.SAC == "maraud" && VariablesUnivers.univers.MaraudDispo)
				{
					org.score_information++;
				}
			}
			// Gossip roll 1..99. Hollywood targets pay on 50 or less (50 in 99) and raise
			// confidence by 1 and self-control by 3. Every other target pays only on 1 or 2 (2 in
			// 99), for +1 on each gauge.
			jet = Random.Range(1, 100);
			if (org.typeOrganisation == "hollywood" && jet <= 50)
			{
				VariablesUnivers.univers.confiance++;
				VariablesUnivers.univers.selfcontrol += 3;
				rapport = rapport + I18n.Fields["ragotsfichagehollywood"] + "\n";
				aRapporter = true;
			}
			else if (jet <= 2)
			{
				VariablesUnivers.univers.confiance++;
				VariablesUnivers.univers.selfcontrol++;
				rapport = rapport + I18n.Fields["ragotsfichage"] + "\n";
				aRapporter = true;
			}
			// Both scores must be at least 100. Clamping happens only at the end of the method, so
			// values pushed past 100 this turn also qualify. The file is then emptied and both
			// gauges change by the group's threat.
			if (org.nom == "ambassadeRepDom" && org.score_information >= 100 && org.score_dossier_juridique >= 100)
			{
				org.score_dossier_juridique = 0;
				VariablesUnivers.univers.ChangeConfiance(org.menace);
				VariablesUnivers.univers.ChangeSelfControl(org.menace);
				rapport = rapport + I18n.Fields["ragotsfichageStDomingue"] + org.menace;
				aRapporter = true;
			}
		}
		// Hunt roll 0..99, minus 10 each for a reward, public-enemy status and informants, and
		// minus the threat. Example: all three with menace 5 gives a result of 0 or less when the
		// raw roll is 35 or lower, 36 chances in 100. A fugitive is located only when the file is
		// already at 75 or more; otherwise the hit adds 25 to the file.
		if (org.traque > 0)
		{
			jet = Random.Range(0, 100);
			if (org.recompense > 0)
			{
				jet -= 10;
			}
			if (org.ennemipublic > 0)
			{
				jet -= 10;
			}
			if (org.informateurs > 0)
			{
				jet -= 10;
			}
			jet -= org.menace;
			if (jet <= 0 && org.en_cavale && org.score_dossier_juridique >= 75)
			{
				org.en_cavale = false;
				org.arrestations_possibles = true;
				rapport = rapport + I18n.Fields["ennemilocalise"] + "\n";
				aRapporter = true;
			}
			else if (jet <= 0 && org.en_cavale)
			{
				org.score_dossier_juridique += 25;
				rapport = rapport + I18n.Fields["enqueteprogresseGrandsPas"] + "\n";
				aRapporter = true;
			}
			else
			{
				jet = Random.Range(0, 5);
				org.score_information += jet;
				org.score_dossier_juridique += Random.Range(0, 2);
			}
		}
		if (org.informateurs > 0)
		{
			jet = Random.Range(0, 5);
			org.score_information += jet;
			// The premium tip, one month in 20, is possible only in groups with some violence.
			if (Random.Range(0, 20) == 0 && org.violence > 0)
			{
				org.score_dossier_juridique += 25;
				org.score_information += 25;
				rapport = rapport + I18n.Fields["informationpremium"] + "\n";
				aRapporter = true;
			}
		}
		// Reward roll 0..19 minus the group's violence. Mafia loses 12, klans lose 10, bought
		// police cost 5 and internal dissent gives back 5. The result must stay above 0 before the
		// payout roll is tried. Example: a mafia family with violence 3 passes only on raw 16..19,
		// 4 chances in 20.
		if (org.recompense > 0)
		{
			int jetRecompense = Random.Range(0, 20);
			jetRecompense -= org.violence;
			if (org.typeOrganisation == "mafia")
			{
				jetRecompense -= 12;
			}
			if (org.typeOrganisation == "klan")
			{
				jetRecompense -= 10;
			}
			if (org.police_achetee)
			{
				jetRecompense -= 5;
			}
			if (org.dissensions)
			{
				jetRecompense += 5;
			}
			if (jetRecompense > 0)
			{
				// Random.Range(0, 6) gives 0..5, so the reward pays one time in six.
				jet = Random.Range(0, 6);
				if (jet >= 5)
				{
					org.score_dossier_juridique += 25;
					org.score_information += 25;
					rapport = rapport + I18n.Fields["informationrecompense"] + "\n";
					aRapporter = true;
				}
			}
		}
		// The top informant is lost only when the roll, minus violence, paranoia and wariness
		// penalties, falls to 0 or below and the group has some violence. A group with violence 0
		// never loses him. Example: violence 5 with paranoia loses him on raw 0..15, 16 in 100.
		if (org.top_informant)
		{
			jet = Random.Range(0, 100);
			jet -= org.violence;
			if (org.paranoia)
			{
				jet -= 10;
			}
			if (org.mefiance)
			{
				jet -= 10;
			}
			if (jet <= 0 && org.violence > 0)
			{
				org.top_informant = false;
				rapport = rapport + I18n.Fields["TopinformantNoNews"] + "\n";
				aRapporter = true;
			}
			else
			{
				org.score_dossier_juridique += 10;
				org.score_information += 20;
			}
		}
		else if (!org.top_informant && org.informateurs + org.recompense > 0 && org.Trait_top_informant_possible)
		{
			jet = Random.Range(0, 100);
			jet -= org.violence;
			if (org.dissensions)
			{
				jet += 5;
			}
			if (org.informateurs > 0 && org.recompense > 0)
			{
				jet += 5;
			}
			if (jet >= 100)
			{
				org.top_informant = true;
				org.score_information += 25;
				org.score_dossier_juridique += 25;
				rapport = rapport + I18n.Fields["informationtopinformant"] + "\n";
				aRapporter = true;
			}
		}
		// While an arrest is possible, a counter grows by 0..3 each month. Once it passes 10, and
		// police arrests are possible and the police are not bought, the police make the arrest.
		// Self-control changes by the group's threat, one unit of size goes, the file, progress
		// and counter reset, and a group reduced to size 0 is marked eradicated. Either way this
		// block forces a report.
		if (org.taille > 0 && org.VerifierSiArrestationPossible())
		{
			org.arretableDepuisXmois += Random.Range(0, 4);
			if (org.arretableDepuisXmois > 10 && org.arrestation_police_possible && !org.police_achetee)
			{
				VariablesUnivers.univers.ChangeSelfControl(org.menace);
				rapport = rapport + I18n.Fields["informationarreteePolice"] + org.menace + "\n";
				org.rapport = I18n.Fields["informationarreteePolice"];
				org.nouveauRapport = true;
				org.taille--;
				org.score_dossier_juridique = 0;
				org.activite_Progression = 0;
				org.arretableDepuisXmois = 0;
				if (org.taille == 0)
				{
					org.EradicatedOnce = true;
				}
			}
			else
			{
				rapport = rapport + I18n.Fields["informationarretable"] + "\n";
			}
			aRapporter = true;
		}
		// One shared roll 0..9 drives both side effects. Tailing slows activity on 8 or 9 and
		// dissent on 0 or 1, so the two never fire in the same month. Neither sets aRapporter.
		int jetImpact = Random.Range(0, 10);
		if (org.filature > 0 && jetImpact >= 8)
		{
			org.activite_Progression--;
			rapport = rapport + I18n.Fields["informationImpactFilature"] + "\n";
		}
		if (org.dissensions && jetImpact <= 1)
		{
			org.activite_Progression -= 5;
			rapport = rapport + I18n.Fields["informationImpactDissensions"] + "\n";
		}
		// Each bought official or lawyer flag lowers the file ceiling by 5. Example: bought police
		// and a bought judge cap the file at 90. SACeffects uses a flat 100 instead.
		int plafondDossier = 100;
		if (org.police_achetee)
		{
			plafondDossier -= 5;
		}
		if (org.juge_achete)
		{
			plafondDossier -= 5;
		}
		if (org.politicien_achete)
		{
			plafondDossier -= 5;
		}
		if (org.Avocats)
		{
			plafondDossier -= 5;
		}
		if (org.score_dossier_juridique > plafondDossier)
		{
			org.score_dossier_juridique = plafondDossier;
		}
		if (org.score_dossier_juridique < 0)
		{
			org.score_dossier_juridique = 0;
		}
		if (org.score_information > 100)
		{
			org.score_information = 100;
		}
		if (org.score_information < 0)
		{
			org.score_information = 0;
		}
		// Appends this organisation's block to the office text. Headers for organisations with
		// nothing to report are dropped.
		if (aRapporter)
		{
			office.officerapport += rapport;
			office.isOfficerapport = true;
			office.nouveauRapport = true;
		}
	}

	/// <summary>
	/// If the Alaska office has a free agent, a 0..11 roll of 10 or 11 (one month in six) takes one
	/// agent away and adds one of ten texts to that office's report.
	/// </summary>
	private void EffetKenny()
	{
		if (Alaska.agents_disponibles > 0 && Random.Range(0, 12) >= 10)
		{
			Alaska.agents_disponibles--;
			Alaska.isOfficerapport = true;
			Alaska.nouveauRapport = true;
			string text = "";
			// num is 1..10, one text each.
			int num = Random.Range(1, 11);
			if (num <= 1)
			{
				text = I18n.Fields["kenny1"];
			}
			else if (num <= 2)
			{
				text = I18n.Fields["kenny2"];
			}
			else if (num <= 3)
			{
				text = I18n.Fields["kenny3"];
			}
			else if (num <= 4)
			{
				text = I18n.Fields["kenny4"];
			}
			else if (num <= 5)
			{
				text = I18n.Fields["kenny5"];
			}
			else if (num <= 6)
			{
				text = I18n.Fields["kenny6"];
			}
			else if (num <= 7)
			{
				text = I18n.Fields["kenny7"];
			}
			else if (num <= 8)
			{
				text = I18n.Fields["kenny8"];
			}
			else if (num <= 9)
			{
				text = I18n.Fields["kenny9"];
			}
			else
			{
				text = I18n.Fields["kenny10"];
			}
			Alaska.officerapport += text;
			Alaska.officerapport += "\n";
		}
	}

	/// <summary>
	/// Sets up the newspaper for the new month. It is hidden first, so it shows only in months that
	/// have an article. Each dated block fills the date, photo, title and text, rings the info
	/// marker and sometimes changes organisations. It runs after SetMonth and before AvanceIntrigue
	/// and MajUnivers, so those see its effects.
	/// </summary>
	public void MajJournal()
	{
		Journal.SetActive(value: false);
		if (VariablesUnivers.univers.annee == 1958 && VariablesUnivers.univers.mois == 9)
		{
			Journal.SetActive(value: true);
			InfoJournal.SetActive(value: true);
			InfoJournal.GetComponent<RingingAnimation>().Ring();
			DateJournal.text = I18n.Fields["mois9"] + " " + VariablesUnivers.univers.annee;
			PhotoJournal.sprite = ImageSept58;
			TitreJournal.text = I18n.Fields["JournalTitreSept58"];
			TexteJournal.text = I18n.Fields["JournalTexteSept58"];
			// September 1958: every live civil-rights organisation, matched by typeOrganisation,
			// gains 5 activity.
			foreach (OfficeStats officeStats in Offices.GetComponentsInChildren<OfficeStats>())
			{
				foreach (Organisationmanager organisationmanager in officeStats.GetComponentsInChildren<Organisationmanager>())
				{
					if (organisationmanager.taille > 0 && organisationmanager.typeOrganisation == "droitsciviques")
					{
						organisationmanager.activite += 5;
					}
				}
			}
		}
		if (VariablesUnivers.univers.annee == 1959 && VariablesUnivers.univers.mois == 1)
		{
			Journal.SetActive(value: true);
			InfoJournal.SetActive(value: true);
			InfoJournal.GetComponent<RingingAnimation>().Ring();
			DateJournal.text = I18n.Fields["mois1"] + " " + VariablesUnivers.univers.annee;
			PhotoJournal.sprite = ImageJanv59;
			TitreJournal.text = I18n.Fields["JournalTitreHavana59"];
			TexteJournal.text = I18n.Fields["JournalTexteHavana59"];
			CubainsMiami.GetComponent<Organisationmanager>().spawn("effetsCreationexilesCubains");
			CubainsTampa.GetComponent<Organisationmanager>().spawn("effetsCreationexilesCubains");
		}
		if (VariablesUnivers.univers.annee == 1960)
		{
			if (VariablesUnivers.univers.mois == 6)
			{
				Journal.SetActive(value: true);
				InfoJournal.SetActive(value: true);
				InfoJournal.GetComponent<RingingAnimation>().Ring();
				DateJournal.text = I18n.Fields["mois6"] + " " + VariablesUnivers.univers.annee;
				PhotoJournal.sprite = ImageJuin60;
				TitreJournal.text = I18n.Fields["JournalTitreJuin60"];
				TexteJournal.text = I18n.Fields["JournalTexteJuin60"];
			}
			if (VariablesUnivers.univers.mois == 11)
			{
				Journal.SetActive(value: true);
				InfoJournal.SetActive(value: true);
				InfoJournal.GetComponent<RingingAnimation>().Ring();
				DateJournal.text = I18n.Fields["mois11"] + " " + VariablesUnivers.univers.annee;
				PhotoJournal.sprite = ImageNov60;
				TitreJournal.text = I18n.Fields["JournalTitreNov60"];
				TexteJournal.text = I18n.Fields["JournalTexteNov60"];
			}
		}
		if (VariablesUnivers.univers.annee == 1961 && VariablesUnivers.univers.mois == 4)
		{
			Journal.SetActive(value: true);
			InfoJournal.SetActive(value: true);
			InfoJournal.GetComponent<RingingAnimation>().Ring();
			DateJournal.text = I18n.Fields["mois4"] + " " + VariablesUnivers.univers.annee;
			PhotoJournal.sprite = ImageAvr61;
			TitreJournal.text = I18n.Fields["JournalTitreAvr61"];
			TexteJournal.text = I18n.Fields["JournalTexteAvr61"];
		}
		if (VariablesUnivers.univers.annee == 1962)
		{
			if (VariablesUnivers.univers.mois == 6)
			{
				// GameObject.Find returns only an active object with this name. If none is active,
				// the GetComponent call that follows fails.
				GameObject.Find("EvadesAlcatraz").GetComponent<Organisationmanager>().spawn("effetsCreationEvasionAlcatraz");
				Journal.SetActive(value: true);
				InfoJournal.SetActive(value: true);
				InfoJournal.GetComponent<RingingAnimation>().Ring();
				DateJournal.text = I18n.Fields["mois6"] + " " + VariablesUnivers.univers.annee;
				PhotoJournal.sprite = ImageJuin62;
				TitreJournal.text = I18n.Fields["JournalTitreJuin62"];
				TexteJournal.text = I18n.Fields["JournalTexteJuin62"];
			}
			else if (VariablesUnivers.univers.mois == 10)
			{
				Journal.SetActive(value: true);
				InfoJournal.SetActive(value: true);
				InfoJournal.GetComponent<RingingAnimation>().Ring();
				DateJournal.text = I18n.Fields["mois10"] + " " + VariablesUnivers.univers.annee;
				PhotoJournal.sprite = ImageOct62;
				TitreJournal.text = I18n.Fields["JournalTitreOctobre62"];
				TexteJournal.text = I18n.Fields["JournalTexteOctobre62"];
			}
		}
		if (VariablesUnivers.univers.annee == 1963 && VariablesUnivers.univers.mois == 8)
		{
			Journal.SetActive(value: true);
			InfoJournal.SetActive(value: true);
			InfoJournal.GetComponent<RingingAnimation>().Ring();
			DateJournal.text = I18n.Fields["mois8"] + " " + VariablesUnivers.univers.annee;
			PhotoJournal.sprite = ImageAout63;
			TitreJournal.text = I18n.Fields["JournalTitreAout63"];
			TexteJournal.text = I18n.Fields["JournalTexteAout63"];
			foreach (OfficeStats officeStats in Offices.GetComponentsInChildren<OfficeStats>())
			{
				foreach (Organisationmanager organisationmanager in officeStats.GetComponentsInChildren<Organisationmanager>())
				{
					// Matched by GameObject tag, not typeOrganisation, so every
					// civil-rights-tagged group grows by one, live or not.
					if (organisationmanager.tag == "droitsciviques")
					{
						organisationmanager.taille++;
					}
				}
			}
		}
		if (VariablesUnivers.univers.annee == 1964)
		{
			if (VariablesUnivers.univers.mois == 1)
			{
				Journal.SetActive(value: true);
				InfoJournal.SetActive(value: true);
				InfoJournal.GetComponent<RingingAnimation>().Ring();
				DateJournal.text = I18n.Fields["mois1"] + " " + VariablesUnivers.univers.annee;
				PhotoJournal.sprite = ImageJanvier64;
				TitreJournal.text = I18n.Fields["JournalTitreJanvier64"];
				TexteJournal.text = I18n.Fields["JournalTexteJanvier64"];
			}
			if (VariablesUnivers.univers.mois == 7)
			{
				Journal.SetActive(value: true);
				InfoJournal.SetActive(value: true);
				InfoJournal.GetComponent<RingingAnimation>().Ring();
				DateJournal.text = I18n.Fields["mois7"] + " " + VariablesUnivers.univers.annee;
				PhotoJournal.sprite = ImageJuillet64;
				TitreJournal.text = I18n.Fields["JournalTitreJuillet64"];
				TexteJournal.text = I18n.Fields["JournalTexteJuillet64"];
				foreach (OfficeStats officeStats in Offices.GetComponentsInChildren<OfficeStats>())
				{
					foreach (Organisationmanager organisationmanager in officeStats.GetComponentsInChildren<Organisationmanager>())
					{
						if (organisationmanager.tag == "droitsciviques")
						{
							// July 1964: civil-rights threat drops by 1, floored at 0, and tagged
							// klans gain 1 activity.
							organisationmanager.menace--;
							if (organisationmanager.menace < 0)
							{
								organisationmanager.menace = 0;
							}
						}
						if (organisationmanager.tag == "klan")
						{
							organisationmanager.activite++;
						}
					}
				}
			}
			if (VariablesUnivers.univers.mois == 8)
			{
				Journal.SetActive(value: true);
				InfoJournal.SetActive(value: true);
				InfoJournal.GetComponent<RingingAnimation>().Ring();
				DateJournal.text = I18n.Fields["mois8"] + " " + VariablesUnivers.univers.annee;
				PhotoJournal.sprite = ImageAout64;
				TitreJournal.text = I18n.Fields["JournalTitreAout64"];
				TexteJournal.text = I18n.Fields["JournalTexteAout64"];
			}
		}
		if (VariablesUnivers.univers.annee == 1965 && VariablesUnivers.univers.mois == 8)
		{
			Journal.SetActive(value: true);
			InfoJournal.SetActive(value: true);
			InfoJournal.GetComponent<RingingAnimation>().Ring();
			DateJournal.text = I18n.Fields["mois8"] + " " + VariablesUnivers.univers.annee;
			PhotoJournal.sprite = ImageAout65;
			TitreJournal.text = I18n.Fields["JournalTitreAout65"];
			TexteJournal.text = I18n.Fields["JournalTexteAout65"];
			foreach (OfficeStats officeStats in Offices.GetComponentsInChildren<OfficeStats>())
			{
				foreach (Organisationmanager organisationmanager in officeStats.GetComponentsInChildren<Organisationmanager>())
				{
					if (organisationmanager.tag == "blackNationalist")
					{
						organisationmanager.menace++;
					}
				}
			}
		}
		if (VariablesUnivers.univers.annee == 1967 && VariablesUnivers.univers.mois == 5)
		{
			Journal.SetActive(value: true);
			InfoJournal.SetActive(value: true);
			InfoJournal.GetComponent<RingingAnimation>().Ring();
			DateJournal.text = I18n.Fields["mois5"] + " " + VariablesUnivers.univers.annee;
			PhotoJournal.sprite = ImageMai67;
			TitreJournal.text = I18n.Fields["JournalTitreMai67"];
			TexteJournal.text = I18n.Fields["JournalTexteMai67"];
			foreach (OfficeStats officeStats in Offices.GetComponentsInChildren<OfficeStats>())
			{
				foreach (Organisationmanager organisationmanager in officeStats.GetComponentsInChildren<Organisationmanager>())
				{
					// May 1967: only live groups whose nom is BPP gain threat, activity and size.
					if (organisationmanager.nom == "BPP" && organisationmanager.taille > 0)
					{
						organisationmanager.menace += 2;
						organisationmanager.activite += 2;
						organisationmanager.taille++;
					}
				}
			}
		}
		if (VariablesUnivers.univers.annee == 1968)
		{
			if (VariablesUnivers.univers.mois == 2)
			{
				Journal.SetActive(value: true);
				InfoJournal.SetActive(value: true);
				InfoJournal.GetComponent<RingingAnimation>().Ring();
				DateJournal.text = I18n.Fields["mois2"] + " " + VariablesUnivers.univers.annee;
				PhotoJournal.sprite = ImageFevrier68;
				TitreJournal.text = I18n.Fields["JournalTitreFevrier68"];
				TexteJournal.text = I18n.Fields["JournalTexteFevrier68"];
				foreach (OfficeStats officeStats in Offices.GetComponentsInChildren<OfficeStats>())
				{
					foreach (Organisationmanager organisationmanager in officeStats.GetComponentsInChildren<Organisationmanager>())
					{
						// February 1968: an unfinished anti-war march jumps 15 points but is
						// capped at 99. Example: 90 becomes 105, then 99, so this boost alone
						// never completes it.
						if (organisationmanager.activite_enCours == "MarcheContrelaGuerre" && organisationmanager.activite_Progression < 100)
						{
							organisationmanager.activite_Progression += 15;
							if (organisationmanager.activite_Progression > 99)
							{
								organisationmanager.activite_Progression = 99;
							}
						}
					}
				}
			}
			else if (VariablesUnivers.univers.mois == 4)
			{
				Journal.SetActive(value: true);
				InfoJournal.SetActive(value: true);
				InfoJournal.GetComponent<RingingAnimation>().Ring();
				DateJournal.text = I18n.Fields["mois4"] + " " + VariablesUnivers.univers.annee;
				PhotoJournal.sprite = ImageAvril68;
				TitreJournal.text = I18n.Fields["JournalTitreAvril68"];
				TexteJournal.text = I18n.Fields["JournalTexteAvril68"];
			}
			else if (VariablesUnivers.univers.mois == 6)
			{
				Journal.SetActive(value: true);
				InfoJournal.SetActive(value: true);
				InfoJournal.GetComponent<RingingAnimation>().Ring();
				DateJournal.text = I18n.Fields["mois6"] + " " + VariablesUnivers.univers.annee;
				PhotoJournal.sprite = ImageJuin68;
				TitreJournal.text = I18n.Fields["JournalTitreJuin68"];
				TexteJournal.text = I18n.Fields["JournalTexteJuin68"];
				DossierRFK.SetActive(value: false);
			}
			else if (VariablesUnivers.univers.mois == 8)
			{
				Journal.SetActive(value: true);
				InfoJournal.SetActive(value: true);
				InfoJournal.GetComponent<RingingAnimation>().Ring();
				DateJournal.text = I18n.Fields["mois8"] + " " + VariablesUnivers.univers.annee;
				PhotoJournal.sprite = ImageAout68;
				TitreJournal.text = I18n.Fields["JournalTitreAout68"];
				TexteJournal.text = I18n.Fields["JournalTexteAout68"];
				foreach (OfficeStats officeStats in Offices.GetComponentsInChildren<OfficeStats>())
				{
					foreach (Organisationmanager organisationmanager in officeStats.GetComponentsInChildren<Organisationmanager>())
					{
						// August 1968: the group named pcusa loses two units of size, floored at
						// 0.
						if (organisationmanager.nom == "pcusa")
						{
							organisationmanager.taille -= 2;
							if (organisationmanager.taille < 0)
							{
								organisationmanager.taille = 0;
							}
						}
					}
				}
			}
			else if (VariablesUnivers.univers.mois == 11)
			{
				Journal.SetActive(value: true);
				InfoJournal.SetActive(value: true);
				InfoJournal.GetComponent<RingingAnimation>().Ring();
				DateJournal.text = I18n.Fields["mois11"] + " " + VariablesUnivers.univers.annee;
				PhotoJournal.sprite = ImageNovembre68;
				TitreJournal.text = I18n.Fields["JournalTitreNovembre68"];
				TexteJournal.text = I18n.Fields["JournalTexteNovembre68"];
			}
		}
		// Every year except 1971 stops here. The 1971 articles also shift gauges: January costs 5
		// self-control, April costs 5 confidence and June adds activity to new-left groups.
		if (VariablesUnivers.univers.annee != 1971)
		{
			return;
		}
		if (VariablesUnivers.univers.mois == 1)
		{
			VariablesUnivers.univers.ChangeSelfControl(-5);
			Journal.SetActive(value: true);
			InfoJournal.SetActive(value: true);
			InfoJournal.GetComponent<RingingAnimation>().Ring();
			DateJournal.text = I18n.Fields["mois1"] + " " + VariablesUnivers.univers.annee;
			PhotoJournal.sprite = ImageJanvier71;
			TitreJournal.text = I18n.Fields["JournalTitreJanvier71"];
			TexteJournal.text = I18n.Fields["JournalTexteJanvier71"];
		}
		if (VariablesUnivers.univers.mois == 4)
		{
			VariablesUnivers.univers.ChangeConfiance(-5);
			Journal.SetActive(value: true);
			InfoJournal.SetActive(value: true);
			InfoJournal.GetComponent<RingingAnimation>().Ring();
			DateJournal.text = I18n.Fields["mois4"] + " " + VariablesUnivers.univers.annee;
			PhotoJournal.sprite = ImageJanvier71;
			TitreJournal.text = I18n.Fields["JournalTitreAvril71"];
			TexteJournal.text = I18n.Fields["JournalTexteAvril71"];
		}
		if (VariablesUnivers.univers.mois == 6)
		{
			foreach (OfficeStats officeStats in Offices.GetComponentsInChildren<OfficeStats>())
			{
				foreach (Organisationmanager organisationmanager in officeStats.GetComponentsInChildren<Organisationmanager>())
				{
					if (organisationmanager.typeOrganisation == "newleft")
					{
						organisationmanager.activite++;
					}
				}
			}
			Journal.SetActive(value: true);
			InfoJournal.SetActive(value: true);
			InfoJournal.GetComponent<RingingAnimation>().Ring();
			DateJournal.text = I18n.Fields["mois6"] + " " + VariablesUnivers.univers.annee;
			PhotoJournal.sprite = ImageJuin71;
			TitreJournal.text = I18n.Fields["JournalTitreJuin71"];
			TexteJournal.text = I18n.Fields["JournalTexteJuin71"];
		}
	}

	/// <summary>
	/// Advances the scripted story for the new month. A date-free check on IntrigueTopHodlum comes
	/// first. Then a year and month ladder queues phone calls in coupsDeFils, names the next
	/// conversation for Tolson, the club contact or a visitor, and shows their markers. Queuing a
	/// call or a visitor usually disables the next-turn button, and SetActivable re-enables it once
	/// numeroCall reaches the queue length. Branches that return skip the rest of that year's
	/// checks.
	/// </summary>
	public void AvanceIntrigue()
	{
		// Moves the intrigue from step 1 to step 2 once FamilleOmaha reaches 35 information, so it
		// fires once. A third call is added to the Tophoodlumprogram file, and a report is raised
		// only if that file is already visible.
		if (VariablesUnivers.univers.IntrigueTopHodlum == 1 && GameObject.Find("FamilleOmaha").GetComponent<Organisationmanager>().score_information >= 35)
		{
			VariablesUnivers.univers.IntrigueTopHodlum = 2;
			GameObject.Find("Tophoodlumprogram").GetComponent<SecretFile>().conversation_3 = "TophoodlumprogramThomasWooleyA";
			GameObject.Find("Tophoodlumprogram").GetComponent<SecretFile>().interlocuteur3 = "thomaswooley";
			if (VariablesUnivers.univers.DossierTopHoodlum.activeSelf)
			{
				VariablesUnivers.univers.DossierTopHoodlum.GetComponent<SecretFile>().IsNewRapport = true;
				VariablesUnivers.univers.DossierTopHoodlum.GetComponent<SecretFile>().titreRapport = "TitreThomasWooley";
				VariablesUnivers.univers.DossierTopHoodlum.GetComponent<SecretFile>().rapport = "RapportThomasWooley";
			}
		}
		if (VariablesUnivers.univers.annee == 1957)
		{
			// Within 1957 only December does anything: it queues a Tolson conversation.
			if (VariablesUnivers.univers.annee != 1957 || VariablesUnivers.univers.mois != 12)
			{
				return;
			}
			ConversationManager.conv.nomConversationTolsonEnCours = "ClydeDecembre1957";
		}
		else if (VariablesUnivers.univers.annee == 1958)
		{
			if (VariablesUnivers.univers.mois == 1)
			{
				VariablesUnivers.univers.coupsDeFils.Add("AlLignbelJanvier1958");
				Btnnextturn.interactable = false;
			}
			else if (VariablesUnivers.univers.mois == 3)
			{
				ConversationManager.conv.nomConversationStorkFriendEnCours = "JoeyArabela1958_1";
				ConversationManager.conv.nomConversationTolsonEnCours = "ClydeMars1958";
				ClydeNewDiscussion.SetActive(value: true);
				StorksFriend.SetActive(value: true);
				StorksFriendInfo.SetActive(value: true);
			}
			else if (VariablesUnivers.univers.mois == 7)
			{
				VariablesUnivers.univers.coupsDeFils.Add("MervynJuillet1958A");
				Btnnextturn.interactable = false;
			}
			// From April 1958 the tuyauGiancanaMcClellan flag gives the club contact a new
			// conversation. Otherwise the second flag gives another. In March the first test
			// fails, so a set second flag replaces the March conversation with JoeyArabela1958_3.
			// Tolson's marker is hidden only when he has nothing pending.
			if (VariablesUnivers.univers.mois > 3 && VariablesUnivers.univers.tuyauGiancanaMcClellan)
			{
				ConversationManager.conv.nomConversationStorkFriendEnCours = "JoeyArabela1958_2";
				StorksFriend.SetActive(value: true);
				StorksFriendInfo.SetActive(value: true);
				if (ConversationManager.conv.nomConversationTolsonEnCours == "")
				{
					ClydeNewDiscussion.SetActive(value: false);
				}
			}
			else
			{
				if (!VariablesUnivers.univers.tuyauGiancanaMcClellanTwo)
				{
					return;
				}
				ConversationManager.conv.nomConversationStorkFriendEnCours = "JoeyArabela1958_3";
				StorksFriend.SetActive(value: true);
				StorksFriendInfo.SetActive(value: true);
				if (ConversationManager.conv.nomConversationTolsonEnCours == "")
				{
					ClydeNewDiscussion.SetActive(value: false);
				}
			}
		}
		else if (VariablesUnivers.univers.annee == 1959)
		{
			// 1959: January, October and November each queue a call and return. September sets a
			// club conversation that matches the club scene chosen by SetLocalisation.
			if (VariablesUnivers.univers.mois == 1)
			{
				VariablesUnivers.univers.coupsDeFils.Add("Eisenhower1959");
				Btnnextturn.interactable = false;
				return;
			}
			if (VariablesUnivers.univers.mois == 9)
			{
				ConversationManager.conv.nomConversationStorkFriendEnCours = "JoeKennedy1959A";
				StorksFriend.SetActive(value: true);
				StorksFriendInfo.SetActive(value: true);
				if (ConversationManager.conv.nomConversationTolsonEnCours == "")
				{
					ClydeNewDiscussion.SetActive(value: false);
				}
			}
			else
			{
				if (VariablesUnivers.univers.mois == 10)
				{
					VariablesUnivers.univers.coupsDeFils.Add("BigJim1959");
					Btnnextturn.interactable = false;
					return;
				}
				if (VariablesUnivers.univers.mois != 11)
				{
					return;
				}
				VariablesUnivers.univers.coupsDeFils.Add("Johnson1959");
				Btnnextturn.interactable = false;
			}
		}
		else if (VariablesUnivers.univers.annee == 1960)
		{
			// 1960 uses independent checks, so more than one block could run in a month. May
			// rewires the first call of the CaraibRotten file.
			if (VariablesUnivers.univers.mois == 2)
			{
				VariablesUnivers.univers.coupsDeFils.Add("BarneyFevrier1960");
				Btnnextturn.interactable = false;
			}
			if (VariablesUnivers.univers.mois == 5)
			{
				GameObject.Find("CaraibRotten").GetComponent<SecretFile>().conversation_1 = "RottenFarland03";
				GameObject.Find("CaraibRotten").GetComponent<SecretFile>().interlocuteur1 = "JSFarland";
				GameObject.Find("CaraibRotten").GetComponent<SecretFile>().SpriteCallOne = GameObject.Find("conversation type").GetComponent<Conversation_Rotten_Caribean>().Farland;
			}
			if (VariablesUnivers.univers.mois == 6)
			{
				VariablesUnivers.univers.coupsDeFils.Add("Johnson1960");
				VariablesUnivers.univers.coupsDeFils.Add("Nixon1960");
				Btnnextturn.interactable = false;
			}
			if (VariablesUnivers.univers.mois == 9)
			{
				VariablesUnivers.univers.coupsDeFils.Add("BarneySept1960");
				Btnnextturn.interactable = false;
			}
			if (VariablesUnivers.univers.mois == 12)
			{
				ConversationManager.conv.nomConversationVisiteurEnCours = "bobKennedy1960";
				Visiteur.SetActive(value: true);
				VisiteurInfo.SetActive(value: true);
				Btnnextturn.interactable = false;
			}
		}
		else
		{
			// Years other than 1961 are handled inside this branch, which ends with the return
			// below. The 1961 steps after it run only in 1961.
			if (VariablesUnivers.univers.annee != 1961)
			{
				if (VariablesUnivers.univers.annee == 1962)
				{
					if (VariablesUnivers.univers.mois == 1)
					{
						ConversationManager.conv.nomConversationVisiteurEnCours = "DocFeelgoodJanvier1962";
						Visiteur.SetActive(value: true);
						VisiteurInfo.SetActive(value: true);
						Btnnextturn.interactable = false;
						return;
					}
					if (VariablesUnivers.univers.mois == 4)
					{
						VariablesUnivers.univers.coupsDeFils.Add("USSteelAvril1961");
						Btnnextturn.interactable = false;
						return;
					}
					if (VariablesUnivers.univers.mois == 5)
					{
						ConversationManager.conv.nomConversationTolsonEnCours = "ClydeMai1962";
						ClydeNewDiscussion.SetActive(value: true);
						return;
					}
					if (VariablesUnivers.univers.mois == 7)
					{
						VariablesUnivers.univers.coupsDeFils.Add("SecretServiceJuillet1962");
						Btnnextturn.interactable = false;
						return;
					}
					if (VariablesUnivers.univers.mois == 8)
					{
						VariablesUnivers.univers.coupsDeFils.Add("MarilynDeathA");
						VariablesUnivers.univers.coupsDeFils.Add("MarilynDeathB");
						VariablesUnivers.univers.coupsDeFils.Add("MarilynDeathD");
						Btnnextturn.interactable = false;
						return;
					}
					// Visitor months marked with ClientFeelgood happen only when that flag is set;
					// otherwise the month passes with no visitor.
					if (VariablesUnivers.univers.mois == 9 && VariablesUnivers.univers.ClientFeelgood)
					{
						ConversationManager.conv.nomConversationVisiteurEnCours = "DocFeelgoodSeptembre1962";
						Visiteur.SetActive(value: true);
						VisiteurInfo.SetActive(value: true);
						Btnnextturn.interactable = false;
						return;
					}
					if (VariablesUnivers.univers.mois == 10)
					{
						ConversationManager.conv.nomConversationTolsonEnCours = "ClydeOctobre1962";
						ClydeNewDiscussion.SetActive(value: true);
						VariablesUnivers.univers.coupsDeFils.Add("LeMayOctobre62A");
						Btnnextturn.interactable = false;
						return;
					}
					if (VariablesUnivers.univers.mois == 12)
					{
						ConversationManager.conv.nomConversationTolsonEnCours = "ClydeDecembre1962";
						ClydeNewDiscussion.SetActive(value: true);
						return;
					}
				}
				else if (VariablesUnivers.univers.annee == 1963)
				{
					if (VariablesUnivers.univers.mois == 1)
					{
						ConversationManager.conv.nomConversationTolsonEnCours = "ClydeJanvier1963";
						ClydeNewDiscussion.SetActive(value: true);
					}
					if (VariablesUnivers.univers.mois == 3)
					{
						VariablesUnivers.univers.coupsDeFils.Add("MickeyWhiteMars1963");
						Btnnextturn.interactable = false;
						return;
					}
					if (VariablesUnivers.univers.mois == 4)
					{
						ConversationManager.conv.nomConversationTolsonEnCours = "ClydeFevrier1963";
						ClydeNewDiscussion.SetActive(value: true);
						VariablesUnivers.univers.coupsDeFils.Add("MickeyWhiteAvril1963");
						Btnnextturn.interactable = false;
						return;
					}
					if (VariablesUnivers.univers.mois == 5)
					{
						VariablesUnivers.univers.coupsDeFils.Add("MickeyWhiteMai1963");
						Btnnextturn.interactable = false;
						return;
					}
					if (VariablesUnivers.univers.mois == 9 && VariablesUnivers.univers.ClientFeelgood)
					{
						ConversationManager.conv.nomConversationVisiteurEnCours = "DocFeelgoodSeptembre1963";
						Visiteur.SetActive(value: true);
						VisiteurInfo.SetActive(value: true);
						Btnnextturn.interactable = false;
						return;
					}
					if (VariablesUnivers.univers.mois == 11)
					{
						// November 1963: the JFkennedy file is hidden, DossierRFK's three call
						// slots are emptied and five calls are queued at once.
						VariablesUnivers.univers.JFkennedy.SetActive(value: false);
						DossierRFK.GetComponent<SecretFile>().conversation_1 = "";
						DossierRFK.GetComponent<SecretFile>().interlocuteur1 = "";
						DossierRFK.GetComponent<SecretFile>().conversation_2 = "";
						DossierRFK.GetComponent<SecretFile>().interlocuteur2 = "";
						DossierRFK.GetComponent<SecretFile>().conversation_3 = "";
						DossierRFK.GetComponent<SecretFile>().interlocuteur3 = "";
						VariablesUnivers.univers.coupsDeFils.Add("MortKennedyA");
						VariablesUnivers.univers.coupsDeFils.Add("MortKennedyB");
						VariablesUnivers.univers.coupsDeFils.Add("MortKennedyC");
						VariablesUnivers.univers.coupsDeFils.Add("MortKennedyD");
						VariablesUnivers.univers.coupsDeFils.Add("MortKennedyE");
						Btnnextturn.interactable = false;
						return;
					}
					if (VariablesUnivers.univers.mois == 12)
					{
						ConversationManager.conv.nomConversationVisiteurEnCours = "AssassinatJFKA";
						Visiteur.SetActive(value: true);
						VisiteurInfo.SetActive(value: true);
						Btnnextturn.interactable = false;
					}
				}
				else if (VariablesUnivers.univers.annee == 1964)
				{
					if (VariablesUnivers.univers.mois == 2)
					{
						VariablesUnivers.univers.coupsDeFils.Add("JohnsonFevrier1964");
						Btnnextturn.interactable = false;
						return;
					}
					if (VariablesUnivers.univers.mois == 5)
					{
						VariablesUnivers.univers.coupsDeFils.Add("MickeyWhiteMai1964");
						Btnnextturn.interactable = false;
						return;
					}
					if (VariablesUnivers.univers.mois == 6)
					{
						VariablesUnivers.univers.coupsDeFils.Add("MickeyWhiteJuin1964");
						VariablesUnivers.univers.coupsDeFils.Add("JohnsonJuin1964");
						VariablesUnivers.univers.coupsDeFils.Add("MickeyWhiteJuin1964bis");
						Btnnextturn.interactable = false;
						return;
					}
					if (VariablesUnivers.univers.mois == 9 && VariablesUnivers.univers.ClientFeelgood)
					{
						ConversationManager.conv.nomConversationVisiteurEnCours = "DocFeelgoodSeptembre1964";
						Visiteur.SetActive(value: true);
						VisiteurInfo.SetActive(value: true);
						Btnnextturn.interactable = false;
						return;
					}
					if (VariablesUnivers.univers.mois == 10)
					{
						ConversationManager.conv.nomConversationTolsonEnCours = "ClydeOctobre1964";
						ClydeNewDiscussion.SetActive(value: true);
						return;
					}
					if (VariablesUnivers.univers.mois == 11)
					{
						ConversationManager.conv.nomConversationTolsonEnCours = "ClydeNovembre1964";
						ClydeNewDiscussion.SetActive(value: true);
						return;
					}
					if (VariablesUnivers.univers.mois == 12)
					{
						ConversationManager.conv.nomConversationVisiteurEnCours = "MLKDecembre1964";
						Visiteur.SetActive(value: true);
						VisiteurInfo.SetActive(value: true);
						Btnnextturn.interactable = false;
						return;
					}
				}
				else if (VariablesUnivers.univers.annee == 1965)
				{
					if (VariablesUnivers.univers.mois == 2)
					{
						ConversationManager.conv.nomConversationTolsonEnCours = "ClydeFevrier1965";
						ClydeNewDiscussion.SetActive(value: true);
						DossierBlackMessiah.SetActive(value: false);
						return;
					}
					if (VariablesUnivers.univers.mois == 3)
					{
						VariablesUnivers.univers.coupsDeFils.Add("MickeyMars1965");
						if (VariablesUnivers.univers.isAdonis_SDS)
						{
							VariablesUnivers.univers.coupsDeFils.Add("LunarcMars1965");
						}
						// March 1965: the named klaverns are checked in a fixed order, and only
						// the first one with an active infiltration has its informant's cover
						// threatened and turned borderline. The extra call is queued only when
						// such a klavern exists.
						bool klavernExpose = false;
						if (GameObject.Find("Klavern_de_birmingham").GetComponent<Organisationmanager>().infiltration > 0)
						{
							klavernExpose = true;
							GameObject.Find("Klavern_de_birmingham").GetComponent<Organisationmanager>().couverture_menacee = true;
							GameObject.Find("Klavern_de_birmingham").GetComponent<Organisationmanager>().infiltrateur_borderline = true;
						}
						else if (GameObject.Find("Original_Klan_of_Confederacy").GetComponent<Organisationmanager>().infiltration > 0)
						{
							klavernExpose = true;
							GameObject.Find("Original_Klan_of_Confederacy").GetComponent<Organisationmanager>().couverture_menacee = true;
							GameObject.Find("Original_Klan_of_Confederacy").GetComponent<Organisationmanager>().infiltrateur_borderline = true;
						}
						else if (GameObject.Find("Klavern_de_Montgomery").GetComponent<Organisationmanager>().infiltration > 0)
						{
							klavernExpose = true;
							GameObject.Find("Klavern_de_Montgomery").GetComponent<Organisationmanager>().couverture_menacee = true;
							GameObject.Find("Klavern_de_Montgomery").GetComponent<Organisationmanager>().infiltrateur_borderline = true;
						}
						else if (GameObject.Find("Klavern_de_Huntsville").GetComponent<Organisationmanager>().infiltration > 0)
						{
							klavernExpose = true;
							GameObject.Find("Klavern_de_Huntsville").GetComponent<Organisationmanager>().couverture_menacee = true;
							GameObject.Find("Klavern_de_Huntsville").GetComponent<Organisationmanager>().infiltrateur_borderline = true;
						}
						else if (GameObject.Find("United_Klans_America_Alabama").GetComponent<Organisationmanager>().infiltration > 0)
						{
							klavernExpose = true;
							GameObject.Find("United_Klans_America_Alabama").GetComponent<Organisationmanager>().couverture_menacee = true;
							GameObject.Find("United_Klans_America_Alabama").GetComponent<Organisationmanager>().infiltrateur_borderline = true;
						}
						if (klavernExpose)
						{
							VariablesUnivers.univers.coupsDeFils.Add("MickeyAvril1965");
						}
						Btnnextturn.interactable = false;
						return;
					}
					if (VariablesUnivers.univers.mois == 4)
					{
						VariablesUnivers.univers.coupsDeFils.Add("JohnsonAvril1965");
						Btnnextturn.interactable = false;
						return;
					}
					if (VariablesUnivers.univers.mois == 8)
					{
						ConversationManager.conv.nomConversationTolsonEnCours = "ClydeAout1965";
						ClydeNewDiscussion.SetActive(value: true);
						return;
					}
					if (VariablesUnivers.univers.mois == 9 && VariablesUnivers.univers.ClientFeelgood)
					{
						ConversationManager.conv.nomConversationVisiteurEnCours = "DocFeelgoodSeptembre1964";
						Visiteur.SetActive(value: true);
						VisiteurInfo.SetActive(value: true);
						Btnnextturn.interactable = false;
					}
				}
				else if (VariablesUnivers.univers.annee == 1966)
				{
					if (VariablesUnivers.univers.mois == 1)
					{
						VariablesUnivers.univers.coupsDeFils.Add("MaraudJanvier1966");
						Btnnextturn.interactable = false;
						return;
					}
					if (VariablesUnivers.univers.mois == 2)
					{
						VariablesUnivers.univers.coupsDeFils.Add("KatzenbachFevrier1966");
						Btnnextturn.interactable = false;
						return;
					}
					if (VariablesUnivers.univers.mois == 6)
					{
						VariablesUnivers.univers.coupsDeFils.Add("HumphreyJuin1966");
						Btnnextturn.interactable = false;
						return;
					}
					if (VariablesUnivers.univers.mois == 7)
					{
						ConversationManager.conv.nomConversationTolsonEnCours = "ClydeJuillet1966";
						ClydeNewDiscussion.SetActive(value: true);
						return;
					}
					if (VariablesUnivers.univers.mois == 9)
					{
						ConversationManager.conv.nomConversationTolsonEnCours = "ClydeSeptembre1966";
						ClydeNewDiscussion.SetActive(value: true);
						return;
					}
					if (VariablesUnivers.univers.mois == 11 && VariablesUnivers.univers.ClientFeelgood)
					{
						VariablesUnivers.univers.coupsDeFils.Add("MissGandyNovembre1966");
						Btnnextturn.interactable = false;
						return;
					}
					if (VariablesUnivers.univers.mois == 12)
					{
						ConversationManager.conv.nomConversationTolsonEnCours = "ClydeDecembre1966";
						ClydeNewDiscussion.SetActive(value: true);
						return;
					}
				}
				else if (VariablesUnivers.univers.annee == 1967)
				{
					if (VariablesUnivers.univers.mois == 1)
					{
						VariablesUnivers.univers.coupsDeFils.Add("ReaganJanvier1967");
						Btnnextturn.interactable = false;
						return;
					}
					if (VariablesUnivers.univers.mois == 5)
					{
						VariablesUnivers.univers.coupsDeFils.Add("ReaganMai1967");
						VariablesUnivers.univers.coupsDeFils.Add("HumphreyMai1967");
						Btnnextturn.interactable = false;
						return;
					}
					if (VariablesUnivers.univers.mois == 8)
					{
						VariablesUnivers.univers.coupsDeFils.Add("MaraudAout1967");
						Btnnextturn.interactable = false;
						return;
					}
					if (VariablesUnivers.univers.mois == 9)
					{
						VariablesUnivers.univers.coupsDeFils.Add("MaraudSeptembre1967");
						Btnnextturn.interactable = false;
						return;
					}
					if (VariablesUnivers.univers.mois == 10)
					{
						VariablesUnivers.univers.coupsDeFils.Add("MaraudOctobre1967");
						Btnnextturn.interactable = false;
						return;
					}
					if (VariablesUnivers.univers.mois == 11)
					{
						VariablesUnivers.univers.coupsDeFils.Add("MaraudNovembre1967");
						Btnnextturn.interactable = false;
						return;
					}
				}
				else if (VariablesUnivers.univers.annee == 1968)
				{
					if (VariablesUnivers.univers.mois == 1)
					{
						VariablesUnivers.univers.coupsDeFils.Add("JohnsonJanvier1968");
						VariablesUnivers.univers.coupsDeFils.Add("LarsJanvier1968");
						Btnnextturn.interactable = false;
						return;
					}
					if (VariablesUnivers.univers.mois == 2)
					{
						ConversationManager.conv.nomConversationTolsonEnCours = "ClydeFevrier1968";
						ClydeNewDiscussion.SetActive(value: true);
						VariablesUnivers.univers.coupsDeFils.Add("JohnsonFevrier1968");
						Btnnextturn.interactable = false;
						return;
					}
					if (VariablesUnivers.univers.mois == 3)
					{
						ConversationManager.conv.nomConversationTolsonEnCours = "ClydeMars1968";
						ClydeNewDiscussion.SetActive(value: true);
						VariablesUnivers.univers.coupsDeFils.Add("JohnsonMars1968");
						Btnnextturn.interactable = false;
						return;
					}
					if (VariablesUnivers.univers.mois == 4)
					{
						VariablesUnivers.univers.coupsDeFils.Add("JohnsonAvril1968");
						VariablesUnivers.univers.coupsDeFils.Add("ClydeAvril1968");
						VariablesUnivers.univers.coupsDeFils.Add("WhiteAvril1968");
						if (VariablesUnivers.univers.isAdonis_SDS)
						{
							VariablesUnivers.univers.coupsDeFils.Add("LunarcNewleftAvril1968");
						}
						Btnnextturn.interactable = false;
						DossierMLK.SetActive(value: false);
						return;
					}
					if (VariablesUnivers.univers.mois == 5)
					{
						if (!VariablesUnivers.univers.isAdonis_SDS)
						{
							VariablesUnivers.univers.coupsDeFils.Add("LunarcRKenMai1968");
						}
						else
						{
							VariablesUnivers.univers.coupsDeFils.Add("LunarcNewleftMai1968");
						}
						Btnnextturn.interactable = false;
						return;
					}
					if (VariablesUnivers.univers.mois == 6)
					{
						ConversationManager.conv.nomConversationTolsonEnCours = "";
						ClydeNewDiscussion.SetActive(value: false);
						ConversationManager.conv.nomConversationStorkFriendEnCours = "TrumanCapoteJuin1968";
						StorksFriend.SetActive(value: true);
						StorksFriendInfo.SetActive(value: true);
						// June 1968: the call is queued and isAdonis_SDS is set only when the flag
						// was false, so it happens once per game. When the flag is already set,
						// the button keeps the state SetActivable gave it at turn start.
						if (!VariablesUnivers.univers.isAdonis_SDS)
						{
							VariablesUnivers.univers.coupsDeFils.Add("LunarcRKenJuin1968");
							VariablesUnivers.univers.isAdonis_SDS = true;
							Btnnextturn.interactable = false;
						}
					}
					else
					{
						if (VariablesUnivers.univers.mois == 8)
						{
							VariablesUnivers.univers.coupsDeFils.Add("LunarcNewleftAout1968");
							Btnnextturn.interactable = false;
							return;
						}
						if (VariablesUnivers.univers.mois == 9)
						{
							if (VariablesUnivers.univers.LunarcBastonneAChicago)
							{
								VariablesUnivers.univers.coupsDeFils.Add("LunarcNewleftSeptTabasse1968");
							}
							else
							{
								VariablesUnivers.univers.coupsDeFils.Add("LunarcNewleftSept1968");
							}
							Btnnextturn.interactable = false;
							return;
						}
						if (VariablesUnivers.univers.mois == 10)
						{
							VariablesUnivers.univers.coupsDeFils.Add("KrankenkatzSept1968");
							Btnnextturn.interactable = false;
							return;
						}
						if (VariablesUnivers.univers.mois == 12)
						{
							ConversationManager.conv.nomConversationTolsonEnCours = "";
							ClydeNewDiscussion.SetActive(value: false);
							ConversationManager.conv.nomConversationStorkFriendEnCours = "TrumanCapoteDecembre1968";
							StorksFriend.SetActive(value: true);
							StorksFriendInfo.SetActive(value: true);
						}
					}
				}
				else if (VariablesUnivers.univers.annee == 1969)
				{
					if (VariablesUnivers.univers.mois == 3)
					{
						VariablesUnivers.univers.coupsDeFils.Add("MissGandyMars1969");
						Btnnextturn.interactable = false;
						return;
					}
					if (VariablesUnivers.univers.mois == 5)
					{
						VariablesUnivers.univers.coupsDeFils.Add("NixonMai1969");
						VariablesUnivers.univers.coupsDeFils.Add("MaraudMai1969");
						Btnnextturn.interactable = false;
						return;
					}
					if (VariablesUnivers.univers.mois == 6)
					{
						VariablesUnivers.univers.coupsDeFils.Add("LunarcJuin1969");
						Btnnextturn.interactable = false;
						return;
					}
					if (VariablesUnivers.univers.mois == 7)
					{
						VariablesUnivers.univers.coupsDeFils.Add("MaraudJuil1969");
						VariablesUnivers.univers.coupsDeFils.Add("TolsonJuil1969");
						Btnnextturn.interactable = false;
						return;
					}
					if (VariablesUnivers.univers.mois == 9)
					{
						// The September 1969 call depends on the stored string. A value other than
						// the three listed queues nothing.
						if (VariablesUnivers.univers.AdonisApres69 == "PL")
						{
							VariablesUnivers.univers.coupsDeFils.Add("LunarcSeptembre1969");
							Btnnextturn.interactable = false;
							return;
						}
						if (VariablesUnivers.univers.AdonisApres69 == "RYM")
						{
							VariablesUnivers.univers.coupsDeFils.Add("LunarcSeptembreRYM1969");
							Btnnextturn.interactable = false;
							return;
						}
						if (VariablesUnivers.univers.AdonisApres69 == "WEATHERMAN")
						{
							VariablesUnivers.univers.coupsDeFils.Add("LunarcSeptembreWM1969");
							Btnnextturn.interactable = false;
							return;
						}
					}
					else if (VariablesUnivers.univers.mois == 10)
					{
						if (VariablesUnivers.univers.AdonisApres69 == "WEATHERMAN")
						{
							VariablesUnivers.univers.coupsDeFils.Add("LunarcOctobreWM1969");
							Btnnextturn.interactable = false;
							return;
						}
					}
					else
					{
						if (VariablesUnivers.univers.mois != 11)
						{
							return;
						}
						VariablesUnivers.univers.coupsDeFils.Add("NixonNovembre1969");
						Btnnextturn.interactable = false;
					}
				}
				else if (VariablesUnivers.univers.annee == 1970)
				{
					if (VariablesUnivers.univers.mois == 3)
					{
						VariablesUnivers.univers.coupsDeFils.Add("MaraudMars1970");
						Btnnextturn.interactable = false;
						return;
					}
					if (VariablesUnivers.univers.mois == 6)
					{
						ConversationManager.conv.nomConversationVisiteurEnCours = "SamJuin1970";
						Visiteur.SetActive(value: true);
						VisiteurInfo.SetActive(value: true);
						Btnnextturn.interactable = false;
						return;
					}
					if (VariablesUnivers.univers.mois == 7)
					{
						VariablesUnivers.univers.coupsDeFils.Add("TomHoustonJuillet1970");
						Btnnextturn.interactable = false;
						return;
					}
					if (VariablesUnivers.univers.mois == 9 && VariablesUnivers.univers.ClientFeelgood)
					{
						ConversationManager.conv.nomConversationVisiteurEnCours = "FeelgoodSeptembre1970";
						Visiteur.SetActive(value: true);
						VisiteurInfo.SetActive(value: true);
						Btnnextturn.interactable = false;
						return;
					}
					if (VariablesUnivers.univers.mois == 10)
					{
						if (VariablesUnivers.univers.AdonisApres69 == "WEATHERMAN")
						{
							VariablesUnivers.univers.coupsDeFils.Add("LunarcOctobre1970");
							Btnnextturn.interactable = false;
							return;
						}
					}
					else if (VariablesUnivers.univers.mois == 11 && VariablesUnivers.univers.ScoreLassitude_Sam >= 4)
					{
						ConversationManager.conv.nomConversationVisiteurEnCours = "SamNovembre1970";
						Visiteur.SetActive(value: true);
						VisiteurInfo.SetActive(value: true);
						Btnnextturn.interactable = false;
					}
				}
				else
				{
					if (VariablesUnivers.univers.annee != 1971)
					{
						return;
					}
					if (VariablesUnivers.univers.mois == 2)
					{
						VariablesUnivers.univers.coupsDeFils.Add("NixonFevrier71");
						Btnnextturn.interactable = false;
					}
					else if (VariablesUnivers.univers.mois == 3)
					{
						VariablesUnivers.univers.coupsDeFils.Add("MaraudMars1971");
						Btnnextturn.interactable = false;
					}
					else if (VariablesUnivers.univers.mois == 4)
					{
						VariablesUnivers.univers.coupsDeFils.Add("GaryLukwarnAvril71");
						VariablesUnivers.univers.coupsDeFils.Add("KleindienstAvril1971");
						VariablesUnivers.univers.coupsDeFils.Add("TurnbullAvril1971");
						Btnnextturn.interactable = false;
					}
					else if (VariablesUnivers.univers.mois == 5)
					{
						ConversationManager.conv.nomConversationVisiteurEnCours = "MaraudMai1971";
						Visiteur.SetActive(value: true);
						VisiteurInfo.SetActive(value: true);
						Btnnextturn.interactable = false;
					}
					else if (VariablesUnivers.univers.mois == 9 && VariablesUnivers.univers.ClientFeelgood)
					{
						ConversationManager.conv.nomConversationVisiteurEnCours = "FeelgoodSeptembre1970";
						Visiteur.SetActive(value: true);
						VisiteurInfo.SetActive(value: true);
						Btnnextturn.interactable = false;
					}
				}
				return;
			}
			// 1961: January and November are separate checks. February to September form one
			// else-if chain, so only one of those fires.
			if (VariablesUnivers.univers.mois == 1)
			{
				VariablesUnivers.univers.Rkennedy.SetActive(value: true);
				GameObject.Find("RobertKennedy").GetComponent<SecretFile>().conversation_2 = "RkennedyAdonisLunarcA";
				GameObject.Find("RobertKennedy").GetComponent<SecretFile>().interlocuteur2 = "adonisLunarc";
				GameObject.Find("RobertKennedy").GetComponent<SecretFile>().SpriteCallTwo = Conversation_DossierRKennedy.conv.AdonisLunarc;
				GameObject.Find("RobertKennedy").GetComponent<SecretFile>().description = "Descriptionbobkennedy2";
			}
			if (VariablesUnivers.univers.mois == 2)
			{
				ConversationManager.conv.nomConversationVisiteurEnCours = "bobKennedy1961";
				Visiteur.SetActive(value: true);
				VisiteurInfo.SetActive(value: true);
				Btnnextturn.interactable = false;
				VariablesUnivers.univers.Rkennedy.SetActive(value: true);
				VariablesUnivers.univers.Rkennedy.GetComponent<SecretFile>().conversation_3 = "RKennedyBarneyA";
				VariablesUnivers.univers.Rkennedy.GetComponent<SecretFile>().interlocuteur3 = "barneydumbster";
				VariablesUnivers.univers.Rkennedy.GetComponent<SecretFile>().SpriteCallThree = Conversation_DossierRKennedy.conv.Barney;
			}
			else if (VariablesUnivers.univers.mois == 3)
			{
				ConversationManager.conv.nomConversationTolsonEnCours = "ClydeMars1961";
				ClydeNewDiscussion.SetActive(value: true);
			}
			else if (VariablesUnivers.univers.mois == 4)
			{
				VariablesUnivers.univers.coupsDeFils.Add("SturgisAvril1961");
				Btnnextturn.interactable = false;
			}
			else if (VariablesUnivers.univers.mois == 5)
			{
				VariablesUnivers.univers.coupsDeFils.Add("MickeyWhiteMai1961");
				VariablesUnivers.univers.coupsDeFils.Add("bobKennedyMai1961");
				Btnnextturn.interactable = false;
			}
			else if (VariablesUnivers.univers.mois == 9)
			{
				ConversationManager.conv.nomConversationTolsonEnCours = "ClydeAvril1961";
				ClydeNewDiscussion.SetActive(value: true);
				ConversationManager.conv.nomConversationVisiteurEnCours = "SamNoisetteAvril1961";
				Visiteur.SetActive(value: true);
				VisiteurInfo.SetActive(value: true);
				Btnnextturn.interactable = false;
			}
			if (VariablesUnivers.univers.mois == 11)
			{
				VariablesUnivers.univers.JFkennedy.SetActive(value: true);
				GameObject.Find("JohnKennedy").GetComponent<SecretFile>().conversation_3 = "MaraudJFKB";
				GameObject.Find("JohnKennedy").GetComponent<SecretFile>().interlocuteur3 = "johnmaraud";
				GameObject.Find("JohnKennedy").GetComponent<SecretFile>().SpriteCallThree = Conversation_Dossier_JFK.conv.Maraud;
			}
		}
	}

	/// <summary>
	/// Applies world events for the new month. poidsHoover runs first every month. Several reports
	/// depend on whether wiretaps of either kind are still assigned to a named family; those
	/// assignments are not cleared by resetActions. Other steps spawn organisations, attach office
	/// reports and tag-matched threat rises, or open and rewire secret files. Years 1967 to 1971
	/// sit in the else of the 1966 test and each return after their own months.
	/// </summary>
	public void MajUnivers()
	{
		poidsHoover();
		if (VariablesUnivers.univers.annee == 1958)
		{
			if (VariablesUnivers.univers.mois == 2 && (GameObject.Find("FamilledeChicago").GetComponent<Organisationmanager>().ecoutes_legales > 0 || GameObject.Find("FamilledeChicago").GetComponent<Organisationmanager>().ecoutes_illegales > 0))
			{
				VariablesUnivers.univers.DossierTopHoodlum.GetComponent<SecretFile>().IsNewRapport = true;
				VariablesUnivers.univers.DossierTopHoodlum.GetComponent<SecretFile>().titreRapport = "TitreTranscription";
				VariablesUnivers.univers.DossierTopHoodlum.GetComponent<SecretFile>().rapport = "ecoutesGiancannaOne";
			}
			// mois is at least 1 in any valid month, so this runs every month of 1958 until
			// IntrigueInfiltrationMcClellan leaves 0. Only the infiltration branch moves it to 1.
			// The wiretap branch leaves it at 0, so its report can repeat each month.
			if (VariablesUnivers.univers.mois >= 1 && VariablesUnivers.univers.IntrigueInfiltrationMcClellan == 0)
			{
				if (GameObject.Find("Comite_McClellan").GetComponent<Organisationmanager>().infiltration > 0)
				{
					GameObject.Find("McCellan").GetComponent<SecretFile>().SpriteCallTwo = VariablesUnivers.univers.AdonisLunarc;
					GameObject.Find("McCellan").GetComponent<SecretFile>().interlocuteur2 = "adonisLunarc";
					GameObject.Find("McCellan").GetComponent<SecretFile>().conversation_2 = "McClellanAdonisLunarc1";
					VariablesUnivers.univers.IntrigueInfiltrationMcClellan = 1;
					GameObject.Find("McCellan").GetComponent<SecretFile>().IsNewRapport = true;
					GameObject.Find("McCellan").GetComponent<SecretFile>().titreRapport = "RapportInfiltration";
					GameObject.Find("McCellan").GetComponent<SecretFile>().rapport = "RapportInfiltrationAdonisMcClellan";
				}
				else if (GameObject.Find("Comite_McClellan").GetComponent<Organisationmanager>().infiltration == 0 && GameObject.Find("Comite_McClellan").GetComponent<Organisationmanager>().ecoutes_illegales > 0)
				{
					GameObject.Find("McCellan").GetComponent<SecretFile>().IsNewRapport = true;
					GameObject.Find("McCellan").GetComponent<SecretFile>().titreRapport = "TitreRapportEcoutesMcClellan";
					GameObject.Find("McCellan").GetComponent<SecretFile>().rapport = "RapportEcoutesMcClellan";
				}
			}
		}
		if (VariablesUnivers.univers.annee == 1959)
		{
			if (VariablesUnivers.univers.mois == 2 && (GameObject.Find("FamilleTrafficante").GetComponent<Organisationmanager>().ecoutes_legales > 0 || GameObject.Find("FamilleTrafficante").GetComponent<Organisationmanager>().ecoutes_illegales > 0))
			{
				VariablesUnivers.univers.DossierTopHoodlum.GetComponent<SecretFile>().IsNewRapport = true;
				VariablesUnivers.univers.DossierTopHoodlum.GetComponent<SecretFile>().titreRapport = "TitreRapportEcoutesMcClellan";
				VariablesUnivers.univers.DossierTopHoodlum.GetComponent<SecretFile>().rapport = "ecoutesSantoTrafficanteOne";
			}
			if (VariablesUnivers.univers.mois == 3 && (GameObject.Find("FamilledeNewOrlean").GetComponent<Organisationmanager>().ecoutes_legales > 0 || GameObject.Find("FamilledeNewOrlean").GetComponent<Organisationmanager>().ecoutes_illegales > 0))
			{
				VariablesUnivers.univers.DossierTopHoodlum.GetComponent<SecretFile>().IsNewRapport = true;
				VariablesUnivers.univers.DossierTopHoodlum.GetComponent<SecretFile>().titreRapport = "TitreRapportEcoutesMcClellan";
				VariablesUnivers.univers.DossierTopHoodlum.GetComponent<SecretFile>().rapport = "ecoutesSantoTrafficanteTwo";
			}
			if (VariablesUnivers.univers.mois == 4 && (GameObject.Find("FamilledeNewOrlean").GetComponent<Organisationmanager>().ecoutes_legales > 0 || GameObject.Find("FamilledeNewOrlean").GetComponent<Organisationmanager>().ecoutes_illegales > 0))
			{
				VariablesUnivers.univers.DossierTopHoodlum.GetComponent<SecretFile>().IsNewRapport = true;
				VariablesUnivers.univers.DossierTopHoodlum.GetComponent<SecretFile>().titreRapport = "TitreRapportEcoutesMcClellan";
				VariablesUnivers.univers.DossierTopHoodlum.GetComponent<SecretFile>().rapport = "ecoutesSantoTrafficanteThree";
			}
			// June 1959 also resets FamilleTrafficante's activity and biography, but only when New
			// Orleans is being wiretapped.
			if (VariablesUnivers.univers.mois == 6)
			{
				if (GameObject.Find("FamilledeNewOrlean").GetComponent<Organisationmanager>().ecoutes_legales > 0 || GameObject.Find("FamilledeNewOrlean").GetComponent<Organisationmanager>().ecoutes_illegales > 0)
				{
					VariablesUnivers.univers.DossierTopHoodlum.GetComponent<SecretFile>().IsNewRapport = true;
					VariablesUnivers.univers.DossierTopHoodlum.GetComponent<SecretFile>().titreRapport = "TitreRapportEcoutesMcClellan";
					VariablesUnivers.univers.DossierTopHoodlum.GetComponent<SecretFile>().rapport = "ecoutesSantoTrafficanteFour";
					GameObject.Find("FamilleTrafficante").GetComponent<Organisationmanager>().activite = 0;
					GameObject.Find("FamilleTrafficante").GetComponent<Organisationmanager>().Biographie = "histoireFamilleTampa59";
				}
			}
			else if (VariablesUnivers.univers.mois == 7)
			{
				DossierBlackMessiah.SetActive(value: true);
			}
			if (VariablesUnivers.univers.mois == 9 && (GameObject.Find("FamilledeNewOrlean").GetComponent<Organisationmanager>().ecoutes_legales > 0 || GameObject.Find("FamilledeNewOrlean").GetComponent<Organisationmanager>().ecoutes_illegales > 0))
			{
				VariablesUnivers.univers.DossierTopHoodlum.GetComponent<SecretFile>().IsNewRapport = true;
				VariablesUnivers.univers.DossierTopHoodlum.GetComponent<SecretFile>().titreRapport = "TitreRapportEcoutesMcClellan";
				VariablesUnivers.univers.DossierTopHoodlum.GetComponent<SecretFile>().rapport = "ecoutesSantoTrafficanteFive";
			}
		}
		if (VariablesUnivers.univers.annee == 1960)
		{
			if (VariablesUnivers.univers.mois == 1)
			{
				if (GameObject.Find("FamilleTrafficante").GetComponent<Organisationmanager>().ecoutes_legales > 0 || GameObject.Find("FamilleTrafficante").GetComponent<Organisationmanager>().ecoutes_illegales > 0)
				{
					VariablesUnivers.univers.DossierTopHoodlum.GetComponent<SecretFile>().IsNewRapport = true;
					VariablesUnivers.univers.DossierTopHoodlum.GetComponent<SecretFile>().titreRapport = "TitreRapportEcoutesMcClellan";
					VariablesUnivers.univers.DossierTopHoodlum.GetComponent<SecretFile>().rapport = "ecoutesSantoTrafficanteSix";
					GameObject.Find("FamilleTrafficante").GetComponent<Organisationmanager>().activite = 2;
					GameObject.Find("FamilleTrafficante").GetComponent<Organisationmanager>().Biographie = "histoireFamilleTampa60";
				}
				// Runs in January 1960 whether or not the Tampa family is wiretapped.
				GameObject.Find("PartiNaziUSA_Washingthon").GetComponent<Organisationmanager>().spawn("NaissanceAmericanNaziParty");
			}
			if (VariablesUnivers.univers.mois == 3)
			{
				if (GameObject.Find("FamilledeChicago").GetComponent<Organisationmanager>().ecoutes_legales > 0 || GameObject.Find("FamilledeChicago").GetComponent<Organisationmanager>().ecoutes_illegales > 0)
				{
					VariablesUnivers.univers.DossierTopHoodlum.GetComponent<SecretFile>().IsNewRapport = true;
					VariablesUnivers.univers.DossierTopHoodlum.GetComponent<SecretFile>().titreRapport = "TitreRapportEcoutesMcClellan";
					VariablesUnivers.univers.DossierTopHoodlum.GetComponent<SecretFile>().rapport = "ecoutesGiancannaSinatraOne";
				}
			}
			else if (VariablesUnivers.univers.mois == 4)
			{
				if (GameObject.Find("FamilledeChicago").GetComponent<Organisationmanager>().ecoutes_legales > 0 || GameObject.Find("FamilledeChicago").GetComponent<Organisationmanager>().ecoutes_illegales > 0)
				{
					VariablesUnivers.univers.DossierTopHoodlum.GetComponent<SecretFile>().IsNewRapport = true;
					VariablesUnivers.univers.DossierTopHoodlum.GetComponent<SecretFile>().titreRapport = "TitreRapportEcoutesMcClellan";
					VariablesUnivers.univers.DossierTopHoodlum.GetComponent<SecretFile>().rapport = "ecoutesGiancannaSinatraTwo";
				}
				GameObject.Find("SWP_Detroit").GetComponent<Organisationmanager>().spawn("NaissanceSWP");
				GameObject.Find("SWP_Minneapolis").GetComponent<Organisationmanager>().spawn("NaissanceSWP");
			}
			else if (VariablesUnivers.univers.mois == 5)
			{
				// May 1960: every organisation whose nom is sncc is spawned, in every office.
				OfficeStats[] bureaux = Offices.GetComponentsInChildren<OfficeStats>();
				for (int i = 0; i < bureaux.Length; i++)
				{
					foreach (Organisationmanager organisationmanager in bureaux[i].GetComponentsInChildren<Organisationmanager>())
					{
						if (organisationmanager.nom == "sncc")
						{
							organisationmanager.spawn("NaissanceSNCC");
						}
					}
				}
			}
			else if (VariablesUnivers.univers.mois == 11)
			{
				if (GameObject.Find("FamilledeChicago").GetComponent<Organisationmanager>().ecoutes_legales > 0 || GameObject.Find("FamilledeChicago").GetComponent<Organisationmanager>().ecoutes_illegales > 0)
				{
					VariablesUnivers.univers.DossierTopHoodlum.GetComponent<SecretFile>().IsNewRapport = true;
					VariablesUnivers.univers.DossierTopHoodlum.GetComponent<SecretFile>().titreRapport = "TitreTranscription";
					VariablesUnivers.univers.DossierTopHoodlum.GetComponent<SecretFile>().rapport = "ecoutesGiancannaCubaOne";
					// Both files get the same transcript key.
					VariablesUnivers.univers.DossierRottenCaribean.GetComponent<SecretFile>().IsNewRapport = true;
					VariablesUnivers.univers.DossierRottenCaribean.GetComponent<SecretFile>().titreRapport = "TitreTranscription";
					VariablesUnivers.univers.DossierRottenCaribean.GetComponent<SecretFile>().rapport = "ecoutesGiancannaCubaOne";
				}
			}
			else if (VariablesUnivers.univers.mois == 12 && (GameObject.Find("FamilledeChicago").GetComponent<Organisationmanager>().ecoutes_legales > 0 || GameObject.Find("FamilledeChicago").GetComponent<Organisationmanager>().ecoutes_illegales > 0))
			{
				VariablesUnivers.univers.DossierTopHoodlum.GetComponent<SecretFile>().IsNewRapport = true;
				VariablesUnivers.univers.DossierTopHoodlum.GetComponent<SecretFile>().titreRapport = "TitreTranscription";
				VariablesUnivers.univers.DossierTopHoodlum.GetComponent<SecretFile>().rapport = "ecoutesGiancannaCubaTwo";
				VariablesUnivers.univers.DossierRottenCaribean.GetComponent<SecretFile>().IsNewRapport = true;
				VariablesUnivers.univers.DossierRottenCaribean.GetComponent<SecretFile>().titreRapport = "TitreTranscription";
				VariablesUnivers.univers.DossierRottenCaribean.GetComponent<SecretFile>().rapport = "ecoutesGiancannaCubaTwo";
			}
		}
		if (VariablesUnivers.univers.annee == 1961)
		{
			if (VariablesUnivers.univers.mois == 1)
			{
				if (GameObject.Find("FamilledeChicago").GetComponent<Organisationmanager>().ecoutes_legales > 0 || GameObject.Find("FamilledeChicago").GetComponent<Organisationmanager>().ecoutes_illegales > 0)
				{
					VariablesUnivers.univers.DossierTopHoodlum.GetComponent<SecretFile>().IsNewRapport = true;
					VariablesUnivers.univers.DossierTopHoodlum.GetComponent<SecretFile>().titreRapport = "TitreTranscription";
					VariablesUnivers.univers.DossierTopHoodlum.GetComponent<SecretFile>().rapport = "ecoutesGiancannaSinatraThree";
				}
				DossierBlackMessiah.SetActive(value: true);
				DossierMLK.SetActive(value: true);
				DossierBlackMessiah.GetComponent<SecretFile>().conversation_1 = "BlackMessiahLignebelB";
				DossierBlackMessiah.GetComponent<SecretFile>().interlocuteur1 = "allignbel";
				DossierBlackMessiah.GetComponent<SecretFile>().SpriteCallOne = VariablesUnivers.univers.Lignebel;
			}
			if (VariablesUnivers.univers.mois == 2)
			{
				GameObject.Find("USDA").GetComponent<Organisationmanager>().spawn("NaissanceUSDA");
			}
			if (VariablesUnivers.univers.mois == 3)
			{
				if (GameObject.Find("FamilledeChicago").GetComponent<Organisationmanager>().ecoutes_legales > 0 || GameObject.Find("FamilledeChicago").GetComponent<Organisationmanager>().ecoutes_illegales > 0)
				{
					VariablesUnivers.univers.DossierTopHoodlum.GetComponent<SecretFile>().IsNewRapport = true;
					VariablesUnivers.univers.DossierTopHoodlum.GetComponent<SecretFile>().titreRapport = "TitreTranscription";
					VariablesUnivers.univers.DossierTopHoodlum.GetComponent<SecretFile>().rapport = "ecoutesGiancannaSinatraFour";
				}
				GameObject.Find("FamilledeNewOrlean").GetComponent<Organisationmanager>().nouveauRapport = true;
				GameObject.Find("FamilledeNewOrlean").GetComponent<Organisationmanager>().rapport = I18n.Fields["rapportMarcelloGuatemala"];
				GameObject.Find("FamilledeNewOrlean").GetComponent<Organisationmanager>().activite_enCours = "VisiterGuatemala";
				GameObject.Find("FamilledeNewOrlean").GetComponent<Organisationmanager>().detailActivite_enCours = "DetailVisiterGuatemala";
			}
			if (VariablesUnivers.univers.mois == 5)
			{
				VariablesUnivers.univers.DossierRottenCaribean.GetComponent<SecretFile>().IsNewRapport = true;
				VariablesUnivers.univers.DossierRottenCaribean.GetComponent<SecretFile>().titreRapport = "rapportMortTrujillo";
				VariablesUnivers.univers.DossierRottenCaribean.GetComponent<SecretFile>().rapport = "mortTrujillo";
				VariablesUnivers.univers.DossierRottenCaribean.GetComponent<SecretFile>().conversation_3 = "RottenMickeyWhite01";
				VariablesUnivers.univers.DossierRottenCaribean.GetComponent<SecretFile>().interlocuteur3 = "mickeyWhite";
				VariablesUnivers.univers.DossierRottenCaribean.GetComponent<SecretFile>().SpriteCallThree = VariablesUnivers.univers.White;
			}
			if (VariablesUnivers.univers.mois == 7)
			{
				GameObject.Find("United_Klans_America_Alabama").GetComponent<Organisationmanager>().spawn("NaissanceUKA");
				GameObject.Find("United_Klans_America_Charlotte").GetComponent<Organisationmanager>().spawn("NaissanceUKA");
			}
		}
		if (VariablesUnivers.univers.annee == 1962)
		{
			if (VariablesUnivers.univers.mois == 4)
			{
				DossierMarilyn.SetActive(value: true);
				DossierMarilyn.GetComponent<SecretFile>().IsNewRapport = true;
				DossierMarilyn.GetComponent<SecretFile>().titreRapport = "TitreTranscription";
				DossierMarilyn.GetComponent<SecretFile>().rapport = "ecoutesHoofaMarilyn";
				DossierMarilyn.GetComponent<SecretFile>().conversation_3 = "MaraudMarilynA";
				DossierMarilyn.GetComponent<SecretFile>().interlocuteur3 = "johnmaraud";
				DossierMarilyn.GetComponent<SecretFile>().SpriteCallThree = VariablesUnivers.univers.JohnMaraud;
			}
			else if (VariablesUnivers.univers.mois == 6)
			{
				DossierMarilyn.SetActive(value: true);
				DossierMarilyn.GetComponent<SecretFile>().IsNewRapport = true;
				DossierMarilyn.GetComponent<SecretFile>().titreRapport = "RapportSurveillance";
				DossierMarilyn.GetComponent<SecretFile>().rapport = "rapportMarilynRK1";
				DossierMarilyn.GetComponent<SecretFile>().conversation_3 = "MaraudMarilynB";
				DossierMarilyn.GetComponent<SecretFile>().interlocuteur3 = "johnmaraud";
				DossierMarilyn.GetComponent<SecretFile>().SpriteCallThree = VariablesUnivers.univers.JohnMaraud;
			}
			else if (VariablesUnivers.univers.mois == 8 && VariablesUnivers.univers.EcoutesMarilyn)
			{
				DossierMarilyn.SetActive(value: true);
				DossierMarilyn.GetComponent<SecretFile>().IsNewRapport = true;
				DossierMarilyn.GetComponent<SecretFile>().titreRapport = "TitreTranscription";
				DossierMarilyn.GetComponent<SecretFile>().rapport = "rapportMarilynRK3";
			}
			else if (VariablesUnivers.univers.mois == 9)
			{
				DossierMarilyn.SetActive(value: false);
				DossierTopHoodlum.SetActive(value: true);
				VariablesUnivers.univers.Rkennedy.SetActive(value: true);
				DossierTopHoodlum.GetComponent<SecretFile>().IsNewRapport = true;
				DossierTopHoodlum.GetComponent<SecretFile>().titreRapport = "TitreTranscription";
				DossierTopHoodlum.GetComponent<SecretFile>().rapport = "ecoutesHoffaAssassinat1";
				VariablesUnivers.univers.Rkennedy.GetComponent<SecretFile>().conversation_1 = "RKennedyRkennedyA";
				VariablesUnivers.univers.Rkennedy.GetComponent<SecretFile>().interlocuteur1 = "bobkennedyattorney";
				VariablesUnivers.univers.Rkennedy.GetComponent<SecretFile>().SpriteCallOne = VariablesUnivers.univers.RKennedy;
			}
			else if (VariablesUnivers.univers.mois == 10)
			{
				GameObject.Find("RAM_Cleveland").GetComponent<Organisationmanager>().spawn("effetsCreationDeacons");
				GameObject.Find("RAM_Philadelphie").GetComponent<Organisationmanager>().spawn("effetsCreationDeacons");
				VariablesUnivers.univers.HomeSweetBunker.SetActive(value: true);
				VariablesUnivers.univers.DossierRottenCaribean.GetComponent<SecretFile>().conversation_3 = "RottenMickeyWhite02";
				VariablesUnivers.univers.DossierRottenCaribean.GetComponent<SecretFile>().interlocuteur3 = "mickeyWhite";
				VariablesUnivers.univers.DossierRottenCaribean.GetComponent<SecretFile>().SpriteCallThree = VariablesUnivers.univers.White;
			}
		}
		if (VariablesUnivers.univers.annee == 1963)
		{
			if (VariablesUnivers.univers.mois == 1)
			{
				DossierTopHoodlum.SetActive(value: true);
				DossierTopHoodlum.GetComponent<SecretFile>().IsNewRapport = true;
				DossierTopHoodlum.GetComponent<SecretFile>().titreRapport = "RapportClassique";
				DossierTopHoodlum.GetComponent<SecretFile>().rapport = "rapportValachi";
				DossierTopHoodlum.GetComponent<SecretFile>().conversation_1 = "BarneyTopHoodlumC";
				DossierTopHoodlum.GetComponent<SecretFile>().interlocuteur1 = "barneydumbster";
				DossierTopHoodlum.GetComponent<SecretFile>().SpriteCallOne = VariablesUnivers.univers.Barney;
				DossierBlackMessiah.SetActive(value: true);
				DossierBlackMessiah.GetComponent<SecretFile>().conversation_1 = "BlackMessiahMaraudC";
				DossierBlackMessiah.GetComponent<SecretFile>().interlocuteur1 = "johnmaraud";
				DossierBlackMessiah.GetComponent<SecretFile>().SpriteCallOne = VariablesUnivers.univers.JohnMaraud;
			}
			else if (VariablesUnivers.univers.mois == 2)
			{
				DossierTopHoodlum.SetActive(value: true);
				VariablesUnivers.univers.Rkennedy.SetActive(value: true);
				DossierTopHoodlum.GetComponent<SecretFile>().IsNewRapport = true;
				DossierTopHoodlum.GetComponent<SecretFile>().titreRapport = "TitreTranscription";
				DossierTopHoodlum.GetComponent<SecretFile>().rapport = "ecoutesHoffaAssassinat2";
				VariablesUnivers.univers.Rkennedy.GetComponent<SecretFile>().conversation_2 = "RKennedyBarneyC";
				VariablesUnivers.univers.Rkennedy.GetComponent<SecretFile>().interlocuteur2 = "barneydumbster";
				VariablesUnivers.univers.Rkennedy.GetComponent<SecretFile>().SpriteCallTwo = VariablesUnivers.univers.Barney;
			}
			else if (VariablesUnivers.univers.mois == 3)
			{
				VariablesUnivers.univers.Rkennedy.SetActive(value: true);
				VariablesUnivers.univers.Rkennedy.GetComponent<SecretFile>().IsNewRapport = true;
				VariablesUnivers.univers.Rkennedy.GetComponent<SecretFile>().titreRapport = "TitreTranscription";
				VariablesUnivers.univers.Rkennedy.GetComponent<SecretFile>().rapport = "ecoutesRKretraiteHoover";
			}
			else if (VariablesUnivers.univers.mois == 10)
			{
				VariablesUnivers.univers.Rkennedy.SetActive(value: true);
				VariablesUnivers.univers.Rkennedy.GetComponent<SecretFile>().IsNewRapport = true;
				VariablesUnivers.univers.Rkennedy.GetComponent<SecretFile>().titreRapport = "TitreTranscription";
				VariablesUnivers.univers.Rkennedy.GetComponent<SecretFile>().rapport = "ecoutesTFXscandal";
			}
			else if (VariablesUnivers.univers.mois == 11)
			{
				GameObject.Find("NationalKnights_de_atlanta").GetComponent<Organisationmanager>().spawn("effetNouvelleKlaverne");
				DossierBlackMessiah.SetActive(value: true);
				DossierBlackMessiah.GetComponent<SecretFile>().conversation_1 = "BlackMessiahMaraudE";
				DossierBlackMessiah.GetComponent<SecretFile>().interlocuteur1 = "johnmaraud";
				DossierBlackMessiah.GetComponent<SecretFile>().SpriteCallOne = VariablesUnivers.univers.JohnMaraud;
				DossierMLK.SetActive(value: true);
				DossierMLK.GetComponent<SecretFile>().conversation_1 = "MLKLignebelA";
				DossierMLK.GetComponent<SecretFile>().interlocuteur1 = "allignbel";
				DossierMLK.GetComponent<SecretFile>().SpriteCallOne = VariablesUnivers.univers.Lignebel;
			}
		}
		if (VariablesUnivers.univers.annee == 1964)
		{
			if (VariablesUnivers.univers.mois == 1)
			{
				GameObject.Find("WhiteKnights_de_Jackson").GetComponent<Organisationmanager>().spawn("effetNouvelleKlaverne");
				GameObject.Find("WhiteKnights_de_NewOrleans").GetComponent<Organisationmanager>().spawn("effetNouvelleKlaverne");
			}
			else if (VariablesUnivers.univers.mois == 6)
			{
				DossierMiburn.SetActive(value: true);
				GameObject.Find("Klavern_de_lauderdal").GetComponent<Organisationmanager>().spawn("effetNouvelleKlaverne");
				GameObject.Find("KlanBureauOfInvestigation").GetComponent<Organisationmanager>().spawn("effetNouvelleKlaverne");
			}
			else if (VariablesUnivers.univers.mois == 7)
			{
				GameObject.Find("Klavern_SilverDollar").GetComponent<Organisationmanager>().spawn("effetNouvelleKlaverne");
				GameObject.Find("Deacons_Defence_NewOrleans").GetComponent<Organisationmanager>().spawn("effetsCreationDeacons");
				GameObject.Find("NewYork").GetComponent<OfficeStats>().officerapport += I18n.Fields["emeutesraciales"];
				GameObject.Find("NewYork").GetComponent<OfficeStats>().isOfficerapport = true;
				GameObject.Find("NewYork").GetComponent<OfficeStats>().nouveauRapport = true;
				// The riot pattern is used for several cities. It appends a report to the city
				// office, flags it, and raises by 1 the threat of organisations tagged
				// MoorishTemple or blackNationalist under that office object.
				foreach (Organisationmanager organisationmanager in GameObject.Find("NewYork").GetComponentsInChildren<Organisationmanager>())
				{
					if (organisationmanager.tag == "MoorishTemple" || organisationmanager.tag == "blackNationalist")
					{
						organisationmanager.menace++;
					}
				}
			}
			else if (VariablesUnivers.univers.mois == 8)
			{
				GameObject.Find("Philadelphia").GetComponent<OfficeStats>().officerapport += I18n.Fields["emeutesraciales"];
				GameObject.Find("Philadelphia").GetComponent<OfficeStats>().isOfficerapport = true;
				GameObject.Find("Philadelphia").GetComponent<OfficeStats>().nouveauRapport = true;
				foreach (Organisationmanager organisationmanager in GameObject.Find("Philadelphia").GetComponentsInChildren<Organisationmanager>())
				{
					if (organisationmanager.tag == "MoorishTemple" || organisationmanager.tag == "blackNationalist")
					{
						organisationmanager.menace++;
					}
				}
			}
			else if (VariablesUnivers.univers.mois == 10)
			{
				GameObject.Find("FSM_SanFrancisco").GetComponent<Organisationmanager>().spawn("");
			}
		}
		if (VariablesUnivers.univers.annee == 1965)
		{
			if (VariablesUnivers.univers.mois == 2)
			{
				GameObject.Find("USO_SF").GetComponent<Organisationmanager>().spawn("");
				GameObject.Find("USO_LA").GetComponent<Organisationmanager>().spawn("");
				DossierBlackMessiah.SetActive(value: false);
			}
			else if (VariablesUnivers.univers.mois == 4)
			{
				GameObject.Find("PLP_Detroit").GetComponent<Organisationmanager>().spawn("");
				GameObject.Find("PLP_NewYork").GetComponent<Organisationmanager>().spawn("");
				GameObject.Find("PLP_SF").GetComponent<Organisationmanager>().spawn("");
				GameObject.Find("SDS_Cleveland").GetComponent<Organisationmanager>().spawn("");
				GameObject.Find("SDS_Detroit").GetComponent<Organisationmanager>().spawn("");
				GameObject.Find("SDS_Philadelphie").GetComponent<Organisationmanager>().spawn("");
				GameObject.Find("SDS_Washingthon").GetComponent<Organisationmanager>().spawn("");
				GameObject.Find("SDS_Dallas").GetComponent<Organisationmanager>().spawn("");
				GameObject.Find("SDS_NewYork").GetComponent<Organisationmanager>().spawn("");
				GameObject.Find("SDS_SF").GetComponent<Organisationmanager>().spawn("");
			}
		}
		if (VariablesUnivers.univers.annee == 1966)
		{
			if (VariablesUnivers.univers.mois == 1)
			{
				GameObject.Find("TheDiggers_SF").GetComponent<Organisationmanager>().spawn("");
			}
			if (VariablesUnivers.univers.mois == 7)
			{
				DossierWWWiretapes.SetActive(value: true);
				DossierWWWiretapes.GetComponent<SecretFile>().description = "DescriptionWildwildwiretapes2";
				DossierWWWiretapes.GetComponent<SecretFile>().descriptionEnjeux = "EnjeuWildwildwiretapes2";
				DossierWWWiretapes.GetComponent<SecretFile>().SpriteCallOne = VariablesUnivers.univers.JohnMaraud;
				DossierWWWiretapes.GetComponent<SecretFile>().interlocuteur1 = "johnmarauddemon7ecercle";
				DossierWWWiretapes.GetComponent<SecretFile>().conversation_1 = "WWWMaraudA";
				GameObject.Find("Cleveland").GetComponent<OfficeStats>().officerapport += I18n.Fields["emeutesraciales"];
				GameObject.Find("Cleveland").GetComponent<OfficeStats>().isOfficerapport = true;
				GameObject.Find("Cleveland").GetComponent<OfficeStats>().nouveauRapport = true;
				foreach (Organisationmanager organisationmanager in GameObject.Find("Cleveland").GetComponentsInChildren<Organisationmanager>())
				{
					if (organisationmanager.tag == "MoorishTemple" || organisationmanager.tag == "blackNationalist")
					{
						organisationmanager.menace++;
					}
				}
				GameObject.Find("HogFarm_LosAngeles").GetComponent<Organisationmanager>().spawn("");
			}
			else if (VariablesUnivers.univers.mois == 8)
			{
				GameObject.Find("United Farm Workers_LosAngeles").GetComponent<Organisationmanager>().spawn("");
				GameObject.Find("Detroit").GetComponent<OfficeStats>().officerapport += I18n.Fields["emeutesraciales"];
				GameObject.Find("Detroit").GetComponent<OfficeStats>().isOfficerapport = true;
				GameObject.Find("Detroit").GetComponent<OfficeStats>().nouveauRapport = true;
				foreach (Organisationmanager organisationmanager in GameObject.Find("Detroit").GetComponentsInChildren<Organisationmanager>())
				{
					if (organisationmanager.tag == "MoorishTemple" || organisationmanager.tag == "blackNationalist")
					{
						organisationmanager.menace++;
					}
				}
			}
			else if (VariablesUnivers.univers.mois == 10)
			{
				GameObject.Find("BPP_SF").GetComponent<Organisationmanager>().spawn("");
				GameObject.Find("BrotherhoodofEternalLove_LosAngeles").GetComponent<Organisationmanager>().spawn("");
			}
			else if (VariablesUnivers.univers.mois == 11)
			{
				VariablesUnivers.univers.AssassinatJFkennedy.SetActive(value: true);
				VariablesUnivers.univers.AssassinatJFkennedy.GetComponent<SecretFile>().conversation_2 = "AssassinatJFKI";
				VariablesUnivers.univers.AssassinatJFkennedy.GetComponent<SecretFile>().interlocuteur2 = "johnmaraud";
				VariablesUnivers.univers.AssassinatJFkennedy.GetComponent<SecretFile>().SpriteCallTwo = VariablesUnivers.univers.JohnMaraud;
			}
		}
		else
		{
			if (VariablesUnivers.univers.annee == 1967)
			{
				if (VariablesUnivers.univers.mois == 5)
				{
					GameObject.Find("Houston").GetComponent<OfficeStats>().officerapport += I18n.Fields["emeutesraciales"];
					GameObject.Find("Houston").GetComponent<OfficeStats>().isOfficerapport = true;
					GameObject.Find("Houston").GetComponent<OfficeStats>().nouveauRapport = true;
					foreach (Organisationmanager organisationmanager in GameObject.Find("Houston").GetComponentsInChildren<Organisationmanager>())
					{
						if (organisationmanager.tag == "MoorishTemple" || organisationmanager.tag == "blackNationalist")
						{
							organisationmanager.menace++;
						}
					}
				}
				if (VariablesUnivers.univers.mois == 7)
				{
					GameObject.Find("Brownberets_LosAngeles").GetComponent<Organisationmanager>().spawn("");
					GameObject.Find("NewYork").GetComponent<OfficeStats>().officerapport += I18n.Fields["emeutesraciales"];
					GameObject.Find("NewYork").GetComponent<OfficeStats>().isOfficerapport = true;
					GameObject.Find("NewYork").GetComponent<OfficeStats>().nouveauRapport = true;
					foreach (Organisationmanager organisationmanager in GameObject.Find("NewYork").GetComponentsInChildren<Organisationmanager>())
					{
						if (organisationmanager.tag == "MoorishTemple" || organisationmanager.tag == "blackNationalist")
						{
							organisationmanager.menace++;
						}
					}
					GameObject.Find("Detroit").GetComponent<OfficeStats>().officerapport += I18n.Fields["emeutesraciales"];
					GameObject.Find("Detroit").GetComponent<OfficeStats>().isOfficerapport = true;
					GameObject.Find("Detroit").GetComponent<OfficeStats>().nouveauRapport = true;
					foreach (Organisationmanager organisationmanager in GameObject.Find("Detroit").GetComponentsInChildren<Organisationmanager>())
					{
						if (organisationmanager.tag == "MoorishTemple" || organisationmanager.tag == "blackNationalist")
						{
							organisationmanager.menace++;
						}
					}
				}
				else if (VariablesUnivers.univers.mois == 10)
				{
					GameObject.Find("BLA_SF").GetComponent<Organisationmanager>().spawn("");
					GameObject.Find("Minutemen_NHaven").GetComponent<Organisationmanager>().spawn("");
					GameObject.Find("Minutemen_SF").GetComponent<Organisationmanager>().spawn("");
					GameObject.Find("Minutemen_Seattle").GetComponent<Organisationmanager>().spawn("");
				}
				return;
			}
			if (VariablesUnivers.univers.annee == 1968)
			{
				if (VariablesUnivers.univers.mois == 1)
				{
					GameObject.Find("Yippies_NewYork").GetComponent<Organisationmanager>().spawn("");
					GameObject.Find("Yippies_SF").GetComponent<Organisationmanager>().spawn("");
					GameObject.Find("Yippies_Chicago").GetComponent<Organisationmanager>().spawn("");
					GameObject.Find("BlackStoneRangers").GetComponent<Organisationmanager>().spawn("");
				}
				else if (VariablesUnivers.univers.mois == 2)
				{
					DossierCointelproBlackHate.SetActive(value: true);
					DossierCointelproBlackHate.GetComponent<SecretFile>().IsNewRapport = true;
					DossierCointelproBlackHate.GetComponent<SecretFile>().titreRapport = "RapportClassique";
					DossierCointelproBlackHate.GetComponent<SecretFile>().rapport = "rapportBBPSNCC_Fev68";
					DossierCointelproBlackHate.GetComponent<SecretFile>().conversation_2 = "BlackHatesLignebelC";
					DossierCointelproBlackHate.GetComponent<SecretFile>().interlocuteur2 = "allignbel";
					DossierCointelproBlackHate.GetComponent<SecretFile>().SpriteCallTwo = VariablesUnivers.univers.Lignebel;
				}
				else if (VariablesUnivers.univers.mois == 3)
				{
					DossierCointelproBlackHate.SetActive(value: true);
					DossierCointelproBlackHate.GetComponent<SecretFile>().IsNewRapport = true;
					DossierCointelproBlackHate.GetComponent<SecretFile>().titreRapport = "RapportClassique";
					DossierCointelproBlackHate.GetComponent<SecretFile>().rapport = "rapportKerner";
				}
				else if (VariablesUnivers.univers.mois == 4)
				{
					DossierMLK.SetActive(value: false);
					// April 1968: every office gets the riot report. Tagged black-nationalist
					// groups gain 2 threat and 2 activity. Civil-rights groups lose 3 threat and 5
					// activity, both floored at 0.
					OfficeStats[] bureaux = Offices.GetComponentsInChildren<OfficeStats>();
					for (int i = 0; i < bureaux.Length; i++)
					{
						bureaux[i].officerapport += I18n.Fields["emeutesracialesMortMLK"];
						bureaux[i].isOfficerapport = true;
						bureaux[i].nouveauRapport = true;
						foreach (Organisationmanager organisationmanager in bureaux[i].GetComponentsInChildren<Organisationmanager>())
						{
							if (organisationmanager.tag == "MoorishTemple" || organisationmanager.tag == "blackNationalist")
							{
								organisationmanager.menace += 2;
								organisationmanager.activite += 2;
							}
							else if (organisationmanager.tag == "droitsciviques")
							{
								organisationmanager.menace -= 3;
								organisationmanager.activite -= 5;
								if (organisationmanager.menace < 0)
								{
									organisationmanager.menace = 0;
								}
								if (organisationmanager.activite < 0)
								{
									organisationmanager.activite = 0;
								}
							}
						}
					}
				}
				else if (VariablesUnivers.univers.mois == 6)
				{
					GameObject.Find("RNA_NewOrleans").GetComponent<Organisationmanager>().spawn("");
					GameObject.Find("RNA_Jackson").GetComponent<Organisationmanager>().spawn("");
					GameObject.Find("RNA_Birmingham").GetComponent<Organisationmanager>().spawn("");
					GameObject.Find("RNA_Miami").GetComponent<Organisationmanager>().spawn("");
					GameObject.Find("RNA_Columbia").GetComponent<Organisationmanager>().spawn("");
				}
				else if (VariablesUnivers.univers.mois == 7)
				{
					GameObject.Find("AIM_Minneapolis").GetComponent<Organisationmanager>().spawn("");
					GameObject.Find("YoungLords_Chicago").GetComponent<Organisationmanager>().spawn("");
					GameObject.Find("YoungLords_NewYork").GetComponent<Organisationmanager>().spawn("");
				}
				return;
			}
			if (VariablesUnivers.univers.annee == 1969)
			{
				if (VariablesUnivers.univers.mois == 4)
				{
					GameObject.Find("NewYork").GetComponent<OfficeStats>().officerapport += I18n.Fields["blackpanthersNY21"];
					GameObject.Find("NewYork").GetComponent<OfficeStats>().isOfficerapport = true;
					GameObject.Find("NewYork").GetComponent<OfficeStats>().nouveauRapport = true;
					foreach (OfficeStats officeStats in Offices.GetComponentsInChildren<OfficeStats>())
					{
						foreach (Organisationmanager organisationmanager in officeStats.GetComponentsInChildren<Organisationmanager>())
						{
							if (organisationmanager.nom == "BPP")
							{
								organisationmanager.activite_enCours = "Libererles21";
								organisationmanager.detailActivite_enCours = "DetailsLibererles21";
								// The activity drop applies only to BPP organisations under the
								// office whose officename is officeNewYork. The activity and its
								// detail are set on all of them.
								if (officeStats.officename == "officeNewYork")
								{
									organisationmanager.activite--;
									if (organisationmanager.activite < 0)
									{
										organisationmanager.activite = 0;
									}
								}
							}
						}
					}
				}
				else if (VariablesUnivers.univers.mois == 6)
				{
					GameObject.Find("RYM_SF").GetComponent<Organisationmanager>().spawn("");
					GameObject.Find("RYM_Detroit").GetComponent<Organisationmanager>().spawn("");
					GameObject.Find("RYM_Chicago").GetComponent<Organisationmanager>().spawn("");
					GameObject.Find("RYM_Cleveland").GetComponent<Organisationmanager>().spawn("");
					GameObject.Find("RYM_Philadelphie").GetComponent<Organisationmanager>().spawn("");
					GameObject.Find("RYM_Washingthon").GetComponent<Organisationmanager>().spawn("");
					GameObject.Find("Weatherman_SF").GetComponent<Organisationmanager>().spawn("");
					GameObject.Find("Weatherman_Detroit").GetComponent<Organisationmanager>().spawn("");
					GameObject.Find("Weatherman_Chicago").GetComponent<Organisationmanager>().spawn("");
					GameObject.Find("Weatherman_Cleveland").GetComponent<Organisationmanager>().spawn("");
					GameObject.Find("Weatherman_NewYork").GetComponent<Organisationmanager>().spawn("");
					GameObject.Find("Weatherman_Philadelphie").GetComponent<Organisationmanager>().spawn("");
					GameObject.Find("Weatherman_Washingthon").GetComponent<Organisationmanager>().spawn("");
					GameObject.Find("GayLiberationFront").GetComponent<Organisationmanager>().spawn("");
					GameObject.Find("NewYork").GetComponent<OfficeStats>().officerapport += I18n.Fields["emeutesStonewall"];
					GameObject.Find("NewYork").GetComponent<OfficeStats>().isOfficerapport = true;
					GameObject.Find("NewYork").GetComponent<OfficeStats>().nouveauRapport = true;
				}
				else if (VariablesUnivers.univers.mois == 10)
				{
					GameObject.Find("Chicago").GetComponent<OfficeStats>().officerapport += I18n.Fields["blackpanthersNY21"];
					GameObject.Find("Chicago").GetComponent<OfficeStats>().isOfficerapport = true;
					GameObject.Find("Chicago").GetComponent<OfficeStats>().nouveauRapport = true;
					OfficeStats[] bureaux = Offices.GetComponentsInChildren<OfficeStats>();
					for (int i = 0; i < bureaux.Length; i++)
					{
						foreach (Organisationmanager organisationmanager in bureaux[i].GetComponentsInChildren<Organisationmanager>())
						{
							if (organisationmanager.nom == "Weatherman")
							{
								organisationmanager.menace += 2;
							}
						}
					}
				}
				return;
			}
			if (VariablesUnivers.univers.annee == 1970)
			{
				if (VariablesUnivers.univers.mois == 8)
				{
					GameObject.Find("FugitiveAngelaDavis").GetComponent<Organisationmanager>().spawn("spawnFugitiveAngelaDavis");
				}
				else if (VariablesUnivers.univers.mois == 10 && GameObject.Find("BrotherhoodofEternalLove_LosAngeles").GetComponent<Organisationmanager>().taille <= 0)
				{
					GameObject.Find("BrotherhoodofEternalLove_LosAngeles").GetComponent<Organisationmanager>().spawn("respawnBrotherhoodOfEternalLove");
				}
				return;
			}
			if (VariablesUnivers.univers.annee == 1971)
			{
				if (VariablesUnivers.univers.mois == 2)
				{
					GameObject.Find("Washington").GetComponent<OfficeStats>().officerapport += I18n.Fields["attentatCapitole"];
					GameObject.Find("Washington").GetComponent<OfficeStats>().isOfficerapport = true;
					GameObject.Find("Washington").GetComponent<OfficeStats>().nouveauRapport = true;
				}
				else if (VariablesUnivers.univers.mois == 3)
				{
					GameObject.Find("ComEnqFBI").GetComponent<Organisationmanager>().spawn("spawnMediaLeak");
				}
				else if (VariablesUnivers.univers.mois == 8)
				{
					GameObject.Find("SanFrancisco").GetComponent<OfficeStats>().officerapport += I18n.Fields["emeutesStQuentin"];
					GameObject.Find("SanFrancisco").GetComponent<OfficeStats>().isOfficerapport = true;
					GameObject.Find("SanFrancisco").GetComponent<OfficeStats>().nouveauRapport = true;
					// August 1971 raises violence by 2 in five named groups, making the informant
					// and reward rolls harder against them.
					GameObject.Find("BPP_LA").GetComponent<Organisationmanager>().violence += 2;
					GameObject.Find("BPP_SF").GetComponent<Organisationmanager>().violence += 2;
					GameObject.Find("BLA_Sacramento").GetComponent<Organisationmanager>().violence += 2;
					GameObject.Find("BLA_SF").GetComponent<Organisationmanager>().violence += 2;
					GameObject.Find("BLA_LA").GetComponent<Organisationmanager>().violence += 2;
				}
			}
		}
	}

	/// <summary>
	/// Only while ActiveWeightSurvey is set. Roll 0..99: 75 or more (25%) loses one unit if the
	/// weight is at least 70; 15 or less (16%) gains one if it is at most 120. From inside that
	/// range the weight stays between 69 and 121. Example: at 70 a loss gives 69, after which no
	/// loss can happen. A weight of 77 or less rewires the first call of the survey file, and
	/// nothing here reverts it.
	/// </summary>
	public void poidsHoover()
	{
		if (VariablesUnivers.univers.ActiveWeightSurvey)
		{
			int num = Random.Range(0, 100);
			if (num >= 75 && VariablesUnivers.univers.poidsHoover >= 70)
			{
				GameObject.Find("WeightSurveyor").GetComponent<SecretFile>().IsNewRapport = true;
				GameObject.Find("WeightSurveyor").GetComponent<SecretFile>().titreRapport = "TitreRapportPoids";
				GameObject.Find("WeightSurveyor").GetComponent<SecretFile>().rapport = "PertedePoids";
				VariablesUnivers.univers.poidsHoover--;
			}
			else if (num <= 15 && VariablesUnivers.univers.poidsHoover <= 120)
			{
				GameObject.Find("WeightSurveyor").GetComponent<SecretFile>().IsNewRapport = true;
				GameObject.Find("WeightSurveyor").GetComponent<SecretFile>().titreRapport = "TitreRapportPoids";
				GameObject.Find("WeightSurveyor").GetComponent<SecretFile>().rapport = "GaindePoids";
				VariablesUnivers.univers.poidsHoover++;
			}
			if (VariablesUnivers.univers.poidsHoover <= 77)
			{
				GameObject.Find("WeightSurveyor").GetComponent<SecretFile>().conversation_1 = "WeightSurveyorClydeB";
				GameObject.Find("WeightSurveyor").GetComponent<SecretFile>().interlocuteur1 = "clydeTolson";
			}
		}
	}

	/// <summary>
	/// Checks for an end of game in a fixed order: the end of the tutorial, then a one-time
	/// collapse of self-control shown at the club, then dismissal when either gauge is at or below
	/// zero, then the end date, which has a special case for 1972. If none applies, it runs the
	/// monthly threat and recruitment checks. Each ending empties the call queue, queues one ending
	/// call, shows the ringer and disables the next-turn button.
	/// </summary>
	public void FinDePartie()
	{
		if (VariablesUnivers.univers.FinalTuto)
		{
			localiserAuBureau("");
			VariablesUnivers.univers.coupsDeFils = new System.Collections.Generic.List<string>();
			VariablesUnivers.univers.numeroCall = 0;
			ConversationManager.conv.nomConversationEnCours = "";
			ConversationManager.conv.codeNoeudConversation = "";
			VariablesUnivers.univers.coupsDeFils.Add("TutoFinal");
			PhoneManager.phone.Sonnerie.SetActive(value: true);
			// The ringer object is shown while its animation flag is left off.
			PhoneManager.phone.ringingAnim.isringing = false;
			map.SetActive(value: false);
			dossier.SetActive(value: false);
			Journal.SetActive(value: false);
			Btnnextturn.interactable = false;
			return;
		}
		// ReineDeCoeur latches this club ending. A later month with self-control still at or below
		// zero skips it and falls into the dismissal branch below.
		if (VariablesUnivers.univers.selfcontrol <= 0 && !VariablesUnivers.univers.ReineDeCoeur)
		{
			VariablesUnivers.univers.ReineDeCoeur = true;
			string nom_du_mois = "";
			nom_du_mois = VariablesUnivers.univers.GetMonthName();
			localiserAuStorkClub(nom_du_mois);
			StorklonelyHoover();
			VariablesUnivers.univers.SceneActive = "Club";
			ConversationManager.conv.nomConversationStorkFriendEnCours = "AuteurGameOverSTorks";
			ConversationManager.conv.nomConversationTolsonEnCours = "CheshireGameOverSTorks";
			ClydeNewDiscussion.SetActive(value: false);
			StorksFriend.SetActive(value: true);
			StorksFriendInfo.SetActive(value: true);
			SteamSuccessManager.success.Unlock("NEW_ACHIEVEMENT_1_9");
		}
		else if (VariablesUnivers.univers.confiance <= 0 || VariablesUnivers.univers.selfcontrol <= 0)
		{
			localiserAuBureau("");
			VariablesUnivers.univers.coupsDeFils = new System.Collections.Generic.List<string>();
			VariablesUnivers.univers.numeroCall = 0;
			ConversationManager.conv.nomConversationEnCours = "";
			ConversationManager.conv.codeNoeudConversation = "";
			VariablesUnivers.univers.coupsDeFils.Add("GameOverVire");
			PhoneManager.phone.Sonnerie.SetActive(value: true);
			PhoneManager.phone.ringingAnim.isringing = false;
			map.SetActive(value: false);
			dossier.SetActive(value: false);
			Journal.SetActive(value: false);
			// This ending also removes the next-turn button, the visitor and the save menu, so no
			// further turn can be played or saved.
			mapNonActivable.SetActive(value: true);
			Btnnextturn.interactable = false;
			Btnnextturn.gameObject.SetActive(value: false);
			Visiteur.SetActive(value: false);
			MenuSave.SetActive(value: false);
		}
		else if (VariablesUnivers.univers.mois == VariablesUnivers.univers.moisFin && VariablesUnivers.univers.annee == VariablesUnivers.univers.anneeFin && VariablesUnivers.univers.annee == 1972)
		{
			localiserAuBureau("");
			VariablesUnivers.univers.coupsDeFils = new System.Collections.Generic.List<string>();
			VariablesUnivers.univers.numeroCall = 0;
			ConversationManager.conv.nomConversationEnCours = "";
			ConversationManager.conv.codeNoeudConversation = "";
			VariablesUnivers.univers.coupsDeFils.Add("GameOverAlpha");
			PhoneManager.phone.Sonnerie.SetActive(value: true);
			PhoneManager.phone.ringingAnim.isringing = false;
			map.SetActive(value: false);
			dossier.SetActive(value: false);
			Journal.SetActive(value: false);
			Btnnextturn.interactable = false;
			SteamSuccessManager.success.Unlock("NEW_ACHIEVEMENT_1_17");
		}
		else if (VariablesUnivers.univers.mois == VariablesUnivers.univers.moisFin && VariablesUnivers.univers.annee == VariablesUnivers.univers.anneeFin)
		{
			localiserAuBureau("");
			VariablesUnivers.univers.coupsDeFils = new System.Collections.Generic.List<string>();
			VariablesUnivers.univers.numeroCall = 0;
			ConversationManager.conv.nomConversationEnCours = "";
			ConversationManager.conv.codeNoeudConversation = "";
			VariablesUnivers.univers.coupsDeFils.Add("GameOverAlpha2");
			PhoneManager.phone.Sonnerie.SetActive(value: true);
			PhoneManager.phone.ringingAnim.isringing = false;
			map.SetActive(value: false);
			dossier.SetActive(value: false);
			Journal.SetActive(value: false);
			Btnnextturn.interactable = false;
			SteamSuccessManager.success.Unlock("NEW_ACHIEVEMENT_1_17");
		}
		else
		{
			// Reached only when no ending applies this month.
			TesterScoreMenacesImminentes();
			PromoQuantico();
		}
	}

	/// <summary>
	/// Queues one warning call when the month's imminent threat reaches 80 or exceeds current
	/// confidence. Example: confidence 35 and a threat sum of 40 trigger it. The private latch
	/// stops it from firing again.
	/// </summary>
	public void TesterScoreMenacesImminentes()
	{
		if ((ScoreMenacesImminentes >= 80 || ScoreMenacesImminentes > VariablesUnivers.univers.confiance) && !UnefoisCaVa)
		{
			VariablesUnivers.univers.coupsDeFils.Add("MenacesImminentesTurnbull");
			UnefoisCaVa = true;
		}
	}

	/// <summary>
	/// Each September sets the number of new recruits to 1.25 times confidence, rounded. Example:
	/// confidence 40 gives 50. It also opens the Quantico file with its first call.
	/// </summary>
	public void PromoQuantico()
	{
		if (VariablesUnivers.univers.mois == 9)
		{
			VariablesUnivers.univers.newRecrues = (int)Mathf.Round(VariablesUnivers.univers.confiance * 1.25f);
			DossierQuantico.SetActive(value: true);
			DossierQuantico.GetComponent<SecretFile>().conversation_1 = "KenHobie01";
			DossierQuantico.GetComponent<SecretFile>().interlocuteur1 = "KenHobby";
		}
	}

	/// <summary>
	/// Waits 0.1 s before reading the caption, so the text typed is whatever is set by then. It
	/// then reveals one more character every 0.1 s. A 16-character caption takes about 1.7 s. The
	/// typewriter object is shown only while typing runs.
	/// </summary>
	private IEnumerator DefileText()
	{
		yield return new WaitForSeconds(0.1f);
		string temp = zoneTexteLocalisation.text;
		int nbChar = zoneTexteLocalisation.text.Length;
		MachineAEcrire.SetActive(value: true);
		for (int i = 1; i <= nbChar; i++)
		{
			yield return new WaitForSeconds(0.1f);
			zoneTexteLocalisation.text = temp.Substring(0, i);
		}
		MachineAEcrire.SetActive(value: false);
	}

	/// <summary>
	/// Shows the quote keyed "Citation" + year + "_" + month for four seconds by default. Listed
	/// months play a sound through this object's AudioSource and use a longer duration. October
	/// 1968 plays no sound but brings the back-to-office button after 7.5 s. Any other office month
	/// plays the typing sound. In the early game-over path SetLocalisation does not run, so the
	/// office test sees last month's SceneActive.
	/// </summary>
	public void NewQuote()
	{
		string cleCitation = "Citation" + VariablesUnivers.univers.annee + "_" + VariablesUnivers.univers.mois;
		float dureeCitation = 4f;
		FadeOff.Fadingcitation.Citation.text = I18n.Fields[cleCitation];
		if (VariablesUnivers.univers.annee == 1961 && VariablesUnivers.univers.mois == 2)
		{
			GetComponent<AudioSource>().PlayOneShot(ronflement);
			dureeCitation = 7f;
		}
		else if (VariablesUnivers.univers.annee == 1963 && VariablesUnivers.univers.mois >= 3 && VariablesUnivers.univers.mois <= 5)
		{
			GetComponent<AudioSource>().PlayOneShot(protestation2, 0.4f);
			dureeCitation = 7f;
		}
		else if (VariablesUnivers.univers.annee == 1963 && VariablesUnivers.univers.mois == 8)
		{
			GetComponent<AudioSource>().PlayOneShot(IhaveADream, 0.8f);
			dureeCitation = 14f;
		}
		else if (VariablesUnivers.univers.annee == 1963 && VariablesUnivers.univers.mois == 11)
		{
			GetComponent<AudioSource>().PlayOneShot(Dallas, 0.8f);
			dureeCitation = 7f;
		}
		else if (VariablesUnivers.univers.annee == 1965 && VariablesUnivers.univers.mois == 3)
		{
			GetComponent<AudioSource>().PlayOneShot(protestation2, 0.4f);
			dureeCitation = 7f;
		}
		else if (VariablesUnivers.univers.annee == 1968 && VariablesUnivers.univers.mois == 4)
		{
			GetComponent<AudioSource>().PlayOneShot(Gunshot, 0.8f);
			dureeCitation = 5f;
		}
		else if (VariablesUnivers.univers.annee == 1968 && VariablesUnivers.univers.mois == 6)
		{
			GetComponent<AudioSource>().PlayOneShot(Dallas, 0.8f);
			dureeCitation = 6f;
		}
		else if (VariablesUnivers.univers.annee == 1968 && VariablesUnivers.univers.mois == 10)
		{
			FadeOnBackToOffice(7.5f);
		}
		else if (VariablesUnivers.univers.SceneActive == "OfficeHoover")
		{
			GetComponent<AudioSource>().PlayOneShot(TypingMachine, 0.8f);
		}
		FadeOff.Fadingcitation.FadeCitation(dureeCitation);
	}

	/// <summary>
	/// Shows the button by giving it a non-zero scale after the delay.
	/// </summary>
	private IEnumerator AfficheBoutonBackToOffice(float speed)
	{
		yield return new WaitForSeconds(speed);
		BtnToOffice.transform.localScale = new Vector3(1.25f, 1.25f, 1f);
	}

	/// <summary>
	/// Shows the autosave notice after one delay and hides it after a second delay of the same
	/// length. With 3 s, it appears at 3 s and disappears at 6 s.
	/// </summary>
	private IEnumerator AfficheTextEtapSave(float speed)
	{
		yield return new WaitForSeconds(speed);
		TextEtapAutosave.SetActive(value: true);
		yield return new WaitForSeconds(speed);
		TextEtapAutosave.SetActive(value: false);
	}

	public void FadeOnBackToOffice(float chosenspeed)
	{
		StartCoroutine(AfficheBoutonBackToOffice(chosenspeed));
	}

	/// <summary>
	/// Writes a milestone save at five fixed dates, each to its own file name, and flashes the
	/// notice. In any other month it does nothing.
	/// </summary>
	public void EtapAutomaticSave()
	{
		if (VariablesUnivers.univers.annee == 1958 && VariablesUnivers.univers.mois == 1)
		{
			SaveSystem.saveSystem.SaveData("/Data58.dat");
			StartCoroutine(AfficheTextEtapSave(3f));
		}
		else if (VariablesUnivers.univers.annee == 1961 && VariablesUnivers.univers.mois == 1)
		{
			SaveSystem.saveSystem.SaveData("/Data61.dat");
			StartCoroutine(AfficheTextEtapSave(3f));
		}
		else if (VariablesUnivers.univers.annee == 1964 && VariablesUnivers.univers.mois == 5)
		{
			SaveSystem.saveSystem.SaveData("/Data64.dat");
			StartCoroutine(AfficheTextEtapSave(3f));
		}
		else if (VariablesUnivers.univers.annee == 1967 && VariablesUnivers.univers.mois == 10)
		{
			SaveSystem.saveSystem.SaveData("/Data67.dat");
			StartCoroutine(AfficheTextEtapSave(3f));
		}
		else if (VariablesUnivers.univers.annee == 1971 && VariablesUnivers.univers.mois == 3)
		{
			SaveSystem.saveSystem.SaveData("/Data71.dat");
			StartCoroutine(AfficheTextEtapSave(3f));
		}
	}

	/// <summary>
	/// Ties the next-turn button's visibility to the scene every frame. It is full size in the
	/// office and zero-sized anywhere else, so any scale set elsewhere lasts one frame at most.
	/// </summary>
	private void Update()
	{
		if (VariablesUnivers.univers.SceneActive == "OfficeHoover")
		{
			Btnnextturn.transform.localScale = new Vector3(1f, 1f, 1f);
		}
		else
		{
			Btnnextturn.transform.localScale = new Vector3(0f, 0f, 1f);
		}
	}
}
