/*
 * Routes each dialogue step to the conversation class that plays it, and types the main text out
 * on screen. An answer button sends its node code to Repondre, which stores it in
 * codeNoeudConversation and picks a branch from the type flags. The phone and case-file branches
 * then pick one class by the name in nomConversationEnCours, while the Tolson, Stork Club, visitor
 * and macro-management branches hand over to their own classes. Those classes are reached through
 * their static conv instances and read the shared fields kept here, so the name, node and flags
 * must be set before a dispatch. DefileText keeps at most one typing coroutine running; Repondre
 * stops that coroutine before it moves on.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

/// <summary>
/// Dispatches every dialogue: the phone calls and case-file calls by name to the one conversation
/// class that handles it, the Tolson, Stork Club and visitor talks to their own classes, and the
/// answer buttons back to the conversation that is running.
/// </summary>
public class ConversationManager : MonoBehaviour
{
    /// <summary>
    /// Static handle that the conversation classes use to reach this manager. It is assigned in
    /// Awake, so it is not set until this component's object has woken up.
    /// </summary>
    public static ConversationManager conv;

    /// <summary>
    /// Shared dialogue state that the conversation classes read and write. An empty name together
    /// with an empty node code marks a phone call that has not started yet, which ChoixAiguillage
    /// uses to pull the next queued call.
    /// </summary>
    [Header("Conversation en cours")]
    public string nomConversationEnCours = "";
    public string nomConversationTolsonEnCours = "";
    public string nomConversationStorkFriendEnCours = "";
    public string nomConversationVisiteurEnCours = "";
    /// <summary>
    /// Node code of the step being played. The A, B and C codes below are the nodes that the three
    /// answer buttons send to Repondre.
    /// </summary>
    public string codeNoeudConversation = "";
    public string codeNoeudConversationA = "";
    public string codeNoeudConversationB = "";
    public string codeNoeudConversationC = "";

    /// <summary>
    /// Flags that Repondre tests in a fixed order: macro-management, secret files, visitor, Stork
    /// Club friend, then Tolson. The first flag that is set wins, so leaving a stale flag on sends
    /// every answer to that branch.
    /// </summary>
    [Header("Type de conversation")]
    public bool isConversationSecretFiles;
    public bool isConversationTolson;
    public bool isConversationStrokFriend;
    public bool isConversationVisiteur;
    public bool isConversationSacMacroManagement;

    /// <summary>
    /// Dialogue box widgets. TextePrincipal is also the source and target of the letter-by-letter
    /// typing in DefileTexte.
    /// </summary>
    [Header("Boite de dialogue")]
    public SpriteRenderer ImageInterlocuteur;
    public TextMeshPro NomInterlocuteur;
    public TextMeshPro TextePrincipal;
    public TextMeshPro TexteChoixA;
    public TextMeshPro TexteChoixB;
    public TextMeshPro TexteChoixC;
    public GameObject ObjetChoixA;
    public GameObject ObjetChoixB;
    public GameObject ObjetChoixC;

    /// <summary>
    /// Handle of the running typing coroutine, kept so that it can be stopped before new text or a
    /// new node takes over.
    /// </summary>
    private Coroutine texteQuiDefile;

    void Awake()
    {
        // There is a single manager per scene, and a second instance would replace this reference
        // with its own.
        conv = this;
    }

    void Start()
    {
        // Each choice object must carry a Button component, or GetComponent returns null and this
        // line throws. The listeners only forward the node code that is stored for that button at
        // the moment of the click.
        ObjetChoixA.GetComponent<Button>().onClick.AddListener(RepondreA);
        ObjetChoixB.GetComponent<Button>().onClick.AddListener(RepondreB);
        ObjetChoixC.GetComponent<Button>().onClick.AddListener(RepondreC);
    }

    void RepondreA()
    {
        Repondre(codeNoeudConversationA);
    }

    void RepondreB()
    {
        Repondre(codeNoeudConversationB);
    }

    void RepondreC()
    {
        Repondre(codeNoeudConversationC);
    }

    /// <summary>
    /// An answer: its node becomes the current one and the running conversation plays it.
    /// </summary>
    public void Repondre(string codeNoeud)
    {
        // Stopping the typing first keeps the old coroutine from writing stale substrings over the
        // text of the next node.
        if (texteQuiDefile != null)
            StopCoroutine(texteQuiDefile);
        // The node is stored before dispatch because every handler reads it from this shared field
        // rather than from a parameter.
        codeNoeudConversation = codeNoeud;

        // The macro-management flag is tested first, so it takes precedence even when the
        // case-file or conversation flags are also set.
        if (isConversationSacMacroManagement)
            ConversationMacroManagement.conv.AiguillageConversation();
        else if (isConversationSecretFiles)
            ChoixAiguillageSecretFiles();
        else if (isConversationVisiteur)
            ChoixAiguillageVisiteur();
        // StorksFriendManager sets both flags, so the Stork Club friend is tested before Tolson.
        else if (isConversationStrokFriend)
            ChoixAiguillageStorksFriend();
        else if (isConversationTolson)
            ChoixAiguillageTolson();
        else
            ChoixAiguillage();
    }

    /// <summary>
    /// Plays the phone call named nomConversationEnCours. A call that starts with no name takes the
    /// queued one, when there is one left.
    /// </summary>
    public void ChoixAiguillage()
    {
        // Example: with an empty name and node, numeroCall at 2 and three queued calls, the name
        // becomes coupsDeFils[2]. With numeroCall at 3 the index check fails, the name stays
        // empty, and Aiguillage falls through to ConversationEmpty.
        if (nomConversationEnCours == "" && codeNoeudConversation == "" && VariablesUnivers.univers.numeroCall < VariablesUnivers.univers.coupsDeFils.Count)
            nomConversationEnCours = VariablesUnivers.univers.coupsDeFils[VariablesUnivers.univers.numeroCall];
        Aiguillage();
    }

    /// <summary>
    /// Case files skip the queue lookup, so a case-file conversation must set
    /// nomConversationEnCours itself; an empty name reaches the default branch.
    /// </summary>
    public void ChoixAiguillageSecretFiles()
    {
        Aiguillage();
    }

    public void ChoixAiguillageTolson()
    {
        // The Tolson, Stork Club and visitor branches do not use the name switch; each handler
        // picks its own conversation from its own state.
        ConversationTolson.conv.AiguillageConversation();
    }

    public void ChoixAiguillageStorksFriend()
    {
        ConversationsStorks.conv.AiguillageConversation();
    }

    public void ChoixAiguillageVisiteur()
    {
        ConversationsVisiteur.conv.AiguillageConversation();
    }

    /// <summary>
    /// Exactly one class plays each name: the classes hang up before they read the name, so a
    /// second one would count the call twice.
    /// </summary>
    private void Aiguillage()
    {
        // Matching is exact and case-sensitive, so "RKennedyBarneyA" and "RkennedyAdonisLunarcA"
        // need separate labels as spelled. Any unlisted name, including an empty one, goes to
        // ConversationEmpty. A new conversation name must be added under exactly one class.
        // Routing depends on the name alone, so "TolsonJuil1969" goes to Conversation_1969 rather
        // than to the Tolson handler.
        switch (nomConversationEnCours)
        {
            case "KenHobie01":
                // Each case passes no arguments; the chosen class reads nomConversationEnCours and
                // codeNoeudConversation from this manager to find its step.
                ConversationDossierQuantico.conv.AiguillageConversation();
                break;
            case "FurryFuryJohnMaraud1": case "FurryFuryJohnMaraud2": case "FurryFuryJohnMaraud3": case "FurryFuryLarsLarson1":
            case "FurryFuryLarsLarson2": case "FurryFuryLarsLarson3": case "FurryFurySamNoisette1": case "FurryFurySamNoisette2":
                ConversationFurryFury.conv.AiguillageConversation();
                break;
            case "LarsMarilynA": case "MaraudMarilynA": case "MaraudMarilynB": case "OtashMARYLINA":
                ConversationMarylinMonroe.conv.AiguillageConversation();
                break;
            case "McClellanAdonisLunarc1": case "McClellanAdonisLunarcB": case "McClellanJohnMaraud1": case "McClellanMaraudA":
            case "McClellanMaraud_3A":
                ConversationMcClellan.conv.AiguillageConversation();
                break;
            case "MenacesImminentesTurnbull":
                ConversationMenacesImminentes.conv.AiguillageConversation();
                break;
            case "RafflesPCUSpost56":
                ConversationRaffles.conv.AiguillageConversation();
                break;
            case "BarneyTopHoodlumC": case "TophoodlumprogramJohnMaraudA": case "TophoodlumprogramThomasWooleyA": case "Tophoodlumprogrambarneydumbster01":
            case "Tophoodlumprogrambarneydumbster201":
                ConversationTopHoodlum.conv.AiguillageConversation();
                break;
            case "MickeyWhiteMai1961": case "SturgisAvril1961": case "TurnbullAvril1961": case "bobKennedyMai1961":
            case "bobKennedyMars1961": case "enfantskennedy1961": case "enfantskennedy196102":
                Conversation_1961.conv.AiguillageConversation();
                break;
            case "EugeneBullJanvier1963": case "MickeyWhiteAvril1963": case "MickeyWhiteMai1963": case "MickeyWhiteMars1963":
            case "MortKennedyA": case "MortKennedyB": case "MortKennedyC": case "MortKennedyD":
            case "MortKennedyE": case "MortKennedyG": case "MortKennedyI": case "MortKennedyJ":
            case "MortKennedyL":
                Conversation_1963.conv.AiguillageConversation();
                break;
            case "HumphreyMai1967": case "MaraudAout1967": case "MaraudJanvier1967": case "MaraudNovembre1967":
            case "MaraudOctobre1967": case "MaraudSeptembre1967": case "ReaganJanvier1967": case "ReaganMai1967":
                Conversation_1967.conv.AiguillageConversation();
                break;
            case "ClydeAvril1968": case "JohnsonAvril1968": case "JohnsonFevrier1968": case "JohnsonJanvier1968":
            case "JohnsonMars1968": case "KrankenkatzSept1968": case "LarsJanvier1968": case "LunarcNewleftAout1968":
            case "LunarcNewleftAvril1968": case "LunarcNewleftMai1968": case "LunarcNewleftSept1968": case "LunarcNewleftSeptTabasse1968":
            case "LunarcRKenJuin1968": case "LunarcRKenMai1968": case "WhiteAvril1968":
                Conversation_1968.conv.AiguillageConversation();
                break;
            case "LunarcJuin1969": case "LunarcOctobreWM1969": case "LunarcSeptembre1969": case "LunarcSeptembreRYM1969":
            case "LunarcSeptembreWM1969": case "MaraudJuil1969": case "MaraudMai1969": case "MissGandyMars1969":
            case "NixonMai1969": case "NixonNovembre1969": case "TolsonJuil1969":
                Conversation_1969.conv.AiguillageConversation();
                break;
            case "GaryLukwarnAvril71": case "KleindienstAvril1971": case "LunarcOctobre1970": case "MaraudMars1970":
            case "MaraudMars1971": case "NixonFevrier71": case "TomHoustonJuillet1970": case "TurnbullAvril1971":
                Conversation_1970_1971.conv.AiguillageConversation();
                break;
            case "AssassinatMLKHumphreyA": case "AssassinatMLKWhiteA": case "AssassinatMLKWhiteB": case "AssassinatMLKWhiteC":
            case "AssassinatMLKWhiteD":
                Conversation_AssassinatMLK.conv.AiguillageConversation();
                break;
            case "AssassinatJFKB": case "AssassinatJFKC": case "AssassinatJFKD": case "AssassinatJFKE":
            case "AssassinatJFKF": case "AssassinatJFKG": case "AssassinatJFKH": case "AssassinatJFKI":
            case "AssassinatJFKJ": case "AssassinatJFKK":
                Conversation_Assassinat_JFK.conv.AiguillageConversation();
                break;
            case "BlackHatesBMA": case "BlackHatesBMB": case "BlackHatesBMC": case "BlackHatesBMD":
            case "BlackHatesBarneyA": case "BlackHatesHumphreyA": case "BlackHatesLarsA": case "BlackHatesLignebelA":
            case "BlackHatesLignebelB": case "BlackHatesLignebelC": case "BlackHatesLignebelD": case "BlackHatesMaraudA":
            case "BlackHatesMaraudB": case "BlackHatesMaraudC": case "BlackHatesMaraudD": case "BlackHatesMaraudE":
            case "BlackHatesMaraudF": case "BlackHatesMaraudG": case "BlackHatesMaraudH":
                Conversation_BlackHate.conv.AiguillageConversation();
                break;
            case "BlackMessiahFarakhanA": case "BlackMessiahFarakhanB": case "BlackMessiahLignebelA": case "BlackMessiahLignebelB":
            case "BlackMessiahMaraudA": case "BlackMessiahMaraudB": case "BlackMessiahMaraudC": case "BlackMessiahMaraudD":
            case "BlackMessiahMaraudE": case "BlackMessiahMaraudF":
                Conversation_BlackMessiah.conv.AiguillageConversation();
                break;
            case "RKennedyAlLignebelA": case "RKennedyBarneyA": case "RKennedyBarneyB": case "RKennedyBarneyC":
            case "RKennedyDrogmanA": case "RKennedyDrogmanB": case "RKennedyMissGandyA": case "RKennedyRkennedyA":
            case "RKennedyWhiteA": case "RkennedyAdonisLunarcA": case "RkennedyAdonisLunarcB": case "RkennedyAdonisLunarcC":
            case "RkennedyAdonisLunarcD": case "RkennedyAdonisLunarcE": case "RkennedyFredOtashA": case "RkennedyFredOtashB":
                Conversation_DossierRKennedy.conv.AiguillageConversation();
                break;
            case "HumphreyJFKA": case "MaraudJFKA": case "MaraudJFKB": case "MaraudJFKC":
            case "MaraudJFKD": case "MaraudJFKE": case "OtashJFKA": case "OtashJFKB":
            case "RobertkennedyJFKA": case "RobertkennedyJFKB":
                Conversation_Dossier_JFK.conv.AiguillageConversation();
                break;
            case "FBIstoryMaraudA": case "FBIstoryMervynA": case "FBIstoryMervynB": case "FBIstoryMervynC":
            case "FBIstoryOtashA":
                Conversation_FBIstory.conv.AiguillageConversation();
                break;
            // The game-over calls take this path too, so they reach their handler only after
            // nomConversationEnCours has been set to one of these names.
            case "GameOverAlpha": case "GameOverAlpha2": case "GameOverVire":
                Conversation_Game_Over.conv.AiguillageConversation();
                break;
            case "HomeSweetBunkerA": case "HomeSweetBunkerB":
                Conversation_HomeSweetBunker.conv.AiguillageConversation();
                break;
            case "MLKDoyenA": case "MLKLignebelA": case "MLKMaraudA": case "MLKMaraudB":
            case "MLKMaraudC": case "MLKMaraudD": case "MLKMaraudE": case "MLKSpellmanA":
                Conversation_MLK.conv.AiguillageConversation();
                break;
            case "DrFeelGoodLarsA":
                Conversation_MagicMax.conv.AiguillageConversation();
                break;
            case "MastersOfDeceitAlLignbelA": case "MastersOfDeceitAlLignbelB": case "MastersOfDeceitBigJimA": case "MastersOfDeceitClydeA":
            case "MastersOfDeceitDickA":
                Conversation_MastersOfDeceit.conv.AiguillageConversation();
                break;
            case "MiburnBarneyA": case "MiburnMickeyA": case "MiburnMickeyB": case "MiburnPaulJohnson":
                Conversation_Miburn.conv.AiguillageConversation();
                break;
            case "OpeMorpionAlLignebelA": case "OpeMorpionDickHumphreyA": case "OpeMorpionEdTurnbullA": case "OpeMorpionHelenGandyA":
            case "OpeMorpionHelenGandyB": case "OpeMorpionHelenGandyC": case "OpeMorpionMaraudA":
                Conversation_OperationMorpion.conv.AiguillageConversation();
                break;
            case "RottenFarland01": case "RottenFarland02": case "RottenFarland03": case "RottenMickeyWhite01":
            case "RottenMickeyWhite02": case "RottenSturgis01": case "RottenSturgis02": case "RottenTurnbull01":
            case "RottenTurnbull02":
                Conversation_Rotten_Caribean.conv.AiguillageConversation();
                break;
            // The tutorial's office and final calls are dispatched by name like any other call.
            case "TutoBureau": case "TutoFinal":
                Conversation_Tuto.conv.AiguillageConversation();
                break;
            case "WeightSurveyorClydeA": case "WeightSurveyorClydeB": case "WeightSurveyorDoctorA": case "WeightSurveyorLarsLarsonA":
            case "WeightSurveyorLarsLarsonB":
                Conversation_Weight_Surveyor.conv.AiguillageConversation();
                break;
            case "WWWBigJimA": case "WWWFortasA": case "WWWMaraudA": case "WWWMaraudB":
            case "WWWShortA":
                Conversation_WildWildTapes.conv.AiguillageConversation();
                break;
            case "AppalachinJournaliste": case "Maraudnov1957": case "RogersNov57":
                Conversations1957.conv.AiguillageConversation();
                break;
            case "AlLignbelJanvier1958": case "MervynJuillet1958A": case "RobertWelch1958":
                Conversations1958.conv.AiguillageConversation();
                break;
            case "BarneyFevrier1960": case "BarneySept1960": case "BigJim1959": case "Eisenhower1959":
            case "Johnson1959": case "Johnson1960": case "Nixon1960":
                Conversations1959_1960.conv.AiguillageConversation();
                break;
            case "BigJimAvril1961": case "LeMayOctobre62A": case "MaraudAvril1961": case "MaraudAvril1961_2":
            case "MarilynDeathA": case "MarilynDeathB": case "MarilynDeathC": case "MarilynDeathD":
            case "SecretServiceJuillet1962": case "USSteelAvril1961":
                Conversations_1962.conv.AiguillageConversation();
                break;
            case "JohnsonFevrier1964": case "JohnsonJuin1964": case "MickeyWhiteJuin1964": case "MickeyWhiteJuin1964bis":
            case "MickeyWhiteMai1964":
                Conversations_1964.conv.AiguillageConversation();
                break;
            case "JohnsonAvril1965": case "JohnsonAvril1965I": case "LunarcMars1965": case "MickeyAvril1965":
            case "MickeyMars1965":
                Conversations_1965.conv.AiguillageConversation();
                break;
            case "HumphreyJuin1966": case "KatzenbachFevrier1966": case "MaraudJanvier1966": case "MissGandyNovembre1966":
                Conversations_1966.conv.AiguillageConversation();
                break;
            case "GaryRoweLarsA": case "GaryRoweMickeyA":
                Conversations_GaryRowe.conv.AiguillageConversation();
                break;
            // A fallback for names that match no case, so a mistyped name still reaches a handler.
            default:
                ConversationEmpty.conv.AiguillageConversation();
                break;
        }
    }

    /// <summary>
    /// Call this after putting the full line into TextePrincipal, because the coroutine reads that
    /// text as its target. Restarting an older coroutine instead of stopping it would leave two
    /// loops writing to the same text.
    /// </summary>
    public void DefileText()
    {
        if (texteQuiDefile != null)
            StopCoroutine(texteQuiDefile);
        texteQuiDefile = StartCoroutine(DefileTexte());
    }

    // Tape le texte principal lettre par lettre
    private IEnumerator DefileTexte()
    {
        // The full text is copied before the loop because each step below overwrites
        // TextePrincipal.text with a shorter prefix.
        string temp = TextePrincipal.text;
        // One more character is shown every 0.1 seconds, so a 40-character line takes 4 seconds to
        // finish. An empty text skips the loop and the coroutine ends at once.
        for (int i = 1; i <= temp.Length; i++)
        {
            yield return new WaitForSeconds(0.1f);
            // Substring(0, i) with i up to temp.Length never goes out of range; the last step
            // restores the whole text.
            TextePrincipal.text = temp.Substring(0, i);
        }
    }
}
