/*
 * Runs the phone calls tied to one secret file. Each call is a chain of dialogue nodes keyed by
 * strings held on the shared ConversationManager. AiguillageConversation reads the current
 * conversation name and node code from that manager. It fills the portrait, speaker name, main
 * text and choice texts from I18n.Fields, shows one or two choice buttons, and writes the code
 * each button leads to into codeNoeudConversationA or B. While a call runs, it also rewrites the
 * call slots of the SecretFile on DossierRk, which puts the next call of a thread into its slot.
 * Node effects change VariablesUnivers stats and, in two nodes, the mafia organisations under
 * Offices; a hang-up code closes the window and resets the manager's state.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

/// <summary>
/// Holds the sprites, the hang-up sound and the scene objects that the dialogue table needs.
/// Progress through a call is stored on ConversationManager.conv, not here, so this class keeps no
/// step counter between calls.
/// </summary>
public class Conversation_DossierRKennedy : MonoBehaviour
{

	// pour récup conversationmanager plus simplement
	public static Conversation_DossierRKennedy conv;

	/// <summary>
	/// Portraits, one per speaker. Each call's opening node shows one as ImageInterlocuteur, and
	/// some conversation headers also store one as the SpriteCall of the SecretFile slot they fill.
	/// </summary>
	public Sprite FredOtash, AdonisLunarc, Barney, White, missGandy, Lignebel, Drogman, RKennedy;
	/// <summary>
	/// The three choice buttons and the call window. Start replaces the A, B and C references with
	/// the manager's own, so any inspector values for those three are overwritten. This class only
	/// ever hides discussion, never shows it.
	/// </summary>
	public GameObject ObjetChoixA, ObjetChoixB, ObjetChoixC, discussion;
	/// <summary>
	/// Clip played when any hang-up code is handled, if the menu's sound setting allows it.
	/// </summary>
	public AudioClip raccrocher;

	/// <summary>
	/// DossierRk must carry a SecretFile component, because every conversation header reads it
	/// through GetComponent. Offices is the root searched for OfficeStats in the two nodes that
	/// change mafia organisations.
	/// </summary>
	public GameObject DossierRk, Offices;

	// Start is called before the first frame update
	void Start()
	{
		// The static reference is published in Start, so code that reads
		// Conversation_DossierRKennedy.conv before this object's first frame finds null. With
		// several instances, the last one to start wins.
		conv = this;
		// ConversationManager.conv must already be assigned when this runs, or this line throws a
		// NullReferenceException. Because the buttons are shared, every SetActive below toggles
		// the same objects the manager displays.
		ObjetChoixA = ConversationManager.conv.ObjetChoixA;
		ObjetChoixB = ConversationManager.conv.ObjetChoixB;
		ObjetChoixC = ConversationManager.conv.ObjetChoixC;
	}


	/// <summary>
	/// Advances the current call by one node per invocation. The hang-up test comes first and
	/// applies to every conversation. Otherwise nomConversationEnCours picks a block and
	/// codeNoeudConversation picks a node, where an empty code means the opening node. This method
	/// never copies A or B back into codeNoeudConversation: a later node runs only if that field
	/// holds its code at the next call. A name or code that matches no branch changes nothing
	/// except the slot assignments at the top of the matching block.
	/// </summary>
	public void AiguillageConversation()
	{
		// Four spellings count as hanging up. Only "racrocher" and "racrocher*" are ever written
		// as targets in this file; "raccrocher" and "racrocher**" close the call exactly like the
		// plain code, with no stat change.
		if (ConversationManager.conv.codeNoeudConversation == "racrocher" || ConversationManager.conv.codeNoeudConversation == "raccrocher" || ConversationManager.conv.codeNoeudConversation == "racrocher*" || ConversationManager.conv.codeNoeudConversation == "racrocher**")
		{
			if (ConversationManager.conv.codeNoeudConversation == "racrocher*")
			{
				// Only the starred code gives a reward here, 15 through ChangeConfiance. In this
				// file, that code is set only by the last node of RkennedyAdonisLunarcB.
				VariablesUnivers.univers.ChangeConfiance(15);
			}
			// The sound starts before the state is cleared. PlayClipAtPoint plays through its own
			// temporary source, so the clip goes on after discussion is hidden.
			MakeSound(raccrocher);
			// With an empty name, later calls fall through every conversation branch, and with an
			// empty code the next conversation starts at its opening node. codeNoeudConversationA
			// and B are not cleared and keep the last targets.
			ConversationManager.conv.nomConversationEnCours = "";
			ConversationManager.conv.codeNoeudConversation = "";
			discussion.SetActive(false);
			// Cleared on every hang-up; nothing in this file sets it back to true.
			ConversationManager.conv.isConversationSecretFiles = false;
		}
		else if (ConversationManager.conv.nomConversationEnCours == "RkennedyFredOtashA")
		{
			// The SecretFile slot assignments at the top of most conversations run on every step,
			// not only the first. They are plain assignments, so repeating them gives the same
			// result. Here, playing this call empties slot 1 so it cannot be offered again.
			DossierRk.GetComponent<SecretFile>().conversation_1 = "";
			DossierRk.GetComponent<SecretFile>().interlocuteur1 = "";

			// Opening node. It is the only place this call sets portrait and speaker name; later
			// nodes of the same call keep what it set.
			if (ConversationManager.conv.codeNoeudConversation == "")
			{
				ConversationManager.conv.ImageInterlocuteur.sprite = FredOtash;
				ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["fredOtash"];
				// Only button A is shown. Nodes A2 to A5 never touch the buttons and rely on this
				// layout.
				ObjetChoixA.SetActive(true);
				ObjetChoixB.SetActive(false);
				ObjetChoixC.SetActive(false);
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RkennedyFredOtashA"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RkennedyFredOtashA_0A"];
				// Already empty on this branch, but kept so every node has the same shape. Since
				// each node leaves the code empty and the name set, a repeat call with no choice
				// copied in replays this opening node.
				ConversationManager.conv.codeNoeudConversation = "";
				// Node codes match by exact string, so this target must equal a condition below
				// character for character. On a mismatch, the next call runs only the slot header
				// and changes nothing on screen.
				ConversationManager.conv.codeNoeudConversationA = "RkennedyFredOtashA2";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RkennedyFredOtashA2")
			{
				// A plain relay node: new text, one choice, and the next code in A, with buttons
				// left as the opening node set them.
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RkennedyFredOtashA2"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RkennedyFredOtashA2_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RkennedyFredOtashA3";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RkennedyFredOtashA3")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RkennedyFredOtashA3"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RkennedyFredOtashA3_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RkennedyFredOtashA4";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RkennedyFredOtashA4")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RkennedyFredOtashA4"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RkennedyFredOtashA4_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RkennedyFredOtashA5";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RkennedyFredOtashA5")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RkennedyFredOtashA5"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RkennedyFredOtashA5_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RkennedyFredOtashA6";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RkennedyFredOtashA6")
			{
				// First node of this call with two buttons. Choice A ends the call at once; choice
				// B continues to A7 at a cost of 1 confiance.
				ObjetChoixA.SetActive(true);
				ObjetChoixB.SetActive(true);
				ObjetChoixC.SetActive(false);

				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RkennedyFredOtashA6"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RkennedyFredOtashA6_0A"];
				ConversationManager.conv.TexteChoixB.text = I18n.Fields["RkennedyFredOtashA6_0B"];
				ConversationManager.conv.codeNoeudConversation = "";
				// The plain hang-up code, so taking choice A here brings no stat change.
				ConversationManager.conv.codeNoeudConversationA = "racrocher";
				ConversationManager.conv.codeNoeudConversationB = "RkennedyFredOtashA7";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RkennedyFredOtashA7")
			{
				// This runs once each time the node is entered. Only choice B of A6 leads here, so
				// each pass through the call costs at most 1.
				VariablesUnivers.univers.ChangeConfiance(-1);

				ObjetChoixA.SetActive(true);
				// B must be hidden again here, because codeNoeudConversationB still holds
				// RkennedyFredOtashA7 from A6 and the button would otherwise stay clickable.
				ObjetChoixB.SetActive(false);
				ObjetChoixC.SetActive(false);
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RkennedyFredOtashA7"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RkennedyFredOtashA7_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RkennedyFredOtashA8";

			}
			else if (ConversationManager.conv.codeNoeudConversation == "RkennedyFredOtashA8")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RkennedyFredOtashA8"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RkennedyFredOtashA8_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RkennedyFredOtashA9";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RkennedyFredOtashA9")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RkennedyFredOtashA9"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RkennedyFredOtashA9_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				// Last node of the call. Its only choice carries the plain hang-up code, which the
				// top branch handles on the next call.
				ConversationManager.conv.codeNoeudConversationA = "racrocher";
			}

		}
		else if (ConversationManager.conv.nomConversationEnCours == "RkennedyAdonisLunarcA")
		{
			// Slot 2 gets the follow-up call, and interlocuteur2 gets the same I18n key that call
			// uses for its speaker name. No SpriteCallTwo is assigned, so the slot keeps whatever
			// portrait it held before.
			DossierRk.GetComponent<SecretFile>().conversation_2 = "RkennedyAdonisLunarcB";
			DossierRk.GetComponent<SecretFile>().interlocuteur2 = "adonisLunarc";

			if (ConversationManager.conv.codeNoeudConversation == "")
			{
				// Portrait and name are set from this class's sprite and the shared I18n table.
				// The key adonisLunarc is also the value the header above stores in
				// interlocuteur2.
				ConversationManager.conv.ImageInterlocuteur.sprite = AdonisLunarc;
				ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["adonisLunarc"];
				ObjetChoixA.SetActive(true);
				ObjetChoixB.SetActive(false);
				ObjetChoixC.SetActive(false);
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RkennedyAdonisLunarcA"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RkennedyAdonisLunarcA_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				// This call is linear: each node from A2 to A7 offers one button, and A7 hangs up.
				ConversationManager.conv.codeNoeudConversationA = "RkennedyAdonisLunarcA2";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RkennedyAdonisLunarcA2")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RkennedyAdonisLunarcA2"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RkennedyAdonisLunarcA2_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RkennedyAdonisLunarcA3";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RkennedyAdonisLunarcA3")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RkennedyAdonisLunarcA3"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RkennedyAdonisLunarcA3_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RkennedyAdonisLunarcA4";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RkennedyAdonisLunarcA4")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RkennedyAdonisLunarcA4"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RkennedyAdonisLunarcA4_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RkennedyAdonisLunarcA5";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RkennedyAdonisLunarcA5")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RkennedyAdonisLunarcA5"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RkennedyAdonisLunarcA5_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RkennedyAdonisLunarcA6";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RkennedyAdonisLunarcA6")
			{
				// Self control drops by 5 when this node is entered, before its text is shown.
				VariablesUnivers.univers.ChangeSelfControl(-5);

				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RkennedyAdonisLunarcA6"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RkennedyAdonisLunarcA6_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RkennedyAdonisLunarcA7";

			}
			else if (ConversationManager.conv.codeNoeudConversation == "RkennedyAdonisLunarcA7")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RkennedyAdonisLunarcA7"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RkennedyAdonisLunarcA7_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "racrocher";
			}
		}
		else if (ConversationManager.conv.nomConversationEnCours == "RkennedyAdonisLunarcB")
		{
			// Opening this call already moves slot 2 on to RKennedyMissGandyA, with its portrait
			// stored in the slot. The slot 2 thread runs AdonisLunarc A, AdonisLunarc B, MissGandy
			// A, AlLignebel A and Drogman A; the last of these empties slot 2.
			DossierRk.GetComponent<SecretFile>().conversation_2 = "RKennedyMissGandyA";
			DossierRk.GetComponent<SecretFile>().interlocuteur2 = "helenGandy";
			DossierRk.GetComponent<SecretFile>().SpriteCallTwo = missGandy;

			if (ConversationManager.conv.codeNoeudConversation == "")
			{
				// B must set the portrait and name again, because each call's opening node is the
				// only place they are written.
				ConversationManager.conv.ImageInterlocuteur.sprite = AdonisLunarc;
				ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["adonisLunarc"];
				ObjetChoixA.SetActive(true);
				ObjetChoixB.SetActive(false);
				ObjetChoixC.SetActive(false);
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RkennedyAdonisLunarcB"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RkennedyAdonisLunarcB_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RkennedyAdonisLunarcB2";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RkennedyAdonisLunarcB2")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RkennedyAdonisLunarcB2"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RkennedyAdonisLunarcB2_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RkennedyAdonisLunarcB3";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RkennedyAdonisLunarcB3")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RkennedyAdonisLunarcB3"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RkennedyAdonisLunarcB3_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RkennedyAdonisLunarcB4";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RkennedyAdonisLunarcB4")
			{
				// Self control drops by 3 here and by 2 more at B7, so a full pass through this
				// call costs 5.
				VariablesUnivers.univers.ChangeSelfControl(-3);

				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RkennedyAdonisLunarcB4"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RkennedyAdonisLunarcB4_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RkennedyAdonisLunarcB5";

			}
			else if (ConversationManager.conv.codeNoeudConversation == "RkennedyAdonisLunarcB5")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RkennedyAdonisLunarcB5"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RkennedyAdonisLunarcB5_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RkennedyAdonisLunarcB6";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RkennedyAdonisLunarcB6")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RkennedyAdonisLunarcB6"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RkennedyAdonisLunarcB6_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RkennedyAdonisLunarcB7";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RkennedyAdonisLunarcB7")
			{
				VariablesUnivers.univers.ChangeSelfControl(-2);

				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RkennedyAdonisLunarcB7"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RkennedyAdonisLunarcB7_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RkennedyAdonisLunarcB8";

			}
			else if (ConversationManager.conv.codeNoeudConversation == "RkennedyAdonisLunarcB8")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RkennedyAdonisLunarcB8"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RkennedyAdonisLunarcB8_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				// The starred hang-up target is what earns the 15-point confiance bonus in the
				// branch at the top of this method.
				ConversationManager.conv.codeNoeudConversationA = "racrocher*";
			}

		}
		else if (ConversationManager.conv.nomConversationEnCours == "RKennedyBarneyA")
		{
			// Slot 3 alternates across three calls: BarneyA puts WhiteA in the slot, WhiteA puts
			// BarneyB back in, and BarneyB empties it.
			DossierRk.GetComponent<SecretFile>().conversation_3 = "RKennedyWhiteA";
			DossierRk.GetComponent<SecretFile>().interlocuteur3 = "mickeyWhite";
			DossierRk.GetComponent<SecretFile>().SpriteCallThree = White;

			if (ConversationManager.conv.codeNoeudConversation == "")
			{
				// Barney's name key is barneydumbster, the same key WhiteA later stores in slot 3
				// when it points to BarneyB.
				ConversationManager.conv.ImageInterlocuteur.sprite = Barney;
				ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["barneydumbster"];
				ObjetChoixA.SetActive(true);
				ObjetChoixB.SetActive(false);
				ObjetChoixC.SetActive(false);
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RKennedyBarneyA"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RKennedyBarneyA_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RKennedyBarneyA2";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RKennedyBarneyA2")
			{
				// ajout points droits
				foreach (OfficeStats bureau in Offices.GetComponentsInChildren<OfficeStats>())
				{
					// GetComponentsInChildren searches the component's own object and its active
					// descendants, so inactive offices or organisations are skipped on both
					// levels.
					foreach (Organisationmanager orgaProche in bureau.GetComponentsInChildren<Organisationmanager>())
					{
						// Case-sensitive exact tag match; organisations with any other tag are
						// left unchanged.
						if (orgaProche.tag == "mafia")
						{
							orgaProche.score_dossier_juridique += 5;
							// Add 5, then clamp at 100. For example, a score of 97 becomes 102 and
							// is set back to 100, while 50 simply becomes 55.
							if (orgaProche.score_dossier_juridique > 100)
							{
								orgaProche.score_dossier_juridique = 100;
							}
						}
					}
				}

				// Called once for this node, after every matching organisation has been raised.
				ConversationMacroManagement.conv.AFond("mafia", false);
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RKennedyBarneyA2"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RKennedyBarneyA2_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RKennedyBarneyA3";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RKennedyBarneyA3")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RKennedyBarneyA3"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RKennedyBarneyA3_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RKennedyBarneyA4";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RKennedyBarneyA4")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RKennedyBarneyA4"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RKennedyBarneyA4_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RKennedyBarneyA5";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RKennedyBarneyA5")
			{
				// Self control drops by 10 here and by 10 more at A8, so 20 over the full call.
				VariablesUnivers.univers.ChangeSelfControl(-10);

				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RKennedyBarneyA5"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RKennedyBarneyA5_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RKennedyBarneyA6";

			}
			else if (ConversationManager.conv.codeNoeudConversation == "RKennedyBarneyA6")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RKennedyBarneyA6"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RKennedyBarneyA6_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RKennedyBarneyA7";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RKennedyBarneyA7")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RKennedyBarneyA7"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RKennedyBarneyA7_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RKennedyBarneyA8";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RKennedyBarneyA8")
			{
				VariablesUnivers.univers.ChangeSelfControl(-10);

				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RKennedyBarneyA8"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RKennedyBarneyA8_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				// The call ends on a plain hang-up. Slot 3 already points to WhiteA because the
				// header runs from the opening node on.
				ConversationManager.conv.codeNoeudConversationA = "racrocher";

			}
		}
		else if (ConversationManager.conv.nomConversationEnCours == "RKennedyWhiteA")
		{
			// WhiteA sends slot 3 back to Barney, for the BarneyB call, and stores Barney's
			// portrait for it.
			DossierRk.GetComponent<SecretFile>().conversation_3 = "RKennedyBarneyB";
			DossierRk.GetComponent<SecretFile>().interlocuteur3 = "barneydumbster";
			DossierRk.GetComponent<SecretFile>().SpriteCallThree = Barney;

			if (ConversationManager.conv.codeNoeudConversation == "")
			{
				// The speaker key mickeyWhite matches the interlocuteur3 that BarneyA stored for
				// this call.
				ConversationManager.conv.ImageInterlocuteur.sprite = White;
				ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["mickeyWhite"];
				ObjetChoixA.SetActive(true);
				ObjetChoixB.SetActive(false);
				ObjetChoixC.SetActive(false);
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RKennedyWhiteA"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RKennedyWhiteA_0A"];
				// Every node of this call shows one button, so the layout set here stays in place
				// until it hangs up at A7.
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RKennedyWhiteA2";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RKennedyWhiteA2")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RKennedyWhiteA2"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RKennedyWhiteA2_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RKennedyWhiteA3";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RKennedyWhiteA3")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RKennedyWhiteA3"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RKennedyWhiteA3_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RKennedyWhiteA4";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RKennedyWhiteA4")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RKennedyWhiteA4"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RKennedyWhiteA4_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RKennedyWhiteA5";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RKennedyWhiteA5")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RKennedyWhiteA5"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RKennedyWhiteA5_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RKennedyWhiteA6";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RKennedyWhiteA6")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RKennedyWhiteA6"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RKennedyWhiteA6_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RKennedyWhiteA7";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RKennedyWhiteA7")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RKennedyWhiteA7"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RKennedyWhiteA7_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "racrocher";
			}
		}
		else if (ConversationManager.conv.nomConversationEnCours == "RKennedyBarneyB")
		{
			// BarneyB ends the slot 3 thread by emptying the call name and speaker.
			// SpriteCallThree keeps the Barney portrait that WhiteA set.
			DossierRk.GetComponent<SecretFile>().conversation_3 = "";
			DossierRk.GetComponent<SecretFile>().interlocuteur3 = "";

			if (ConversationManager.conv.codeNoeudConversation == "")
			{
				// Same portrait and name as BarneyA; they must be set again because a new call
				// starts here.
				ConversationManager.conv.ImageInterlocuteur.sprite = Barney;
				ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["barneydumbster"];
				ObjetChoixA.SetActive(true);
				ObjetChoixB.SetActive(false);
				ObjetChoixC.SetActive(false);
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RKennedyBarneyB"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RKennedyBarneyB_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RKennedyBarneyB2";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RKennedyBarneyB2")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RKennedyBarneyB2"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RKennedyBarneyB2_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RKennedyBarneyB3";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RKennedyBarneyB3")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RKennedyBarneyB3"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RKennedyBarneyB3_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RKennedyBarneyB4";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RKennedyBarneyB4")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RKennedyBarneyB4"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RKennedyBarneyB4_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RKennedyBarneyB5";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RKennedyBarneyB5")
			{
				// Both stats rise by 10 and easyLegalWiretaping is set. Nothing in this file sets
				// the flag back to false, so it stays on even if this node is reached again.
				VariablesUnivers.univers.ChangeConfiance(10);
				VariablesUnivers.univers.ChangeSelfControl(10);
				VariablesUnivers.univers.easyLegalWiretaping = true;

				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RKennedyBarneyB5"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RKennedyBarneyB5_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RKennedyBarneyB6";

			}
			else if (ConversationManager.conv.codeNoeudConversation == "RKennedyBarneyB6")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RKennedyBarneyB6"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RKennedyBarneyB6_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "racrocher";
			}
		}
		else if (ConversationManager.conv.nomConversationEnCours == "RKennedyMissGandyA")
		{
			// Slot 2 advances to the AlLignebel call, with the Lignebel portrait stored for it.
			DossierRk.GetComponent<SecretFile>().conversation_2 = "RKennedyAlLignebelA";
			DossierRk.GetComponent<SecretFile>().interlocuteur2 = "allignbel";
			DossierRk.GetComponent<SecretFile>().SpriteCallTwo = Lignebel;

			if (ConversationManager.conv.codeNoeudConversation == "")
			{
				// The speaker key helenGandy matches the interlocuteur2 that RkennedyAdonisLunarcB
				// stored for this call.
				ConversationManager.conv.ImageInterlocuteur.sprite = missGandy;
				ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["helenGandy"];
				ObjetChoixA.SetActive(true);
				ObjetChoixB.SetActive(false);
				ObjetChoixC.SetActive(false);
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RKennedyMissGandyA"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RKennedyMissGandyA_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RKennedyMissGandyA2";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RKennedyMissGandyA2")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RKennedyMissGandyA2"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RKennedyMissGandyA2_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RKennedyMissGandyA3";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RKennedyMissGandyA3")
			{
				// Entering A3 costs 5 self control whichever answer follows. Choice A then leads
				// to A4 and choice B to A5, and both of those end the call.
				VariablesUnivers.univers.ChangeSelfControl(-5);

				ObjetChoixA.SetActive(true);
				ObjetChoixB.SetActive(true);
				ObjetChoixC.SetActive(false);
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RKennedyMissGandyA3"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RKennedyMissGandyA3_0A"];
				ConversationManager.conv.TexteChoixB.text = I18n.Fields["RKennedyMissGandyA3_0B"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RKennedyMissGandyA4";
				ConversationManager.conv.codeNoeudConversationB = "RKennedyMissGandyA5";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RKennedyMissGandyA4")
			{
				// Choice A trades confiance for self control, -5 and +5. Counting the -5 at A3,
				// self control ends level over this path and confiance ends 5 lower.
				VariablesUnivers.univers.ChangeConfiance(-5);
				VariablesUnivers.univers.ChangeSelfControl(5);
				ObjetChoixA.SetActive(true);
				// Hide B again, since codeNoeudConversationB still holds RKennedyMissGandyA5 from
				// A3.
				ObjetChoixB.SetActive(false);
				ObjetChoixC.SetActive(false);

				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RKennedyMissGandyA4"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RKennedyMissGandyA4_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "racrocher";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RKennedyMissGandyA5")
			{
				// The B path gives the same one-button layout and no stat change, so taking it
				// keeps only the 5 self-control cost of A3.
				ObjetChoixA.SetActive(true);
				ObjetChoixB.SetActive(false);
				ObjetChoixC.SetActive(false);
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RKennedyMissGandyA5"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RKennedyMissGandyA5_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "racrocher";
			}
		}
		else if (ConversationManager.conv.nomConversationEnCours == "RKennedyAlLignebelA")
		{
			// Slot 2 advances to the Drogman call with the Drogman portrait; that call is where
			// the thread leaves slot 2.
			DossierRk.GetComponent<SecretFile>().conversation_2 = "RKennedyDrogmanA";
			DossierRk.GetComponent<SecretFile>().interlocuteur2 = "harveydrogman";
			DossierRk.GetComponent<SecretFile>().SpriteCallTwo = Drogman;

			if (ConversationManager.conv.codeNoeudConversation == "")
			{
				// The key allignbel matches what RKennedyMissGandyA stored in interlocuteur2 for
				// this call.
				ConversationManager.conv.ImageInterlocuteur.sprite = Lignebel;
				ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["allignbel"];
				ObjetChoixA.SetActive(true);
				ObjetChoixB.SetActive(false);
				ObjetChoixC.SetActive(false);
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RKennedyAlLignebelA"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RKennedyAlLignebelA_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RKennedyAlLignebelA2";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RKennedyAlLignebelA2")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RKennedyAlLignebelA2"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RKennedyAlLignebelA2_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RKennedyAlLignebelA3";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RKennedyAlLignebelA3")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RKennedyAlLignebelA3"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RKennedyAlLignebelA3_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RKennedyAlLignebelA4";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RKennedyAlLignebelA4")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RKennedyAlLignebelA4"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RKennedyAlLignebelA4_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RKennedyAlLignebelA5";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RKennedyAlLignebelA5")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RKennedyAlLignebelA5"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RKennedyAlLignebelA5_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RKennedyAlLignebelA6";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RKennedyAlLignebelA6")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RKennedyAlLignebelA6"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RKennedyAlLignebelA6_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RKennedyAlLignebelA7";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RKennedyAlLignebelA7")
			{
				// The only stat change in this call, 5 self control, given on its last node before
				// the hang-up.
				VariablesUnivers.univers.ChangeSelfControl(5);

				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RKennedyAlLignebelA7"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RKennedyAlLignebelA7_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "racrocher";
			}
		}
		else if (ConversationManager.conv.nomConversationEnCours == "RKennedyDrogmanA")
		{
			// DrogmanA moves the thread from slot 2 to slot 1. Slot 1 gets RkennedyFredOtashB with
			// the Fred Otash portrait, and slot 2 is emptied. Slot 1 then runs FredOtashB,
			// DrogmanB and then empty.
			DossierRk.GetComponent<SecretFile>().conversation_1 = "RkennedyFredOtashB";
			DossierRk.GetComponent<SecretFile>().interlocuteur1 = "fredOtash";
			DossierRk.GetComponent<SecretFile>().SpriteCallOne = FredOtash;
			DossierRk.GetComponent<SecretFile>().conversation_2 = "";
			DossierRk.GetComponent<SecretFile>().interlocuteur2 = "";

			if (ConversationManager.conv.codeNoeudConversation == "")
			{
				// harveydrogman is the same key that RKennedyAlLignebelA stored in interlocuteur2.
				ConversationManager.conv.ImageInterlocuteur.sprite = Drogman;
				ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["harveydrogman"];
				ObjetChoixA.SetActive(true);
				ObjetChoixB.SetActive(false);
				ObjetChoixC.SetActive(false);
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RKennedyDrogmanA"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RKennedyDrogmanA_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RKennedyDrogmanA2";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RKennedyDrogmanA2")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RKennedyDrogmanA2"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RKennedyDrogmanA2_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RKennedyDrogmanA3";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RKennedyDrogmanA3")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RKennedyDrogmanA3"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RKennedyDrogmanA3_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RKennedyDrogmanA4";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RKennedyDrogmanA4")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RKennedyDrogmanA4"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RKennedyDrogmanA4_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RKennedyDrogmanA5";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RKennedyDrogmanA5")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RKennedyDrogmanA5"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RKennedyDrogmanA5_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RKennedyDrogmanA6";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RKennedyDrogmanA6")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RKennedyDrogmanA6"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RKennedyDrogmanA6_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "racrocher";
			}
		}

		else if (ConversationManager.conv.nomConversationEnCours == "RkennedyFredOtashB")
		{
			// FredOtashB passes slot 1 to the DrogmanB call with the Drogman portrait.
			DossierRk.GetComponent<SecretFile>().conversation_1 = "RKennedyDrogmanB";
			DossierRk.GetComponent<SecretFile>().interlocuteur1 = "harveydrogman";
			DossierRk.GetComponent<SecretFile>().SpriteCallOne = Drogman;

			if (ConversationManager.conv.codeNoeudConversation == "")
			{
				// Fred Otash's portrait and the fredOtash key, as stored in slot 1 by
				// RKennedyDrogmanA.
				ConversationManager.conv.ImageInterlocuteur.sprite = FredOtash;
				ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["fredOtash"];
				ObjetChoixA.SetActive(true);
				ObjetChoixB.SetActive(false);
				ObjetChoixC.SetActive(false);
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RkennedyFredOtashB"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RkennedyFredOtashB_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RkennedyFredOtashB2";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RkennedyFredOtashB2")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RkennedyFredOtashB2"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RkennedyFredOtashB2_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RkennedyFredOtashB3";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RkennedyFredOtashB3")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RkennedyFredOtashB3"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RkennedyFredOtashB3_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RkennedyFredOtashB4";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RkennedyFredOtashB4")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RkennedyFredOtashB4"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RkennedyFredOtashB4_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RkennedyFredOtashB5";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RkennedyFredOtashB5")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RkennedyFredOtashB5"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RkennedyFredOtashB5_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RkennedyFredOtashB6";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RkennedyFredOtashB6")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RkennedyFredOtashB6"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RkennedyFredOtashB6_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RkennedyFredOtashB7";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RkennedyFredOtashB7")
			{
				// Self control rises by 10 on the last node of this call, just before the hang-up
				// target is set.
				VariablesUnivers.univers.ChangeSelfControl(10);

				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RkennedyFredOtashB7"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RkennedyFredOtashB7_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "racrocher";
			}
		}
		else if (ConversationManager.conv.nomConversationEnCours == "RKennedyDrogmanB")
		{
			DossierRk.GetComponent<SecretFile>().conversation_1 = "";
			DossierRk.GetComponent<SecretFile>().interlocuteur1 = "";
			// This is the same Drogman portrait FredOtashB stored, so in effect only the call name
			// and speaker of slot 1 are emptied.
			DossierRk.GetComponent<SecretFile>().SpriteCallOne = Drogman;

			if (ConversationManager.conv.codeNoeudConversation == "")
			{
				ConversationManager.conv.ImageInterlocuteur.sprite = Drogman;
				ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["harveydrogman"];
				ObjetChoixA.SetActive(true);
				ObjetChoixB.SetActive(false);
				ObjetChoixC.SetActive(false);
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RKennedyDrogmanB"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RKennedyDrogmanB_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RKennedyDrogmanB2";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RKennedyDrogmanB2")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RKennedyDrogmanB2"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RKennedyDrogmanB2_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RKennedyDrogmanB3";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RKennedyDrogmanB3")
			{
				// Confiance rises by 5 on the final node, which then ends the call.
				VariablesUnivers.univers.ChangeConfiance(5);

				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RKennedyDrogmanB3"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RKennedyDrogmanB3_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "racrocher";
			}
		}
		else if (ConversationManager.conv.nomConversationEnCours == "RKennedyRkennedyA")
		{
			// This call also empties slot 1, whatever call it held at the time.
			DossierRk.GetComponent<SecretFile>().conversation_1 = "";
			DossierRk.GetComponent<SecretFile>().interlocuteur1 = "";

			if (ConversationManager.conv.codeNoeudConversation == "")
			{
				// Portrait and name for this call, from the RKennedy sprite and the
				// bobkennedyattorney key.
				ConversationManager.conv.ImageInterlocuteur.sprite = RKennedy;
				ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["bobkennedyattorney"];
				ObjetChoixA.SetActive(true);
				ObjetChoixB.SetActive(false);
				ObjetChoixC.SetActive(false);
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RKennedyRkennedyA"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RKennedyRkennedyA_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				// This call numbers its nodes from A1, while most others start their follow-ups at
				// A2. Each target must use its own call's names.
				ConversationManager.conv.codeNoeudConversationA = "RKennedyRkennedyA1";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RKennedyRkennedyA1")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RKennedyRkennedyA1"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RKennedyRkennedyA1_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RKennedyRkennedyA2";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RKennedyRkennedyA2")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RKennedyRkennedyA2"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RKennedyRkennedyA2_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RKennedyRkennedyA3";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RKennedyRkennedyA3")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RKennedyRkennedyA3"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RKennedyRkennedyA3_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RKennedyRkennedyA4";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RKennedyRkennedyA4")
			{
				// 5 confiance, applied once on the final node.
				VariablesUnivers.univers.ChangeConfiance(5);

				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RKennedyRkennedyA4"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RKennedyRkennedyA4_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "racrocher";
			}
		}
		else if (ConversationManager.conv.nomConversationEnCours == "RKennedyBarneyC")
		{
			// BarneyC empties slot 2 rather than slot 3, which the earlier Barney calls used.
			DossierRk.GetComponent<SecretFile>().conversation_2 = "";
			DossierRk.GetComponent<SecretFile>().interlocuteur2 = "";

			if (ConversationManager.conv.codeNoeudConversation == "")
			{
				// Portrait and name are set again for this third Barney call, as for any opening
				// node.
				ConversationManager.conv.ImageInterlocuteur.sprite = Barney;
				ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["barneydumbster"];
				ObjetChoixA.SetActive(true);
				ObjetChoixB.SetActive(false);
				ObjetChoixC.SetActive(false);
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RKennedyBarneyC"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RKennedyBarneyC_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RKennedyBarneyC1";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RKennedyBarneyC1")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RKennedyBarneyC1"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RKennedyBarneyC1_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RKennedyBarneyC2";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RKennedyBarneyC2")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RKennedyBarneyC2"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RKennedyBarneyC2_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RKennedyBarneyC3";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RKennedyBarneyC3")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RKennedyBarneyC3"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RKennedyBarneyC3_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RKennedyBarneyC4";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RKennedyBarneyC4")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RKennedyBarneyC4"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RKennedyBarneyC4_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RKennedyBarneyC5";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RKennedyBarneyC5")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RKennedyBarneyC5"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RKennedyBarneyC5_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RKennedyBarneyC6";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RKennedyBarneyC6")
			{
				// Two buttons are shown here. Both targets below are the same, so the node
				// advances to C7 whichever one is clicked.
				ObjetChoixA.SetActive(true);
				ObjetChoixB.SetActive(true);
				ObjetChoixC.SetActive(false);

				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RKennedyBarneyC6"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RKennedyBarneyC6_0A"];
				ConversationManager.conv.TexteChoixB.text = I18n.Fields["RKennedyBarneyC6_0B"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RKennedyBarneyC7";
				ConversationManager.conv.codeNoeudConversationB = "RKennedyBarneyC7";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RKennedyBarneyC7")
			{
				// C7 gives 5 confiance on either choice and hides B again before the hang-up node.
				VariablesUnivers.univers.ChangeConfiance(5);
				ObjetChoixA.SetActive(true);
				ObjetChoixB.SetActive(false);
				ObjetChoixC.SetActive(false);
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RKennedyBarneyC7"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RKennedyBarneyC7_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "racrocher";
			}
		}
		else if (ConversationManager.conv.nomConversationEnCours == "RkennedyAdonisLunarcC")
		{
			// Unlike every other header, this one sets slot 1 only on the opening node. That keeps
			// the clearing done at C7 in place: if it ran on each step, the C8 step would put
			// RkennedyAdonisLunarcD back into the slot.
			if (ConversationManager.conv.codeNoeudConversation == "")
			{
				DossierRk.GetComponent<SecretFile>().conversation_1 = "RkennedyAdonisLunarcD";
				DossierRk.GetComponent<SecretFile>().interlocuteur1 = "adonisLunarc";
			}

			if (ConversationManager.conv.codeNoeudConversation == "")
			{
				// Adonis Lunarc's portrait and name for the C call. No SpriteCallOne is set here,
				// so slot 1 keeps its earlier portrait while pointing to D.
				ConversationManager.conv.ImageInterlocuteur.sprite = AdonisLunarc;
				ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["adonisLunarc"];
				ObjetChoixA.SetActive(true);
				ObjetChoixB.SetActive(false);
				ObjetChoixC.SetActive(false);
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RkennedyAdonisLunarcC"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RkennedyAdonisLunarcC_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RkennedyAdonisLunarcC1";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RkennedyAdonisLunarcC1")
			{
				//menacement
				foreach (OfficeStats bureau in Offices.GetComponentsInChildren<OfficeStats>())
				{
					foreach (Organisationmanager orgaProche in bureau.GetComponentsInChildren<Organisationmanager>())
					{
						if (orgaProche.tag == "mafia")
						{
							orgaProche.menace -= 3;
							// Subtract 3 with a floor of 0. For example, menace 2 becomes -1 and
							// is set to 0, while 7 becomes 4.
							if (orgaProche.menace < 0)
							{
								orgaProche.menace = 0;
							}
						}
					}
				}

				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RkennedyAdonisLunarcC1"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RkennedyAdonisLunarcC1_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RkennedyAdonisLunarcC2";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RkennedyAdonisLunarcC2")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RkennedyAdonisLunarcC2"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RkennedyAdonisLunarcC2_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RkennedyAdonisLunarcC3";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RkennedyAdonisLunarcC3")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RkennedyAdonisLunarcC3"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RkennedyAdonisLunarcC3_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RkennedyAdonisLunarcC4";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RkennedyAdonisLunarcC4")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RkennedyAdonisLunarcC4"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RkennedyAdonisLunarcC4_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RkennedyAdonisLunarcC5";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RkennedyAdonisLunarcC5")
			{
				// First two-button node of this call; C6 keeps two buttons, and C7 or C10 goes
				// back to one.
				ObjetChoixA.SetActive(true);
				ObjetChoixB.SetActive(true);
				ObjetChoixC.SetActive(false);

				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RkennedyAdonisLunarcC5"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RkennedyAdonisLunarcC5_0A"];
				ConversationManager.conv.TexteChoixB.text = I18n.Fields["RkennedyAdonisLunarcC5_0B"];
				ConversationManager.conv.codeNoeudConversation = "";
				// The two targets differ only by a trailing star. The next node uses it to tell
				// which button was clicked, since both lead to the same text.
				ConversationManager.conv.codeNoeudConversationA = "RkennedyAdonisLunarcC6";
				ConversationManager.conv.codeNoeudConversationB = "RkennedyAdonisLunarcC6*";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RkennedyAdonisLunarcC6" || ConversationManager.conv.codeNoeudConversation == "RkennedyAdonisLunarcC6*")
			{
				// Only the unstarred code, from choice A, adds 1 self control and removes 1
				// confiance. Both codes then show the same text and buttons.
				if (ConversationManager.conv.codeNoeudConversation == "RkennedyAdonisLunarcC6")
				{
					VariablesUnivers.univers.ChangeSelfControl(1);
					VariablesUnivers.univers.ChangeConfiance(-1);
				}
				ObjetChoixA.SetActive(true);
				ObjetChoixB.SetActive(true);
				ObjetChoixC.SetActive(false);
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RkennedyAdonisLunarcC6"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RkennedyAdonisLunarcC6_0A"];
				ConversationManager.conv.TexteChoixB.text = I18n.Fields["RkennedyAdonisLunarcC6_0B"];
				ConversationManager.conv.codeNoeudConversation = "";

				// From C6, choice A jumps to C10 and choice B runs through C7, C8 and C9 before
				// also reaching C10. Only the B path sets isAdonis_SDS and empties slot 1.
				ConversationManager.conv.codeNoeudConversationA = "RkennedyAdonisLunarcC10";
				ConversationManager.conv.codeNoeudConversationB = "RkennedyAdonisLunarcC7";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RkennedyAdonisLunarcC7")
			{
				// Set to true here, and nothing in this file sets it back to false.
				VariablesUnivers.univers.isAdonis_SDS = true;

				// This clears slot 1 in the middle of the conversation, after the header above has
				// set it to the D conversation on the first step.
				DossierRk.GetComponent<SecretFile>().conversation_1 = "";
				DossierRk.GetComponent<SecretFile>().interlocuteur1 = "";
				ObjetChoixA.SetActive(true);
				ObjetChoixB.SetActive(false);
				ObjetChoixC.SetActive(false);
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RkennedyAdonisLunarcC7"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RkennedyAdonisLunarcC7_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RkennedyAdonisLunarcC8";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RkennedyAdonisLunarcC8")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RkennedyAdonisLunarcC8"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RkennedyAdonisLunarcC8_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RkennedyAdonisLunarcC9";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RkennedyAdonisLunarcC9")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RkennedyAdonisLunarcC9"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RkennedyAdonisLunarcC9_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RkennedyAdonisLunarcC10";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RkennedyAdonisLunarcC10")
			{
				// Hiding B is needed here because choice A of C6 jumps straight to this node while
				// both buttons are still visible.
				ObjetChoixA.SetActive(true);
				ObjetChoixB.SetActive(false);
				ObjetChoixC.SetActive(false);
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RkennedyAdonisLunarcC10"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RkennedyAdonisLunarcC10_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "racrocher";
			}
		}
		else if (ConversationManager.conv.nomConversationEnCours == "RkennedyAdonisLunarcD")
		{
			// D passes slot 1 to the E call. No SpriteCallOne is assigned, so the slot keeps its
			// earlier portrait.
			DossierRk.GetComponent<SecretFile>().conversation_1 = "RkennedyAdonisLunarcE";
			DossierRk.GetComponent<SecretFile>().interlocuteur1 = "adonisLunarc";

			if (ConversationManager.conv.codeNoeudConversation == "")
			{
				// Portrait and name for the D call; the remaining nodes of D are one-button relays
				// ending in a plain hang-up.
				ConversationManager.conv.ImageInterlocuteur.sprite = AdonisLunarc;
				ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["adonisLunarc"];
				ObjetChoixA.SetActive(true);
				ObjetChoixB.SetActive(false);
				ObjetChoixC.SetActive(false);
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RkennedyAdonisLunarcD"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RkennedyAdonisLunarcD_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RkennedyAdonisLunarcD1";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RkennedyAdonisLunarcD1")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RkennedyAdonisLunarcD1"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RkennedyAdonisLunarcD1_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RkennedyAdonisLunarcD2";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RkennedyAdonisLunarcD2")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RkennedyAdonisLunarcD2"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RkennedyAdonisLunarcD2_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RkennedyAdonisLunarcD3";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RkennedyAdonisLunarcD3")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RkennedyAdonisLunarcD3"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RkennedyAdonisLunarcD3_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RkennedyAdonisLunarcD4";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RkennedyAdonisLunarcD4")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RkennedyAdonisLunarcD4"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RkennedyAdonisLunarcD4_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RkennedyAdonisLunarcD5";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RkennedyAdonisLunarcD5")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RkennedyAdonisLunarcD5"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RkennedyAdonisLunarcD5_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RkennedyAdonisLunarcD6";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RkennedyAdonisLunarcD6")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RkennedyAdonisLunarcD6"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RkennedyAdonisLunarcD6_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "racrocher";
			}
		}
		else if (ConversationManager.conv.nomConversationEnCours == "RkennedyAdonisLunarcE")
		{
			// E ends the slot 1 thread by emptying the slot, from its opening node on.
			DossierRk.GetComponent<SecretFile>().conversation_1 = "";
			DossierRk.GetComponent<SecretFile>().interlocuteur1 = "";
			if (ConversationManager.conv.codeNoeudConversation == "")
			{
				ConversationManager.conv.ImageInterlocuteur.sprite = AdonisLunarc;
				ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["adonisLunarc"];
				ObjetChoixA.SetActive(true);
				ObjetChoixB.SetActive(false);
				ObjetChoixC.SetActive(false);
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RkennedyAdonisLunarcE"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RkennedyAdonisLunarcE_0A"];

				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "RkennedyAdonisLunarcE1";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "RkennedyAdonisLunarcE1")
			{

				// Both stats rise by 10 on E's only node after the opening one.
				VariablesUnivers.univers.ChangeSelfControl(10);
				VariablesUnivers.univers.ChangeConfiance(10);

				ConversationManager.conv.TextePrincipal.text = I18n.Fields["RkennedyAdonisLunarcE1"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["RkennedyAdonisLunarcE1_0A"];

				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "racrocher";
			}
		}
	}

	//Les sons 
	void MakeSound(AudioClip originalClip)
	{
		// soundOn is read when the clip is about to play, so switching sound off in the menu
		// silences later hang-ups. MenuManager.menu must be assigned, or this line throws.
		if (MenuManager.menu.soundOn == true)
		{
			// Plays at this object's position through a temporary source, so no AudioSource is
			// needed on this object.
			AudioSource.PlayClipAtPoint(originalClip, transform.position);
		}
	}

	void Update()
	{

	}
}
