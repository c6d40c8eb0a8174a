/*
 * Holds a snapshot of the game state as plain public fields: the calendar, scores, pending calls,
 * many boolean flags, and groups of arrays for offices, organisations and secret files. It has no
 * methods; other code fills it and reads it back. Many names match fields the scenario scripts set
 * directly on VariablesUnivers, OfficeStats, Organisationmanager and SecretFile, such as mois,
 * coupsDeFils, agents_utilises, taille and IsNewRapport. No field has an initializer, so on a new
 * instance every list and array is null and every number is 0 until something fills them.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// The attribute marks the class as serializable. Every field is public and is an int, bool,
/// string, one-dimensional array or List&lt;string&gt;, so a field-by-field serializer can write
/// and restore the whole object with no custom code.
/// </summary>
[Serializable]
public class PlayerData
{
    /// <summary>
    /// Current month and year of the game calendar. The month runs from 1 to 12, as the scenarios
    /// show: they set mois = 11 and read the month label from I18n.Fields["mois11"].
    /// </summary>
    public int mois;
    public int annee;
    /// <summary>
    /// Month and year at which the scenario stops. For example, the 1957 scenario sets 1 and 1961
    /// here.
    /// </summary>
    public int moisFin;
    public int anneeFin;
    public int confiance;
    public int selfcontrol;
    public string prioriteLaboFBI;
    public string SceneActive;
    public string AttorneyGeneral;
    public int agentsAQuantico;
    public int score_arrestations;
    public int score_mois_en_poste;
    public int score_final;
    /// <summary>
    /// Names of pending calls, kept in the order they were added. The scenarios append keys such as
    /// "RogersNov57" and then ask PhoneManager to check for new calls.
    /// </summary>
    public List<string> coupsDeFils;
    public int numeroCall;
    /// <summary>
    /// TopHodlum and the later TopHoodlum are separate fields, so code must use the exact spelling
    /// of the one it means.
    /// </summary>
    public bool TopHodlum;
    public int VersAssassinatParMafia;
    public int IntrigueTopHodlum;
    public int ScoreLassitude_Sam;
    public int IntrigueInfiltrationMcClellan;
    public bool tuyauGiancanaMcClellan;
    public bool tuyauGiancanaMcClellanTwo;
    public int actionLabo_FurryFury;
    public bool cerveauHumainFurryFury;
    public int poidsHoover;
    public bool ActiveWeightSurvey;
    public bool weightLossForAllAgents;
    public bool easyLegalWiretaping;
    public bool DirecteurAVie;
    public bool ClientFeelgood;
    public bool isAdonis_SDS;
    public bool LunarcBastonneAChicago;
    public string AdonisApres69;
    public bool MaraudRoueLibre;
    public bool MaraudVire;
    public bool BonusRafflesBPP;
    public bool NixonLeaks;
    public bool PlanHouston;
    public bool ReineDeCoeur;
    public bool TurnbullDispo;
    public bool BarneyDispo;
    public bool MickeyDispo;
    public bool MaraudDispo;
    public bool JournalActif;
    public string titreJournal;
    public string texteJournal;

    // Bureaux
    public string[] O_officename;
    /// <summary>
    /// Each office field is its own array, and nothing in the class ties their lengths or order
    /// together. Code that reads them by a shared index relies on all of them being filled in the
    /// same office order.
    /// </summary>
    public string[] O_officehistory;
    public string[] O_officenotes;
    public string[] O_officerapport;
    public bool[] O_isOfficerapport;
    public bool[] O_nouveauRapport;
    public bool[] O_RapportAgenceLu;
    public int[] O_nbre_total_agents;
    public int[] O_agents_disponibles;
    public int[] O_agents_utilises;
    public string[] SAC;

    // Organisations
    public string[] Orga_nom;
    /// <summary>
    /// Organisation fields follow the same pattern as the office arrays. Their names mirror
    /// Organisationmanager members the scenarios set, such as taille, filature, fichage,
    /// activite_Progression and ecoutes_illegales.
    /// </summary>
    public string[] Orga_activite_enCours;
    public string[] Orga_detailActivite_enCours;
    public int[] Orga_activite_Progression;
    public string[] Orga_dernierrapport;
    public int[] Orga_activite;
    public int[] Orga_violence;
    public int[] Orga_taille;
    public int[] Orga_menace;
    public string[] Orga_Biographie;
    public string[] Orga_rapport;
    public bool[] Orga_nouveauRapport;
    public int[] Orga_nbAgentsFBI;
    public bool[] Orga_Avocats;
    public bool[] Orga_corrompu;
    public bool[] Orga_police_achetee;
    public bool[] Orga_juge_achete;
    public bool[] Orga_politicien_achete;
    public bool[] Orga_armes;
    public bool[] Orga_armement_lourd;
    public bool[] Orga_en_cavale;
    public bool[] Orga_paranoia;
    public bool[] Orga_dissensions;
    public bool[] Orga_infiltrateur_borderline;
    public bool[] Orga_couverture_menacee;
    public bool[] Orga_mefiance;
    public bool[] Orga_top_informant;
    public bool[] Orga_Trait_top_informant_possible;
    public bool[] Orga_arrestations_possibles;
    public bool[] Orga_dejafait_ecoutes_legales;
    public bool[] Orga_dejafait_ecoutes_illegales;
    public bool[] Orga_dejafait_infiltration;
    public bool[] Orga_dejafait_filatures;
    public bool[] Orga_dejafait_arrestations;
    public bool[] Orga_dejafait_indicateurs;
    public bool[] Orga_dejafait_recompenses;
    public bool[] Orga_dejafait_rafler;
    public bool[] Orga_dejafait_traquer;
    public bool[] Orga_dejafait_ennemipublic;
    public bool[] Orga_dejafait_ficher;
    public bool[] Orga_dejafait_radicaliser;
    public bool[] Orga_dejafait_disensions;
    public bool[] Orga_dejafait_aider;
    public bool[] Orga_dejafait_blackbagjob;
    public bool[] Orga_dejafait_labo;
    public int[] Orga_infiltration;
    public int[] Orga_filature;
    public int[] Orga_ecoutes_legales;
    public int[] Orga_ecoutes_illegales;
    public int[] Orga_fichage;
    public int[] Orga_traque;
    public int[] Orga_recompense;
    public int[] Orga_ennemipublic;
    public int[] Orga_informateurs;
    public bool[] Orga_isPinned;
    public int[] Orga_score_information;
    public int[] Orga_score_dossier_juridique;
    public int[] Orga_rank_informant;

    // Dossiers secrets
    public string[] SecretFiles_nomcas;
    /// <summary>
    /// Secret file fields mirror SecretFile members. Each of the three calls has a conversation
    /// key, an interlocutor and an active flag, and the scenarios clear a call by setting its
    /// conversation and interlocutor to "".
    /// </summary>
    public string[] SecretFiles_description;
    public string[] SecretFiles_descriptionEnjeux;
    public bool[] SecretFiles_isColdCase;
    public string[] SecretFiles_interlocuteur1;
    public string[] SecretFiles_conversation_1;
    public bool[] SecretFiles_call_1_isActive;
    public string[] SecretFiles_interlocuteur2;
    public string[] SecretFiles_conversation_2;
    public bool[] SecretFiles_call_2_isActive;
    public string[] SecretFiles_interlocuteur3;
    public string[] SecretFiles_conversation_3;
    public bool[] SecretFiles_call_3_isActive;
    public string[] SecretFiles_rapport;
    public string[] SecretFiles_titreRapport;
    public bool[] SecretFiles_IsNewRapport;

    public bool FurryFurry;
    public bool Quantico;
    public bool TopHoodlum;
    public bool McClellan;
    public bool MasterOfDeceit;
    public bool WeightSurveyor;
    public bool RobertKennedy;
    public bool JohnKennedy;
    public bool RottenCaraibean;
    public bool Marilyn;
    public bool MaxJacobson;
    public bool HomeSweetBunker;
    public bool AssassinatJFK;
    public bool Miburn;
    public bool GaryRowe;
    public bool WildWildWiretapes;
    public bool BlackHate;
    public bool AssassinatMLK;
    public bool OpeMorpion;
    public bool BlackMessiah;
    public bool MLK;
    public bool FBIstory;

    // Conversations
    public string nomConversationEnCours;
    public string nomConversationTolsonEnCours;
    public string nomConversationStorkFriendEnCours;
    public bool isConversationStrokFriend;
    public bool isConversationTolson;
    public bool isConversationSecretFiles;
    public bool isConversationSacMacroManagement;
    public string codeNoeudConversation;
    public string codeNoeudConversationA;
    public string codeNoeudConversationB;
    public string codeNoeudConversationC;
    public bool secretFilesCallDone;
    public bool isNextTurnInteractable;
}
