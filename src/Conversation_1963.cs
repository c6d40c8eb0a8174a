/*
 * Runs the 1963 telephone conversations as a state machine keyed by strings.
 * AiguillageConversation reads the current conversation name and node code from the shared
 * ConversationManager.conv. It fills the portrait, the speaker name, the main text and the choice
 * texts from I18n.Fields, and it writes the codes that later node branches test for into
 * codeNoeudConversationA, B and C. Choices can shift player stats through
 * VariablesUnivers.univers, change activite or violence on the Birmingham Organisationmanager
 * objects, set story flags or activate scene objects. Every conversation ends on a hang-up code,
 * which applies its own effects, clears the conversation state, calls
 * PhoneManager.phone.Racrocher, and may open a visitor panel or queue a follow-up call.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

//correspond aux conversation de 1963

public class Conversation_1963 : MonoBehaviour
{
    //variable pour se passer d'un script à l'autre
    public static Conversation_1963 conv;

    //commun, images des interlocuteurs
    public Sprite EugeneBull;
    /// <summary>
    /// Each portrait sprite is assigned to ConversationManager.conv.ImageInterlocuteur only in the
    /// opening node of a conversation. Mickey serves the three Mickey White conversations and
    /// MortKennedyB, D and J. RKennedy serves MortKennedyA and C, Maraud serves G, JesseCurry
    /// serves I, Johnson serves L and BillSS serves E.
    /// </summary>
    public Sprite Mickey;
    public Sprite RKennedy;
    public Sprite Maraud;
    public Sprite JesseCurry;
    public Sprite Johnson;
    public Sprite BillSS;

    /// <summary>
    /// Visiteur is activated by the hang-up codes racrocher3 and racrocher6, and by racrocher4 when
    /// JamesHostyparle is true. Its activeSelf is read at the end of the hang-up block to decide
    /// whether the next-turn button stays locked.
    /// </summary>
    public GameObject Visiteur;
    /// <summary>
    /// VisiteurInfo is always switched on together with Visiteur. This file never switches either
    /// of them off.
    /// </summary>
    public GameObject VisiteurInfo;
    /// <summary>
    /// This file only ever sets Btnnextturn non-interactable, never back to interactable. Each
    /// hang-up that opens a visitor panel or queues a follow-up call locks it.
    /// </summary>
    public Button Btnnextturn;
    /// <summary>
    /// The three choice objects are replaced in Start by ConversationManager's own, so whatever is
    /// assigned here in the inspector is overwritten before any conversation runs. Each node shows
    /// or hides them to match how many choices it offers.
    /// </summary>
    public GameObject ObjetChoixA;
    public GameObject ObjetChoixB;
    public GameObject ObjetChoixC;
    /// <summary>
    /// Offices is the root searched in node MickeyWhiteMai1963H. Every OfficeStats below it, and
    /// every Organisationmanager below each OfficeStats, can receive an activite increase.
    /// </summary>
    public GameObject Offices;

    /// <summary>
    /// These four organisations only ever gain violence in this file, through choice D* with Eugene
    /// Bull or choice H* with Mickey White in March. KlanBirmingham also receives the
    /// activite_enCours strings in the May conversation.
    /// </summary>
    public Organisationmanager KlanBirmingham;
    public Organisationmanager CouncilBirmingham;
    public Organisationmanager NSRPBirmingham;
    public Organisationmanager UnitedKlansBirmingham;

    /// <summary>
    /// These three organisations only have their activite changed in this file, all in the March
    /// Mickey White conversation: +2, -2 clamped at zero, or +5.
    /// </summary>
    public Organisationmanager SCLCBirmingham;
    public Organisationmanager ACLUBirmingham;
    public Organisationmanager NAACPBirmingham;

    /// <summary>
    /// DossierMortJFK is activated in the last node of MortKennedyL and is never deactivated here.
    /// </summary>
    public GameObject DossierMortJFK;


    /// <summary>
    /// Start replaces the three choice objects with the ones held by ConversationManager, so both
    /// scripts toggle the same GameObjects. ConversationManager.conv must already be assigned when
    /// this runs, or the access throws a NullReferenceException.
    /// </summary>
    void Start()
{
      ObjetChoixA = ConversationManager.conv.ObjetChoixA;
      ObjetChoixB = ConversationManager.conv.ObjetChoixB;
      ObjetChoixC = ConversationManager.conv.ObjetChoixC;
}

    /// <summary>
    /// Unity calls Awake before any Start, so conv is set before Start runs. If several instances
    /// exist, the last one to wake is the one stored in conv.
    /// </summary>
    void Awake ()
    {
        conv = this;

    }

    /// <summary>
    /// Advances the active conversation by one node per call. It first checks for a hang-up code,
    /// and if there is none it selects the conversation by nomConversationEnCours and then the node
    /// by codeNoeudConversation. Each node sets the texts, resets codeNoeudConversation to empty
    /// and names its successor nodes in codeNoeudConversationA, B and C. When the conversation name
    /// or the node code matches no branch, the call changes nothing. Because each node clears the
    /// current code, calling again before a new code is placed in codeNoeudConversation re-runs the
    /// opening node of the active conversation.
    /// </summary>
    public void AiguillageConversation()
    {
      // Hang-up codes are tested before the conversation name, so a node code equal to any of
      // these eight values ends the call whatever conversation is active. The plain "racrocher"
      // and "raccrocher" spellings both hang up with no extra effect. The numbered forms first
      // apply the effect selected below.
      if(ConversationManager.conv.codeNoeudConversation == "racrocher" || ConversationManager.conv.codeNoeudConversation == "raccrocher" || ConversationManager.conv.codeNoeudConversation == "racrocher1" || ConversationManager.conv.codeNoeudConversation == "racrocher2" || ConversationManager.conv.codeNoeudConversation == "racrocher3" || ConversationManager.conv.codeNoeudConversation == "racrocher4" || ConversationManager.conv.codeNoeudConversation == "racrocher5" || ConversationManager.conv.codeNoeudConversation == "racrocher6")
      {
        // racrocher1 adds 2 to confiance. No node in this file sets this code.
        if(ConversationManager.conv.codeNoeudConversation == "racrocher1")
        {
          VariablesUnivers.univers.ChangeConfiance(2);
        }
        else if(ConversationManager.conv.codeNoeudConversation == "racrocher2")
        {
          // racrocher2 is the exit of MortKennedyA and adds 20 to self-control on hang-up.
          VariablesUnivers.univers.ChangeSelfControl(20);
        }
        else if(ConversationManager.conv.codeNoeudConversation == "racrocher3")
        {
          // racrocher3 ends MortKennedyE. It names the visitor scene MortKennedyF, shows both
          // visitor panels and locks the next-turn button until something outside this file
          // unlocks it.
          ConversationManager.conv.nomConversationVisiteurEnCours = "MortKennedyF" ;
          Visiteur.SetActive(true);
          VisiteurInfo.SetActive(true);
          Btnnextturn.interactable = false ;
        }
        else if(ConversationManager.conv.codeNoeudConversation == "racrocher4")
        {
          // racrocher4 ends MortKennedyG and branches on the JamesHostyparle flag, which choice A
          // of MortKennedyD4 sets. With the flag set, the visitor scene MortKennedyH opens.
          // Without it, a MortKennedyJ call is queued instead.
          if(VariablesUnivers.univers.JamesHostyparle == true)
          {
            ConversationManager.conv.nomConversationVisiteurEnCours = "MortKennedyH" ;
            Visiteur.SetActive(true);
            VisiteurInfo.SetActive(true);
            Btnnextturn.interactable = false ;
          }
          else
          {
            // The code is added to coupsDeFils before verifierSiNouvelAppel runs, so the list
            // already holds MortKennedyJ when the check is made. Both happen before the
            // conversation state is cleared and Racrocher is called at the end of this block.
            VariablesUnivers.univers.coupsDeFils.Add("MortKennedyJ");

            Btnnextturn.interactable = false ;
            PhoneManager.phone.verifierSiNouvelAppel();
          }

        }
        else if(ConversationManager.conv.codeNoeudConversation == "racrocher5")
        {
          // racrocher5 ends MortKennedyI. It adds 10 to both self-control and confiance, then
          // queues the same MortKennedyJ call that racrocher4 queues when the flag is not set.
          VariablesUnivers.univers.ChangeSelfControl(10);
          VariablesUnivers.univers.ChangeConfiance(10);

          VariablesUnivers.univers.coupsDeFils.Add("MortKennedyJ");

          Btnnextturn.interactable = false ;
          PhoneManager.phone.verifierSiNouvelAppel();
        }
        else if(ConversationManager.conv.codeNoeudConversation == "racrocher6")
        {
          // racrocher6 ends both branches of MortKennedyJ and opens the visitor scene
          // MortKennedyK, so the J5 and J6 choices differ only in their stat and flag effects.
          ConversationManager.conv.nomConversationVisiteurEnCours = "MortKennedyK" ;
          Visiteur.SetActive(true);
          VisiteurInfo.SetActive(true);
          Btnnextturn.interactable = false ;
        }
        // The effects above run before the conversation state is cleared. After this, a call with
        // no new conversation name matches no branch below. codeNoeudConversationA, B and C are
        // not cleared and keep their last values.
        ConversationManager.conv.nomConversationEnCours = "";
        ConversationManager.conv.codeNoeudConversation = "";
        // Racrocher is called after any visitor panel has been opened and after any follow-up call
        // has been queued.
        PhoneManager.phone.Racrocher();
        // Locking the button again after Racrocher keeps it non-interactable while a visitor panel
        // is active, whatever Racrocher did to it. This check also catches a Visiteur left active
        // from an earlier scene.
        if(Visiteur.activeSelf == true)
        {
          Btnnextturn.interactable = false ;
        }
      }

      else if(ConversationManager.conv.nomConversationEnCours == "EugeneBullJanvier1963")
      {

          // An empty node code marks the opening node. It is the only node that sets the portrait
          // and the speaker name, and it resets the choice objects so that only A is visible.
          if(ConversationManager.conv.codeNoeudConversation == "")
          {

            ConversationManager.conv.ImageInterlocuteur.sprite = EugeneBull;
            ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["EugeneBull"];

            ObjetChoixA.SetActive(true);
            ObjetChoixB.SetActive(false);
            ObjetChoixC.SetActive(false);
            ConversationManager.conv.TextePrincipal.text = I18n.Fields["EugeneBullJanvier1963"];
            ConversationManager.conv.TexteChoixA.text = I18n.Fields["EugeneBullJanvier1963_0A"];


            // Every node writes the empty code back, as here, so the current node code stays blank
            // until a new code is placed in it. The successor is named only through
            // codeNoeudConversationA.
            ConversationManager.conv.codeNoeudConversation = "";
            ConversationManager.conv.codeNoeudConversationA = "EugeneBullJanvier1963A";
          }

          else if(ConversationManager.conv.codeNoeudConversation == "EugeneBullJanvier1963A")
          {

            // The middle nodes do not touch ObjetChoixA, B or C. They rely on the previous node
            // having left only choice A visible, so only codeNoeudConversationA matters here even
            // if B or C still holds an older code.
            ConversationManager.conv.TextePrincipal.text = I18n.Fields["EugeneBullJanvier1963A"];
            ConversationManager.conv.TexteChoixA.text = I18n.Fields["EugeneBullJanvier1963A_0A"];


            ConversationManager.conv.codeNoeudConversation = "";
            ConversationManager.conv.codeNoeudConversationA = "EugeneBullJanvier1963B";
          }

          else if(ConversationManager.conv.codeNoeudConversation == "EugeneBullJanvier1963B")
          {

            ConversationManager.conv.TextePrincipal.text = I18n.Fields["EugeneBullJanvier1963B"];
            ConversationManager.conv.TexteChoixA.text = I18n.Fields["EugeneBullJanvier1963B_0A"];


            ConversationManager.conv.codeNoeudConversation = "";
            ConversationManager.conv.codeNoeudConversationA = "EugeneBullJanvier1963C";
          }

          else if(ConversationManager.conv.codeNoeudConversation == "EugeneBullJanvier1963C")
          {

              // Node C is the first fork in this conversation. Choice B becomes visible, choice A
              // leads to D and choice B leads to D*.
              ObjetChoixA.SetActive(true);
              ObjetChoixB.SetActive(true);
              ObjetChoixC.SetActive(false);
              ConversationManager.conv.TextePrincipal.text = I18n.Fields["EugeneBullJanvier1963C"];
              ConversationManager.conv.TexteChoixA.text = I18n.Fields["EugeneBullJanvier1963C_0A"];
              ConversationManager.conv.TexteChoixB.text = I18n.Fields["EugeneBullJanvier1963C_0B"];

            ConversationManager.conv.codeNoeudConversation = "";
            ConversationManager.conv.codeNoeudConversationA = "EugeneBullJanvier1963D";
            // The star only tells the next call which choice was taken. Both codes enter the same
            // branch below.
            ConversationManager.conv.codeNoeudConversationB = "EugeneBullJanvier1963D*";
          }

          else if(ConversationManager.conv.codeNoeudConversation == "EugeneBullJanvier1963D" || ConversationManager.conv.codeNoeudConversation == "EugeneBullJanvier1963D*")
          {
              // D and D* share one node. The code only selects the effect; both then show the same
              // D texts and end on "raccrocher" with two c's, which the hang-up block treats
              // exactly like "racrocher".
              if(ConversationManager.conv.codeNoeudConversation == "EugeneBullJanvier1963D")
              {
                // Choice A trades 5 self-control for 5 confiance, passing the amounts through the
                // VariablesUnivers change methods rather than writing fields directly.
                VariablesUnivers.univers.ChangeSelfControl(-5);
                VariablesUnivers.univers.ChangeConfiance(5);
              }
              else
              {
                // Choice B raises violence directly with no upper bound here. For example,
                // violence 3 becomes 5 on both the Klan and the Council.
                KlanBirmingham.violence += 2;
                CouncilBirmingham.violence += 2;
              }

              ObjetChoixA.SetActive(true);
              ObjetChoixB.SetActive(false);
              ObjetChoixC.SetActive(false);
              ConversationManager.conv.TextePrincipal.text = I18n.Fields["EugeneBullJanvier1963D"];
              ConversationManager.conv.TexteChoixA.text = I18n.Fields["EugeneBullJanvier1963D_0A"];


            ConversationManager.conv.codeNoeudConversation = "";
            // ObjetChoixB was hidden just above, so codeNoeudConversationB can still hold D* but
            // only choice A remains visible.
            ConversationManager.conv.codeNoeudConversationA = "raccrocher";
          }

      }

      //Conversations de Mars 1963
      else if(ConversationManager.conv.nomConversationEnCours == "MickeyWhiteMars1963")
      {

          // The March Mickey White conversation runs through seven single-choice nodes, A to G.
          // Only G offers three choices, and every route through them ends on raccrocher.
          if(ConversationManager.conv.codeNoeudConversation == "")
          {

            ConversationManager.conv.ImageInterlocuteur.sprite = Mickey;
            ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["mickeyWhite"];

            ObjetChoixA.SetActive(true);
            ObjetChoixB.SetActive(false);
            ObjetChoixC.SetActive(false);
            ConversationManager.conv.TextePrincipal.text = I18n.Fields["MickeyWhiteMars1963"];
            ConversationManager.conv.TexteChoixA.text = I18n.Fields["MickeyWhiteMars1963_0A"];


            ConversationManager.conv.codeNoeudConversation = "";
            ConversationManager.conv.codeNoeudConversationA = "MickeyWhiteMars1963A";
          }

          else if(ConversationManager.conv.codeNoeudConversation == "MickeyWhiteMars1963A")
          {

            ConversationManager.conv.TextePrincipal.text = I18n.Fields["MickeyWhiteMars1963A"];
            ConversationManager.conv.TexteChoixA.text = I18n.Fields["MickeyWhiteMars1963A_0A"];


            ConversationManager.conv.codeNoeudConversation = "";
            ConversationManager.conv.codeNoeudConversationA = "MickeyWhiteMars1963B";
          }

          else if(ConversationManager.conv.codeNoeudConversation == "MickeyWhiteMars1963B")
          {

            ConversationManager.conv.TextePrincipal.text = I18n.Fields["MickeyWhiteMars1963B"];
            ConversationManager.conv.TexteChoixA.text = I18n.Fields["MickeyWhiteMars1963B_0A"];


            ConversationManager.conv.codeNoeudConversation = "";
            ConversationManager.conv.codeNoeudConversationA = "MickeyWhiteMars1963C";
          }

          else if(ConversationManager.conv.codeNoeudConversation == "MickeyWhiteMars1963C")
          {

            ConversationManager.conv.TextePrincipal.text = I18n.Fields["MickeyWhiteMars1963C"];
            ConversationManager.conv.TexteChoixA.text = I18n.Fields["MickeyWhiteMars1963C_0A"];


            ConversationManager.conv.codeNoeudConversation = "";
            ConversationManager.conv.codeNoeudConversationA = "MickeyWhiteMars1963D";
          }

          else if(ConversationManager.conv.codeNoeudConversation == "MickeyWhiteMars1963D")
          {

            ConversationManager.conv.TextePrincipal.text = I18n.Fields["MickeyWhiteMars1963D"];
            ConversationManager.conv.TexteChoixA.text = I18n.Fields["MickeyWhiteMars1963D_0A"];


            ConversationManager.conv.codeNoeudConversation = "";
            ConversationManager.conv.codeNoeudConversationA = "MickeyWhiteMars1963E";
          }

          else if(ConversationManager.conv.codeNoeudConversation == "MickeyWhiteMars1963E")
          {

            ConversationManager.conv.TextePrincipal.text = I18n.Fields["MickeyWhiteMars1963E"];
            ConversationManager.conv.TexteChoixA.text = I18n.Fields["MickeyWhiteMars1963E_0A"];


            ConversationManager.conv.codeNoeudConversation = "";
            ConversationManager.conv.codeNoeudConversationA = "MickeyWhiteMars1963F";
          }

          else if(ConversationManager.conv.codeNoeudConversation == "MickeyWhiteMars1963F")
          {

            ConversationManager.conv.TextePrincipal.text = I18n.Fields["MickeyWhiteMars1963F"];
            ConversationManager.conv.TexteChoixA.text = I18n.Fields["MickeyWhiteMars1963F_0A"];


            ConversationManager.conv.codeNoeudConversation = "";
            ConversationManager.conv.codeNoeudConversationA = "MickeyWhiteMars1963G";
          }

          else if(ConversationManager.conv.codeNoeudConversation == "MickeyWhiteMars1963G")
          {

            // Node G is the only node in this file that shows all three choice objects. It needs
            // codeNoeudConversationC, written below, to route choice C to H**.
            ObjetChoixA.SetActive(true);
            ObjetChoixB.SetActive(true);
            ObjetChoixC.SetActive(true);
            ConversationManager.conv.TextePrincipal.text = I18n.Fields["MickeyWhiteMars1963G"];
            ConversationManager.conv.TexteChoixA.text = I18n.Fields["MickeyWhiteMars1963G_0A"];
            ConversationManager.conv.TexteChoixB.text = I18n.Fields["MickeyWhiteMars1963G_0B"];
            ConversationManager.conv.TexteChoixC.text = I18n.Fields["MickeyWhiteMars1963G_0C"];

            // Choices A, B and C lead to H, H* and H** respectively. The number of stars tells the
            // shared H branch which effect to apply.
            ConversationManager.conv.codeNoeudConversation = "";
            ConversationManager.conv.codeNoeudConversationA = "MickeyWhiteMars1963H";
            ConversationManager.conv.codeNoeudConversationB = "MickeyWhiteMars1963H*";
            ConversationManager.conv.codeNoeudConversationC = "MickeyWhiteMars1963H**";
          }

          else if(ConversationManager.conv.codeNoeudConversation == "MickeyWhiteMars1963H" || ConversationManager.conv.codeNoeudConversation == "MickeyWhiteMars1963H*" || ConversationManager.conv.codeNoeudConversation == "MickeyWhiteMars1963H**")
          {
              // Choice A raises the activite of the three civil-rights organisations by 2 each,
              // with no upper bound.
              if(ConversationManager.conv.codeNoeudConversation == "MickeyWhiteMars1963H")
              {
                SCLCBirmingham.activite += 2;
                ACLUBirmingham.activite +=  2;
                NAACPBirmingham.activite += 2;
              }
              else if(ConversationManager.conv.codeNoeudConversation == "MickeyWhiteMars1963H*")
              {
                // Each decrease is clamped separately at zero. For example, activite 1 minus 2
                // gives -1, which is reset to 0, while activite 5 simply becomes 3.
                SCLCBirmingham.activite -= 2;
                if(SCLCBirmingham.activite < 0)
                {
                  SCLCBirmingham.activite = 0;
                }
                ACLUBirmingham.activite -=  2;
                if(ACLUBirmingham.activite < 0)
                {
                  ACLUBirmingham.activite = 0;
                }
                NAACPBirmingham.activite -= 2;
                if(NAACPBirmingham.activite < 0)
                {
                  NAACPBirmingham.activite = 0;
                }

                // Choice B also adds 2 violence to all four segregationist organisations. Violence
                // is not clamped here, in contrast with the activite values above.
                KlanBirmingham.violence += 2;
                CouncilBirmingham.violence += 2;
                NSRPBirmingham.violence += 2;
                UnitedKlansBirmingham.violence += 2;
              }
              else
              {
                // Choice C trades 2 self-control for 2 confiance and raises each civil-rights
                // activite by 5. For example, 3 becomes 8.
                VariablesUnivers.univers.ChangeConfiance(2);
                VariablesUnivers.univers.ChangeSelfControl(-2);
                SCLCBirmingham.activite += 5;
                ACLUBirmingham.activite +=  5;
                NAACPBirmingham.activite += 5;
              }

              // All three choices show the same H text. B and C are hidden again so that only the
              // raccrocher exit is visible.
              ObjetChoixA.SetActive(true);
              ObjetChoixB.SetActive(false);
              ObjetChoixC.SetActive(false);
              ConversationManager.conv.TextePrincipal.text = I18n.Fields["MickeyWhiteMars1963H"];
              ConversationManager.conv.TexteChoixA.text = I18n.Fields["MickeyWhiteMars1963H_0A"];


            ConversationManager.conv.codeNoeudConversation = "";
            ConversationManager.conv.codeNoeudConversationA = "raccrocher";
          }

      }

      //Conversations d'Avril 1963
      else if(ConversationManager.conv.nomConversationEnCours == "MickeyWhiteAvril1963")
      {

          // The April Mickey White conversation is a straight chain from the opening node through
          // A to D, with no choices and no stat effects.
          if(ConversationManager.conv.codeNoeudConversation == "")
          {

            ConversationManager.conv.ImageInterlocuteur.sprite = Mickey;
            ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["mickeyWhite"];

            ObjetChoixA.SetActive(true);
            ObjetChoixB.SetActive(false);
            ObjetChoixC.SetActive(false);
            ConversationManager.conv.TextePrincipal.text = I18n.Fields["MickeyWhiteAvril1963"];
            ConversationManager.conv.TexteChoixA.text = I18n.Fields["MickeyWhiteAvril1963_0A"];


            ConversationManager.conv.codeNoeudConversation = "";
            ConversationManager.conv.codeNoeudConversationA = "MickeyWhiteAvril1963A";
          }

          else if(ConversationManager.conv.codeNoeudConversation == "MickeyWhiteAvril1963A")
          {

            ConversationManager.conv.TextePrincipal.text = I18n.Fields["MickeyWhiteAvril1963A"];
            ConversationManager.conv.TexteChoixA.text = I18n.Fields["MickeyWhiteAvril1963A_0A"];


            ConversationManager.conv.codeNoeudConversation = "";
            ConversationManager.conv.codeNoeudConversationA = "MickeyWhiteAvril1963B";
          }

          else if(ConversationManager.conv.codeNoeudConversation == "MickeyWhiteAvril1963B")
          {

            ConversationManager.conv.TextePrincipal.text = I18n.Fields["MickeyWhiteAvril1963B"];
            ConversationManager.conv.TexteChoixA.text = I18n.Fields["MickeyWhiteAvril1963B_0A"];


            ConversationManager.conv.codeNoeudConversation = "";
            ConversationManager.conv.codeNoeudConversationA = "MickeyWhiteAvril1963C";
          }

          else if(ConversationManager.conv.codeNoeudConversation == "MickeyWhiteAvril1963C")
          {

            ConversationManager.conv.TextePrincipal.text = I18n.Fields["MickeyWhiteAvril1963C"];
            ConversationManager.conv.TexteChoixA.text = I18n.Fields["MickeyWhiteAvril1963C_0A"];


            ConversationManager.conv.codeNoeudConversation = "";
            ConversationManager.conv.codeNoeudConversationA = "MickeyWhiteAvril1963D";
          }

          else if(ConversationManager.conv.codeNoeudConversation == "MickeyWhiteAvril1963D")
          {

            ConversationManager.conv.TextePrincipal.text = I18n.Fields["MickeyWhiteAvril1963D"];
            ConversationManager.conv.TexteChoixA.text = I18n.Fields["MickeyWhiteAvril1963D_0A"];


            ConversationManager.conv.codeNoeudConversation = "";
            // Node D ends the April conversation on the plain "racrocher" code, which hangs up
            // without side effects.
            ConversationManager.conv.codeNoeudConversationA = "racrocher";
          }

      }

      //Conversations de Mai 1963
      else if(ConversationManager.conv.nomConversationEnCours == "MickeyWhiteMai1963")
    {

        // The May Mickey White conversation is a straight chain through A to H. Only node H
        // changes game state.
        if(ConversationManager.conv.codeNoeudConversation == "")
        {

          ConversationManager.conv.ImageInterlocuteur.sprite = Mickey;
          ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["mickeyWhite"];

          ObjetChoixA.SetActive(true);
          ObjetChoixB.SetActive(false);
          ObjetChoixC.SetActive(false);
          ConversationManager.conv.TextePrincipal.text = I18n.Fields["MickeyWhiteMai1963"];
          ConversationManager.conv.TexteChoixA.text = I18n.Fields["MickeyWhiteMai1963_0A"];


          ConversationManager.conv.codeNoeudConversation = "";
          ConversationManager.conv.codeNoeudConversationA = "MickeyWhiteMai1963A";
        }

        else if(ConversationManager.conv.codeNoeudConversation == "MickeyWhiteMai1963A")
        {

          ConversationManager.conv.TextePrincipal.text = I18n.Fields["MickeyWhiteMai1963A"];
          ConversationManager.conv.TexteChoixA.text = I18n.Fields["MickeyWhiteMai1963A_0A"];


          ConversationManager.conv.codeNoeudConversation = "";
          ConversationManager.conv.codeNoeudConversationA = "MickeyWhiteMai1963B";
        }

        else if(ConversationManager.conv.codeNoeudConversation == "MickeyWhiteMai1963B")
        {

          ConversationManager.conv.TextePrincipal.text = I18n.Fields["MickeyWhiteMai1963B"];
          ConversationManager.conv.TexteChoixA.text = I18n.Fields["MickeyWhiteMai1963B_0A"];


          ConversationManager.conv.codeNoeudConversation = "";
          ConversationManager.conv.codeNoeudConversationA = "MickeyWhiteMai1963C";
        }

        else if(ConversationManager.conv.codeNoeudConversation == "MickeyWhiteMai1963C")
        {

          ConversationManager.conv.TextePrincipal.text = I18n.Fields["MickeyWhiteMai1963C"];
          ConversationManager.conv.TexteChoixA.text = I18n.Fields["MickeyWhiteMai1963C_0A"];


          ConversationManager.conv.codeNoeudConversation = "";
          ConversationManager.conv.codeNoeudConversationA = "MickeyWhiteMai1963D";
        }

        else if(ConversationManager.conv.codeNoeudConversation == "MickeyWhiteMai1963D")
        {

          ConversationManager.conv.TextePrincipal.text = I18n.Fields["MickeyWhiteMai1963D"];
          ConversationManager.conv.TexteChoixA.text = I18n.Fields["MickeyWhiteMai1963D_0A"];


          ConversationManager.conv.codeNoeudConversation = "";
          ConversationManager.conv.codeNoeudConversationA = "MickeyWhiteMai1963E";
        }

        else if(ConversationManager.conv.codeNoeudConversation == "MickeyWhiteMai1963E")
        {

          ConversationManager.conv.TextePrincipal.text = I18n.Fields["MickeyWhiteMai1963E"];
          ConversationManager.conv.TexteChoixA.text = I18n.Fields["MickeyWhiteMai1963E_0A"];


          ConversationManager.conv.codeNoeudConversation = "";
          ConversationManager.conv.codeNoeudConversationA = "MickeyWhiteMai1963F";
        }

        else if(ConversationManager.conv.codeNoeudConversation == "MickeyWhiteMai1963F")
        {

          ConversationManager.conv.TextePrincipal.text = I18n.Fields["MickeyWhiteMai1963F"];
          ConversationManager.conv.TexteChoixA.text = I18n.Fields["MickeyWhiteMai1963F_0A"];


          ConversationManager.conv.codeNoeudConversation = "";
          ConversationManager.conv.codeNoeudConversationA = "MickeyWhiteMai1963G";
        }

        else if(ConversationManager.conv.codeNoeudConversation == "MickeyWhiteMai1963G")
        {

          ConversationManager.conv.TextePrincipal.text = I18n.Fields["MickeyWhiteMai1963G"];
          ConversationManager.conv.TexteChoixA.text = I18n.Fields["MickeyWhiteMai1963G_0A"];


          ConversationManager.conv.codeNoeudConversation = "";
          ConversationManager.conv.codeNoeudConversationA = "MickeyWhiteMai1963H";
        }

        else if(ConversationManager.conv.codeNoeudConversation == "MickeyWhiteMai1963H")//Ici les attentats s'activent
        {
          // GetComponentsInChildren without the includeInactive argument skips components on
          // inactive GameObjects, so only active offices and active organisations are affected.
          // Each call also includes components on the object it is called on.
          foreach (OfficeStats officeStats in Offices.GetComponentsInChildren<OfficeStats> ())
          {
            foreach (Organisationmanager org in officeStats.GetComponentsInChildren<Organisationmanager> ())
            {
              // The two tag tests are independent ifs, but a GameObject has a single tag, so each
              // organisation gains at most 1 per office visited. For example, a "klan"
              // organisation with activite 3 becomes 4, and an untagged one is left alone.
              if (org.tag == "klan")
              {
                org.activite += 1;
              }
              if (org.tag == "droitsciviques")
              {
                org.activite += 1;
              }
            }
          }
          // Unlike the +1 above, which reaches every tagged organisation under Offices, these two
          // activity strings are stored only on KlanBirmingham.
          KlanBirmingham.activite_enCours = "BomberEglise";
          KlanBirmingham.detailActivite_enCours = "detailBomberEglise";

          ConversationManager.conv.TextePrincipal.text = I18n.Fields["MickeyWhiteMai1963H"];
          ConversationManager.conv.TexteChoixA.text = I18n.Fields["MickeyWhiteMai1963H_0A"];


          ConversationManager.conv.codeNoeudConversation = "";
          // The May conversation then ends on the plain "racrocher", so the hang-up itself adds no
          // further effect.
          ConversationManager.conv.codeNoeudConversationA = "racrocher";
        }

    }

    //Conversations Kennedy

    else if(ConversationManager.conv.nomConversationEnCours == "MortKennedyA")
    {

        // MortKennedyA has a single node. Its only choice leads to racrocher2, so the real effect
        // of this call is the 20 self-control added on hang-up.
        if(ConversationManager.conv.codeNoeudConversation == "")
        {

          ConversationManager.conv.ImageInterlocuteur.sprite = RKennedy;
          ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["bobkennedyattorney"];

          ObjetChoixA.SetActive(true);
          ObjetChoixB.SetActive(false);
          ObjetChoixC.SetActive(false);
          ConversationManager.conv.TextePrincipal.text = I18n.Fields["MortKennedyA"];
          ConversationManager.conv.TexteChoixA.text = I18n.Fields["MortKennedyA_0A"];


          ConversationManager.conv.codeNoeudConversation = "";
          // The exit code racrocher2 is what distinguishes this call from the other single-node
          // Kennedy conversation, C, which ends on the plain racrocher.
          ConversationManager.conv.codeNoeudConversationA = "racrocher2";
        }
    }

    else if(ConversationManager.conv.nomConversationEnCours == "MortKennedyB")
    {

        // MortKennedyB runs through five single-choice nodes, B1 to B5, with no effects, and ends
        // on the plain racrocher.
        if(ConversationManager.conv.codeNoeudConversation == "")
        {

          ConversationManager.conv.ImageInterlocuteur.sprite = Mickey;
          ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["mickeyWhite"];

          ObjetChoixA.SetActive(true);
          ObjetChoixB.SetActive(false);
          ObjetChoixC.SetActive(false);
          ConversationManager.conv.TextePrincipal.text = I18n.Fields["MortKennedyB"];
          ConversationManager.conv.TexteChoixA.text = I18n.Fields["MortKennedyB_0A"];


          ConversationManager.conv.codeNoeudConversation = "";
          ConversationManager.conv.codeNoeudConversationA = "MortKennedyB1";
        }

        else if(ConversationManager.conv.codeNoeudConversation == "MortKennedyB1")
        {

          ConversationManager.conv.TextePrincipal.text = I18n.Fields["MortKennedyB1"];
          ConversationManager.conv.TexteChoixA.text = I18n.Fields["MortKennedyB1_0A"];


          ConversationManager.conv.codeNoeudConversation = "";
          ConversationManager.conv.codeNoeudConversationA = "MortKennedyB2";
        }

        else if(ConversationManager.conv.codeNoeudConversation == "MortKennedyB2")
        {

          ConversationManager.conv.TextePrincipal.text = I18n.Fields["MortKennedyB2"];
          ConversationManager.conv.TexteChoixA.text = I18n.Fields["MortKennedyB2_0A"];


          ConversationManager.conv.codeNoeudConversation = "";
          ConversationManager.conv.codeNoeudConversationA = "MortKennedyB3";
        }

        else if(ConversationManager.conv.codeNoeudConversation == "MortKennedyB3")
        {

          ConversationManager.conv.TextePrincipal.text = I18n.Fields["MortKennedyB3"];
          ConversationManager.conv.TexteChoixA.text = I18n.Fields["MortKennedyB3_0A"];


          ConversationManager.conv.codeNoeudConversation = "";
          ConversationManager.conv.codeNoeudConversationA = "MortKennedyB4";
        }

        else if(ConversationManager.conv.codeNoeudConversation == "MortKennedyB4")
        {

          ConversationManager.conv.TextePrincipal.text = I18n.Fields["MortKennedyB4"];
          ConversationManager.conv.TexteChoixA.text = I18n.Fields["MortKennedyB4_0A"];


          ConversationManager.conv.codeNoeudConversation = "";
          ConversationManager.conv.codeNoeudConversationA = "MortKennedyB5";
        }

        else if(ConversationManager.conv.codeNoeudConversation == "MortKennedyB5")
        {

          ConversationManager.conv.TextePrincipal.text = I18n.Fields["MortKennedyB5"];
          ConversationManager.conv.TexteChoixA.text = I18n.Fields["MortKennedyB5_0A"];


          ConversationManager.conv.codeNoeudConversation = "";
          // No flag or stat is changed anywhere in MortKennedyB, so this exit leaves the game
          // state as it was apart from the hang-up reset.
          ConversationManager.conv.codeNoeudConversationA = "racrocher";
        }

    }

    else if(ConversationManager.conv.nomConversationEnCours == "MortKennedyC")
    {

        // MortKennedyC has two nodes, the opening and C1, and no effects.
        if(ConversationManager.conv.codeNoeudConversation == "")
        {

          ConversationManager.conv.ImageInterlocuteur.sprite = RKennedy;
          ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["bobkennedyattorney"];

          ObjetChoixA.SetActive(true);
          ObjetChoixB.SetActive(false);
          ObjetChoixC.SetActive(false);
          ConversationManager.conv.TextePrincipal.text = I18n.Fields["MortKennedyC"];
          ConversationManager.conv.TexteChoixA.text = I18n.Fields["MortKennedyC_0A"];


          ConversationManager.conv.codeNoeudConversation = "";
          ConversationManager.conv.codeNoeudConversationA = "MortKennedyC1";
        }

        else if(ConversationManager.conv.codeNoeudConversation == "MortKennedyC1")
        {

          ConversationManager.conv.TextePrincipal.text = I18n.Fields["MortKennedyC1"];
          ConversationManager.conv.TexteChoixA.text = I18n.Fields["MortKennedyC1_0A"];


          ConversationManager.conv.codeNoeudConversation = "";
          // The plain exit here means nothing is queued and no visitor is opened after this call.
          ConversationManager.conv.codeNoeudConversationA = "racrocher";
        }

    }

    else if(ConversationManager.conv.nomConversationEnCours == "MortKennedyD")
    {

        // MortKennedyD sets the flag that later decides how MortKennedyG's hang-up, racrocher4,
        // continues.
        if(ConversationManager.conv.codeNoeudConversation == "")
        {

          ConversationManager.conv.ImageInterlocuteur.sprite = Mickey;
          ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["mickeyWhite"];

          ObjetChoixA.SetActive(true);
          ObjetChoixB.SetActive(false);
          ObjetChoixC.SetActive(false);
          ConversationManager.conv.TextePrincipal.text = I18n.Fields["MortKennedyD"];
          ConversationManager.conv.TexteChoixA.text = I18n.Fields["MortKennedyD_0A"];


          ConversationManager.conv.codeNoeudConversation = "";
          ConversationManager.conv.codeNoeudConversationA = "MortKennedyD1";
        }

        else if(ConversationManager.conv.codeNoeudConversation == "MortKennedyD1")
        {

          ConversationManager.conv.TextePrincipal.text = I18n.Fields["MortKennedyD1"];
          ConversationManager.conv.TexteChoixA.text = I18n.Fields["MortKennedyD1_0A"];


          ConversationManager.conv.codeNoeudConversation = "";
          ConversationManager.conv.codeNoeudConversationA = "MortKennedyD2";
        }

        else if(ConversationManager.conv.codeNoeudConversation == "MortKennedyD2")
        {

          ConversationManager.conv.TextePrincipal.text = I18n.Fields["MortKennedyD2"];
          ConversationManager.conv.TexteChoixA.text = I18n.Fields["MortKennedyD2_0A"];


          ConversationManager.conv.codeNoeudConversation = "";
          ConversationManager.conv.codeNoeudConversationA = "MortKennedyD3";
        }

        else if(ConversationManager.conv.codeNoeudConversation == "MortKennedyD3")
        {

          ConversationManager.conv.TextePrincipal.text = I18n.Fields["MortKennedyD3"];
          ConversationManager.conv.TexteChoixA.text = I18n.Fields["MortKennedyD3_0A"];


          ConversationManager.conv.codeNoeudConversation = "";
          ConversationManager.conv.codeNoeudConversationA = "MortKennedyD4";
        }

        else if(ConversationManager.conv.codeNoeudConversation == "MortKennedyD4")
        {

          // Node D4 is the only fork in MortKennedyD. Choice A leads to D5 and choice B leads to
          // D5*.
          ObjetChoixA.SetActive(true);
          ObjetChoixB.SetActive(true);
          ObjetChoixC.SetActive(false);
          ConversationManager.conv.TextePrincipal.text = I18n.Fields["MortKennedyD4"];
          ConversationManager.conv.TexteChoixA.text = I18n.Fields["MortKennedyD4_0A"];
          ConversationManager.conv.TexteChoixB.text = I18n.Fields["MortKennedyD4_0B"];

          ConversationManager.conv.codeNoeudConversation = "";
          ConversationManager.conv.codeNoeudConversationA = "MortKennedyD5";
          ConversationManager.conv.codeNoeudConversationB = "MortKennedyD5*";
        }

        else if(ConversationManager.conv.codeNoeudConversation == "MortKennedyD5" || ConversationManager.conv.codeNoeudConversation == "MortKennedyD5*")
        {
            // Both choices add 2 confiance. Only choice A also sets JamesHostyparle, so this fork
            // matters only later, when racrocher4 chooses between the MortKennedyH visitor and the
            // queued MortKennedyJ call.
            if(ConversationManager.conv.codeNoeudConversation == "MortKennedyD5")
            {
              VariablesUnivers.univers.ChangeConfiance(2);
              // JamesHostyparle is set to true only here in this file and is never reset, so a
              // single pass through choice A fixes the later branch.
              VariablesUnivers.univers.JamesHostyparle = true;
            }
            else if(ConversationManager.conv.codeNoeudConversation == "MortKennedyD5*")
            {
              VariablesUnivers.univers.ChangeConfiance(2);
            }

            ObjetChoixA.SetActive(true);
            ObjetChoixB.SetActive(false);
            ObjetChoixC.SetActive(false);
            ConversationManager.conv.TextePrincipal.text = I18n.Fields["MortKennedyD5"];
            ConversationManager.conv.TexteChoixA.text = I18n.Fields["MortKennedyD5_0A"];


            ConversationManager.conv.codeNoeudConversation = "";
            // Both D5 variants share this text and exit. The flag set above is the only lasting
            // difference between them.
            ConversationManager.conv.codeNoeudConversationA = "racrocher";
        }

    }

    else if(ConversationManager.conv.nomConversationEnCours == "MortKennedyE")
    {

        // MortKennedyE runs through four single-choice nodes, E1 to E4, and has no stat effects.
        if(ConversationManager.conv.codeNoeudConversation == "")
        {

          ConversationManager.conv.ImageInterlocuteur.sprite = BillSS;
          ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["secretserviceAgent"];

          ObjetChoixA.SetActive(true);
          ObjetChoixB.SetActive(false);
          ObjetChoixC.SetActive(false);
          ConversationManager.conv.TextePrincipal.text = I18n.Fields["MortKennedyE"];
          ConversationManager.conv.TexteChoixA.text = I18n.Fields["MortKennedyE_0A"];


          ConversationManager.conv.codeNoeudConversation = "";
          ConversationManager.conv.codeNoeudConversationA = "MortKennedyE1";
        }

        else if(ConversationManager.conv.codeNoeudConversation == "MortKennedyE1")
        {

          ConversationManager.conv.TextePrincipal.text = I18n.Fields["MortKennedyE1"];
          ConversationManager.conv.TexteChoixA.text = I18n.Fields["MortKennedyE1_0A"];


          ConversationManager.conv.codeNoeudConversation = "";
          ConversationManager.conv.codeNoeudConversationA = "MortKennedyE2";
        }

        else if(ConversationManager.conv.codeNoeudConversation == "MortKennedyE2")
        {

          ConversationManager.conv.TextePrincipal.text = I18n.Fields["MortKennedyE2"];
          ConversationManager.conv.TexteChoixA.text = I18n.Fields["MortKennedyE2_0A"];


          ConversationManager.conv.codeNoeudConversation = "";
          ConversationManager.conv.codeNoeudConversationA = "MortKennedyE3";
        }

        else if(ConversationManager.conv.codeNoeudConversation == "MortKennedyE3")
        {

          ConversationManager.conv.TextePrincipal.text = I18n.Fields["MortKennedyE3"];
          ConversationManager.conv.TexteChoixA.text = I18n.Fields["MortKennedyE3_0A"];


          ConversationManager.conv.codeNoeudConversation = "";
          ConversationManager.conv.codeNoeudConversationA = "MortKennedyE4";
        }

        else if(ConversationManager.conv.codeNoeudConversation == "MortKennedyE4")
        {

          ConversationManager.conv.TextePrincipal.text = I18n.Fields["MortKennedyE4"];
          ConversationManager.conv.TexteChoixA.text = I18n.Fields["MortKennedyE4_0A"];


          ConversationManager.conv.codeNoeudConversation = "";
          // The exit code racrocher3 opens the MortKennedyF visitor scene on hang-up and locks the
          // next-turn button.
          ConversationManager.conv.codeNoeudConversationA = "racrocher3";
        }

    }

    else if(ConversationManager.conv.nomConversationEnCours == "MortKennedyG")
    {

        // MortKennedyG ends on racrocher4, whose outcome depends on the choice made earlier in
        // MortKennedyD.
        if(ConversationManager.conv.codeNoeudConversation == "")
        {

          ConversationManager.conv.ImageInterlocuteur.sprite = Maraud;
          ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["johnmaraud"];

          ObjetChoixA.SetActive(true);
          ObjetChoixB.SetActive(false);
          ObjetChoixC.SetActive(false);
          ConversationManager.conv.TextePrincipal.text = I18n.Fields["MortKennedyG"];
          ConversationManager.conv.TexteChoixA.text = I18n.Fields["MortKennedyG_0A"];


          ConversationManager.conv.codeNoeudConversation = "";
          ConversationManager.conv.codeNoeudConversationA = "MortKennedyG1";
        }

        else if(ConversationManager.conv.codeNoeudConversation == "MortKennedyG1")
        {

          ConversationManager.conv.TextePrincipal.text = I18n.Fields["MortKennedyG1"];
          ConversationManager.conv.TexteChoixA.text = I18n.Fields["MortKennedyG1_0A"];


          ConversationManager.conv.codeNoeudConversation = "";
          ConversationManager.conv.codeNoeudConversationA = "MortKennedyG2";
        }

        else if(ConversationManager.conv.codeNoeudConversation == "MortKennedyG2")
        {

          ConversationManager.conv.TextePrincipal.text = I18n.Fields["MortKennedyG2"];
          ConversationManager.conv.TexteChoixA.text = I18n.Fields["MortKennedyG2_0A"];


          ConversationManager.conv.codeNoeudConversation = "";
          ConversationManager.conv.codeNoeudConversationA = "MortKennedyG3";
        }

        else if(ConversationManager.conv.codeNoeudConversation == "MortKennedyG3")
        {

          // The 10-point self-control loss is applied on entering G3. G2 offers only choice A, so
          // every pass through G pays it. Re-entering G3 would apply it again.
          VariablesUnivers.univers.ChangeSelfControl(-10);

          ConversationManager.conv.TextePrincipal.text = I18n.Fields["MortKennedyG3"];
          ConversationManager.conv.TexteChoixA.text = I18n.Fields["MortKennedyG3_0A"];


          ConversationManager.conv.codeNoeudConversation = "";
          ConversationManager.conv.codeNoeudConversationA = "MortKennedyG4";
        }

        else if(ConversationManager.conv.codeNoeudConversation == "MortKennedyG4")
        {

          ConversationManager.conv.TextePrincipal.text = I18n.Fields["MortKennedyG4"];
          ConversationManager.conv.TexteChoixA.text = I18n.Fields["MortKennedyG4_0A"];


          ConversationManager.conv.codeNoeudConversation = "";
          ConversationManager.conv.codeNoeudConversationA = "MortKennedyG5";
        }

        else if(ConversationManager.conv.codeNoeudConversation == "MortKennedyG5")
        {

          ConversationManager.conv.TextePrincipal.text = I18n.Fields["MortKennedyG5"];
          ConversationManager.conv.TexteChoixA.text = I18n.Fields["MortKennedyG5_0A"];


          ConversationManager.conv.codeNoeudConversation = "";
          ConversationManager.conv.codeNoeudConversationA = "MortKennedyG6";
        }

        else if(ConversationManager.conv.codeNoeudConversation == "MortKennedyG6")
        {

          // Node G6 forks between G7, which adds 2 self-control, and G7*, which adds 2 confiance.
          // Both variants then share the same text.
          ObjetChoixA.SetActive(true);
          ObjetChoixB.SetActive(true);
          ObjetChoixC.SetActive(false);
          ConversationManager.conv.TextePrincipal.text = I18n.Fields["MortKennedyG6"];
          ConversationManager.conv.TexteChoixA.text = I18n.Fields["MortKennedyG6_0A"];
          ConversationManager.conv.TexteChoixB.text = I18n.Fields["MortKennedyG6_0B"];

          ConversationManager.conv.codeNoeudConversation = "";
          ConversationManager.conv.codeNoeudConversationA = "MortKennedyG7";
          ConversationManager.conv.codeNoeudConversationB = "MortKennedyG7*";
        }

        else if(ConversationManager.conv.codeNoeudConversation == "MortKennedyG7" || ConversationManager.conv.codeNoeudConversation == "MortKennedyG7*")
        {
            // The two effects are exclusive, and neither choice sets any flag, so the racrocher4
            // outcome does not depend on this fork.
            if(ConversationManager.conv.codeNoeudConversation == "MortKennedyG7")
            {
              VariablesUnivers.univers.ChangeSelfControl(2);
            }
            else if(ConversationManager.conv.codeNoeudConversation == "MortKennedyG7*")
            {
              VariablesUnivers.univers.ChangeConfiance(2);
            }


            ObjetChoixA.SetActive(true);
            ObjetChoixB.SetActive(false);
            ObjetChoixC.SetActive(false);
            ConversationManager.conv.TextePrincipal.text = I18n.Fields["MortKennedyG7"];
            ConversationManager.conv.TexteChoixA.text = I18n.Fields["MortKennedyG7_0A"];


            ConversationManager.conv.codeNoeudConversation = "";
            // racrocher4 opens the MortKennedyH visitor if JamesHostyparle is true, and otherwise
            // queues a MortKennedyJ call.
            ConversationManager.conv.codeNoeudConversationA = "racrocher4";
        }
    }


    else if(ConversationManager.conv.nomConversationEnCours == "MortKennedyI")
    {

        // MortKennedyI has three single-choice nodes and no effect of its own. Its weight lies in
        // its exit code.
        if(ConversationManager.conv.codeNoeudConversation == "")
        {

          ConversationManager.conv.ImageInterlocuteur.sprite = JesseCurry;
          ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["JessCurry"];

          ObjetChoixA.SetActive(true);
          ObjetChoixB.SetActive(false);
          ObjetChoixC.SetActive(false);
          ConversationManager.conv.TextePrincipal.text = I18n.Fields["MortKennedyI"];
          ConversationManager.conv.TexteChoixA.text = I18n.Fields["MortKennedyI_0A"];


          ConversationManager.conv.codeNoeudConversation = "";
          ConversationManager.conv.codeNoeudConversationA = "MortKennedyI1";
        }

        else if(ConversationManager.conv.codeNoeudConversation == "MortKennedyI1")
        {

          ConversationManager.conv.TextePrincipal.text = I18n.Fields["MortKennedyI1"];
          ConversationManager.conv.TexteChoixA.text = I18n.Fields["MortKennedyI1_0A"];


          ConversationManager.conv.codeNoeudConversation = "";
          ConversationManager.conv.codeNoeudConversationA = "MortKennedyI2";
        }

        else if(ConversationManager.conv.codeNoeudConversation == "MortKennedyI2")
        {

          ConversationManager.conv.TextePrincipal.text = I18n.Fields["MortKennedyI2"];
          ConversationManager.conv.TexteChoixA.text = I18n.Fields["MortKennedyI2_0A"];


          ConversationManager.conv.codeNoeudConversation = "";
          // racrocher5 adds 10 self-control and 10 confiance and queues a MortKennedyJ call, the
          // same follow-up that racrocher4 gives when the flag is not set.
          ConversationManager.conv.codeNoeudConversationA = "racrocher5";
        }

    }


    else if(ConversationManager.conv.nomConversationEnCours == "MortKennedyJ")
    {

        // MortKennedyJ is the call queued through coupsDeFils by racrocher4 or racrocher5. Both of
        // its branches end on racrocher6.
        if(ConversationManager.conv.codeNoeudConversation == "")
        {

          ConversationManager.conv.ImageInterlocuteur.sprite = Mickey;
          ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["mickeyWhite"];

          ObjetChoixA.SetActive(true);
          ObjetChoixB.SetActive(false);
          ObjetChoixC.SetActive(false);
          ConversationManager.conv.TextePrincipal.text = I18n.Fields["MortKennedyJ"];
          ConversationManager.conv.TexteChoixA.text = I18n.Fields["MortKennedyJ_0A"];


          ConversationManager.conv.codeNoeudConversation = "";
          ConversationManager.conv.codeNoeudConversationA = "MortKennedyJ1";
        }

        else if(ConversationManager.conv.codeNoeudConversation == "MortKennedyJ1")
        {

          ConversationManager.conv.TextePrincipal.text = I18n.Fields["MortKennedyJ1"];
          ConversationManager.conv.TexteChoixA.text = I18n.Fields["MortKennedyJ1_0A"];


          ConversationManager.conv.codeNoeudConversation = "";
          ConversationManager.conv.codeNoeudConversationA = "MortKennedyJ2";
        }

        else if(ConversationManager.conv.codeNoeudConversation == "MortKennedyJ2")
        {

          ConversationManager.conv.TextePrincipal.text = I18n.Fields["MortKennedyJ2"];
          ConversationManager.conv.TexteChoixA.text = I18n.Fields["MortKennedyJ2_0A"];


          ConversationManager.conv.codeNoeudConversation = "";
          ConversationManager.conv.codeNoeudConversationA = "MortKennedyJ3";
        }

        else if(ConversationManager.conv.codeNoeudConversation == "MortKennedyJ3")
        {

          ConversationManager.conv.TextePrincipal.text = I18n.Fields["MortKennedyJ3"];
          ConversationManager.conv.TexteChoixA.text = I18n.Fields["MortKennedyJ3_0A"];


          ConversationManager.conv.codeNoeudConversation = "";
          ConversationManager.conv.codeNoeudConversationA = "MortKennedyJ4";
        }

        else if(ConversationManager.conv.codeNoeudConversation == "MortKennedyJ4")
        {

          // Node J4 is the only fork in MortKennedyJ. Both choice objects are shown, and the
          // routing below decides which outcome each one leads to.
          ObjetChoixA.SetActive(true);
          ObjetChoixB.SetActive(true);
          ObjetChoixC.SetActive(false);
          ConversationManager.conv.TextePrincipal.text = I18n.Fields["MortKennedyJ4"];
          ConversationManager.conv.TexteChoixA.text = I18n.Fields["MortKennedyJ4_0A"];
          ConversationManager.conv.TexteChoixB.text = I18n.Fields["MortKennedyJ4_0B"];

          ConversationManager.conv.codeNoeudConversation = "";
          // Here the order is reversed from the other forks: choice A leads to J6 and choice B
          // leads to J5, so the letter of the choice does not match the order of the node numbers.
          ConversationManager.conv.codeNoeudConversationA = "MortKennedyJ6";
          ConversationManager.conv.codeNoeudConversationB = "MortKennedyJ5";
        }

        else if(ConversationManager.conv.codeNoeudConversation == "MortKennedyJ5")
        {
            // Choice B, through J5, adds 2 confiance and records AssassinatOswaldFBIPresent. That
            // flag is set only here in this file and is never reset.
            VariablesUnivers.univers.ChangeConfiance(2);
            VariablesUnivers.univers.AssassinatOswaldFBIPresent = true;

            ObjetChoixA.SetActive(true);
            ObjetChoixB.SetActive(false);
            ObjetChoixC.SetActive(false);
            ConversationManager.conv.TextePrincipal.text = I18n.Fields["MortKennedyJ5"];
            ConversationManager.conv.TexteChoixA.text = I18n.Fields["MortKennedyJ5_0A"];

            ConversationManager.conv.codeNoeudConversation = "";
            ConversationManager.conv.codeNoeudConversationA = "racrocher6";
        }

        else if(ConversationManager.conv.codeNoeudConversation == "MortKennedyJ6")
        {
            // Choice A, through J6, trades 2 confiance for 2 self-control and leaves the Oswald
            // flag untouched.
            VariablesUnivers.univers.ChangeConfiance(-2);
            VariablesUnivers.univers.ChangeSelfControl(2);
            ObjetChoixA.SetActive(true);
            ObjetChoixB.SetActive(false);
            ObjetChoixC.SetActive(false);
            ConversationManager.conv.TextePrincipal.text = I18n.Fields["MortKennedyJ6"];
            ConversationManager.conv.TexteChoixA.text = I18n.Fields["MortKennedyJ6_0A"];

            ConversationManager.conv.codeNoeudConversation = "";
            // Both branches share racrocher6, so either one ends by opening the MortKennedyK
            // visitor scene.
            ConversationManager.conv.codeNoeudConversationA = "racrocher6";
        }

    }

    else if(ConversationManager.conv.nomConversationEnCours == "MortKennedyL")
    {

        // MortKennedyL runs through seven single-choice nodes, L1 to L7. Only the last node has an
        // effect.
        if(ConversationManager.conv.codeNoeudConversation == "")
        {

          ConversationManager.conv.ImageInterlocuteur.sprite = Johnson;
          ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["lyndonjohnsonPresident"];

          ObjetChoixA.SetActive(true);
          ObjetChoixB.SetActive(false);
          ObjetChoixC.SetActive(false);
          ConversationManager.conv.TextePrincipal.text = I18n.Fields["MortKennedyL"];
          ConversationManager.conv.TexteChoixA.text = I18n.Fields["MortKennedyL_0A"];


          ConversationManager.conv.codeNoeudConversation = "";
          ConversationManager.conv.codeNoeudConversationA = "MortKennedyL1";
        }

        else if(ConversationManager.conv.codeNoeudConversation == "MortKennedyL1")
        {

          ConversationManager.conv.TextePrincipal.text = I18n.Fields["MortKennedyL1"];
          ConversationManager.conv.TexteChoixA.text = I18n.Fields["MortKennedyL1_0A"];


          ConversationManager.conv.codeNoeudConversation = "";
          ConversationManager.conv.codeNoeudConversationA = "MortKennedyL2";
        }

        else if(ConversationManager.conv.codeNoeudConversation == "MortKennedyL2")
        {

          ConversationManager.conv.TextePrincipal.text = I18n.Fields["MortKennedyL2"];
          ConversationManager.conv.TexteChoixA.text = I18n.Fields["MortKennedyL2_0A"];


          ConversationManager.conv.codeNoeudConversation = "";
          ConversationManager.conv.codeNoeudConversationA = "MortKennedyL3";
        }

        else if(ConversationManager.conv.codeNoeudConversation == "MortKennedyL3")
        {

          ConversationManager.conv.TextePrincipal.text = I18n.Fields["MortKennedyL3"];
          ConversationManager.conv.TexteChoixA.text = I18n.Fields["MortKennedyL3_0A"];


          ConversationManager.conv.codeNoeudConversation = "";
          ConversationManager.conv.codeNoeudConversationA = "MortKennedyL4";
        }

        else if(ConversationManager.conv.codeNoeudConversation == "MortKennedyL4")
        {

          ConversationManager.conv.TextePrincipal.text = I18n.Fields["MortKennedyL4"];
          ConversationManager.conv.TexteChoixA.text = I18n.Fields["MortKennedyL4_0A"];


          ConversationManager.conv.codeNoeudConversation = "";
          ConversationManager.conv.codeNoeudConversationA = "MortKennedyL5";
        }

        else if(ConversationManager.conv.codeNoeudConversation == "MortKennedyL5")
        {

          ConversationManager.conv.TextePrincipal.text = I18n.Fields["MortKennedyL5"];
          ConversationManager.conv.TexteChoixA.text = I18n.Fields["MortKennedyL5_0A"];


          ConversationManager.conv.codeNoeudConversation = "";
          ConversationManager.conv.codeNoeudConversationA = "MortKennedyL6";
        }

        else if(ConversationManager.conv.codeNoeudConversation == "MortKennedyL6")
        {

          ConversationManager.conv.TextePrincipal.text = I18n.Fields["MortKennedyL6"];
          ConversationManager.conv.TexteChoixA.text = I18n.Fields["MortKennedyL6_0A"];


          ConversationManager.conv.codeNoeudConversation = "";
          ConversationManager.conv.codeNoeudConversationA = "MortKennedyL7";
        }

        else if(ConversationManager.conv.codeNoeudConversation == "MortKennedyL7")
        {
          // The file object is activated before the final text is shown, so it is already visible
          // while the player reads L7, before hanging up.
          DossierMortJFK.SetActive(true);
          ConversationManager.conv.TextePrincipal.text = I18n.Fields["MortKennedyL7"];
          ConversationManager.conv.TexteChoixA.text = I18n.Fields["MortKennedyL7_0A"];


          ConversationManager.conv.codeNoeudConversation = "";
          // A plain racrocher exit follows, so hanging up adds no effect beyond the dossier
          // activated above.
          ConversationManager.conv.codeNoeudConversationA = "racrocher";
        }
    }
  }
    /// <summary>
    /// The Update method is empty, so this component does no work per frame. All of its behaviour
    /// runs when AiguillageConversation is called.
    /// </summary>
    void Update ()
    {

    }


}
