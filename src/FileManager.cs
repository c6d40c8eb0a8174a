/*
 * Fills and refreshes a Unity case-file panel for one targeted organisation. EtablirInterface
 * builds the whole panel in one pass. It reads the Organisationmanager on cible and the
 * OfficeStats on activeoffice, fetches labels from I18n.Fields, and sets statistics, trait badges,
 * per-action agent costs and assignments, and which action and cancel buttons are active. It also
 * starts the first-opening tutorial and shows any pending report. Update then rewrites, every
 * frame, only the office agent counts, the trait badges and the current-activity block. cible must
 * hold an Organisationmanager before EtablirInterface or the first Update runs, since every read
 * goes through cible.GetComponent.
 */
using System;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Keeps no game data of its own: every value it shows is read again from cible or activeoffice
/// each time the panel is rebuilt or refreshed.
/// </summary>
public class FileManager : MonoBehaviour
{

    /// <summary>
    /// Points at whichever instance ran Awake last, so other code reaches the panel through
    /// FileManager.file.
    /// </summary>
    public static FileManager file;

    //Nom de l'organisation ?
    public string nomObjet;
    /// <summary>
    /// The organisation whose file is shown. Each read in this class calls
    /// GetComponent&lt;Organisationmanager&gt;() on it again instead of caching the component.
    /// </summary>
    public GameObject cible;
    public SpriteRenderer Illustration;
    /// <summary>
    /// Supplies agents_disponibles and agents_utilises through its OfficeStats component. Update
    /// skips those two labels while this is unassigned or destroyed.
    /// </summary>
    public GameObject activeoffice;
    /// <summary>
    /// EtablirInterface shrinks this button to zero scale rather than deactivating it. The button
    /// stays active in the hierarchy but cannot be seen.
    /// </summary>
    public Button BtnQuantico;

    //Présentation de l'organisation
    public TextMeshPro texte_nom;

    public TextMeshPro titre_activite_en_cours;
    public TextMeshPro texte_activite_en_cours;
    public TextMeshPro titre_progression_activite_en_cours;
    public TextMeshPro description_progression_activite_en_cours;
    public TextMeshPro ope_fbi_en_cours;
    public TextMeshPro biographie_orga;


    [Header("RH du bureau non affectées")]
    public TextMeshPro AgentsDisponibles;
    public TextMeshPro Agentsutilises;
    public TextMeshPro InfoAgentsDisponibles;
    public TextMeshPro InfoAgentsutilises;

    [Header("Caractéristiques")]
    //Activités en cours connues et caractéristiques de l'organisation
    public TextMeshPro texte_activite;
    public TextMeshPro texte_taille;
    public TextMeshPro texte_violence;
    public TextMeshPro texte_menace;
    public TextMeshPro texte_qualite_dossier;
    /// <summary>
    /// ObjetQualite and ObjetQualiteNA are toggled as a pair in MajStats, so only one quality label
    /// is visible at a time. This one receives the "NA" text.
    /// </summary>
    public TextMeshPro texte_qualite_dossierNA;
    public TextMeshPro texte_niveau_information;

    public GameObject ObjetQualite;
    public GameObject ObjetQualiteNA;
    /// <summary>
    /// Shown only while cible reports IsMenaceImminente(); this is re-checked every frame through
    /// UpdateActiviteEnCours.
    /// </summary>
    public GameObject MenaceImminente;
    /// <summary>
    /// Active exactly when the organisation's taille is 0. Every action button is hidden in the
    /// same case.
    /// </summary>
    public GameObject CaseClosed;

    [Header("Traits de l'Organisation")]
    //Traits de l'organisation
    public GameObject bonsAvocats;
    /// <summary>
    /// Each trait is a GameObject and TextMeshPro pair. The text is written only when the trait is
    /// present, so a hidden badge keeps whatever text it last had.
    /// </summary>
    public TextMeshPro text_bonsAvocats;
    public GameObject mefiance;
    public TextMeshPro text_mefiance;
    public GameObject paranoia;
    public TextMeshPro text_paranoia;
    public GameObject armes_lourdes;
    public TextMeshPro text_armes_lourdes;
    public GameObject politicien_achete;
    public TextMeshPro text_politicien_achete;
    public GameObject couverturemenacee;
    public TextMeshPro text_couverturemenacee;
    public GameObject infiltrateurborderline;
    public TextMeshPro text_infiltrateurborderline;
    public GameObject jugescorrompus;
    public TextMeshPro text_jugescorrompus;
    public GameObject policecorrompue;
    public TextMeshPro text_policecorrompue;
    public GameObject dissenssions_internes;
    public TextMeshPro text_dissenssions_internes;
    public GameObject topinformant;
    public TextMeshPro text_topinformant;
    public GameObject underground;
    public TextMeshPro text_underground;



    //Boutons actions
    [Header("Boutons des actions")]
    public GameObject btn_ecoutes_legales;
    /// <summary>
    /// Action buttons are shown or hidden only in EtablirInterface, not in Update. A change to the
    /// organisation's flags while the panel is open does not appear until EtablirInterface runs
    /// again.
    /// </summary>
    public GameObject btn_ecoutes_illegales;
    public GameObject btn_infiltration;
    public GameObject btn_radicaliser;
    public GameObject btn_dissentions;
    public GameObject btn_filature;
    public GameObject btn_arrestation;
    public GameObject btn_indicateurs;
    public GameObject btn_recompenses;
    public GameObject btn_raffler;
    public GameObject btn_traquer;
    public GameObject btn_ennemipublique;
    public GameObject btn_ficher;
    public GameObject btn_aider;
    public GameObject btn_labo;
    public GameObject btn_blackbagjob;
    public GameObject btn_arrestation_police;
    /// <summary>
    /// Both sources are muted or unmuted together from MenuManager.menu.soundOn at the start of
    /// EtablirInterface. Toggling sound while the file is open has no effect on them until the next
    /// call.
    /// </summary>
    public AudioSource audioSourceTampon;
    public AudioSource audioSourceScribouille;

    //Boutons annulation actions
    [Header("Boutons annulation des actions")]
    public GameObject btn_Annule_ecoutes_legales;
    /// <summary>
    /// Each cancel button is visible only while its matching counter on the organisation is above
    /// zero, as decided in EtablirBoutonsAnnulationActions.
    /// </summary>
    public GameObject btn_Annule_ecoutes_illegales;
    public GameObject btn_Annule_infiltration;
    public GameObject btn_Annule_filature;
    public GameObject btn_Annule_indicateurs;
    public GameObject btn_Annule_recompenses;
    public GameObject btn_Annule_traquer;
    public GameObject btn_Annule_ennemipublique;
    public GameObject btn_Annule_ficher;
    public GameObject btn_Annule_labo;
    public GameObject btn_Annule_pin;
    /// <summary>
    /// Placeholder shown when no cancel button is visible. TurnOffBoutonsAnnulerActions forces it
    /// on.
    /// </summary>
    public GameObject texte_AucuneActiviteEnCours;

    //Logo
    [Header("Logo")]
    public SpriteRenderer logo;

    //Nombre d'agents nécessaires
    [Header("Nbre agents nécessaires par action")]
    public int Nombre_agents_pour_fichage;
    /// <summary>
    /// Each int is overwritten in EtablirInterface from the matching Organisationmanager getter and
    /// then copied into its paired text. Any inspector value is replaced as soon as the panel
    /// opens.
    /// </summary>
    public TextMeshPro Texte_Nombre_agents_pour_fichage;
    public int Nombre_agents_pour_ecoutes_legales;
    public TextMeshPro Texte_Nombre_agents_pour_ecoutes_legales;
    public int Nombre_agents_pour_ecoutes_illegales;
    public TextMeshPro Texte_Nombre_agents_pour_ecoutes_illegales;
    public int Nombre_agents_pour_raffle;
    public TextMeshPro Texte_Nombre_agents_pour_raffle;
    public int Nombre_agents_pour_arreter;
    public TextMeshPro Texte_Nombre_agents_pour_arreter;
    public int Nombre_agents_pour_filature;
    public TextMeshPro Texte_Nombre_agents_pour_filature;
    public int Nombre_agents_pour_indics;
    public TextMeshPro Texte_Nombre_agents_pour_indics;
    public int Nombre_agents_pour_infiltrer;
    public TextMeshPro Texte_Nombre_agents_pour_infiltrer;
    public int Nombre_agents_pour_radicaliser;
    public TextMeshPro Texte_Nombre_agents_pour_radicaliser;
    public int Nombre_agents_pour_recompense;
    public TextMeshPro Texte_Nombre_agents_pour_recompense;
    public int Nombre_agents_pour_traquer;
    public TextMeshPro Texte_Nombre_agents_pour_traquer;
    public int Nombre_agents_pour_dissensions;
    public TextMeshPro Texte_Nombre_agents_pour_dissensions;
    public int Nombre_agents_pour_ennemi_public;
    public TextMeshPro Texte_Nombre_agents_pour_ennemi_public;
    public int Nombre_agents_pour_aider;
    public TextMeshPro Texte_Nombre_agents_pour_aider;
    public int Nombre_agents_pour_blackbagjob;
    public TextMeshPro Texte_Nombre_agents_pour_blackbagjob;

    [Header("Textes affectation agents")]
    //Indication du nombre d'agents actuellement affectés à chaque action
    public TextMeshPro Texte_agents_Affectes_pour_ecoutes_legales;
    /// <summary>
    /// These texts show how many agents the organisation currently has assigned to each operation.
    /// They are read straight from the Organisationmanager counters and are not refreshed by
    /// Update.
    /// </summary>
    public TextMeshPro Texte_agents_Affectes_pour_ecoutes_illegales;
    public TextMeshPro Texte_agents_Affectes_pour_fichage;
    public TextMeshPro Texte_agents_Affectes_pour_filature;
    public TextMeshPro Texte_agents_Affectes_pour_traque;
    public TextMeshPro Texte_agents_Affectes_pour_infiltration;
    public TextMeshPro Texte_agents_Affectes_pour_indics;
    public TextMeshPro Texte_agents_Affectes_pour_recompense;
    public TextMeshPro Texte_agents_Affectes_pour_ennemipublic;
    /// <summary>
    /// Shows rank_informant after the literal prefix "Level ", which does not go through I18n.
    /// </summary>
    public TextMeshPro Texte_niveau_Agent_Infiltre;


    /// <summary>
    /// Given its localised text once per EtablirInterface call; its visibility is not changed
    /// anywhere in this class.
    /// </summary>
    public TextMeshPro Texte_aucuneOperationEnCours;


    //Feuille de rapport
    public GameObject feuilleRapport;
    /// <summary>
    /// Receives the organisation's rapport string only when a new report is pending.
    /// </summary>
    public TextMeshPro texte_rapport;

    [Header("Variables de Tuto")]
    public GameObject DialogueBox; //La boite de dialogue qui va s'animer ie M. Macro
    /// <summary>
    /// Active only while PremiereOuvertureDossier is true, i.e. during the first-opening tutorial;
    /// EtablirInterface switches it off on every later opening.
    /// </summary>
    public GameObject ActionSHieldDossier;


    // Start is called before the first frame update
    void Start()
    {


    }

    /// <summary>
    /// Registers the static reference in Awake, so it is already set before any Start or Update
    /// runs on other objects.
    /// </summary>
    private void Awake()
    {
        file = this;
    }

    /// <summary>
    /// Rebuilds the whole panel for cible; call it each time the file is opened or cible changes.
    /// The order matters in one place: MajStats and UpdateTraits run before the agent costs, and
    /// EtablirBoutonsAnnulationActions runs after all action buttons are set. The pending report is
    /// shown last and its flag is consumed, so a second call in a row hides the sheet.
    /// </summary>
    public void EtablirInterface()
    {

        //Verif Première Ouverture

        if (VariablesUnivers.univers.PremiereOuvertureDossier == true)
        {
            // The shield is tied to the same first-opening flag that starts the tutorial further
            // down. This method reads that flag but never clears it.
            ActionSHieldDossier.SetActive(true);
        }
        else // on nenlève rien on garde
        {
            ActionSHieldDossier.SetActive(false);
        }

        // The mute state is applied to both sources at the same moment, so the stamp and scribble
        // sounds always agree.
        if (MenuManager.menu.soundOn)
        {
            audioSourceTampon.mute = false;
            audioSourceScribouille.mute = false;
        }
        else
        {
            audioSourceTampon.mute = true;
            audioSourceScribouille.mute = true;
        }

        // X and Y are zeroed while Z stays 1, so the button keeps its place and state but takes no
        // screen area.
        BtnQuantico.transform.localScale = new Vector3(0f, 0f, 1f);


        // nom and Biographie on the organisation are used as I18n keys, not as display text.
        texte_nom.text = I18n.Fields[cible.GetComponent<Organisationmanager>().nom];

        Illustration.sprite = cible.GetComponent<Organisationmanager>().logo;



        var PourInterfaceActivite = I18n.Fields["activiteencours"]; //Bug avec TextInfo Invariant Culture pas mise à jour qd I
        PourInterfaceActivite = PourInterfaceActivite.Replace('İ', 'I');// Remplace les "İ" par "I" .
        PourInterfaceActivite = PourInterfaceActivite.Replace('\uF8FF', 'I');
        // For example, "minimal" becomes "mInImal". This step upper-cases only the letter i, not
        // the whole title.
        PourInterfaceActivite = PourInterfaceActivite.Replace('i', 'I');// Remplace les "i" par "I".

        titre_activite_en_cours.text = PourInterfaceActivite;

        ope_fbi_en_cours.text = I18n.Fields["operationsfbiencours"];


        // Captured here but only used later, by UpdateActiviteEnCours. MajStats reads
        // score_information again on its own.
        int scoreinfo = cible.GetComponent<Organisationmanager>().score_information;
        // Fills activity, size, violence, file quality, information level and threat before the
        // rest of the panel.
        MajStats();


        // Like nom above, Biographie holds a translation key that is looked up in I18n.Fields.
        biographie_orga.text = I18n.Fields[cible.GetComponent<Organisationmanager>().Biographie];


        // Called here so the badges are correct on the first frame. Update keeps calling it
        // afterwards.
        UpdateTraits();

        //Demarrage Tuto Dossier si c'est la Premiere ouverture du Dossier
        if (VariablesUnivers.univers.PremiereOuvertureDossier == true)
        {

            // The three conversation fields are assigned first, and AiguillageConversation is only
            // called after the dialogue box is active and they hold the tutorial values.
            ConversationManager.conv.isConversationSacMacroManagement = true;
            ConversationManager.conv.codeNoeudConversation = "";
            ConversationMacroManagement.conv.menaceActive = "TutoDossier";

            // The dialogue box is enabled before the conversation routing call so the tutorial has
            // a visible box to play in.
            DialogueBox.SetActive(true);
            ConversationMacroManagement.conv.AiguillageConversation();//On demarre la Conversation avec MaCro
        }




        // Update rewrites these two labels every frame, so this only makes them correct before the
        // first Update.
        AgentsDisponibles.text = activeoffice.GetComponent<OfficeStats>().agents_disponibles.ToString();
        Agentsutilises.text = activeoffice.GetComponent<OfficeStats>().agents_utilises.ToString();

        InfoAgentsDisponibles.text = I18n.Fields["agentsdisponibles"];
        InfoAgentsutilises.text = I18n.Fields["agentsoccupes"];


        Texte_aucuneOperationEnCours.text = I18n.Fields["AucuneoperationsEnCours"];

        // Each getter result is stored in its public int and then written as text. The same
        // pattern repeats for all fifteen actions below.
        Nombre_agents_pour_fichage = cible.GetComponent<Organisationmanager>().GetNombre_agents_pour_fichage();
        Texte_Nombre_agents_pour_fichage.text = Nombre_agents_pour_fichage.ToString();

        Nombre_agents_pour_ecoutes_legales = cible.GetComponent<Organisationmanager>().GetNombre_agents_pour_ecoutes_legales();
        Texte_Nombre_agents_pour_ecoutes_legales.text = Nombre_agents_pour_ecoutes_legales.ToString();

        Nombre_agents_pour_ecoutes_illegales = cible.GetComponent<Organisationmanager>().GetNombre_agents_pour_ecoutes_illegales();
        Texte_Nombre_agents_pour_ecoutes_illegales.text = Nombre_agents_pour_ecoutes_illegales.ToString();

        Nombre_agents_pour_raffle = cible.GetComponent<Organisationmanager>().GetNombre_agents_pour_raffle();
        Texte_Nombre_agents_pour_raffle.text = Nombre_agents_pour_raffle.ToString();

        Nombre_agents_pour_arreter = cible.GetComponent<Organisationmanager>().GetNombre_agents_pour_arreter();
        Texte_Nombre_agents_pour_arreter.text = Nombre_agents_pour_arreter.ToString();

        Nombre_agents_pour_filature = cible.GetComponent<Organisationmanager>().GetNombre_agents_pour_filature();
        Texte_Nombre_agents_pour_filature.text = Nombre_agents_pour_filature.ToString();

        Nombre_agents_pour_indics = cible.GetComponent<Organisationmanager>().GetNombre_agents_pour_indics();
        Texte_Nombre_agents_pour_indics.text = Nombre_agents_pour_indics.ToString();

        Nombre_agents_pour_infiltrer = cible.GetComponent<Organisationmanager>().GetNombre_agents_pour_infiltration();
        Texte_Nombre_agents_pour_infiltrer.text = Nombre_agents_pour_infiltrer.ToString();

        Nombre_agents_pour_radicaliser = cible.GetComponent<Organisationmanager>().GetNombre_agents_pour_radicaliser();
        Texte_Nombre_agents_pour_radicaliser.text = Nombre_agents_pour_radicaliser.ToString();

        Nombre_agents_pour_recompense = cible.GetComponent<Organisationmanager>().GetNombre_agents_pour_recompense();
        Texte_Nombre_agents_pour_recompense.text = Nombre_agents_pour_recompense.ToString();

        Nombre_agents_pour_traquer = cible.GetComponent<Organisationmanager>().GetNombre_agents_pour_traquer();
        Texte_Nombre_agents_pour_traquer.text = Nombre_agents_pour_traquer.ToString();

        Nombre_agents_pour_dissensions = cible.GetComponent<Organisationmanager>().GetNombre_agents_pour_dissensions();
        Texte_Nombre_agents_pour_dissensions.text = Nombre_agents_pour_dissensions.ToString();

        Nombre_agents_pour_ennemi_public = cible.GetComponent<Organisationmanager>().GetNombre_agents_pour_ennemi_public();
        Texte_Nombre_agents_pour_ennemi_public.text = Nombre_agents_pour_ennemi_public.ToString();

        Nombre_agents_pour_aider = cible.GetComponent<Organisationmanager>().GetNombre_agents_pour_aider();
        Texte_Nombre_agents_pour_aider.text = Nombre_agents_pour_aider.ToString();

        Nombre_agents_pour_blackbagjob = cible.GetComponent<Organisationmanager>().GetNombre_agents_pour_blackbagjob();
        Texte_Nombre_agents_pour_blackbagjob.text = Nombre_agents_pour_blackbagjob.ToString();

        // Shows the imminent-threat marker and the current-activity text based on the information
        // score captured above.
        UpdateActiviteEnCours(scoreinfo);

        // Assigned-agent counts are shown raw, so 0 appears as "0". The matching cancel buttons
        // use the same counters later, in EtablirBoutonsAnnulationActions.
        Texte_agents_Affectes_pour_ecoutes_legales.text = cible.GetComponent<Organisationmanager>().ecoutes_legales.ToString();
        Texte_agents_Affectes_pour_ecoutes_illegales.text = cible.GetComponent<Organisationmanager>().ecoutes_illegales.ToString();
        Texte_agents_Affectes_pour_fichage.text = cible.GetComponent<Organisationmanager>().fichage.ToString();
        Texte_agents_Affectes_pour_filature.text = cible.GetComponent<Organisationmanager>().filature.ToString();
        Texte_agents_Affectes_pour_traque.text = cible.GetComponent<Organisationmanager>().traque.ToString();
        Texte_agents_Affectes_pour_infiltration.text = cible.GetComponent<Organisationmanager>().infiltration.ToString();
        Texte_agents_Affectes_pour_recompense.text = cible.GetComponent<Organisationmanager>().recompense.ToString();
        Texte_agents_Affectes_pour_ennemipublic.text = cible.GetComponent<Organisationmanager>().ennemipublic.ToString();
        Texte_agents_Affectes_pour_indics.text = cible.GetComponent<Organisationmanager>().informateurs.ToString();
        // For example, rank_informant 3 is displayed as "Level 3".
        Texte_niveau_Agent_Infiltre.text = "Level " + cible.GetComponent<Organisationmanager>().rank_informant.ToString();

        // Every action button below is hidden when taille is 0, whatever its own *_possible flag
        // says. The CaseClosed stamp shows in that same case.
        if ((cible.GetComponent<Organisationmanager>().ecoutes_possibles == false) || (cible.GetComponent<Organisationmanager>().taille == 0))
        {
            btn_ecoutes_legales.SetActive(false);
            btn_ecoutes_illegales.SetActive(false);
        }
        else
        {
            btn_ecoutes_legales.SetActive(true);
            btn_ecoutes_illegales.SetActive(true);
        }

        // Radicaliser and dissentions also need an agent already infiltrated (infiltration > 0).
        // Their state here is set again by the later check, and that later result is the one that
        // stays.
        if ((cible.GetComponent<Organisationmanager>().infiltration_possible == false) || (cible.GetComponent<Organisationmanager>().taille == 0))
        {
            btn_infiltration.SetActive(false);
            btn_radicaliser.SetActive(false);
            btn_dissentions.SetActive(false);
        }
        else
        {
            btn_infiltration.SetActive(true);
            // Both follow-up actions on an infiltrated informant are shown or hidden together.
            if (cible.GetComponent<Organisationmanager>().infiltration > 0)  //on vérifie si un Indic infiltré est possible
            {
                btn_radicaliser.SetActive(true);
                btn_dissentions.SetActive(true);
            }
            else
            {
                btn_radicaliser.SetActive(false);
                btn_dissentions.SetActive(false);
            }

        }

        if ((cible.GetComponent<Organisationmanager>().filatures_possibles == false) || (cible.GetComponent<Organisationmanager>().taille == 0))
        {
            btn_filature.SetActive(false);
        }
        else
        {
            btn_filature.SetActive(true);
        }

        bool verifArrestation = cible.GetComponent<Organisationmanager>().VerifierSiArrestationPossible(); //Verification si on peut lancer l'action,
                                                                                                           //ca vérifie qu'il n'y a pas une opération en cours ie une activité en cours ET que le score de dossier est bien supérieur a zéro

        if (verifArrestation == false || cible.GetComponent<Organisationmanager>().taille == 0)
        {

            btn_arrestation.SetActive(false);
        }
        else
        {

            btn_arrestation.SetActive(true);
        }

        // Police arrest needs four things at once: the general arrest check, taille not 0,
        // arrestation_police_possible true and police_achetee false. A single failing condition
        // hides the button; for example, a bought police force hides it even when a normal arrest
        // is possible.
        if (verifArrestation == false || cible.GetComponent<Organisationmanager>().taille == 0 || cible.GetComponent<Organisationmanager>().arrestation_police_possible == false || cible.GetComponent<Organisationmanager>().police_achetee == true)
        {

            btn_arrestation_police.SetActive(false);
        }
        else
        {

            btn_arrestation_police.SetActive(true);
        }


        if ((cible.GetComponent<Organisationmanager>().indicateurs_possibles == false) || (cible.GetComponent<Organisationmanager>().taille == 0))
        {
            btn_indicateurs.SetActive(false);
        }
        else
        {
            btn_indicateurs.SetActive(true);
        }

        if ((cible.GetComponent<Organisationmanager>().recompenses_possibles == false) || (cible.GetComponent<Organisationmanager>().taille == 0))
        {
            btn_recompenses.SetActive(false);
        }
        else
        {
            btn_recompenses.SetActive(true);
        }

        if ((cible.GetComponent<Organisationmanager>().rafler_possible == false) || (cible.GetComponent<Organisationmanager>().taille == 0))
        {
            btn_raffler.SetActive(false);
        }
        else
        {
            btn_raffler.SetActive(true);
        }

        if ((cible.GetComponent<Organisationmanager>().traquer_possible == false) || (cible.GetComponent<Organisationmanager>().taille == 0))
        {
            btn_traquer.SetActive(false);
        }
        else
        {
            btn_traquer.SetActive(true);
        }

        if ((cible.GetComponent<Organisationmanager>().ennemipublic_possible == false) || (cible.GetComponent<Organisationmanager>().taille == 0))
        {
            btn_ennemipublique.SetActive(false);
        }
        else
        {
            btn_ennemipublique.SetActive(true);
        }

        if ((cible.GetComponent<Organisationmanager>().ficher_possible == false) || (cible.GetComponent<Organisationmanager>().taille == 0))
        {
            btn_ficher.SetActive(false);
        }
        else
        {
            btn_ficher.SetActive(true);
        }


        // This check runs after the infiltration block, so its result is what radicaliser and
        // dissentions show when the method ends: visible exactly when infiltration > 0 and taille
        // != 0.
        if (cible.GetComponent<Organisationmanager>().infiltration > 0 && cible.GetComponent<Organisationmanager>().taille != 0)  //on vérifie si un Indic infiltré est possible
        {
            btn_radicaliser.SetActive(true);
            btn_dissentions.SetActive(true);
        }
        else
        {
            btn_radicaliser.SetActive(false);
            btn_dissentions.SetActive(false);
        }

        if ((cible.GetComponent<Organisationmanager>().aider_possible == false) || (cible.GetComponent<Organisationmanager>().taille == 0))
        {
            btn_aider.SetActive(false);
        }
        else
        {
            btn_aider.SetActive(true);
        }

        if ((cible.GetComponent<Organisationmanager>().blackbagjob_possible == false) || (cible.GetComponent<Organisationmanager>().taille == 0))
        {
            btn_blackbagjob.SetActive(false);
        }
        else
        {
            btn_blackbagjob.SetActive(true);
        }

        if ((cible.GetComponent<Organisationmanager>().labo_possible == false) || (cible.GetComponent<Organisationmanager>().taille == 0))
        {
            btn_labo.SetActive(false);
        }
        else
        {
            btn_labo.SetActive(true);
        }

        // This uses the same taille == 0 test that hid the action buttons, so the stamp and the
        // empty action list always appear together.
        if (cible.GetComponent<Organisationmanager>().taille == 0)
        {
            CaseClosed.SetActive(true);
        }
        else
        {
            CaseClosed.SetActive(false);
        }


        // Runs after every action button is set. It only touches the cancel buttons and their
        // placeholder.
        EtablirBoutonsAnnulationActions();


        // The report sheet is shown once. nouveauRapport is then set to false on the organisation,
        // so reopening the file hides the sheet until a new report is flagged.
        if (cible.GetComponent<Organisationmanager>().nouveauRapport == true)
        {
            feuilleRapport.SetActive(true);
            texte_rapport.text = cible.GetComponent<Organisationmanager>().rapport;
            cible.GetComponent<Organisationmanager>().nouveauRapport = false;

        }
        else
        {
            feuilleRapport.SetActive(false);
        }
    }

    /// <summary>
    /// Each statistic is revealed above its own threshold on score_information: violence above 5,
    /// size above 10, activity above 20. For example, at score 15 size and violence are shown while
    /// activity reads " ?". Menace and the information level are always shown.
    /// </summary>
    public void MajStats()
    {
        int scoreinfo = cible.GetComponent<Organisationmanager>().score_information;


        // The test is strict: at exactly 20 the activity value is still hidden, even though
        // UpdateActiviteEnCours already names the current activity at 20.
        if (scoreinfo > 20)
        {
            texte_activite.text = I18n.Fields["activite"] + cible.GetComponent<Organisationmanager>().activite.ToString();
        }
        else
        {
            texte_activite.text = I18n.Fields["activite"] + " ?";
        }

        // Above 10 the size value appears. This is also the taille that EtablirInterface compares
        // to 0 to close the case.
        if (scoreinfo > 10)
        {
            texte_taille.text = I18n.Fields["taille"] + cible.GetComponent<Organisationmanager>().taille.ToString();
        }

        else
        {
            texte_taille.text = I18n.Fields["taille"] + " ?";
        }

        if (scoreinfo > 5)
        {
            texte_violence.text = I18n.Fields["violence"] + cible.GetComponent<Organisationmanager>().violence.ToString();
        }
        else
        {
            texte_violence.text = I18n.Fields["violence"] + " ?";
        }

        //On vérifie si une arrestation peut être réalisée
        if (cible.GetComponent<Organisationmanager>().arrestations_possibles == true)
        {
            // Only one of the two quality objects is active at a time. The percentage text is
            // written only on the visible one.
            ObjetQualite.SetActive(true);
            ObjetQualiteNA.SetActive(false);

            texte_qualite_dossier.text = I18n.Fields["qualitedossier"] + " " + cible.GetComponent<Organisationmanager>().score_dossier_juridique.ToString() + " %";
        }
        else //Sinon on rend l'indice non dispo
        {
            ObjetQualite.SetActive(false);
            ObjetQualiteNA.SetActive(true);

            texte_qualite_dossierNA.text = I18n.Fields["qualitedossier"] + " NA";
        }

        // The information level is always shown as a percentage with no threshold. The threat
        // value is also always shown as is.
        texte_niveau_information.text = I18n.Fields["informationdossier"] + cible.GetComponent<Organisationmanager>().score_information.ToString() + " %";
        texte_menace.text = I18n.Fields["menace"] + cible.GetComponent<Organisationmanager>().menace.ToString();
    }

    /// <summary>
    /// Shows each trait badge exactly when its bool on the organisation is true. Because Update
    /// calls this every frame, badges follow the flags live while the panel is open.
    /// </summary>
    private void UpdateTraits()
    {
        if (cible.GetComponent<Organisationmanager>().Avocats == true)
        {
            bonsAvocats.SetActive(true);
            text_bonsAvocats.text = I18n.Fields["bonsavocats"];
        }
        else
        {
            bonsAvocats.SetActive(false);
        }

        if (cible.GetComponent<Organisationmanager>().mefiance == true)
        {
            mefiance.SetActive(true);
            text_mefiance.text = I18n.Fields["mefiance"];
        }
        else
        {
            mefiance.SetActive(false);
        }

        if (cible.GetComponent<Organisationmanager>().paranoia == true)
        {
            paranoia.SetActive(true);
            text_paranoia.text = I18n.Fields["paranoia"];
        }
        else
        {
            paranoia.SetActive(false);
        }

        if (cible.GetComponent<Organisationmanager>().armement_lourd == true)
        {
            armes_lourdes.SetActive(true);
            text_armes_lourdes.text = I18n.Fields["armeslourdes"];
        }
        else
        {
            armes_lourdes.SetActive(false);
        }

        if (cible.GetComponent<Organisationmanager>().politicien_achete == true)
        {
            politicien_achete.SetActive(true);
            text_politicien_achete.text = I18n.Fields["politiciensvendus"];
        }
        else
        {
            politicien_achete.SetActive(false);
        }

        if (cible.GetComponent<Organisationmanager>().couverture_menacee == true)
        {
            couverturemenacee.SetActive(true);
            text_couverturemenacee.text = I18n.Fields["couverturemenacee"];
        }
        else
        {
            couverturemenacee.SetActive(false);
        }

        if (cible.GetComponent<Organisationmanager>().infiltrateur_borderline == true)
        {
            infiltrateurborderline.SetActive(true);
            text_infiltrateurborderline.text = I18n.Fields["infiltrateurborderline"];
        }
        else
        {
            infiltrateurborderline.SetActive(false);
        }

        if (cible.GetComponent<Organisationmanager>().juge_achete == true)
        {
            jugescorrompus.SetActive(true);
            text_jugescorrompus.text = I18n.Fields["jugescorrompus"];
        }
        else
        {
            jugescorrompus.SetActive(false);
        }

        if (cible.GetComponent<Organisationmanager>().police_achetee == true)
        {
            policecorrompue.SetActive(true);
            text_policecorrompue.text = I18n.Fields["policecorrompue"];
        }
        else
        {
            policecorrompue.SetActive(false);
        }

        if (cible.GetComponent<Organisationmanager>().dissensions == true)
        {
            dissenssions_internes.SetActive(true);
            text_dissenssions_internes.text = I18n.Fields["dissenssionsinternes"];
        }
        else
        {
            dissenssions_internes.SetActive(false);
        }

        if (cible.GetComponent<Organisationmanager>().top_informant == true)
        {
            topinformant.SetActive(true);
            text_topinformant.text = I18n.Fields["topinformant"];
        }
        else
        {
            topinformant.SetActive(false);
        }

        if (cible.GetComponent<Organisationmanager>().Underground == true)
        {
            underground.SetActive(true);
            text_underground.text = I18n.Fields["underground"];
        }
        else
        {
            underground.SetActive(false);
        }
    }

    /// <summary>
    /// Takes the score as a parameter, so EtablirInterface passes the value it captured while
    /// Update passes a fresh read. The text is chosen in three bands: 75 and above, 20 to 74, and
    /// below 20.
    /// </summary>
    private void UpdateActiviteEnCours(int scoreinfo)
    {

        // The marker is independent of the information score and is shown whenever the
        // organisation reports an imminent threat.
        if (cible.GetComponent<Organisationmanager>().IsMenaceImminente() == true)
        {
            MenaceImminente.SetActive(true);
        }
        else
        {
            MenaceImminente.SetActive(false);
        }


        // From 75 the title shows the activity name and its activite_Progression percentage, for
        // example "…activity 40%".
        if (scoreinfo >= 75)
        {
            titre_progression_activite_en_cours.text = I18n.Fields["encours"] + I18n.Fields[cible.GetComponent<Organisationmanager>().activite_enCours] + " " + cible.GetComponent<Organisationmanager>().activite_Progression.ToString() + "%";
            description_progression_activite_en_cours.text = I18n.Fields[cible.GetComponent<Organisationmanager>().detailActivite_enCours];
        }
        else if (scoreinfo >= 20)
        {
            // From 20 to 74 the activity name and its detail text are shown, but the percentage is
            // replaced by " ? %".
            titre_progression_activite_en_cours.text = I18n.Fields["encours"] + I18n.Fields[cible.GetComponent<Organisationmanager>().activite_enCours] + " ? %";
            description_progression_activite_en_cours.text = I18n.Fields[cible.GetComponent<Organisationmanager>().detailActivite_enCours];
        }
        else
        {
            // Below 20 the activity is fully masked, and the description shows the
            // "mettresoussurveillance" text instead of the activity detail.
            titre_progression_activite_en_cours.text = I18n.Fields["encours"] + "? ? ? ? ? %";
            description_progression_activite_en_cours.text = I18n.Fields["mettresoussurveillance"];
        }
    }


    /// <summary>
    /// Shows one cancel button per operation currently running on cible and clears the flag
    /// whenever any is shown. For example, with filature 2, every other counter 0, no pin and
    /// another organisation holding the lab priority, only the filature cancel button appears and
    /// the placeholder is hidden.
    /// </summary>
    private void EtablirBoutonsAnnulationActions()
    {
        // Starts true and is cleared by any visible cancel button; it decides the placeholder at
        // the end.
        bool aucuneActionEnCours = true;

        if (cible.GetComponent<Organisationmanager>().infiltration <= 0)
        {
            btn_Annule_infiltration.SetActive(false);
        }
        else
        {
            btn_Annule_infiltration.SetActive(true);
            aucuneActionEnCours = false;
        }

        if (cible.GetComponent<Organisationmanager>().filature <= 0)
        {
            btn_Annule_filature.SetActive(false);
        }
        else
        {
            btn_Annule_filature.SetActive(true);
            aucuneActionEnCours = false;
        }

        if (cible.GetComponent<Organisationmanager>().ecoutes_legales <= 0)
        {
            btn_Annule_ecoutes_legales.SetActive(false);
        }
        else
        {
            btn_Annule_ecoutes_legales.SetActive(true);
            aucuneActionEnCours = false;
        }

        if (cible.GetComponent<Organisationmanager>().ecoutes_illegales <= 0)
        {
            btn_Annule_ecoutes_illegales.SetActive(false);
        }
        else
        {
            btn_Annule_ecoutes_illegales.SetActive(true);
            aucuneActionEnCours = false;
        }

        if (cible.GetComponent<Organisationmanager>().fichage <= 0)
        {
            btn_Annule_ficher.SetActive(false);
        }
        else
        {
            btn_Annule_ficher.SetActive(true);
            aucuneActionEnCours = false;
        }

        if (cible.GetComponent<Organisationmanager>().traque <= 0)
        {
            btn_Annule_traquer.SetActive(false);
        }
        else
        {
            btn_Annule_traquer.SetActive(true);
            aucuneActionEnCours = false;
        }

        if (cible.GetComponent<Organisationmanager>().recompense <= 0)
        {
            btn_Annule_recompenses.SetActive(false);
        }
        else
        {
            btn_Annule_recompenses.SetActive(true);
            aucuneActionEnCours = false;
        }

        if (cible.GetComponent<Organisationmanager>().ennemipublic <= 0)
        {
            btn_Annule_ennemipublique.SetActive(false);
        }
        else
        {
            btn_Annule_ennemipublique.SetActive(true);
            aucuneActionEnCours = false;
        }

        if (cible.GetComponent<Organisationmanager>().informateurs <= 0)
        {
            btn_Annule_indicateurs.SetActive(false);
        }
        else
        {
            btn_Annule_indicateurs.SetActive(true);
            aucuneActionEnCours = false;
        }

        // The lab cancel button depends on no counter. It shows when the global prioriteLaboFBI
        // name equals this GameObject's name, so the lab priority belongs to at most one
        // organisation by name.
        if (cible.name == VariablesUnivers.univers.prioriteLaboFBI)
        {
            btn_Annule_labo.SetActive(true);
            aucuneActionEnCours = false;
        }
        else
        {
            btn_Annule_labo.SetActive(false);

        }

        // A pinned organisation counts as a running action, so pinning alone hides the "no
        // activity" placeholder.
        if (cible.GetComponent<Organisationmanager>().isPinned == true)
        {
            btn_Annule_pin.SetActive(true);
            aucuneActionEnCours = false;
        }
        else
        {
            btn_Annule_pin.SetActive(false);
        }

        // The placeholder and the cancel buttons are mutually exclusive: it is visible only when
        // no button above was turned on.
        if (aucuneActionEnCours == true)
        {
            texte_AucuneActiviteEnCours.SetActive(true);
        }
        else
        {
            texte_AucuneActiviteEnCours.SetActive(false);
        }
        return;

    }

    /// <summary>
    /// Hides the cancel buttons without reading cible and forces the "no activity" placeholder on.
    /// EtablirBoutonsAnnulationActions restores the real state the next time EtablirInterface runs.
    /// </summary>
    public void TurnOffBoutonsAnnulerActions()
    {
        btn_Annule_ecoutes_legales.SetActive(false);
        btn_Annule_ecoutes_illegales.SetActive(false);
        btn_Annule_infiltration.SetActive(false);
        btn_Annule_filature.SetActive(false);
        btn_Annule_indicateurs.SetActive(false);
        btn_Annule_recompenses.SetActive(false);
        btn_Annule_traquer.SetActive(false);
        btn_Annule_ennemipublique.SetActive(false);
        btn_Annule_ficher.SetActive(false);
        btn_Annule_labo.SetActive(false);
        texte_AucuneActiviteEnCours.SetActive(true);
    }

    // Update is called once per frame
    void Update()
    {

        // Unity's object truth test is false for an unassigned or destroyed office, so the agent
        // labels simply stop updating in that case.
        if (activeoffice)
        {
            AgentsDisponibles.text = activeoffice.GetComponent<OfficeStats>().agents_disponibles.ToString();
            Agentsutilises.text = activeoffice.GetComponent<OfficeStats>().agents_utilises.ToString();
        }

        // Runs every frame, so trait badges change as soon as the organisation's flags do, unlike
        // the action buttons.
        UpdateTraits();

        // Reads score_information fresh each frame, so the activity block changes band (20, 75) as
        // soon as the score crosses a threshold.
        UpdateActiviteEnCours(cible.GetComponent<Organisationmanager>().score_information);
    }
}
