/*
 * Runs a set of branching phone conversations for one secret file. Each call to
 * AiguillageConversation reads the current conversation name and node key from the shared
 * ConversationManager singleton. It then fills the portrait, name, main text and choice labels
 * from I18n.Fields, and stores the node keys that choice A and choice B lead to. Before any node
 * runs, the conversation's block rewrites the SecretFile on DossierBlackHate so that one of its
 * three call slots offers the next conversation of that chain; each of the three chains ends by
 * blanking its slot. Some choices change game state through VariablesUnivers.univers and through
 * Organisationmanager components. Hang-up keys are checked before any conversation name, and Start
 * must run before the first call.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
/// <summary>
/// MonoBehaviour that serves as the content and effects table for the BlackHates conversations.
/// ConversationManager owns the UI fields and the node state. This class only reads that state and
/// writes new texts and keys back into it.
/// </summary>
public class Conversation_BlackHate : MonoBehaviour
{
    /// <summary>
    /// Static access point assigned in Start. If two instances exist in a scene, the one whose
    /// Start runs last replaces the earlier one, and callers going through conv reach only that
    /// one.
    /// </summary>
    public  static Conversation_BlackHate conv;
    /// <summary>
    /// Portrait sprites go into ConversationManager's ImageInterlocuteur on each opening node. They
    /// are also copied into the SecretFile's SpriteCallOne, SpriteCallTwo or SpriteCallThree, next
    /// to the key of the conversation that slot offers next.
    /// </summary>
    public Sprite Maraud;
    public Sprite Barney;
    public Sprite Lignebel;
    public Sprite Humphrey;
    public Sprite Lars;
    public Sprite BM;

    /// <summary>
    /// Inspector values for these three are replaced in Start by ConversationManager's own choice
    /// objects. As a result, both scripts show and hide the same three buttons, and the inspector
    /// assignment here has no lasting effect.
    /// </summary>
    public GameObject ObjetChoixA;
    public GameObject ObjetChoixB;
    public GameObject ObjetChoixC;
    /// <summary>
    /// Panel hidden by the local hang-up paths. The OfficeHoover hang-up goes through PhoneManager
    /// instead and does not touch this reference.
    /// </summary>
    public GameObject discussion;

    /// <summary>
    /// Clip played through MakeSound on the two local hang-up paths. It is not played when
    /// OfficeHoover hands the hang-up to PhoneManager.
    /// </summary>
    public AudioClip raccrocher;
    /// <summary>
    /// Must carry a SecretFile component, because every GetComponent&lt;SecretFile&gt;() result
    /// below is used without a null check. Every conversation block except BlackHatesMaraudH writes
    /// at least one slot's conversation and interlocuteur fields here.
    /// </summary>
    public GameObject DossierBlackHate;
    /// <summary>
    /// Root searched for OfficeStats components. Organisationmanager components under each of them
    /// are then matched by nom or by tag, so an effect reaches every active matching organisation
    /// in every office, not just BPP_SF.
    /// </summary>
    public GameObject Offices;
    /// <summary>
    /// Direct reference used for taille, spawn, rank_informant and menace changes. The
    /// BlackHatesMaraudF2 node looks up an object named BPP_SF with GameObject.Find rather than
    /// using this field.
    /// </summary>
    public GameObject BPP_SF;
    /// <summary>
    /// Made non-interactable only on the racrocher* hang-up. Nothing in this class sets
    /// interactable back to true.
    /// </summary>
    public Button Btnnextturn;

    /// <summary>
    /// Depends on ConversationManager.conv already being assigned when this runs. If it is still
    /// null, the first access below throws and the choice objects keep their inspector values.
    /// </summary>
    void Start()
    {
        // Published before the choice objects are copied, so conv is set even if one of the
        // following reads throws.
        conv = this;
        
        // Shared references, not copies: SetActive calls made here and in ConversationManager act
        // on the same GameObjects.
        ObjetChoixA = ConversationManager.conv.ObjetChoixA;
        ObjetChoixB = ConversationManager.conv.ObjetChoixB;
        ObjetChoixC = ConversationManager.conv.ObjetChoixC;
    }
    
    
    /// <summary>
    /// Advances the current conversation by one node.
    /// ConversationManager.conv.nomConversationEnCours picks the conversation, and
    /// codeNoeudConversation picks the node, where the empty string means the opening node. Each
    /// node writes its texts, clears codeNoeudConversation, and stores follow-up keys in
    /// codeNoeudConversationA and, for two-choice nodes, codeNoeudConversationB. The conversation
    /// moves on only when a later call arrives with codeNoeudConversation set to one of those keys.
    /// An unrecognised name does nothing. An unrecognised node only reruns that block's SecretFile
    /// update.
    /// </summary>
    public void AiguillageConversation()
    {
        // Hang-up keys are tested before the conversation name, so this branch handles any
        // conversation whose last node put racrocher or racrocher* on choice A. Three spellings
        // are accepted, and only the starred one has extra effects.
        if(ConversationManager.conv.codeNoeudConversation == "racrocher" || ConversationManager.conv.codeNoeudConversation == "raccrocher" || ConversationManager.conv.codeNoeudConversation == "racrocher*")
        {
            // In this class, only the last BlackHatesBMD node routes to racrocher*. This path runs
            // the local teardown in every scene, OfficeHoover included, and adds two extra
            // effects: a coupsDeFils entry and the locked next-turn button.
            if(ConversationManager.conv.codeNoeudConversation=="racrocher*"){
                // The string added is the same name that the BlackHatesMaraudH block below
                // matches. No SecretFile slot in this class is ever set to that name, so this
                // entry is the only place here that produces it.
                VariablesUnivers.univers.coupsDeFils.Add("BlackHatesMaraudH");
                // Locks the next-turn button. Nothing in this class turns it back on.
                Btnnextturn.interactable=false;
                // MakeSound checks the menu's sound setting, so the clip can be silent while the
                // rest of the teardown still runs.
                MakeSound(raccrocher);
                // Clearing both the name and the node key means a further call matches no branch
                // and does nothing until a new conversation name is set.
                ConversationManager.conv.nomConversationEnCours="";    
                ConversationManager.conv.codeNoeudConversation="";
                // Hiding the panel comes after the state reset, but both happen in the same call,
                // so no frame sees one without the other.
                discussion.SetActive(false);
                // Flag cleared on both local hang-up paths. It is never set to true in this class.
                ConversationManager.conv.isConversationSecretFiles=false;
            }else if(VariablesUnivers.univers.SceneActive=="OfficeHoover"){
                PhoneManager.phone.Racrocher();
            }else {
                MakeSound(raccrocher);
                ConversationManager.conv.nomConversationEnCours="";    
                ConversationManager.conv.codeNoeudConversation="";
                discussion.SetActive(false);
                ConversationManager.conv.isConversationSecretFiles=false;
            }
            
            
            
            
        }
        else if(ConversationManager.conv.nomConversationEnCours == "BlackHatesMaraudA")
        {
          
            // Runs on every node of BlackHatesMaraudA, not only the opening. Slot 1 of the
            // SecretFile offers BlackHatesBarneyA from the first call of this conversation on,
            // whether or not the player reaches its end.
            DossierBlackHate.GetComponent<SecretFile>().conversation_1="BlackHatesBarneyA";
            DossierBlackHate.GetComponent<SecretFile>().interlocuteur1="barneydumbster";
            DossierBlackHate.GetComponent<SecretFile>().SpriteCallOne = Barney;
            // The empty key selects the opening node. Only the opening node of each block sets the
            // portrait and the speaker name; later nodes keep what was set here.
            if(ConversationManager.conv.codeNoeudConversation == "")
            {
                
                ConversationManager.conv.ImageInterlocuteur.sprite = Maraud;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["johnmaraud"];
                // One-choice layout: A is shown, and B and C are hidden, so labels left over from
                // an earlier two-choice call are not visible.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                
                // Text lookup convention used throughout: the main text uses the node key itself,
                // and the choice labels add _0A or _0B to it.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesMaraudA"];
               ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesMaraudA_0A"];

                
                // Every node clears the node key. If the method is called again before a choice
                // key is copied back, the empty key reruns the opening node of the current
                // conversation.
                ConversationManager.conv.codeNoeudConversation = "";
                // Only A is set here. codeNoeudConversationB keeps whatever an earlier node
                // stored, while ObjetChoixB stays hidden.
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesMaraudA1";

              
            }

            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesMaraudA1")
            {
                // Linear step reached by choice A of the opening. It keeps the opening's
                // one-choice layout and only swaps texts and the next key.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesMaraudA1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesMaraudA1_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesMaraudA2";
              
            }

            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesMaraudA2")
            {
                // Another linear step. The choice objects are not touched, so the layout set at
                // the opening still applies.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesMaraudA2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesMaraudA2_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesMaraudA3";
               
            }

            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesMaraudA3")
            {
                // First branching node. Choice A jumps straight to A5. Choice B detours through
                // A4, which applies penalties and then rejoins at A5*, so the BPP_SF growth done
                // in A5 is skipped on that path.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesMaraudA3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesMaraudA3_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["BlackHatesMaraudA3_0B"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                // Unstarred A5: the growth path.
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesMaraudA5";
                // A4 is reached only by choice B here.
                ConversationManager.conv.codeNoeudConversationB = "BlackHatesMaraudA4";
               
            }

            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesMaraudA4")
            {
                // Penalty for taking B at A3: Confiance falls by 2, then every matching BPP
                // organisation gains one menace.
                VariablesUnivers.univers.ChangeConfiance(-2);
                // GetComponentsInChildren without includeInactive skips inactive objects.
                // Organisations on disabled office objects are left unchanged, and so is any
                // OfficeStats that is itself inactive.
                OfficeStats[] officestats2 = Offices.GetComponentsInChildren<OfficeStats>();
                foreach (var officestat in officestats2)
                {
                    Organisationmanager[] Orgas = officestat.GetComponentsInChildren<Organisationmanager>();
                    foreach (var orga in Orgas)
                    {
                        // Matching is by the nom field, not the GameObject name, with an exact
                        // case-sensitive string comparison. Two offices that each hold a BPP
                        // organisation get two separate counters raised by 1.
                        if(orga.nom =="BPP"){
                            orga.menace++;
                        }
                    }
                }
                // B was shown at A3, so it is hidden again for this single-choice node.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesMaraudA4"];
               ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesMaraudA4_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                // The starred key reuses A5's texts but skips its growth step, so the penalty path
                // does not also grow BPP_SF.
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesMaraudA5*";
              
            }
            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesMaraudA5" || ConversationManager.conv.codeNoeudConversation == "BlackHatesMaraudA5*")
            {
                // Only the unstarred key, reached by choice A at A3, grows BPP_SF. A taille of 3
                // becomes 4, while a taille of 0 or below calls spawn with an empty string instead
                // of incrementing.
                if( ConversationManager.conv.codeNoeudConversation == "BlackHatesMaraudA5"){
                    if(BPP_SF.GetComponent<Organisationmanager>().taille>0){
                        BPP_SF.GetComponent<Organisationmanager>().taille+=1;
                    }else{
                        BPP_SF.GetComponent<Organisationmanager>().spawn("");    
                    }
                    
                }
                // Both choices shown again for the A5 branch.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                // Both A5 keys land here and share one text, so the player sees the same words on
                // either path.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesMaraudA5"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesMaraudA5_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["BlackHatesMaraudA5_0B"];
            
                
                ConversationManager.conv.codeNoeudConversation = "";
                // Choice A raises BPP menace and violence everywhere.
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesMaraudA6";
                // Choice B gives Confiance +2 and one more BPP_SF growth step.
                ConversationManager.conv.codeNoeudConversationB = "BlackHatesMaraudA6*";
               
            }
            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesMaraudA6" || ConversationManager.conv.codeNoeudConversation == "BlackHatesMaraudA6*")
            {
                // A6 without the star increases both menace and violence by 1 on every active BPP
                // under the offices, for example menace 2 to 3 and violence 0 to 1.
                if(ConversationManager.conv.codeNoeudConversation == "BlackHatesMaraudA6")
                {
                    OfficeStats[] officestats3= Offices.GetComponentsInChildren<OfficeStats>();
                    foreach (var officestat in officestats3)
                    {
                        Organisationmanager[] Orgas = officestat.GetComponentsInChildren<Organisationmanager>();
                        foreach (var orga in Orgas)
                        {
                            if(orga.nom =="BPP"){
                                orga.menace++;
                                orga.violence++;
                            }
                        }
                    }
                    
                }else{
                    // A6* repeats the A5 growth rule. A player who took A at A3 and B at A5 grows
                    // BPP_SF twice: taille 2 becomes 3, then 4.
                    VariablesUnivers.univers.ChangeConfiance(2);
                    if(BPP_SF.GetComponent<Organisationmanager>().taille>0){
                        BPP_SF.GetComponent<Organisationmanager>().taille+=1;
                    }else{
                        BPP_SF.GetComponent<Organisationmanager>().spawn("");    
                    }
                }

                // Closing node with a single choice.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesMaraudA6"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesMaraudA6_0A"];
            
                
                ConversationManager.conv.codeNoeudConversation = "";
                // Choice A of the last node carries the hang-up key, so the next call lands in the
                // hang-up branch at the top.
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
               
            }
        }
         
        else if(ConversationManager.conv.nomConversationEnCours == "BlackHatesBarneyA")
        {
          
            // Slot 1 now points to BlackHatesMaraudB with the Maraud sprite. The slot stays the
            // same, but the speaker of the next call changes.
            DossierBlackHate.GetComponent<SecretFile>().conversation_1="BlackHatesMaraudB";
            DossierBlackHate.GetComponent<SecretFile>().interlocuteur1="johnmaraud";
            DossierBlackHate.GetComponent<SecretFile>().SpriteCallOne = Maraud;
            if(ConversationManager.conv.codeNoeudConversation == "")
            {
                
                // Portrait and name for this conversation are set once, here.
                ConversationManager.conv.ImageInterlocuteur.sprite = Barney;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["barneydumbster"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                
                // Same node-key-as-text-key convention as the other blocks.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesBarneyA"];
               ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesBarneyA_0A"];

               
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesBarneyA1";

            }

            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesBarneyA1")
            {
                // Linear step with no effects.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesBarneyA1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesBarneyA1_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesBarneyA2";
            }

            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesBarneyA2")
            {
                // Linear step; its choice A leads to the branching node A3.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesBarneyA2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesBarneyA2_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesBarneyA3";
                
            }

            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesBarneyA3")
            {
                // Two-choice node. A leads to A4 with effects, and B leads to A4* with none; both
                // share the A4 texts.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesBarneyA3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesBarneyA3_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["BlackHatesBarneyA3_0B"];

               
                ConversationManager.conv.codeNoeudConversation = "";
                // Unstarred key: the costly path.
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesBarneyA4";
                ConversationManager.conv.codeNoeudConversationB = "BlackHatesBarneyA4*";
            }


            else if((ConversationManager.conv.codeNoeudConversation == "BlackHatesBarneyA4" || ConversationManager.conv.codeNoeudConversation == "BlackHatesBarneyA4*"))
            {
                // Confiance falls by 5, then aider_possible is set on each organisation whose
                // GameObject tag is mafia. This is the only test in the class that reads the Unity
                // tag rather than nom, so it reaches tagged organisations whatever their nom.
                if(ConversationManager.conv.codeNoeudConversation == "BlackHatesBarneyA4"){
                    VariablesUnivers.univers.ChangeConfiance(-5);
                    OfficeStats[] officestasts2= Offices.GetComponentsInChildren<OfficeStats>();
                    foreach (var officestats in officestasts2)
                    {
                        Organisationmanager[] Orgas = officestats.GetComponentsInChildren<Organisationmanager>();
                        foreach (var orga in Orgas)
                        {
                            if(orga.tag =="mafia"){
                                orga.aider_possible = true;
                            }
                        }
                    }
                }
                   
                
                // Both paths converge here with a single choice.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesBarneyA4"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesBarneyA4_0A"];

               
                
                ConversationManager.conv.codeNoeudConversation = "";
                // Ends this call; the SecretFile slot was already moved on by the block's first
                // lines.
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
               
            }
        }
         
        else if(ConversationManager.conv.nomConversationEnCours == "BlackHatesMaraudB")
        {
          
            // Slot 1 keeps the Maraud speaker but moves on to BlackHatesMaraudC.
            DossierBlackHate.GetComponent<SecretFile>().conversation_1="BlackHatesMaraudC";
            DossierBlackHate.GetComponent<SecretFile>().interlocuteur1="johnmaraud";
            DossierBlackHate.GetComponent<SecretFile>().SpriteCallOne = Maraud;
            if(ConversationManager.conv.codeNoeudConversation == "")
            {
                
                // Opening node: portrait and name set for the rest of this conversation.
                ConversationManager.conv.ImageInterlocuteur.sprite = Maraud;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["johnmaraud"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesMaraudB"];
               ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesMaraudB_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesMaraudB1";

              
            }

            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesMaraudB1")
            {
                // Linear step B1, reached from the opening.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesMaraudB1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesMaraudB1_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesMaraudB2";

                
            }

            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesMaraudB2")
            {
                // Linear step B2.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesMaraudB2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesMaraudB2_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesMaraudB3";
                
            }
            
            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesMaraudB3")
            {
                // Linear step B3; its choice A leads to the branching node B4.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesMaraudB3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesMaraudB3_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesMaraudB4";

            }


            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesMaraudB4")
            {
                // Two-choice node. Both outcomes carry effects, unlike the BarneyA branch.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesMaraudB4"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesMaraudB4_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["BlackHatesMaraudB4_0B"];

               
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesMaraudB5";
                ConversationManager.conv.codeNoeudConversationB = "BlackHatesMaraudB5*";
            }

            else if((ConversationManager.conv.codeNoeudConversation == "BlackHatesMaraudB5" || ConversationManager.conv.codeNoeudConversation == "BlackHatesMaraudB5*"))
            {
                 // Choice A: Confiance −5, and each BPP organisation loses 50
                 // activite_Progression, floored at 0. A value of 70 becomes 20, and 30 becomes 0
                 // instead of −20.
                 if(ConversationManager.conv.codeNoeudConversation == "BlackHatesMaraudB5"){
                    VariablesUnivers.univers.ChangeConfiance(-5);
                    OfficeStats[] officestasts2= Offices.GetComponentsInChildren<OfficeStats>();
                    foreach (var officestats in officestasts2)
                    {
                        Organisationmanager[] Orgas = officestats.GetComponentsInChildren<Organisationmanager>();
                        foreach (var orga in Orgas)
                        {
                            if(orga.nom =="BPP"){
                                // The floor is applied after the subtraction, so a value that
                                // starts below 0 is also raised to 0.
                                orga.activite_Progression-=50;
                                if(orga.activite_Progression<0){
                                    orga.activite_Progression=0;
                                }
                            }
                        }
                    }
                 }
                 else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesMaraudB5*"){
                    // Choice B: Confiance +2 and SelfControl −5, with no organisation change.
                    VariablesUnivers.univers.ChangeConfiance(2);
                    VariablesUnivers.univers.ChangeSelfControl(-5);
                 }
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                // Both B5 keys share this text.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesMaraudB5"];
               ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesMaraudB5_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
               
            }
        }
         
        else if(ConversationManager.conv.nomConversationEnCours == "BlackHatesMaraudC")
        {
          
            // Last conversation of chain 1. Slot 1's conversation and interlocuteur are blanked,
            // and SpriteCallOne is left as it was.
            DossierBlackHate.GetComponent<SecretFile>().conversation_1="";
            DossierBlackHate.GetComponent<SecretFile>().interlocuteur1="";
            if(ConversationManager.conv.codeNoeudConversation == "")
            {
                
                // Portrait and name for this conversation.
                ConversationManager.conv.ImageInterlocuteur.sprite = Maraud;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["johnmaraud"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                
                // Opening text of the chain-1 finale.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesMaraudC"];
               ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesMaraudC_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesMaraudC1";

                
            }

            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesMaraudC1")
            {
                // Two-choice node reached right after the opening.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesMaraudC1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesMaraudC1_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["BlackHatesMaraudC1_0B"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesMaraudC2";
                ConversationManager.conv.codeNoeudConversationB = "BlackHatesMaraudC2*";
                
            }
            else if((ConversationManager.conv.codeNoeudConversation == "BlackHatesMaraudC2" || ConversationManager.conv.codeNoeudConversation == "BlackHatesMaraudC2*") )
            {
                // Choice A: Confiance −10 and the BonusRafflesBPP flag set. These are two separate
                // if statements, but a key can match at most one of them.
                if( ConversationManager.conv.codeNoeudConversation == "BlackHatesMaraudC2"){
                    VariablesUnivers.univers.ChangeConfiance(-10);
                    VariablesUnivers.univers.BonusRafflesBPP=true;
                }
                // Choice B: every active BPP organisation under the offices gains one menace;
                // Confiance is unchanged.
                if( ConversationManager.conv.codeNoeudConversation == "BlackHatesMaraudC2*"){
                    OfficeStats[] officestats3= Offices.GetComponentsInChildren<OfficeStats>();
                    foreach (var officestat in officestats3)
                    {
                        Organisationmanager[] Orgas = officestat.GetComponentsInChildren<Organisationmanager>();
                        foreach (var orga in Orgas)
                        {
                            if(orga.nom =="BPP"){
                                orga.menace++;
                            }
                        }
                    }
                }
                // Single-choice closing node.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesMaraudC2"];
               ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesMaraudC2_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                // Chain 1 ends with this hang-up, since slot 1 is now empty.
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
               
            }
        }
        else if(ConversationManager.conv.nomConversationEnCours == "BlackHatesLignebelA")
        {
          
            // Chain 2 uses slot 2. From this call on, the slot offers BlackHatesHumphreyA with the
            // Humphrey sprite.
            DossierBlackHate.GetComponent<SecretFile>().conversation_2="BlackHatesHumphreyA";
            DossierBlackHate.GetComponent<SecretFile>().interlocuteur2="DickHumphreyJournaliste";
            DossierBlackHate.GetComponent<SecretFile>().SpriteCallTwo = Humphrey;
            if(ConversationManager.conv.codeNoeudConversation == "")
            {
                // Portrait and name for this conversation.
                ConversationManager.conv.ImageInterlocuteur.sprite = Lignebel;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["allignbel"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                
                // Opening text of chain 2.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesLignebelA"];
               ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesLignebelA_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesLignebelA1";

                
            }

            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesLignebelA1")
            {
                // Linear step A1.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesLignebelA1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesLignebelA1_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesLignebelA2";
 
              
            }

            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesLignebelA2")
            {
                // Linear step A2.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesLignebelA2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesLignebelA2_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesLignebelA3";
                
            }

            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesLignebelA3")
            {
                // Linear step A3; choice A leads to the node with the fixed effect.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesLignebelA3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesLignebelA3_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesLignebelA4";

               
            }
            
            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesLignebelA4")
            {
                // Effect on a linear node, so every run through this conversation applies it: each
                // BPP organisation gains one menace and one violence. The choice objects are not
                // touched, so the single-choice layout from the opening remains.
                OfficeStats[] officestasts2= Offices.GetComponentsInChildren<OfficeStats>();
                foreach (var officestats in officestasts2)
                {
                    Organisationmanager[] Orgas = officestats.GetComponentsInChildren<Organisationmanager>();
                    foreach (var orga in Orgas)
                    {
                        if(orga.nom =="BPP"){
                            orga.menace++;
                            orga.violence++;
                        }
                    }
                }
                // Text for A4 is shown after the counters change, within the same call.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesLignebelA4"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesLignebelA4_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesLignebelA5";
                
            }

            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesLignebelA5")
            {
                // Closing step of this conversation.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesLignebelA5"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesLignebelA5_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";

               
            }
        }
         
        else if(ConversationManager.conv.nomConversationEnCours == "BlackHatesHumphreyA")
        {
          
            // Slot 2 returns to the Lignebel speaker with BlackHatesLignebelB.
            DossierBlackHate.GetComponent<SecretFile>().conversation_2="BlackHatesLignebelB";
            DossierBlackHate.GetComponent<SecretFile>().interlocuteur2="allignbel";
            DossierBlackHate.GetComponent<SecretFile>().SpriteCallTwo = Lignebel;
            if(ConversationManager.conv.codeNoeudConversation == "")
            {
                
                // Portrait and name for this conversation.
                ConversationManager.conv.ImageInterlocuteur.sprite = Humphrey;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["DickHumphreyJournaliste"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                
                // Opening text.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesHumphreyA"];
               ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesHumphreyA_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesHumphreyA1";

            }

            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesHumphreyA1")
            {
                // Linear step A1, leading to the node with the fixed effect.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesHumphreyA1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesHumphreyA1_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesHumphreyA2";
                
            }

            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesHumphreyA2")
            {
                // Unconditional effect: each BPP organisation gains one menace and loses 15
                // activite_Progression, floored at 0. For example, 10 becomes 0 rather than −5,
                // and 40 becomes 25.
                OfficeStats[] officestasts2= Offices.GetComponentsInChildren<OfficeStats>();
                 foreach (var officestats in officestasts2)
                 {
                     Organisationmanager[] Orgas = officestats.GetComponentsInChildren<Organisationmanager>();
                     foreach (var orga in Orgas)
                     {
                         if(orga.nom =="BPP"){
                             orga.menace++;
                             orga.activite_Progression-=15;
                             if(orga.activite_Progression<0){
                                 orga.activite_Progression=0;
                             }
                         }
                     }
                 }
                // Text for A2, shown after the counters change.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesHumphreyA2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesHumphreyA2_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesHumphreyA3";

               
            }

            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesHumphreyA3")
            {
                // Linear step A3.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesHumphreyA3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesHumphreyA3_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesHumphreyA4";
                
            }

            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesHumphreyA4")
            {
                // Linear step A4.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesHumphreyA4"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesHumphreyA4_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesHumphreyA5";
            }
            
            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesHumphreyA5")
            {
                // Closing step; choice A hangs up.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesHumphreyA5"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesHumphreyA5_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";

               
            }
        }
         
        else if(ConversationManager.conv.nomConversationEnCours == "BlackHatesLignebelB")
        {
          
            // Slot 2 now offers BlackHatesLarsA with the Lars sprite.
            DossierBlackHate.GetComponent<SecretFile>().conversation_2="BlackHatesLarsA";
            DossierBlackHate.GetComponent<SecretFile>().interlocuteur2="larslarson";
            DossierBlackHate.GetComponent<SecretFile>().SpriteCallTwo = Lars;
            if(ConversationManager.conv.codeNoeudConversation == "")
            {
                
                // Portrait and name for this conversation.
                ConversationManager.conv.ImageInterlocuteur.sprite = Lignebel;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["allignbel"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                
                // Opening of a short three-node conversation with no choice and no state change
                // besides the slot update above.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesLignebelB"];
               ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesLignebelB_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesLignebelB1";

                
            }

            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesLignebelB1")
            {
                // Linear step B1.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesLignebelB1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesLignebelB1_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesLignebelB2";
                
            }

            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesLignebelB2")
            {
                // Closing step B2; choice A hangs up.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesLignebelB2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesLignebelB2_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";

               
            }
        }
         
        else if(ConversationManager.conv.nomConversationEnCours == "BlackHatesLarsA")
        {
          
            // Slot 2 returns to the Lignebel speaker with BlackHatesLignebelC.
            DossierBlackHate.GetComponent<SecretFile>().conversation_2="BlackHatesLignebelC";
            DossierBlackHate.GetComponent<SecretFile>().interlocuteur2="allignbel";
            DossierBlackHate.GetComponent<SecretFile>().SpriteCallTwo = Lignebel;
            if(ConversationManager.conv.codeNoeudConversation == "")
            {
                
                // Portrait and name for this conversation.
                ConversationManager.conv.ImageInterlocuteur.sprite = Lars;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["larslarson"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                
                // Opening text.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesLarsA"];
               ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesLarsA_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesLarsA1";

                
            }

            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesLarsA1")
            {
                // Linear step A1, leading to the branching node.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesLarsA1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesLarsA1_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesLarsA2";
                
            }

            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesLarsA2")
            {
                // Two-choice node; both outcomes carry effects.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesLarsA2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesLarsA2_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["BlackHatesLarsA2_0B"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesLarsA3";
                ConversationManager.conv.codeNoeudConversationB = "BlackHatesLarsA3*";

            }
            else if((ConversationManager.conv.codeNoeudConversation == "BlackHatesLarsA3" || ConversationManager.conv.codeNoeudConversation == "BlackHatesLarsA3*"))
            {

                // Choice A: SelfControl +10 and nothing else.
                if(ConversationManager.conv.codeNoeudConversation == "BlackHatesLarsA3"){
                    VariablesUnivers.univers.ChangeSelfControl(10);
                
                } else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesLarsA3*"){
                    // Choice B: Confiance −5 and one point of activite off each BPP organisation,
                    // floored at 0. A value of 1 becomes 0, and 0 goes to −1 and back to 0.
                    VariablesUnivers.univers.ChangeConfiance(-5);
                    OfficeStats[] officestasts2= Offices.GetComponentsInChildren<OfficeStats>();
                    foreach (var officestats in officestasts2)
                {
                    Organisationmanager[] Orgas = officestats.GetComponentsInChildren<Organisationmanager>();
                    foreach (var orga in Orgas)
                    {
                        if(orga.nom =="BPP"){
                            orga.activite--;                           
                            if(orga.activite<0){
                                orga.activite=0;
                            }
                        }
                    }
                }
                }

                // Single-choice closing layout for both paths.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                // Both A3 keys share this text.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesLarsA3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesLarsA3_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
                
            }
        }
         
        else if(ConversationManager.conv.nomConversationEnCours == "BlackHatesBMA")
        {
          
            // Chain 3 uses slot 3. The next call offered there is BlackHatesBMB, with the same
            // sprite as this one.
            DossierBlackHate.GetComponent<SecretFile>().conversation_3="BlackHatesBMB";
            DossierBlackHate.GetComponent<SecretFile>().interlocuteur3="BMghetto";
            DossierBlackHate.GetComponent<SecretFile>().SpriteCallThree = BM;
            if(ConversationManager.conv.codeNoeudConversation == "")
            {
                
                // Portrait and name for this conversation.
                ConversationManager.conv.ImageInterlocuteur.sprite = BM;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["BMghetto"];
                // The opening shows two choices, but both keys below point to BMA1, so the choice
                // changes only which label is clicked, not the path or any state.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);

                
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesBMA"];
               ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesBMA_0A"];
               ConversationManager.conv.TexteChoixB.text = I18n.Fields["BlackHatesBMA_0B"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                // Same target for A and B.
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesBMA1";
                ConversationManager.conv.codeNoeudConversationB = "BlackHatesBMA1";

                
            }

            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesBMA1")
            {
                // B is hidden again from BMA1 on, because the opening was the only two-choice node
                // in this conversation.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesBMA1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesBMA1_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesBMA2";
                
            }

            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesBMA2")
            {
                // Start of a run of linear steps from BMA2 to BMA9 with no effects; each one only
                // swaps texts and points A to the next number.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesBMA2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesBMA2_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesBMA3";

              
            }

            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesBMA3")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesBMA3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesBMA3_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesBMA4";
                
            }
            
            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesBMA4")
            {
                // Linear step BMA4.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesBMA4"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesBMA4_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesBMA5";

               
            }

            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesBMA5")
            {
                // Linear step BMA5.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesBMA5"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesBMA5_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesBMA6";
                
            }
            
            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesBMA6")
            {
                // Linear step BMA6.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesBMA6"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesBMA6_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesBMA7";

               
            }

            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesBMA7")
            {
                // Linear step BMA7.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesBMA7"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesBMA7_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesBMA8";
                
            }
            
            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesBMA8")
            {
                // Linear step BMA8.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesBMA8"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesBMA8_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesBMA9";
                
            }
            

            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesBMA9")
            {
                // Last step of the run; choice A hangs up.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesBMA9"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesBMA9_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
               
            }
        }
         
        else if(ConversationManager.conv.nomConversationEnCours == "BlackHatesBMB")
        {
          
            // Slot 3 moves on to BlackHatesBMC, keeping the same sprite.
            DossierBlackHate.GetComponent<SecretFile>().conversation_3="BlackHatesBMC";
            DossierBlackHate.GetComponent<SecretFile>().interlocuteur3="BMghetto";
            DossierBlackHate.GetComponent<SecretFile>().SpriteCallThree = BM;
            if(ConversationManager.conv.codeNoeudConversation == "")
            {
                
                // Portrait and name for this conversation.
                ConversationManager.conv.ImageInterlocuteur.sprite = BM;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["BMghetto"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                
                // Opening of a five-step linear conversation with no choice and no state change
                // besides the slot update above.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesBMB"];
               ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesBMB_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesBMB1";

                
            }

            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesBMB1")
            {
                // Linear step B1.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesBMB1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesBMB1_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesBMB2";

              
            }

            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesBMB2")
            {
                // Linear step B2.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesBMB2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesBMB2_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesBMB3";
                
            }
            
            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesBMB3")
            {
                // Linear step B3.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesBMB3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesBMB3_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesBMB4";

               
            }

            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesBMB4")
            {
                // Linear step B4.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesBMB4"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesBMB4_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesBMB5";
                
            }
            

            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesBMB5")
            {
                // Closing step B5; choice A hangs up.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesBMB5"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesBMB5_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
               
            }
        }
         
        else if(ConversationManager.conv.nomConversationEnCours == "BlackHatesBMC")
        {
          
            // Slot 3 switches speaker: the next call there is BlackHatesMaraudD, with the Maraud
            // sprite.
            DossierBlackHate.GetComponent<SecretFile>().conversation_3="BlackHatesMaraudD";
            DossierBlackHate.GetComponent<SecretFile>().interlocuteur3="johnmaraud";
            DossierBlackHate.GetComponent<SecretFile>().SpriteCallThree = Maraud;
            if(ConversationManager.conv.codeNoeudConversation == "")
            {
                
                // Portrait and name for this conversation.
                ConversationManager.conv.ImageInterlocuteur.sprite = BM;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["BMghetto"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                
                // Opening text.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesBMC"];
               ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesBMC_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesBMC1";

                
            }

            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesBMC1")
            {
                // Linear step C1.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesBMC1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesBMC1_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesBMC2";

                
            }

            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesBMC2")
            {
                // Linear step C2.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesBMC2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesBMC2_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesBMC3";
                
            }
            
            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesBMC3")
            {
                // Linear step C3, leading to the branching node.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesBMC3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesBMC3_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesBMC4";
                
            }

            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesBMC4")
            {
                // Two-choice node; both outcomes change BPP_SF directly rather than through the
                // office search.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesBMC4"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesBMC4_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["BlackHatesBMC4_0B"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesBMC5";
                ConversationManager.conv.codeNoeudConversationB = "BlackHatesBMC5*";
            }
            else if((ConversationManager.conv.codeNoeudConversation == "BlackHatesBMC5" || ConversationManager.conv.codeNoeudConversation == "BlackHatesBMC5*") )
            {

                // Choice A: rank_informant on BPP_SF rises by 4, with no upper bound applied here.
                if(ConversationManager.conv.codeNoeudConversation == "BlackHatesBMC5"){
                    BPP_SF.GetComponent<Organisationmanager>().rank_informant+=4;

                }else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesBMC5*"){
                    // Choice B on BPP_SF: menace +1, taille −1 floored at 1, and rank_informant −2
                    // floored at 0. Starting from taille 1 and rank 1, the result is taille 1,
                    // because 0 is raised back to 1, and rank 0.
                    BPP_SF.GetComponent<Organisationmanager>().menace++;
                    BPP_SF.GetComponent<Organisationmanager>().taille--;
                    if(BPP_SF.GetComponent<Organisationmanager>().taille<1){
                         BPP_SF.GetComponent<Organisationmanager>().taille=1;
                    }
                    // The rank floor is checked after the subtraction, like the taille floor
                    // above.
                    BPP_SF.GetComponent<Organisationmanager>().rank_informant-=2;
                    if(BPP_SF.GetComponent<Organisationmanager>().rank_informant<0){
                        BPP_SF.GetComponent<Organisationmanager>().rank_informant=0;
                    }
                }

                // Single-choice closing layout.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                // Both C5 keys share this text.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesBMC5"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesBMC5_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }
        else if(ConversationManager.conv.nomConversationEnCours == "BlackHatesLignebelC")
        {
          
            // Slot 2 keeps the Lignebel speaker and moves on to BlackHatesLignebelD.
            DossierBlackHate.GetComponent<SecretFile>().conversation_2="BlackHatesLignebelD";
            DossierBlackHate.GetComponent<SecretFile>().interlocuteur2="allignbel";
            DossierBlackHate.GetComponent<SecretFile>().SpriteCallTwo = Lignebel;
            if(ConversationManager.conv.codeNoeudConversation == "")
            {
                
                // Portrait and name for this conversation.
                ConversationManager.conv.ImageInterlocuteur.sprite = Lignebel;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["allignbel"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                
                // Opening of the longest linear run in chain 2, from C1 to C6, before the
                // branching node C7.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesLignebelC"];
               ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesLignebelC_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesLignebelC1";

                
            }

            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesLignebelC1")
            {
                // Linear step C1.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesLignebelC1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesLignebelC1_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesLignebelC2";

            }

            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesLignebelC2")
            {
                // Linear step C2.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesLignebelC2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesLignebelC2_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesLignebelC3";
                
            }

            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesLignebelC3")
            {
                // Linear step C3.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesLignebelC3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesLignebelC3_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesLignebelC4";

               
            }
            
            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesLignebelC4")
            {
                // Linear step C4.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesLignebelC4"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesLignebelC4_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesLignebelC5";
                
            }
            
            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesLignebelC5")
            {
                // Linear step C5.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesLignebelC5"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesLignebelC5_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesLignebelC6";

               
            }
            
            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesLignebelC6")
            {
                // Linear step C6, leading to the branching node.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesLignebelC6"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesLignebelC6_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesLignebelC7";
                
            }
            
            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesLignebelC7")
            {
                // Two-choice node.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesLignebelC7"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesLignebelC7_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["BlackHatesLignebelC7_0B"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesLignebelC8";
                ConversationManager.conv.codeNoeudConversationB = "BlackHatesLignebelC8*";

            }
            
            else if((ConversationManager.conv.codeNoeudConversation == "BlackHatesLignebelC8" || ConversationManager.conv.codeNoeudConversation == "BlackHatesLignebelC8*"))
            {
                // Choice A: Confiance −5 and dissensions set on each active organisation whose nom
                // is exactly sncc.
                if(ConversationManager.conv.codeNoeudConversation == "BlackHatesLignebelC8"){
                    VariablesUnivers.univers.ChangeConfiance(-5);
                    OfficeStats[] officestasts2= Offices.GetComponentsInChildren<OfficeStats>();
                    foreach (var officestats in officestasts2)
                    {
                        Organisationmanager[] Orgas = officestats.GetComponentsInChildren<Organisationmanager>();
                        foreach (var orga in Orgas)
                        {
                            // The comparison is an exact, case-sensitive string match, so only the
                            // lower-case spelling is affected.
                            if(orga.nom =="sncc"){
                                orga.dissensions=true;
                            }
                        }
                    }

                }else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesLignebelC8*"){
                    // Choice B: SelfControl +5 only.
                    VariablesUnivers.univers.ChangeSelfControl(5);

                }

                // Single-choice closing layout.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                // Both C8 keys share this text.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesLignebelC8"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesLignebelC8_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";

               
            }
        }
         
        else if(ConversationManager.conv.nomConversationEnCours == "BlackHatesMaraudD")
        {
          
            // Slot 3 keeps the Maraud speaker and moves on to BlackHatesMaraudF.
            DossierBlackHate.GetComponent<SecretFile>().conversation_3="BlackHatesMaraudF";
            DossierBlackHate.GetComponent<SecretFile>().interlocuteur3="johnmaraud";
            DossierBlackHate.GetComponent<SecretFile>().SpriteCallThree = Maraud;
            if(ConversationManager.conv.codeNoeudConversation == "")
            {
                
                // Portrait and name for this conversation.
                ConversationManager.conv.ImageInterlocuteur.sprite = Maraud;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["johnmaraud"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                
                // Opening text.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesMaraudD"];
               ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesMaraudD_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesMaraudD1";

              
            }

            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesMaraudD1")
            {
                // Linear step D1.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesMaraudD1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesMaraudD1_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesMaraudD2";

              
            }

            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesMaraudD2")
            {
                // Linear step D2, leading to the branching node.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesMaraudD2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesMaraudD2_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesMaraudD3";
                
            }
            
            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesMaraudD3")
            {
                // Two-choice node.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesMaraudD3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesMaraudD3_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["BlackHatesMaraudD3_0B"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesMaraudD4";
                ConversationManager.conv.codeNoeudConversationB = "BlackHatesMaraudD4*";

            }

            else if((ConversationManager.conv.codeNoeudConversation == "BlackHatesMaraudD4" || ConversationManager.conv.codeNoeudConversation == "BlackHatesMaraudD4*") )
            {
                // Choice A: ModifMenaceCap is called with −1 and 100 on each active BPP
                // organisation under the offices.
                if(ConversationManager.conv.codeNoeudConversation == "BlackHatesMaraudD4"){
                 
                    OfficeStats[] officestasts2= Offices.GetComponentsInChildren<OfficeStats>();
                    foreach (var officestats in officestasts2)
                    {
                        Organisationmanager[] Orgas = officestats.GetComponentsInChildren<Organisationmanager>();
                        foreach (var orga in Orgas)
                        {
                            if(orga.nom =="BPP"){
                                orga.ModifMenaceCap(-1,100);
                            }
                        }
                    }
                }else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesMaraudD4*"){
                    // Choice B retypes the object named BlackStoneRangers: typeOrganisation
                    // becomes BPP, its tag becomes blackNationalist, and its current activity
                    // strings are replaced. GameObject.Find returns only active objects and
                    // searches again on each line, so a missing or inactive object makes the first
                    // access throw.
                    GameObject.Find("BlackStoneRangers").GetComponent<Organisationmanager>().typeOrganisation="BPP";
                     // Assigning a tag needs that tag to exist in the project's tag list.
                     GameObject.Find("BlackStoneRangers").tag="blackNationalist";
                    GameObject.Find("BlackStoneRangers").GetComponent<Organisationmanager>().activite_enCours ="TravailCommunautaire";
                    GameObject.Find("BlackStoneRangers").GetComponent<Organisationmanager>().detailActivite_enCours="DetailsTravailCommunautaire";

                }

                // Single-choice closing layout for both paths.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesMaraudD4"];
               ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesMaraudD4_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";

               
            }
        }
         
        else if(ConversationManager.conv.nomConversationEnCours == "BlackHatesLignebelD")
        {
          
            // Slot 2 switches to BlackHatesMaraudE with the Maraud sprite; this is the last
            // hand-off of chain 2.
            DossierBlackHate.GetComponent<SecretFile>().conversation_2="BlackHatesMaraudE";
            DossierBlackHate.GetComponent<SecretFile>().interlocuteur2="johnmaraud";
            DossierBlackHate.GetComponent<SecretFile>().SpriteCallTwo = Maraud;
            if(ConversationManager.conv.codeNoeudConversation == "")
            {
                
                // Portrait and name for this conversation.
                ConversationManager.conv.ImageInterlocuteur.sprite = Lignebel;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["allignbel"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                
                // Opening text.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesLignebelD"];
               ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesLignebelD_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesLignebelD1";

              
            }

            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesLignebelD1")
            {
                // Linear step D1, leading to the branching node.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesLignebelD1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesLignebelD1_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesLignebelD2";
                
            }

            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesLignebelD2")
            {
                // Two-choice node.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesLignebelD2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesLignebelD2_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["BlackHatesLignebelD2_0B"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesLignebelD3";
                ConversationManager.conv.codeNoeudConversationB = "BlackHatesLignebelD3*";
               
            }

            else if((ConversationManager.conv.codeNoeudConversation == "BlackHatesLignebelD3" || ConversationManager.conv.codeNoeudConversation == "BlackHatesLignebelD3*") )
            {
                // The office list is fetched once, before the branch, and both choices use it.
                OfficeStats[] officestats3= Offices.GetComponentsInChildren<OfficeStats>();
                if( ConversationManager.conv.codeNoeudConversation == "BlackHatesLignebelD3"){
                    
                    foreach (var officestat in officestats3)
                    {
                        Organisationmanager[] Orgas = officestat.GetComponentsInChildren<Organisationmanager>();
                        foreach (var orga in Orgas)
                        {
                            // Choice A: ModifMenaceCap(1, 100) plus 10 score_dossier_juridique,
                            // capped at 100. A value of 95 goes to 105 and back to 100, while 40
                            // becomes 50.
                            if(orga.nom =="BPP"){
                                orga.ModifMenaceCap(1,100);
                                orga.score_dossier_juridique+=10;
                                if(orga.score_dossier_juridique > 100){
                                    orga.score_dossier_juridique=100;
                                }
                            }
                        }
                    }
                    
                }else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesLignebelD3*"){
                    // Choice B: SelfControl −15 and ModifMenaceCap(−1, 100) on each active BPP
                    // organisation.
                    VariablesUnivers.univers.ChangeSelfControl(-15);
                    foreach (var officestat in officestats3)
                    {
                        Organisationmanager[] Orgas = officestat.GetComponentsInChildren<Organisationmanager>();
                        foreach (var orga in Orgas)
                        {
                            if(orga.nom =="BPP"){
                                orga.ModifMenaceCap(-1,100);
                            }
                        }
                    }

                }

                // Single-choice closing layout.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                // Both D3 keys share this text.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesLignebelD3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesLignebelD3_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
               
            }
        }
         
        else if(ConversationManager.conv.nomConversationEnCours == "BlackHatesMaraudE")
        {
          
            // End of chain 2. Slot 2's conversation and interlocuteur are blanked, while
            // SpriteCallTwo is set to the Maraud sprite.
            DossierBlackHate.GetComponent<SecretFile>().conversation_2="";
            DossierBlackHate.GetComponent<SecretFile>().interlocuteur2="";
            DossierBlackHate.GetComponent<SecretFile>().SpriteCallTwo = Maraud;
            if(ConversationManager.conv.codeNoeudConversation == "")
            {
                
                // Portrait and name for this conversation.
                ConversationManager.conv.ImageInterlocuteur.sprite = Maraud;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["johnmaraud"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                
                // Opening text.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesMaraudE"];
               ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesMaraudE_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesMaraudE1";

              
            }

            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesMaraudE1")
            {
                // Linear step E1.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesMaraudE1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesMaraudE1_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesMaraudE2";

              
            }

            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesMaraudE2")
            {
                // Linear step E2.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesMaraudE2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesMaraudE2_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesMaraudE3";
                
            }
            
            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesMaraudE3")
            {
                // Linear step E3, leading to the branching node.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesMaraudE3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesMaraudE3_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesMaraudE4";

               
            }

            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesMaraudE4")
            {
                // Two-choice node.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesMaraudE4"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesMaraudE4_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["BlackHatesMaraudE4_0B"];

               
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesMaraudE5";
                ConversationManager.conv.codeNoeudConversationB = "BlackHatesMaraudE5*";
            }

            else if((ConversationManager.conv.codeNoeudConversation == "BlackHatesMaraudE5" || ConversationManager.conv.codeNoeudConversation == "BlackHatesMaraudE5*"))
            {
                // Choice A: SelfControl +20 and Confiance −10.
                if( ConversationManager.conv.codeNoeudConversation == "BlackHatesMaraudE5"){
                    VariablesUnivers.univers.ChangeSelfControl(20);
                    VariablesUnivers.univers.ChangeConfiance(-10);
                
                    
                }else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesMaraudE5*"){
                    // Choice B: Confiance +2 and ModifActiviteCap(2, 100) on each active BPP
                    // organisation under the offices.
                    VariablesUnivers.univers.ChangeConfiance(2);
                    OfficeStats[] officestats3= Offices.GetComponentsInChildren<OfficeStats>();
                    foreach (var officestat in officestats3)
                    {
                        Organisationmanager[] Orgas = officestat.GetComponentsInChildren<Organisationmanager>();
                        foreach (var orga in Orgas)
                        {
                            if(orga.nom =="BPP"){
                                orga.ModifActiviteCap(2,100);
                            }
                        }
                    }
                }
               
                // Single-choice closing layout.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                // Both E5 keys share this text.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesMaraudE5"];
               ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesMaraudE5_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
                
            }
        }
         
        else if(ConversationManager.conv.nomConversationEnCours == "BlackHatesMaraudF")
        {
          
            // Slot 3 keeps the Maraud speaker and moves on to BlackHatesMaraudG.
            DossierBlackHate.GetComponent<SecretFile>().conversation_3="BlackHatesMaraudG";
            DossierBlackHate.GetComponent<SecretFile>().interlocuteur3="johnmaraud";
            DossierBlackHate.GetComponent<SecretFile>().SpriteCallThree = Maraud;
            if(ConversationManager.conv.codeNoeudConversation == "")
            {
                
                // Portrait and name for this conversation.
                ConversationManager.conv.ImageInterlocuteur.sprite = Maraud;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["johnmaraud"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                
                // Opening text.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesMaraudF"];
               ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesMaraudF_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesMaraudF1";

              
            }

            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesMaraudF1")
            {
                // Two-choice node right after the opening.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesMaraudF1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesMaraudF1_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["BlackHatesMaraudF1_0B"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesMaraudF2";
                ConversationManager.conv.codeNoeudConversationB = "BlackHatesMaraudF2*";
                
            }
            else if((ConversationManager.conv.codeNoeudConversation == "BlackHatesMaraudF2" || ConversationManager.conv.codeNoeudConversation == "BlackHatesMaraudF2*"))
            {
                // Choice A sets four objects found by name (USO_SF, BPP_SF, USO_LA and BPP_LA) to
                // the ReglementsComptes activity, with violence +2 each. Every Find repeats a
                // scene search, and a missing or inactive object makes the following GetComponent
                // access throw.
                if (ConversationManager.conv.codeNoeudConversation == "BlackHatesMaraudF2")
                {
                    GameObject.Find("USO_SF").GetComponent<Organisationmanager>().activite_enCours = "ReglementsComptes";
                    GameObject.Find("USO_SF").GetComponent<Organisationmanager>().detailActivite_enCours = "DetailsReglementsComptes";
                    GameObject.Find("USO_SF").GetComponent<Organisationmanager>().violence += 2;
                    GameObject.Find("BPP_SF").GetComponent<Organisationmanager>().activite_enCours = "ReglementsComptes";
                    GameObject.Find("BPP_SF").GetComponent<Organisationmanager>().detailActivite_enCours = "DetailsReglementsComptes";
                    GameObject.Find("BPP_SF").GetComponent<Organisationmanager>().violence += 2;
                    GameObject.Find("USO_LA").GetComponent<Organisationmanager>().activite_enCours = "ReglementsComptes";
                    GameObject.Find("USO_LA").GetComponent<Organisationmanager>().detailActivite_enCours = "DetailsReglementsComptes";
                    GameObject.Find("USO_LA").GetComponent<Organisationmanager>().violence += 2;
                    GameObject.Find("BPP_LA").GetComponent<Organisationmanager>().activite_enCours = "ReglementsComptes";
                    GameObject.Find("BPP_LA").GetComponent<Organisationmanager>().detailActivite_enCours = "DetailsReglementsComptes";
                    GameObject.Find("BPP_LA").GetComponent<Organisationmanager>().violence += 2;
                }
                else if (ConversationManager.conv.codeNoeudConversation == "BlackHatesMaraudF2*")
                {
                    // Choice B applies ModifActiviteCap(−2, 100) to the two SF objects only; the
                    // LA objects are left alone.
                    GameObject.Find("USO_SF").GetComponent<Organisationmanager>().ModifActiviteCap(-2, 100);
                    GameObject.Find("BPP_SF").GetComponent<Organisationmanager>().ModifActiviteCap(-2, 100);
                }
                // Set outside the branch, so either choice raises BlackHateDissensions.
                VariablesUnivers.univers.BlackHateDissensions = true;
                // Single-choice closing layout.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesMaraudF2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesMaraudF2_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
               
            }
        }
         
        else if(ConversationManager.conv.nomConversationEnCours == "BlackHatesMaraudG")
        {
          
            // Slot 3 switches to BlackHatesBMD with the BM sprite.
            DossierBlackHate.GetComponent<SecretFile>().conversation_3="BlackHatesBMD";
            DossierBlackHate.GetComponent<SecretFile>().interlocuteur3="BMghetto";
            DossierBlackHate.GetComponent<SecretFile>().SpriteCallThree = BM;
            if(ConversationManager.conv.codeNoeudConversation == "")
            {
                
                // Portrait and name for this conversation.
                ConversationManager.conv.ImageInterlocuteur.sprite = Maraud;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["johnmaraud"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                
                // Opening text.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesMaraudG"];
               ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesMaraudG_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesMaraudG1";

              
            }

            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesMaraudG1")
            {
                // Linear step G1.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesMaraudG1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesMaraudG1_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesMaraudG2";

              
            }

            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesMaraudG2")
            {
                // Linear step G2.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesMaraudG2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesMaraudG2_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesMaraudG3";
                
            }
            
            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesMaraudG3")
            {
                // Linear step G3, leading to the branching node.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesMaraudG3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesMaraudG3_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesMaraudG4";
                
            }

            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesMaraudG4")
            {
                // Two-choice node.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesMaraudG4"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesMaraudG4_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["BlackHatesMaraudG4_0B"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesMaraudG5";
                ConversationManager.conv.codeNoeudConversationB = "BlackHatesMaraudG5*";
            }

            else if((ConversationManager.conv.codeNoeudConversation == "BlackHatesMaraudG5" || ConversationManager.conv.codeNoeudConversation == "BlackHatesMaraudG5*"))
            {
                 // Choice A: Confiance −5 only, which leaves BlackHatesBMD offered in slot 3.
                 if(ConversationManager.conv.codeNoeudConversation == "BlackHatesMaraudG5"){
                    VariablesUnivers.univers.ChangeConfiance(-5);
                
                    
                }else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesMaraudG5*"){
                    // Choice B blanks all three slots' conversation and interlocuteur fields. The
                    // block's first lines run before this, so the BlackHatesBMD call just placed
                    // in slot 3 is wiped too, and chains 1 and 2 are closed if still open.
                    // SelfControl falls by 20.
                    DossierBlackHate.GetComponent<SecretFile>().conversation_1="";
                    DossierBlackHate.GetComponent<SecretFile>().interlocuteur1="";
                    DossierBlackHate.GetComponent<SecretFile>().conversation_2="";
                    DossierBlackHate.GetComponent<SecretFile>().interlocuteur2="";
                    DossierBlackHate.GetComponent<SecretFile>().conversation_3="";
                    DossierBlackHate.GetComponent<SecretFile>().interlocuteur3="";
                    VariablesUnivers.univers.ChangeSelfControl(-20);

                }
               
                // Single-choice closing layout.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                // Both G5 keys share this text.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesMaraudG5"];
               ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesMaraudG5_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
                
            }
        }
         
        else if(ConversationManager.conv.nomConversationEnCours == "BlackHatesBMD")
        {
          
            // End of chain 3. Slot 3's conversation and interlocuteur are blanked, and
            // SpriteCallThree is set to the BM sprite again.
            DossierBlackHate.GetComponent<SecretFile>().conversation_3="";
            DossierBlackHate.GetComponent<SecretFile>().interlocuteur3="";
            DossierBlackHate.GetComponent<SecretFile>().SpriteCallThree = BM;
            if(ConversationManager.conv.codeNoeudConversation == "")
            {
                
                // Portrait and name for this conversation.
                ConversationManager.conv.ImageInterlocuteur.sprite = BM;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["BMghetto"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                
                // Opening of a seven-step linear conversation with no choices and no state change
                // besides the slot update above.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesBMD"];
               ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesBMD_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesBMD1";

              
            }

            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesBMD1")
            {
                // Linear step D1.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesBMD1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesBMD1_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesBMD2";

              
            }

            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesBMD2")
            {
                // Linear step D2.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesBMD2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesBMD2_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesBMD3";
                
            }
            
            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesBMD3")
            {
                // Linear step D3.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesBMD3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesBMD3_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesBMD4";
                
            }

            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesBMD4")
            {
                // Linear step D4.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesBMD4"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesBMD4_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesBMD5";
                
            }
            
            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesBMD5")
            {
                // Linear step D5.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesBMD5"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesBMD5_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesBMD6";
                
            }
            
            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesBMD6")
            {
                // Linear step D6.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesBMD6"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesBMD6_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesBMD7";
                
            }
            
            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesBMD7")
            {
                // Last step of the run.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesBMD7"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesBMD7_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                // The only node in this class that routes to racrocher*, so finishing this
                // conversation takes the starred hang-up path at the top and adds the
                // BlackHatesMaraudH entry.
                ConversationManager.conv.codeNoeudConversationA = "racrocher*";

               
            }
        }
         
        else if(ConversationManager.conv.nomConversationEnCours == "BlackHatesMaraudH")
        {
                       
            // This block has no SecretFile update, so none of the three slots changes during it.
            if(ConversationManager.conv.codeNoeudConversation == "")
            {
                
                // Portrait and name for this conversation.
                ConversationManager.conv.ImageInterlocuteur.sprite = Maraud;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["johnmaraud"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                
                // Opening text.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesMaraudH"];
               ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesMaraudH_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesMaraudH1";

              
            }

            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesMaraudH1")
            {
                // Linear step H1.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesMaraudH1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesMaraudH1_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesMaraudH2";

              
            }

            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesMaraudH2")
            {
                // Linear step H2.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesMaraudH2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesMaraudH2_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesMaraudH3";
                
            }
            
            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesMaraudH3")
            {
                // Linear step H3, leading to the node with the fixed outcome.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesMaraudH3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesMaraudH3_0A"];

                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BlackHatesMaraudH4";

               
            }

            else if(ConversationManager.conv.codeNoeudConversation == "BlackHatesMaraudH4")
            {
                // Fixed outcome with no choice: SelfControl +30 and Confiance −10, applied when H4
                // is shown.
                VariablesUnivers.univers.ChangeSelfControl(30);
                VariablesUnivers.univers.ChangeConfiance(-10);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BlackHatesMaraudH4"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BlackHatesMaraudH4_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                // Ends with the ordinary hang-up key, so the starred path and its coupsDeFils
                // entry are not repeated.
                ConversationManager.conv.codeNoeudConversationA = "racrocher";

                
                
               
            }
        }
        
    }
    /// <summary>
    /// Plays a one-shot clip at this object's position, but only when MenuManager.menu.soundOn is
    /// true. PlayClipAtPoint creates a temporary AudioSource that Unity removes after the clip
    /// ends, so nothing here needs stopping or cleanup.
    /// </summary>
    private void MakeSound(AudioClip originalClip)
    {
        if(MenuManager.menu.soundOn)
        {
            AudioSource.PlayClipAtPoint(originalClip,transform.position);
        }
    }

    /// <summary>
    /// Empty per-frame hook; all behaviour is driven by calls into AiguillageConversation.
    /// </summary>
    void Update()
    {

    }
}
