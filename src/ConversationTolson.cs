/*
 * Runs the branching conversations shown in the shared dialogue panel. Each call to
 * AiguillageConversation reads the conversation name and the current node code from
 * ConversationManager.conv. It then writes that node's text, portrait and choice labels, and
 * stores up to three follow-up codes for the choices. Some nodes also change game state: values on
 * VariablesUnivers.univers, Organisationmanager components found under Offices, office agent
 * counts, or dossier objects. Any code in the racrocher family ends the conversation. It applies a
 * last effect, clears the shared conversation fields, hides the panel and shows backToOffice,
 * either at once or after the WaitBeforeExit coroutine. Start must run before the first dispatch,
 * because it publishes the static conv and takes the choice objects from ConversationManager.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using TMPro;
/// <summary>
/// Holds the node table for the ClydeTolson and Cheshire conversations. Sprites, dossier objects,
/// Offices and the return object are scene references on this component. The text widgets, portrait
/// image and node codes belong to ConversationManager.conv, so this class and ConversationManager
/// must work on the same shared state.
/// </summary>
public class ConversationTolson : MonoBehaviour
{
    /// <summary>
    /// Static handle set in Start to whichever instance ran Start last. It is null until then, so
    /// other scripts must not read it in their own Awake.
    /// </summary>
    public static ConversationTolson conv;

    /// <summary>
    /// Portrait put into ConversationManager.conv.ImageInterlocuteur by the opening node of every
    /// Clyde conversation, and by the fallback branch while isChesire is false.
    /// </summary>
    public Sprite ClydeTolson;
    public Sprite JoeyArabela;
    /// <summary>
    /// Portrait used by the CheshireGameOverSTorks opening node, and by the fallback branch once
    /// isChesire is true.
    /// </summary>
    public Sprite Cheshire;

    /// <summary>
    /// Becomes true when CheshireGameOverSTorks opens, and the fallback branch reads it to pick the
    /// portrait and name. Nothing in this class sets it back to false. So after that conversation
    /// has opened, an unknown conversation name shows the Cheshire portrait rather than
    /// ClydeTolson.
    /// </summary>
    public bool isChesire = false;

    /// <summary>
    /// The three choice objects. Start replaces whatever the Inspector holds with
    /// ConversationManager's own objects, so both scripts toggle the same instances. Each node
    /// shows A alone, A and B, or all three, matching how many follow-up codes it stores.
    /// </summary>
    public GameObject ObjetChoixA;
    public GameObject ObjetChoixB;
    public GameObject ObjetChoixC;
    /// <summary>
    /// Dialogue panel hidden by the ending branch when a conversation closes. This class only hides
    /// it and never shows it.
    /// </summary>
    public GameObject discussion;
    /// <summary>
    /// Toggled through localScale instead of SetActive, so its GameObject stays active while
    /// invisible. Every dispatch shrinks it to (0,0,1). Only the ending branch, at once or through
    /// WaitBeforeExit, restores (1,1,1).
    /// </summary>
    public GameObject backToOffice;
    /// <summary>
    /// Activated on entry to ClydeDecembre1957F*, in the same step that sets TopHodlum and raises
    /// mafia menace.
    /// </summary>
    public GameObject DossierTopHoodlum;
    /// <summary>
    /// Activated when ClydeDecembre1957C**** is entered, which happens only on the path through
    /// node BAA.
    /// </summary>
    public GameObject DossierMcClellan;
    /// <summary>
    /// Activated by the opening nodes of ClydeMars1958, ClydeMars1961, ClydeAvril1961 and
    /// ClydeMai1962. Activating it again when it is already active changes nothing.
    /// </summary>
    public GameObject DossierWeightSurveyor;
    public GameObject StorksFriend;

    /// <summary>
    /// Next-turn button disabled on entry to ClydeMars1961F. Nothing in this class re-enables it.
    /// </summary>
    public UnityEngine.UI.Button Btnnextturn;

    /// <summary>
    /// Parent whose OfficeStats children are collected at every dispatch. Every organisation-wide
    /// effect below walks the Organisationmanager components found under those offices.
    /// </summary>
    public GameObject Offices;
    // Start is called before the first frame update
    void Start()
    {
        
        // Set in Start rather than Awake, so ConversationTolson.conv is only valid from the first
        // Start pass onward.
        conv=this;
        // Replaces the Inspector values with ConversationManager's choice objects. This needs
        // ConversationManager.conv to be assigned before this Start runs. Unity does not order
        // Start calls between objects unless a script execution order is configured.
        ObjetChoixA=ConversationManager.conv.ObjetChoixA;
        ObjetChoixB=ConversationManager.conv.ObjetChoixB;
        ObjetChoixC=ConversationManager.conv.ObjetChoixC;
       
    }

    /// <summary>
    /// Advances the running conversation by one step. It reads codeNoeudConversation, the node just
    /// chosen, and nomConversationTolsonEnCours, the conversation name, both on
    /// ConversationManager.conv. Ending codes are tested first. Otherwise the name selects a block,
    /// and the code selects a node inside it, where an empty code means the opening node. A code
    /// that matches no node in its block changes nothing except hiding backToOffice. Apart from
    /// that, each node sets the texts, applies its effects on entry, and stores the next codes.
    /// </summary>
    public void AiguillageConversation(){
        // Collected once per call and reused by every organisation loop below.
        // GetComponentsInChildren includes Offices itself and by default skips inactive children.
        // Offices inactive at that moment are therefore left out of every effect in this call.
        OfficeStats[] bureaux = Offices.GetComponentsInChildren<OfficeStats>();
        // Hides the return object at the start of every step. Only the ending branch scales it
        // back, so it stays invisible while any other node is shown.
        backToOffice.transform.localScale=new Vector3(0,0,1);
        // Ending codes are checked before the conversation name, so they close whichever
        // conversation is running. Ten codes land here. Both spellings of the plain code end with
        // no extra effect. The starred and numbered codes apply the effect selected below. All of
        // them then run the same cleanup.
        if(ConversationManager.conv.codeNoeudConversation=="racrocher" || ConversationManager.conv.codeNoeudConversation=="raccrocher" ||
        ConversationManager.conv.codeNoeudConversation=="racrocher*" || ConversationManager.conv.codeNoeudConversation=="racrocher**" ||
        ConversationManager.conv.codeNoeudConversation=="racrocher3" || ConversationManager.conv.codeNoeudConversation=="racrocher4" || 
        ConversationManager.conv.codeNoeudConversation=="racrocher5" || ConversationManager.conv.codeNoeudConversation=="racrocher6" || 
        ConversationManager.conv.codeNoeudConversation=="racrocher7" || ConversationManager.conv.codeNoeudConversation=="racrocher8"){
            // racrocher* is the exit stored by ClydeDecembre1957E. It passes +5 to
            // ChangeSelfControl before the shared cleanup.
            if(ConversationManager.conv.codeNoeudConversation=="racrocher*"){
                VariablesUnivers.univers.ChangeSelfControl(5);
            }else if(ConversationManager.conv.codeNoeudConversation=="racrocher**"){
                // racrocher** walks every office and lowers menace by one on each
                // Organisationmanager whose GameObject tag is mafia.
                foreach(OfficeStats office in bureaux){
                    foreach(Organisationmanager orga in office.GetComponentsInChildren<Organisationmanager>()){
                        if(orga.tag=="mafia"){
                            orga.menace--;
                            // Clamps menace at zero. A value of 0 goes to -1 and is reset to 0,
                            // while 3 simply becomes 2.
                            if(orga.menace<0){
                                orga.menace=0;
                            }
                        }
                    }
                }
            }else if(ConversationManager.conv.codeNoeudConversation=="racrocher3"){
                    // racrocher3 is choice A of ClydeMars1958_0E1 and passes +1 to
                    // ChangeConfiance.
                    VariablesUnivers.univers.ChangeConfiance(1);
            }else if(ConversationManager.conv.codeNoeudConversation=="racrocher4"){
                    // racrocher4 is choice B of that same node and passes +3 to ChangeSelfControl
                    // instead.
                    VariablesUnivers.univers.ChangeSelfControl(3);
            }else if(ConversationManager.conv.codeNoeudConversation=="racrocher5"){
                    // racrocher5 is stored by ClydeMars1961F and by ClydeAvril1961G. It passes +5
                    // to self-control and -1 to confiance. It also adds 2 to poidsHoover directly,
                    // without going through a Change method, so no bound is applied here.
                    VariablesUnivers.univers.ChangeSelfControl(5);
                    VariablesUnivers.univers.ChangeConfiance(-1);
                    VariablesUnivers.univers.poidsHoover+=2;
            }else if(ConversationManager.conv.codeNoeudConversation=="racrocher6"){
                // racrocher6 is the B exit of ClydeMars1961F. It passes -3 to self-control and +1
                // to confiance, and subtracts 2 from poidsHoover directly.
                VariablesUnivers.univers.ChangeSelfControl(-3);
                VariablesUnivers.univers.ChangeConfiance(1);
                VariablesUnivers.univers.poidsHoover-=2;
            }else if(ConversationManager.conv.codeNoeudConversation=="racrocher7"){
                // racrocher7 is the B exit of ClydeAvril1961G. It passes +1 to self-control and -1
                // to confiance.
                VariablesUnivers.univers.ChangeSelfControl(1);
                VariablesUnivers.univers.ChangeConfiance(-1);
            }
            // racrocher8 closes CheshireGameOverSTorks and is the only delayed exit. The return
            // object reappears after WaitBeforeExit's three seconds. Every other ending code
            // restores it during this same call.
            if(ConversationManager.conv.codeNoeudConversation=="racrocher8"){
                StartCoroutine(WaitBeforeExit());
            }else{
                // Scale (1,1,1) undoes the (0,0,1) applied at the top of this call.
                backToOffice.transform.localScale=new Vector3(1,1,1);
            }
            // Resets the shared conversation state. Because the name is cleared, a later call that
            // sets no new name matches none of the named blocks below and lands in the fallback
            // branch at the end.
            ConversationManager.conv.isConversationTolson=false;
            ConversationManager.conv.nomConversationTolsonEnCours="";
            ConversationManager.conv.codeNoeudConversation="";
            // The coroutine started above belongs to this component, not to discussion. Hiding the
            // panel does not stop it, unless discussion is this component's own GameObject or one
            // of its parents.
            discussion.SetActive(false);
        }else if(ConversationManager.conv.nomConversationTolsonEnCours=="ClydeDecembre1957"){
            // Opening node of ClydeDecembre1957, chosen while the code is empty. It offers two
            // answers. A goes straight to BBA. B takes the longer route through node B, which can
            // lead back to BBA or on to BAA.
            if(ConversationManager.conv.codeNoeudConversation==""){
                    // Portrait and displayed name are set only on opening nodes, and later nodes
                    // keep them. Each conversation must therefore enter through its empty-code
                    // node for the right speaker to show.
                    ConversationManager.conv.ImageInterlocuteur.sprite=ClydeTolson;
                    ConversationManager.conv.NomInterlocuteur.text=I18n.Fields["clydeTolson"];
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(true);
                    // C is hidden explicitly because the panel may still show three choices left
                    // from an earlier call.
                    ObjetChoixC.SetActive(false);
                    // Texts come from I18n.Fields by key. Keys follow the node code, with suffixes
                    // such as _0A or BBAA for choice labels, and every key used must be present
                    // there.
                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeDecembre1957"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeDecembre1957_0A"];
                    ConversationManager.conv.TexteChoixB.text=I18n.Fields["ClydeDecembre1957_0B"];
                    // Clearing the code means that a repeated call before any choice is made
                    // re-enters this opening node. Every node below repeats this step.
                    ConversationManager.conv.codeNoeudConversation="";
                    // The A, B and C fields hold the codes that the branches below test for.
                    // Picking a choice must copy the matching one into codeNoeudConversation
                    // before this method runs again.
                    ConversationManager.conv.codeNoeudConversationA="ClydeDecembre1957BBA";
                    ConversationManager.conv.codeNoeudConversationB="ClydeDecembre1957B";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeDecembre1957BBA"){
                    // BBA offers three answers, each mapped to a distinct starred C code. The
                    // shared C node can then tell them apart and apply the matching effect once.
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(true);
                    ObjetChoixC.SetActive(true);
                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeDecembre1957BBA"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeDecembre1957BBAA"];
                    ConversationManager.conv.TexteChoixB.text=I18n.Fields["ClydeDecembre1957BBAB"];
                    ConversationManager.conv.TexteChoixC.text=I18n.Fields["ClydeDecembre1957BBAC"];
                    ConversationManager.conv.codeNoeudConversation="";
                    // The number of stars selects the effect at the C node. One star gives a small
                    // trade-off, two an even smaller one, three the largest one plus the agent
                    // transfer.
                    ConversationManager.conv.codeNoeudConversationA="ClydeDecembre1957C*";
                    ConversationManager.conv.codeNoeudConversationB="ClydeDecembre1957C**";
                    ConversationManager.conv.codeNoeudConversationC="ClydeDecembre1957C***";
            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeDecembre1957B"){

                    // Node B sets only A and B. C keeps the state the opening node left, which is
                    // hidden.
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(true);
                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeDecembre1957B"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeDecembre1957BA"];
                    ConversationManager.conv.TexteChoixB.text=I18n.Fields["ClydeDecembre1957BB"];
                    ConversationManager.conv.codeNoeudConversation="";
                    // A leads to BAA and its single exit. B rejoins BBA, the same node that the
                    // opening's choice A reaches.
                    ConversationManager.conv.codeNoeudConversationA="ClydeDecembre1957BAA";
                    ConversationManager.conv.codeNoeudConversationB="ClydeDecembre1957BBA";
                    
            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeDecembre1957BAA"){
                    // Single-answer node. Only A is shown, and it leads to C****, whose only
                    // effect is activating DossierMcClellan.
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(false);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeDecembre1957BAA"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeDecembre1957BAAA"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeDecembre1957C****";
                    
            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeDecembre1957C" || ConversationManager.conv.codeNoeudConversation=="ClydeDecembre1957C*" ||
            ConversationManager.conv.codeNoeudConversation=="ClydeDecembre1957C**" || ConversationManager.conv.codeNoeudConversation=="ClydeDecembre1957C***" || 
            ConversationManager.conv.codeNoeudConversation=="ClydeDecembre1957C****"){

                    // Shared C node, entered by five codes. Each starred code applies its effect
                    // once, and then all of them show the same text and exits. Plain
                    // ClydeDecembre1957C shows the node with no effect at all.
                    if(ConversationManager.conv.codeNoeudConversation=="ClydeDecembre1957C*"){
                            // C* passes +5 to self-control and -5 to confiance.
                            VariablesUnivers.univers.ChangeSelfControl(5);
                            VariablesUnivers.univers.ChangeConfiance(-5);

                    }else if(ConversationManager.conv.codeNoeudConversation=="ClydeDecembre1957C**"){
                            // C** passes +1 to self-control and -2 to confiance.
                            VariablesUnivers.univers.ChangeSelfControl(1);
                            VariablesUnivers.univers.ChangeConfiance(-2);

                    }else if(ConversationManager.conv.codeNoeudConversation=="ClydeDecembre1957C***"){
                            // C*** makes the largest swing, +20 self-control and -10 confiance. It
                            // also moves available agents from the NewYork and Washington offices
                            // to Anchorage.
                            VariablesUnivers.univers.ChangeSelfControl(20);
                            VariablesUnivers.univers.ChangeConfiance(-10);
                            // GameObject.Find returns only active objects with that exact name. If
                            // one is missing it returns null and the GetComponent call throws.
                            GameObject NewYork= GameObject.Find("NewYork");
                            int PertAgentNY = NewYork.GetComponent<OfficeStats>().agents_disponibles;
                            // Caps the transfer at 10 per office and leaves any surplus in place.
                            // With 14 agents available, PertAgentNY becomes 10 and 4 stay. With 7
                            // available, all 7 move and 0 stay. The initial value read above is
                            // overwritten in both branches.
                            if(NewYork.GetComponent<OfficeStats>().agents_disponibles >10){
                                PertAgentNY=10;
                            }else{
                                PertAgentNY=NewYork.GetComponent<OfficeStats>().agents_disponibles;
                            }
                            GameObject Washington = GameObject.Find("Washington");
                            int PertAgentWash = Washington.GetComponent<OfficeStats>().agents_disponibles;
                            // Same cap for Washington. For example, 6 available means all 6 move.
                            if(Washington.GetComponent<OfficeStats>().agents_disponibles >10){
                                PertAgentWash=10;
                            }else{
                                PertAgentWash=Washington.GetComponent<OfficeStats>().agents_disponibles;
                            }
                            GameObject Anchorage = GameObject.Find("Anchorage");
                            // Anchorage receives both capped amounts. With NewYork at 14 and
                            // Washington at 6, it gains 10 + 6 = 16.
                            Anchorage.GetComponent<OfficeStats>().agents_disponibles+=PertAgentNY;
                            Anchorage.GetComponent<OfficeStats>().agents_disponibles+=PertAgentWash;
                            // Subtracting the same capped amounts leaves NewYork at 4 and
                            // Washington at 0 in that example. The total across the three offices
                            // stays unchanged.
                            NewYork.GetComponent<OfficeStats>().agents_disponibles-=PertAgentNY;
                            Washington.GetComponent<OfficeStats>().agents_disponibles-=PertAgentWash;
                        

                    }else if(ConversationManager.conv.codeNoeudConversation=="ClydeDecembre1957C****"){
                            // C**** is reachable only through BAA. It activates DossierMcClellan
                            // and changes no stat.
                            DossierMcClellan.SetActive(true);
                    }
                    // After any C variant, A leads to D* and B to F*. The stars make the next node
                    // apply its effect on entry.
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(true);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeDecembre1957C"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeDecembre1957CA"];
                    ConversationManager.conv.TexteChoixB.text=I18n.Fields["ClydeDecembre1957CB"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeDecembre1957D*";
                    ConversationManager.conv.codeNoeudConversationB="ClydeDecembre1957F*";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeDecembre1957D" || ConversationManager.conv.codeNoeudConversation=="ClydeDecembre1957D*" ){

                    // D* costs 5 confiance. Plain ClydeDecembre1957D shows the same node with no
                    // change.
                    if(ConversationManager.conv.codeNoeudConversation=="ClydeDecembre1957D*"){
                            VariablesUnivers.univers.ChangeConfiance(-5);
                    }

                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(true);
                    ObjetChoixC.SetActive(true);
                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeDecembre1957D"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeDecembre1957DA"];
                    ConversationManager.conv.TexteChoixB.text=I18n.Fields["ClydeDecembre1957DB"];
                    ConversationManager.conv.TexteChoixC.text=I18n.Fields["ClydeDecembre1957DC"];
                    ConversationManager.conv.codeNoeudConversation="";
                    // All three answers store the same E code, so the pick here does not change
                    // the outcome.
                    ConversationManager.conv.codeNoeudConversationA="ClydeDecembre1957E";
                    ConversationManager.conv.codeNoeudConversationB="ClydeDecembre1957E";
                    ConversationManager.conv.codeNoeudConversationC="ClydeDecembre1957E";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeDecembre1957E"){

                    // E closes this branch with a single exit, racrocher*, which adds self-control
                    // when the conversation ends.
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(false);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeDecembre1957E"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeDecembre1957EA"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="racrocher*";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeDecembre1957F" || ConversationManager.conv.codeNoeudConversation=="ClydeDecembre1957F*" ){

                    // F* raises VersAssassinatParMafia by 2, sets TopHodlum and shows
                    // DossierTopHoodlum. It also adds 3 menace to every mafia-tagged organisation,
                    // with no upper clamp in this code.
                    if(ConversationManager.conv.codeNoeudConversation=="ClydeDecembre1957F*"){
                            VariablesUnivers.univers.VersAssassinatParMafia+=2;
                            VariablesUnivers.univers.TopHodlum=true;
                            DossierTopHoodlum.SetActive(true);
                            foreach(OfficeStats office in bureaux){
                                foreach (Organisationmanager orga in office.GetComponentsInChildren<Organisationmanager>()){
                                    if(orga.tag=="mafia"){
                                        orga.menace+=3;
                                    }
                                }
                            }

                    }

                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(false);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeDecembre1957F"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeDecembre1957FA"];
                    ConversationManager.conv.codeNoeudConversation="";
                    // Plain racrocher ends the conversation with no extra effect.
                    ConversationManager.conv.codeNoeudConversationA="racrocher";
            }

        }else if(ConversationManager.conv.nomConversationTolsonEnCours=="ClydeMars1958"){

            // Opening of ClydeMars1958. Besides portrait and text, it activates
            // DossierWeightSurveyor and shows a single choice.
            if(ConversationManager.conv.codeNoeudConversation==""){
                DossierWeightSurveyor.SetActive(true);
                    ConversationManager.conv.ImageInterlocuteur.sprite=ClydeTolson;
                    ConversationManager.conv.NomInterlocuteur.text=I18n.Fields["clydeTolson"];
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(false);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeMars1958"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeMars1958_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeMars1958_0A1";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeMars1958_0A1"){

                    // Linear nodes like this one set only the main text, the A label and the A
                    // code. They rely on the opening node having left A visible and B and C
                    // hidden.
                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeMars1958_0A1"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeMars1958_0A1A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeMars1958_0B1";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeMars1958_0B1"){

                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeMars1958_0B1"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeMars1958_0B1A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeMars1958_0C1";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeMars1958_0C1"){

                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeMars1958_0C1"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeMars1958_0C1A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeMars1958_0D1";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeMars1958_0D1"){

                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeMars1958_0D1"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeMars1958_0D1A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeMars1958_0E1";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeMars1958_0E1"){

                    // Last node of the chain, with two exits that differ only in their ending
                    // effect. A goes to racrocher3, which adds confiance. B goes to racrocher4,
                    // which adds self-control.
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(true);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeMars1958_0E1"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeMars1958_0E1A"];
                    ConversationManager.conv.TexteChoixB.text=I18n.Fields["ClydeMars1958_0E1B"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="racrocher3";
                    ConversationManager.conv.codeNoeudConversationB="racrocher4";
            }


        }else if(ConversationManager.conv.nomConversationTolsonEnCours=="ClydeMars1961"){

            // Opening of ClydeMars1961, which also activates DossierWeightSurveyor. The chain then
            // runs A through F with one choice each.
            if(ConversationManager.conv.codeNoeudConversation==""){
                DossierWeightSurveyor.SetActive(true);
                    ConversationManager.conv.ImageInterlocuteur.sprite=ClydeTolson;
                    ConversationManager.conv.NomInterlocuteur.text=I18n.Fields["clydeTolson"];
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(false);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeMars1961"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeMars1961_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeMars1961A";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeMars1961A"){

                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeMars1961A"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeMars1961A_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeMars1961B";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeMars1961B"){

                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeMars1961B"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeMars1961B_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeMars1961C";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeMars1961C"){

                    // Entering C costs 2 self-control. The effect applies on entry, so the only
                    // path through this conversation always pays it.
                    VariablesUnivers.univers.ChangeSelfControl(-2);
                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeMars1961C"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeMars1961C_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeMars1961D";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeMars1961D"){

                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeMars1961D"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeMars1961D_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeMars1961E";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeMars1961E"){

                    // Node E applies the same -2, for a total of -4 self-control before the final
                    // choice.
                    VariablesUnivers.univers.ChangeSelfControl(-2);
                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeMars1961E"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeMars1961E_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeMars1961F";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeMars1961F"){
                    // Appends three codes to coupsDeFils on entry to F, before either exit is
                    // chosen, so both exits keep them.
                    VariablesUnivers.univers.coupsDeFils.Add("enfantskennedy1961");
                    VariablesUnivers.univers.coupsDeFils.Add("bobKennedyMars1961");
                    VariablesUnivers.univers.coupsDeFils.Add("enfantskennedy196102");
                    // Disables the next-turn button as soon as F is shown, whichever exit the
                    // player then picks.
                    Btnnextturn.interactable=false;
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(true);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeMars1961F"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeMars1961F_0A"];
                    ConversationManager.conv.TexteChoixB.text=I18n.Fields["ClydeMars1961F_0B"];
                    ConversationManager.conv.codeNoeudConversation="";
                    // A ends through racrocher5 and B through racrocher6. Their effects are in the
                    // ending branch at the top.
                    ConversationManager.conv.codeNoeudConversationA="racrocher5";
                    ConversationManager.conv.codeNoeudConversationB="racrocher6";
            }


        }else if(ConversationManager.conv.nomConversationTolsonEnCours=="ClydeAvril1961"){

            // Opening of ClydeAvril1961. It activates DossierWeightSurveyor and leads through A
            // and B to the three-way node C.
            if(ConversationManager.conv.codeNoeudConversation==""){
                DossierWeightSurveyor.SetActive(true);
                    ConversationManager.conv.ImageInterlocuteur.sprite=ClydeTolson;
                    ConversationManager.conv.NomInterlocuteur.text=I18n.Fields["clydeTolson"];
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(false);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeAvril1961"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeAvril1961_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeAvril1961A";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeAvril1961A"){

                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeAvril1961A"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeAvril1961A_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeAvril1961B";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeAvril1961B"){

                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeAvril1961B"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeAvril1961B_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeAvril1961C";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeAvril1961C"){
                    // C fans out to D, E or F. Each applies its own effect on entry and then
                    // rejoins G.
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(true);
                    ObjetChoixC.SetActive(true);
                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeAvril1961C"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeAvril1961C_0A"];
                    ConversationManager.conv.TexteChoixB.text=I18n.Fields["ClydeAvril1961C_0B"];
                    ConversationManager.conv.TexteChoixC.text=I18n.Fields["ClydeAvril1961C_0C"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeAvril1961D";
                    ConversationManager.conv.codeNoeudConversationB="ClydeAvril1961E";
                    ConversationManager.conv.codeNoeudConversationC="ClydeAvril1961F";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeAvril1961D"){
                    // D passes +3 to self-control and sets VisiteACLU on the shared universe
                    // state.
                    VariablesUnivers.univers.ChangeSelfControl(3);
                    VariablesUnivers.univers.VisiteACLU=true;
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(false);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeAvril1961D"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeAvril1961D_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeAvril1961G";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeAvril1961E"){
                    // E passes -3 to confiance and changes nothing else.
                    VariablesUnivers.univers.ChangeConfiance(-3);
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(false);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeAvril1961E"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeAvril1961E_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeAvril1961G";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeAvril1961F"){
                    // F passes -5 to confiance and +5 to self-control.
                    VariablesUnivers.univers.ChangeConfiance(-5);
                    VariablesUnivers.univers.ChangeSelfControl(5);
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(false);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeAvril1961F"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeAvril1961F_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeAvril1961G";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeAvril1961G"){
                    // G is reached from D, E and F alike, so its exits do not depend on that pick.
                    // A ends with racrocher5 and B with racrocher7.
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(true);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeAvril1961G"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeAvril1961G_0A"];
                    ConversationManager.conv.TexteChoixB.text=I18n.Fields["ClydeAvril1961G_0B"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="racrocher5";
                    ConversationManager.conv.codeNoeudConversationB="racrocher7";
            }


        }else if(ConversationManager.conv.nomConversationTolsonEnCours=="ClydeMai1962"){

            // Opening of ClydeMai1962, which also activates DossierWeightSurveyor. Four
            // single-choice nodes follow before the choice at F.
            if(ConversationManager.conv.codeNoeudConversation==""){
                DossierWeightSurveyor.SetActive(true);
                    ConversationManager.conv.ImageInterlocuteur.sprite=ClydeTolson;
                    ConversationManager.conv.NomInterlocuteur.text=I18n.Fields["clydeTolson"];
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(false);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeMai1962"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeMai1962_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeMai1962B";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeMai1962B"){

                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeMai1962B"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeMai1962B_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeMai1962C";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeMai1962C"){

                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeMai1962C"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeMai1962C_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeMai1962D";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeMai1962D"){

                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeMai1962D"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeMai1962D_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeMai1962E";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeMai1962E"){

                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeMai1962E"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeMai1962E_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeMai1962F";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeMai1962F"){

                    // F is the only choice point. Both answers lead to G, and the star tells G
                    // which effect to apply.
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(true);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeMai1962F"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeMai1962F_0A"];
                    ConversationManager.conv.TexteChoixB.text=I18n.Fields["ClydeMai1962F_0B"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeMai1962G";
                    ConversationManager.conv.codeNoeudConversationB="ClydeMai1962G*";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeMai1962G" || ConversationManager.conv.codeNoeudConversation=="ClydeMai1962G*"){

                    // Unstarred G passes +1 to confiance, and G* passes +1 to self-control. The
                    // text shown afterwards is the same.
                    if(ConversationManager.conv.codeNoeudConversation=="ClydeMai1962G"){
                        VariablesUnivers.univers.ChangeConfiance(1);
                    }else{
                        VariablesUnivers.univers.ChangeSelfControl(1);
                    }
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(false);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeMai1962G"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeMai1962G_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="racrocher";
            }


        }else if(ConversationManager.conv.nomConversationTolsonEnCours=="ClydeOctobre1962"){

            // Opening of ClydeOctobre1962. No dossier object is touched here.
            if(ConversationManager.conv.codeNoeudConversation==""){
                    ConversationManager.conv.ImageInterlocuteur.sprite=ClydeTolson;
                    ConversationManager.conv.NomInterlocuteur.text=I18n.Fields["clydeTolson"];
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(false);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeOctobre1962"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeOctobre1962_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeOctobre1962B";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeOctobre1962B"){

                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeOctobre1962B"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeOctobre1962B_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeOctobre1962C";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeOctobre1962C"){
                    // Entering C costs 10 self-control before the player chooses between D and D*.
                    VariablesUnivers.univers.ChangeSelfControl(-10);
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(true);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeOctobre1962C"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeOctobre1962C_0A"];
                    ConversationManager.conv.TexteChoixB.text=I18n.Fields["ClydeOctobre1962C_0B"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeOctobre1962D";
                    ConversationManager.conv.codeNoeudConversationB="ClydeOctobre1962D*";
            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeOctobre1962D" || ConversationManager.conv.codeNoeudConversation=="ClydeOctobre1962D*"){

                    // Unstarred D passes +2 to self-control and -2 to confiance, and adds 2 to
                    // poidsHoover.
                    if(ConversationManager.conv.codeNoeudConversation=="ClydeOctobre1962D"){
                            VariablesUnivers.univers.ChangeSelfControl(2);
                            VariablesUnivers.univers.ChangeConfiance(-2);
                            VariablesUnivers.univers.poidsHoover+=2;
                    }else{
                            // D* changes no universe stat. It raises menace by 1 on every
                            // communiste-tagged organisation under the offices.
                            foreach(OfficeStats office in bureaux){
                                    foreach (Organisationmanager orga in office.GetComponentsInChildren<Organisationmanager>()){
                                        if(orga.tag=="communiste"){
                                            orga.menace++;
                                        }
                                    }
                                }
                    }

                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(false);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeOctobre1962D"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeOctobre1962D_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="racrocher";

            }


        }else if(ConversationManager.conv.nomConversationTolsonEnCours=="ClydeDecembre1962"){

            // Opening of ClydeDecembre1962, a straight chain with no choice points.
            if(ConversationManager.conv.codeNoeudConversation==""){
                    ConversationManager.conv.ImageInterlocuteur.sprite=ClydeTolson;
                    ConversationManager.conv.NomInterlocuteur.text=I18n.Fields["clydeTolson"];
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(false);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeDecembre1962"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeDecembre1962_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeDecembre1962A";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeDecembre1962A"){

                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeDecembre1962A"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeDecembre1962A_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeDecembre1962B";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeDecembre1962B"){
                    // Entering B costs 15 self-control, the only effect in this conversation.
                    VariablesUnivers.univers.ChangeSelfControl(-15);
                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeDecembre1962B"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeDecembre1962B_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeDecembre1962C";
            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeDecembre1962C"){
                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeDecembre1962C"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeDecembre1962C_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    // C, the last node, exits through plain racrocher.
                    ConversationManager.conv.codeNoeudConversationA="racrocher";
            }

        }else if(ConversationManager.conv.nomConversationTolsonEnCours=="ClydeJanvier1963"){

            // Opening of ClydeJanvier1963. Six single-choice nodes, A to F, follow with no effects
            // and end on plain racrocher.
            if(ConversationManager.conv.codeNoeudConversation==""){
                    ConversationManager.conv.ImageInterlocuteur.sprite=ClydeTolson;
                    ConversationManager.conv.NomInterlocuteur.text=I18n.Fields["clydeTolson"];
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(false);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeJanvier1963"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeJanvier1963_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeJanvier1963A";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeJanvier1963A"){

                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeJanvier1963A"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeJanvier1963A_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeJanvier1963B";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeJanvier1963B"){

                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeJanvier1963B"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeJanvier1963B_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeJanvier1963C";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeJanvier1963C"){

                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeJanvier1963C"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeJanvier1963C_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeJanvier1963D";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeJanvier1963D"){

                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeJanvier1963D"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeJanvier1963D_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeJanvier1963E";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeJanvier1963E"){

                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeJanvier1963E"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeJanvier1963E_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeJanvier1963F";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeJanvier1963F"){

                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeJanvier1963F"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeJanvier1963F_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="racrocher";
            }


        }else if(ConversationManager.conv.nomConversationTolsonEnCours=="ClydeFevrier1963"){

            // Opening of ClydeFevrier1963. The choice at node C decides between two organisation
            // effects.
            if(ConversationManager.conv.codeNoeudConversation==""){
                    ConversationManager.conv.ImageInterlocuteur.sprite=ClydeTolson;
                    ConversationManager.conv.NomInterlocuteur.text=I18n.Fields["clydeTolson"];
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(false);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeFevrier1963"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeFevrier1963_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeFevrier1963A";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeFevrier1963A"){

                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeFevrier1963A"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeFevrier1963A_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeFevrier1963B";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeFevrier1963B"){

                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeFevrier1963B"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeFevrier1963B_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeFevrier1963C";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeFevrier1963C"){
                    // C offers D or D*, two different outcomes that the shared D node applies on
                    // entry.
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(true);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeFevrier1963C"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeFevrier1963C_0A"];
                    ConversationManager.conv.TexteChoixB.text=I18n.Fields["ClydeFevrier1963C_0B"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeFevrier1963D";
                    ConversationManager.conv.codeNoeudConversationB="ClydeFevrier1963D*";


            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeFevrier1963D" || ConversationManager.conv.codeNoeudConversation=="ClydeFevrier1963D*"){

                    // Unstarred D passes -5 to confiance and adds 2 violence to every klan-tagged
                    // organisation.
                    if(ConversationManager.conv.codeNoeudConversation=="ClydeFevrier1963D"){
                            VariablesUnivers.univers.ChangeConfiance(-5);
                            foreach(OfficeStats office in bureaux){
                                    foreach (Organisationmanager orga in office.GetComponentsInChildren<Organisationmanager>()){
                                        if(orga.tag=="klan"){
                                            orga.violence+=2;
                                        }
                                    }
                                }

                    }else{
                         // D* appends EugeneBullJanvier1963 to coupsDeFils, disables the next-turn
                         // button and passes +10 to confiance. It then adjusts organisations in a
                         // single walk over the offices.
                         VariablesUnivers.univers.coupsDeFils.Add("EugeneBullJanvier1963");
                            // This goes through the NextTurn.nextTurn singleton rather than this
                            // class's Btnnextturn field, so NextTurn.nextTurn must be assigned
                            // when this node runs.
                            NextTurn.nextTurn.Btnnextturn.interactable=false;
                            VariablesUnivers.univers.ChangeConfiance(10);
                            foreach(OfficeStats office in bureaux){
                                    foreach (Organisationmanager orga in office.GetComponentsInChildren<Organisationmanager>()){
                                        if(orga.tag=="klan"){
                                            // An assignment, not a subtraction. Any accumulated
                                            // score_dossier_juridique on a klan-tagged
                                            // organisation drops to 0, so 7 becomes 0.
                                            orga.score_dossier_juridique=0;
                                        }
                                        // Checked for every organisation in the same pass. Each
                                        // droitsciviques-tagged one gains 2 activite.
                                        if(orga.tag=="droitsciviques"){
                                            orga.activite+=2;
                                        }
                                    }
                                }

                    }

                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(false);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeFevrier1963D"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeFevrier1963D_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="racrocher";

            }

        }else if(ConversationManager.conv.nomConversationTolsonEnCours=="ClydeOctobre1964"){

            // Opening of ClydeOctobre1964.
            if(ConversationManager.conv.codeNoeudConversation==""){
                    ConversationManager.conv.ImageInterlocuteur.sprite=ClydeTolson;
                    ConversationManager.conv.NomInterlocuteur.text=I18n.Fields["clydeTolson"];
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(false);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeOctobre1964"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeOctobre1964_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeOctobre1964A";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeOctobre1964A"){

                    // Entering A costs 10 self-control on the way to the choice at C.
                    VariablesUnivers.univers.ChangeSelfControl(-10);
                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeOctobre1964A"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeOctobre1964A_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeOctobre1964B";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeOctobre1964B"){

                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeOctobre1964B"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeOctobre1964B_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeOctobre1964C";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeOctobre1964C"){
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(true);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeOctobre1964C"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeOctobre1964C_0A"];
                    ConversationManager.conv.TexteChoixB.text=I18n.Fields["ClydeOctobre1964C_0B"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeOctobre1964D";
                    ConversationManager.conv.codeNoeudConversationB="ClydeOctobre1964D*";


            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeOctobre1964D" || ConversationManager.conv.codeNoeudConversation=="ClydeOctobre1964D*"){

                    // Unstarred D passes +5 to self-control and -2 to confiance, and adds 2 to
                    // poidsHoover.
                    if(ConversationManager.conv.codeNoeudConversation=="ClydeOctobre1964D"){
                            VariablesUnivers.univers.ChangeSelfControl(5);
                            VariablesUnivers.univers.ChangeConfiance(-2);
                            VariablesUnivers.univers.poidsHoover+=2;

                    }else{
                        // D* only passes +2 to self-control.
                        VariablesUnivers.univers.ChangeSelfControl(2);
                    }

                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(false);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeOctobre1964D"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeOctobre1964D_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="racrocher";

            }


        }else if(ConversationManager.conv.nomConversationTolsonEnCours=="ClydeNovembre1964"){

            // Opening of ClydeNovembre1964, a three-node chain.
            if(ConversationManager.conv.codeNoeudConversation==""){
                    ConversationManager.conv.ImageInterlocuteur.sprite=ClydeTolson;
                    ConversationManager.conv.NomInterlocuteur.text=I18n.Fields["clydeTolson"];
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(false);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeNovembre1964"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeNovembre1964_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeNovembre1964A";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeNovembre1964A"){

                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeNovembre1964A"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeNovembre1964A_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeNovembre1964B";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeNovembre1964B"){

                    // B, the last node, passes +5 to self-control on entry and exits through plain
                    // racrocher.
                    VariablesUnivers.univers.ChangeSelfControl(5);
                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeNovembre1964B"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeNovembre1964B_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="racrocher";
            }


        }else if(ConversationManager.conv.nomConversationTolsonEnCours=="ClydeFevrier1965"){

            // Opening of ClydeFevrier1965, which has two successive choice points, at A and at B.
            if(ConversationManager.conv.codeNoeudConversation==""){
                    ConversationManager.conv.ImageInterlocuteur.sprite=ClydeTolson;
                    ConversationManager.conv.NomInterlocuteur.text=I18n.Fields["clydeTolson"];
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(false);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeFevrier1965"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeFevrier1965_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeFevrier1965A";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeFevrier1965A"){
                    // The answer at A picks the effect applied when B is entered: confiance for B,
                    // self-control for B*.
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(true);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeFevrier1965A"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeFevrier1965A_0A"];
                    ConversationManager.conv.TexteChoixB.text=I18n.Fields["ClydeFevrier1965A_0B"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeFevrier1965B";
                    ConversationManager.conv.codeNoeudConversationB="ClydeFevrier1965B*";


            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeFevrier1965B" || ConversationManager.conv.codeNoeudConversation=="ClydeFevrier1965B*"){

                // B passes +5 to ChangeConfiance, and B* passes +5 to ChangeSelfControl.
                if(ConversationManager.conv.codeNoeudConversation=="ClydeFevrier1965B"){
                        VariablesUnivers.univers.ChangeConfiance(5);
                }else{
                        VariablesUnivers.univers.ChangeSelfControl(5);
                }
                    // B then fans out into three C codes, each aimed at a different set of
                    // organisations.
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(true);
                    ObjetChoixC.SetActive(true);
                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeFevrier1965B"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeFevrier1965B_0A"];
                    ConversationManager.conv.TexteChoixB.text=I18n.Fields["ClydeFevrier1965B_0B"];
                    ConversationManager.conv.TexteChoixC.text=I18n.Fields["ClydeFevrier1965B_0C"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeFevrier1965C";
                    ConversationManager.conv.codeNoeudConversationB="ClydeFevrier1965C*";
                    ConversationManager.conv.codeNoeudConversationC="ClydeFevrier1965C**";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeFevrier1965C" || ConversationManager.conv.codeNoeudConversation=="ClydeFevrier1965C*"||
            ConversationManager.conv.codeNoeudConversation=="ClydeFevrier1965C**"){

                    // Unstarred C matches organisations by nom instead of by tag. An organisation
                    // with either of the two names gains 2 menace.
                    if(ConversationManager.conv.codeNoeudConversation=="ClydeFevrier1965C"){
                        foreach(OfficeStats office in bureaux){
                                    foreach (Organisationmanager orga in office.GetComponentsInChildren<Organisationmanager>()){
                                        if(orga.nom=="siegesclc" || orga.nom=="sclc"){
                                            orga.menace+=2;
                                        }
                                    }
                                }

                    }else if(ConversationManager.conv.codeNoeudConversation=="ClydeFevrier1965C*"){
                        // C* also matches by nom, and raises both menace and violence by 1 on the
                        // matching organisation.
                        foreach(OfficeStats office in bureaux){
                                    foreach (Organisationmanager orga in office.GetComponentsInChildren<Organisationmanager>()){
                                        if(orga.nom=="NationOfIslam"){
                                            orga.menace++;
                                            orga.violence++;
                                        }
                                    }
                                }

                    }else{
                        // C** matches by the blackNationalist tag and adds 2 activite.
                        foreach(OfficeStats office in bureaux){
                                    foreach (Organisationmanager orga in office.GetComponentsInChildren<Organisationmanager>()){
                                        if(orga.tag=="blackNationalist"){
                                            orga.activite+=2;
                                        }
                                    }
                                }
                    }

                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(false);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeFevrier1965C"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeFevrier1965C_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="racrocher";

            }


        }else if(ConversationManager.conv.nomConversationTolsonEnCours=="ClydeAout1965"){

            // ClydeAout1965 opens directly on a three-way choice, so its opening node sets all
            // three labels and codes.
            if(ConversationManager.conv.codeNoeudConversation==""){
                ConversationManager.conv.ImageInterlocuteur.sprite=ClydeTolson;
                ConversationManager.conv.NomInterlocuteur.text=I18n.Fields["clydeTolson"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(true);
                ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeAout1965"];
                ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeAout1965_0A"];
                ConversationManager.conv.TexteChoixB.text=I18n.Fields["ClydeAout1965_0B"];
                ConversationManager.conv.TexteChoixC.text=I18n.Fields["ClydeAout1965_0C"];
                ConversationManager.conv.codeNoeudConversation="";
                ConversationManager.conv.codeNoeudConversationA="ClydeAout1965B";
                ConversationManager.conv.codeNoeudConversationB="ClydeAout1965B*";
                ConversationManager.conv.codeNoeudConversationC="ClydeAout1965B**";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeAout1965B" || ConversationManager.conv.codeNoeudConversation=="ClydeAout1965B*" ||
            ConversationManager.conv.codeNoeudConversation=="ClydeAout1965B**"){

                    // Unstarred B passes -10 to self-control.
                    if(ConversationManager.conv.codeNoeudConversation=="ClydeAout1965B"){
                            VariablesUnivers.univers.ChangeSelfControl(-10);
                    }else if(ConversationManager.conv.codeNoeudConversation=="ClydeAout1965B*"){
                            // B* passes +5 to self-control and adds 1 menace to communiste-tagged
                            // organisations.
                            VariablesUnivers.univers.ChangeSelfControl(5);
                            foreach(OfficeStats office in bureaux){
                                    foreach (Organisationmanager orga in office.GetComponentsInChildren<Organisationmanager>()){
                                        if(orga.tag=="communiste"){
                                            orga.menace++;
                                        }
                                    }
                                }
                    }else{
                        // B** changes no universe stat and adds 2 menace to
                        // blackNationalist-tagged organisations.
                        foreach(OfficeStats office in bureaux){
                                    foreach (Organisationmanager orga in office.GetComponentsInChildren<Organisationmanager>()){
                                        if(orga.tag=="blackNationalist"){
                                            orga.menace+=2;
                                        }
                                    }
                                }
                    }
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(false);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeAout1965B"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeAout1965B_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    // All three variants rejoin C, a single closing node.
                    ConversationManager.conv.codeNoeudConversationA="ClydeAout1965C";


            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeAout1965C"){

                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeAout1965C"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeAout1965C_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="racrocher";
            }

        }else if(ConversationManager.conv.nomConversationTolsonEnCours=="ClydeJuillet1966"){

            // Opening of ClydeJuillet1966, a chain of single-choice nodes with one effect, at E.
            if(ConversationManager.conv.codeNoeudConversation==""){
                    ConversationManager.conv.ImageInterlocuteur.sprite=ClydeTolson;
                    ConversationManager.conv.NomInterlocuteur.text=I18n.Fields["clydeTolson"];
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(false);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeJuillet1966"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeJuillet1966_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeJuillet1966A";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeJuillet1966A"){

                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeJuillet1966A"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeJuillet1966A_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeJuillet1966B";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeJuillet1966B"){

                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeJuillet1966B"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeJuillet1966B_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeJuillet1966C";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeJuillet1966C"){

                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeJuillet1966C"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeJuillet1966C_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeJuillet1966D";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeJuillet1966D"){

                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeJuillet1966D"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeJuillet1966D_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeJuillet1966E";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeJuillet1966E"){

                    // E passes -5 to both self-control and confiance before the plain ending.
                    VariablesUnivers.univers.ChangeSelfControl(-5);
                    VariablesUnivers.univers.ChangeConfiance(-5);
                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeJuillet1966E"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeJuillet1966E_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="racrocher";

            }

        }else if(ConversationManager.conv.nomConversationTolsonEnCours=="ClydeSeptembre1966"){

            // Opening of ClydeSeptembre1966. Six single-choice nodes lead to a three-way choice at
            // F.
            if(ConversationManager.conv.codeNoeudConversation==""){
                ConversationManager.conv.ImageInterlocuteur.sprite=ClydeTolson;
                ConversationManager.conv.NomInterlocuteur.text=I18n.Fields["clydeTolson"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeSeptembre1966"];
                ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeSeptembre1966_0A"];
                ConversationManager.conv.codeNoeudConversation="";
                ConversationManager.conv.codeNoeudConversationA="ClydeSeptembre1966A";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeSeptembre1966A"){

                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeSeptembre1966A"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeSeptembre1966A_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeSeptembre1966B";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeSeptembre1966B"){

                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeSeptembre1966B"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeSeptembre1966B_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeSeptembre1966C";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeSeptembre1966C"){

                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeSeptembre1966C"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeSeptembre1966C_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeSeptembre1966D";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeSeptembre1966D"){

                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeSeptembre1966D"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeSeptembre1966D_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeSeptembre1966E";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeSeptembre1966E"){

                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeSeptembre1966E"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeSeptembre1966E_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeSeptembre1966F";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeSeptembre1966F"){
                // F sends each answer to a different G code, and that code picks which
                // organisations gain menace.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(true);
                ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeSeptembre1966F"];
                ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeSeptembre1966F_0A"];
                ConversationManager.conv.TexteChoixB.text=I18n.Fields["ClydeSeptembre1966F_0B"];
                ConversationManager.conv.TexteChoixC.text=I18n.Fields["ClydeSeptembre1966F_0C"];
                ConversationManager.conv.codeNoeudConversation="";
                ConversationManager.conv.codeNoeudConversationA="ClydeSeptembre1966G";
                ConversationManager.conv.codeNoeudConversationB="ClydeSeptembre1966G*";
                ConversationManager.conv.codeNoeudConversationC="ClydeSeptembre1966G**";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeSeptembre1966G" || ConversationManager.conv.codeNoeudConversation=="ClydeSeptembre1966G*" ||
            ConversationManager.conv.codeNoeudConversation=="ClydeSeptembre1966G**"){

                if(ConversationManager.conv.codeNoeudConversation=="ClydeSeptembre1966G"){
                        // Unstarred G looks up an object named Hollywood directly, instead of
                        // walking the offices, and adds 2 menace to its Organisationmanager. If
                        // that object is inactive or absent, Find returns null and this line
                        // throws.
                        GameObject.Find("Hollywood").GetComponent<Organisationmanager>().menace+=2;
                }else if(ConversationManager.conv.codeNoeudConversation=="ClydeSeptembre1966G*"){
                        // G* adds 1 menace to communiste-tagged organisations.
                        foreach(OfficeStats office in bureaux){
                                    foreach (Organisationmanager orga in office.GetComponentsInChildren<Organisationmanager>()){
                                        if(orga.tag=="communiste"){
                                            orga.menace++;
                                        }
                                    }
                                }
                }else{
                       // G** adds 1 menace to blackNationalist-tagged organisations.
                       foreach(OfficeStats office in bureaux){
                                    foreach (Organisationmanager orga in office.GetComponentsInChildren<Organisationmanager>()){
                                        if(orga.tag=="blackNationalist"){
                                            orga.menace++;
                                        }
                                    }
                                }
                }
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeSeptembre1966G"];
                ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeSeptembre1966G_0A"];
                ConversationManager.conv.codeNoeudConversation="";
                ConversationManager.conv.codeNoeudConversationA="racrocher";

            }


        }else if(ConversationManager.conv.nomConversationTolsonEnCours=="ClydeDecembre1966"){

            // Opening of ClydeDecembre1966.
            if(ConversationManager.conv.codeNoeudConversation==""){
                ConversationManager.conv.ImageInterlocuteur.sprite=ClydeTolson;
                ConversationManager.conv.NomInterlocuteur.text=I18n.Fields["clydeTolson"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeDecembre1966"];
                ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeDecembre1966_0A"];
                ConversationManager.conv.codeNoeudConversation="";
                ConversationManager.conv.codeNoeudConversationA="ClydeDecembre1966A";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeDecembre1966A"){

                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeDecembre1966A"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeDecembre1966A_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeDecembre1966B";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeDecembre1966B"){
                    // B chooses between C, which applies the effects below, and C*, which shows
                    // the same node with none.
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(true);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeDecembre1966B"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeDecembre1966B_0A"];
                    ConversationManager.conv.TexteChoixB.text=I18n.Fields["ClydeDecembre1966B_0B"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeDecembre1966C";
                    ConversationManager.conv.codeNoeudConversationB="ClydeDecembre1966C*";


            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeDecembre1966C" || ConversationManager.conv.codeNoeudConversation=="ClydeDecembre1966C*"){
                    if(ConversationManager.conv.codeNoeudConversation=="ClydeDecembre1966C"){
                        // The largest confiance change in this class, +50.
                        VariablesUnivers.univers.ChangeConfiance(50);
                        foreach(OfficeStats office in bureaux){
                                    foreach (Organisationmanager orga in office.GetComponentsInChildren<Organisationmanager>()){
                                        // For every organisation, DesaffecterEcoutes_illegales is
                                        // called and its int result is added to the
                                        // agents_utilises of the office being walked. The figure
                                        // therefore lands on the office under which the
                                        // organisation was found.
                                        office.agents_utilises+=orga.DesaffecterEcoutes_illegales();
                                        // ecoutes_possibles is switched off on each organisation
                                        // after its DesaffecterEcoutes_illegales call has run.
                                        orga.ecoutes_possibles=false;
                                    }
                                }

                    }

                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(false);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeDecembre1966C"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeDecembre1966C_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="racrocher";
            }


        }else if(ConversationManager.conv.nomConversationTolsonEnCours=="ClydeMars1968"){

            // Opening of ClydeMars1968.
            if(ConversationManager.conv.codeNoeudConversation==""){
                    ConversationManager.conv.ImageInterlocuteur.sprite=ClydeTolson;
                    ConversationManager.conv.NomInterlocuteur.text=I18n.Fields["clydeTolson"];
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(false);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeMars1968"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeMars1968_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeMars1968A";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeMars1968A"){

                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeMars1968A"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeMars1968A_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeMars1968B";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeMars1968B"){
                    // Two answers are offered, but both store ClydeMars1968C, so the outcome does
                    // not depend on the pick.
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(true);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeMars1968B"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeMars1968B_0A"];
                    ConversationManager.conv.TexteChoixB.text=I18n.Fields["ClydeMars1968B_0B"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeMars1968C";
                    ConversationManager.conv.codeNoeudConversationB="ClydeMars1968C";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeMars1968C"){
                    // C hides B again, since node B had shown it, before the chain resumes with
                    // one choice.
                    ObjetChoixA.SetActive(true);
                    ObjetChoixB.SetActive(false);
                    ObjetChoixC.SetActive(false);
                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeMars1968C"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeMars1968C_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeMars1968D";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeMars1968D"){

                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeMars1968D"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeMars1968D_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeMars1968E";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeMars1968E"){

                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeMars1968E"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeMars1968E_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeMars1968F";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeMars1968F"){

                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeMars1968F"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeMars1968F_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="racrocher";
            }


        }else if(ConversationManager.conv.nomConversationTolsonEnCours=="ClydeFevrier1968"){

            // Opening of ClydeFevrier1968, a chain of single-choice nodes A to F with no effects.
            if(ConversationManager.conv.codeNoeudConversation==""){
                ConversationManager.conv.ImageInterlocuteur.sprite=ClydeTolson;
                ConversationManager.conv.NomInterlocuteur.text=I18n.Fields["clydeTolson"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeFevrier1968"];
                ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeFevrier1968_0A"];
                ConversationManager.conv.codeNoeudConversation="";
                ConversationManager.conv.codeNoeudConversationA="ClydeFevrier1968A";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeFevrier1968A"){

                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeFevrier1968A"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeFevrier1968A_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeFevrier1968B";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeFevrier1968B"){

                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeFevrier1968B"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeFevrier1968B_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeFevrier1968C";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeFevrier1968C"){

                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeFevrier1968C"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeFevrier1968C_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeFevrier1968D";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeFevrier1968D"){

                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeFevrier1968D"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeFevrier1968D_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeFevrier1968E";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeFevrier1968E"){

                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeFevrier1968E"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeFevrier1968E_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeFevrier1968F";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeFevrier1968F"){

                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeFevrier1968F"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeFevrier1968F_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="racrocher";
            }


        }else if(ConversationManager.conv.nomConversationTolsonEnCours=="ClydeJuin1968"){

            // Opening of ClydeJuin1968.
            if(ConversationManager.conv.codeNoeudConversation==""){
                ConversationManager.conv.ImageInterlocuteur.sprite=ClydeTolson;
                ConversationManager.conv.NomInterlocuteur.text=I18n.Fields["clydeTolson"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeJuin1968"];
                ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeJuin1968_0A"];
                ConversationManager.conv.codeNoeudConversation="";
                ConversationManager.conv.codeNoeudConversationA="ClydeJuin1968A";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeJuin1968A"){

                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeJuin1968A"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeJuin1968A_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeJuin1968B";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeJuin1968B"){

                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeJuin1968B"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeJuin1968B_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeJuin1968C";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeJuin1968C"){
                // Entering C passes +30 to self-control, the largest self-control change in this
                // class.
                VariablesUnivers.univers.ChangeSelfControl(30);
                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeJuin1968C"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeJuin1968C_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeJuin1968D";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeJuin1968D"){

                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeJuin1968D"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeJuin1968D_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeJuin1968E";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeJuin1968E"){

                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeJuin1968E"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeJuin1968E_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="ClydeJuin1968F";

            }else if(ConversationManager.conv.codeNoeudConversation=="ClydeJuin1968F"){

                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeJuin1968F"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeJuin1968F_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="racrocher";

            }


        }else if(ConversationManager.conv.nomConversationTolsonEnCours=="CheshireGameOverSTorks"){

            // Opening of CheshireGameOverSTorks. It uses the Cheshire portrait and name instead of
            // ClydeTolson, and sets isChesire for later fallback calls.
            if(ConversationManager.conv.codeNoeudConversation==""){
                isChesire=true;
                ConversationManager.conv.ImageInterlocuteur.sprite=Cheshire;
                ConversationManager.conv.NomInterlocuteur.text=I18n.Fields["Cheshire"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text=I18n.Fields["CheshireGameOverSTorks"];
                ConversationManager.conv.TexteChoixA.text=I18n.Fields["CheshireGameOverSTorks_0A"];
                ConversationManager.conv.codeNoeudConversation="";
                // A chain of single-choice nodes, A to H, follows with no effects.
                ConversationManager.conv.codeNoeudConversationA="CheshireGameOverSTorksA";

            }else if(ConversationManager.conv.codeNoeudConversation=="CheshireGameOverSTorksA"){

                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["CheshireGameOverSTorksA"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["CheshireGameOverSTorksA_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="CheshireGameOverSTorksB";

            }else if(ConversationManager.conv.codeNoeudConversation=="CheshireGameOverSTorksB"){

                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["CheshireGameOverSTorksB"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["CheshireGameOverSTorksB_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="CheshireGameOverSTorksC";

            }else if(ConversationManager.conv.codeNoeudConversation=="CheshireGameOverSTorksC"){

                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["CheshireGameOverSTorksC"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["CheshireGameOverSTorksC_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="CheshireGameOverSTorksD";

            }else if(ConversationManager.conv.codeNoeudConversation=="CheshireGameOverSTorksD"){

                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["CheshireGameOverSTorksD"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["CheshireGameOverSTorksD_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="CheshireGameOverSTorksE";

            }else if(ConversationManager.conv.codeNoeudConversation=="CheshireGameOverSTorksE"){

                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["CheshireGameOverSTorksE"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["CheshireGameOverSTorksE_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="CheshireGameOverSTorksF";

            }else if(ConversationManager.conv.codeNoeudConversation=="CheshireGameOverSTorksF"){

                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["CheshireGameOverSTorksF"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["CheshireGameOverSTorksF_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="CheshireGameOverSTorksG";

            }else if(ConversationManager.conv.codeNoeudConversation=="CheshireGameOverSTorksG"){

                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["CheshireGameOverSTorksG"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["CheshireGameOverSTorksG_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    ConversationManager.conv.codeNoeudConversationA="CheshireGameOverSTorksH";

            }else if(ConversationManager.conv.codeNoeudConversation=="CheshireGameOverSTorksH"){

                    ConversationManager.conv.TextePrincipal.text=I18n.Fields["CheshireGameOverSTorksH"];
                    ConversationManager.conv.TexteChoixA.text=I18n.Fields["CheshireGameOverSTorksH_0A"];
                    ConversationManager.conv.codeNoeudConversation="";
                    // H is the only node that exits through racrocher8, the ending that delays the
                    // return object by three seconds.
                    ConversationManager.conv.codeNoeudConversationA="racrocher8";
            }


        }else {
              // Fallback for a conversation name that matches no block, including the empty name
              // left by the ending branch. Portrait and name follow isChesire.
              if(isChesire){
                    ConversationManager.conv.ImageInterlocuteur.sprite=Cheshire;
                    ConversationManager.conv.NomInterlocuteur.text=I18n.Fields["Cheshire"];
                }else{
                    ConversationManager.conv.ImageInterlocuteur.sprite=ClydeTolson;
                    ConversationManager.conv.NomInterlocuteur.text=I18n.Fields["clydeTolson"];
                }
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                // Shows the default text with one choice, whatever codeNoeudConversation held on
                // arrival.
                ConversationManager.conv.TextePrincipal.text=I18n.Fields["ClydeDefaut"];
                ConversationManager.conv.TexteChoixA.text=I18n.Fields["ClydeDefautA"];
                ConversationManager.conv.codeNoeudConversation="";
                // Routes that choice to plain racrocher, so the next call ends the conversation
                // with no effect.
                ConversationManager.conv.codeNoeudConversationA="racrocher";
        }
    }
    /// <summary>
    /// Coroutine started only by racrocher8. It waits three seconds, then restores backToOffice.
    /// WaitForSeconds counts scaled time, so it never finishes while Time.timeScale is 0.
    /// </summary>
    public IEnumerator WaitBeforeExit(){
        yield return new WaitForSeconds(3);
        // If another dispatch runs during the wait, that call shrinks backToOffice at its start,
        // and this line later scales it back up anyway.
        backToOffice.transform.localScale=new Vector3(1,1,1);
    }
    // Update is called once per frame
    void Update()
    {
        
    }
}
