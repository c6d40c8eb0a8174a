/*
 * Drives a set of scripted phone conversations set in 1961 by writing dialogue text, portraits,
 * sounds and choice buttons into the shared ConversationManager UI. Each call to
 * AiguillageConversation reads two strings from ConversationManager.conv: the conversation name
 * and the current node code. It renders that node, clears the node code, and stores the follow-up
 * node codes in the A, B and C slots that a later call will match. Some nodes also change global
 * stats through VariablesUnivers or change organisations found under Offices and the klan objects.
 * Any node code beginning "racrocher" or spelled "raccrocher" ends the call through PhoneManager,
 * whatever the conversation.
 */
using TMPro;
using UnityEngine;

/// <summary>
/// Holds the scene references a conversation needs (portraits, clips, organisation objects) and
/// turns node codes into screen state; the conversation flow itself lives entirely in the string
/// comparisons of AiguillageConversation.
/// </summary>
public class Conversation_1961 : MonoBehaviour
{
	/// <summary>
	/// Static handle to the most recently awakened instance, assigned in Awake, so other scripts
	/// can reach this component without a scene lookup.
	/// </summary>
	public static Conversation_1961 conv;

	/// <summary>
	/// Portrait sprites for the callers; each conversation's entry node puts one of them into
	/// ConversationManager.conv.ImageInterlocuteur, and later nodes keep whatever portrait the
	/// entry node set.
	/// </summary>
	public Sprite enfant;

	public Sprite RobertKennedy;

	public Sprite White;

	public Sprite Turnbull;

	public Sprite Barney;

	public Sprite Sturgis;

	/// <summary>
	/// Clips played through MakeSound: rires on the children's entry nodes and node H, pleurs on
	/// node F of the second children's call.
	/// </summary>
	public AudioClip rires;

	public AudioClip pleurs;

	/// <summary>
	/// The three choice button objects; Start overwrites whatever the inspector held with
	/// ConversationManager's own buttons, so these fields only mirror that manager's objects.
	/// </summary>
	public GameObject ObjetChoixA;

	public GameObject ObjetChoixB;

	public GameObject ObjetChoixC;

	/// <summary>
	/// Root object searched with GetComponentsInChildren for OfficeStats, and then for
	/// Organisationmanager under each office; without includeInactive, Unity skips inactive
	/// children, so organisations under disabled objects are not changed.
	/// </summary>
	public GameObject Offices;

	/// <summary>
	/// Five objects whose Organisationmanager components all get the same boost in node
	/// MickeyWhiteMai1961C; each must carry that component, or GetComponent returns null and the
	/// field access throws.
	/// </summary>
	public GameObject klan1;

	public GameObject klan2;

	public GameObject klan3;

	public GameObject klan4;

	public GameObject klan5;

	/// <summary>
	/// Object carrying a SecretFile whose third-call fields are filled in when the March Kennedy
	/// call starts.
	/// </summary>
	public GameObject DossierRk;

	/// <summary>
	/// Copies the choice buttons from ConversationManager. Unity runs every Awake in a loaded scene
	/// before any Start, so ConversationManager.conv must be assigned by then, typically in its own
	/// Awake.
	/// </summary>
	private void Start()
	{
		ObjetChoixA = ConversationManager.conv.ObjetChoixA;
		ObjetChoixB = ConversationManager.conv.ObjetChoixB;
		ObjetChoixC = ConversationManager.conv.ObjetChoixC;
	}

	/// <summary>
	/// Registers this instance as the static handle; if two instances exist, the last one to wake
	/// wins.
	/// </summary>
	private void Awake()
	{
		conv = this;
	}

	/// <summary>
	/// State-machine step: the first branch that matches the current name and node renders that
	/// node. Every rendering branch ends by setting codeNoeudConversation to "" and filling the
	/// A/B/C slots with the next node codes. Because "" is also the entry code of every
	/// conversation, a chosen slot value must be copied into codeNoeudConversation before the next
	/// call, or the entry node is shown again. Nodes that do not call SetActive keep the button
	/// visibility and any leftover B/C codes of the previous node; only hidden buttons keep those
	/// stale codes unreachable.
	/// </summary>
	public void AiguillageConversation()
	{
		// Hang-up codes are tested before the conversation name, so they end the call from any
		// conversation; both spellings are accepted, though this file only ever writes the
		// single-c forms.
		if (ConversationManager.conv.codeNoeudConversation == "racrocher" || ConversationManager.conv.codeNoeudConversation == "raccrocher" || ConversationManager.conv.codeNoeudConversation == "racrocher1" || ConversationManager.conv.codeNoeudConversation == "racrocher2" || ConversationManager.conv.codeNoeudConversation == "racrocher3")
		{
			// Each hang-up variant applies its own self-control change before the call closes:
			// racrocher1 gives -2, racrocher2 gives +1, racrocher3 gives +5, and plain racrocher
			// or raccrocher gives nothing.
			if (ConversationManager.conv.codeNoeudConversation == "racrocher1")
			{
				VariablesUnivers.univers.ChangeSelfControl(-2);
			}
			else if (ConversationManager.conv.codeNoeudConversation == "racrocher2")
			{
				VariablesUnivers.univers.ChangeSelfControl(1);
			}
			else if (ConversationManager.conv.codeNoeudConversation == "racrocher3")
			{
				VariablesUnivers.univers.ChangeSelfControl(5);
			}
			// Name and node are both cleared before PhoneManager.phone.Racrocher runs, so no
			// conversation is still marked active by the time the phone closes.
			ConversationManager.conv.nomConversationEnCours = "";
			ConversationManager.conv.codeNoeudConversation = "";
			PhoneManager.phone.Racrocher();
		}
		else if (ConversationManager.conv.nomConversationEnCours == "enfantskennedy1961")
		{
			if (ConversationManager.conv.codeNoeudConversation == "")
			{
				MakeSound(rires);
				ConversationManager.conv.ImageInterlocuteur.sprite = enfant;
				ConversationManager.conv.NomInterlocuteur.text = "";
				ObjetChoixA.SetActive(value: true);
				ObjetChoixB.SetActive(value: false);
				ObjetChoixC.SetActive(value: false);
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["enfantskennedy1961"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["enfantskennedy1961_A"];
				// The current node is reset to "" after each render; the real continuation is held
				// only in the A/B/C slots.
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "racrocher1";
			}
		}
		else if (ConversationManager.conv.nomConversationEnCours == "bobKennedyMars1961")
		{
			if (ConversationManager.conv.codeNoeudConversation == "")
			{
				// Entering this call writes a conversation name, a caller key and the Barney
				// sprite into DossierRk's SecretFile, so the secret file changes as soon as the
				// call opens, even if the player hangs up early.
				DossierRk.GetComponent<SecretFile>().conversation_3 = "RKennedyBarneyA";
				DossierRk.GetComponent<SecretFile>().interlocuteur3 = "barneydumbster";
				DossierRk.GetComponent<SecretFile>().SpriteCallThree = Barney;
				ConversationManager.conv.ImageInterlocuteur.sprite = RobertKennedy;
				ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["bobkennedyattorney"];
				ObjetChoixA.SetActive(value: true);
				ObjetChoixB.SetActive(value: false);
				ObjetChoixC.SetActive(value: false);
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["bobKennedyMars1961"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["bobKennedyMars1961_A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "bobKennedyMars1961B";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "bobKennedyMars1961B")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["bobKennedyMars1961B"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["bobKennedyMars1961B_A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "bobKennedyMars1961C";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "bobKennedyMars1961C")
			{
				ObjetChoixA.SetActive(value: true);
				ObjetChoixB.SetActive(value: true);
				ObjetChoixC.SetActive(value: false);
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["bobKennedyMars1961C"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["bobKennedyMars1961C_A"];
				ConversationManager.conv.TexteChoixB.text = I18n.Fields["bobKennedyMars1961C_B"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "bobKennedyMars1961G";
				ConversationManager.conv.codeNoeudConversationB = "bobKennedyMars1961D";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "bobKennedyMars1961D")
			{
				ObjetChoixA.SetActive(value: true);
				ObjetChoixB.SetActive(value: false);
				ObjetChoixC.SetActive(value: false);
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["bobKennedyMars1961D"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["bobKennedyMars1961D_A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "bobKennedyMars1961E";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "bobKennedyMars1961E")
			{
				ObjetChoixA.SetActive(value: true);
				ObjetChoixB.SetActive(value: false);
				ObjetChoixC.SetActive(value: false);
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["bobKennedyMars1961E"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["bobKennedyMars1961E_A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "bobKennedyMars1961F";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "bobKennedyMars1961F")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["bobKennedyMars1961F"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["bobKennedyMars1961F_A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "bobKennedyMars1961G*";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "bobKennedyMars1961G" || ConversationManager.conv.codeNoeudConversation == "bobKennedyMars1961G*")
			{
				if (ConversationManager.conv.codeNoeudConversation == "bobKennedyMars1961G*")
				{
					VariablesUnivers.univers.ChangeSelfControl(-5);
					// Penalty for the long path: -5 self-control, and every Organisationmanager
					// tagged "communiste" under Offices loses 3 menace, clamped at 0. For example,
					// a menace of 2 gives -1, which is then set to 0, while 7 becomes 4.
					foreach (OfficeStats office in Offices.GetComponentsInChildren<OfficeStats>())
					{
						foreach (Organisationmanager orga in office.GetComponentsInChildren<Organisationmanager>())
						{
							if (orga.tag == "communiste")
							{
								orga.menace -= 3;
								if (orga.menace < 0)
								{
									orga.menace = 0;
								}
							}
						}
					}
				}
				// All three buttons are enabled so the player can pick one of the three H
				// variants.
				ObjetChoixA.SetActive(value: true);
				ObjetChoixB.SetActive(value: true);
				ObjetChoixC.SetActive(value: true);
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["bobKennedyMars1961G"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["bobKennedyMars1961G_A"];
				ConversationManager.conv.TexteChoixB.text = I18n.Fields["bobKennedyMars1961G_B"];
				ConversationManager.conv.TexteChoixC.text = I18n.Fields["bobKennedyMars1961G_C"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "bobKennedyMars1961H";
				ConversationManager.conv.codeNoeudConversationB = "bobKennedyMars1961H*";
				ConversationManager.conv.codeNoeudConversationC = "bobKennedyMars1961H**";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "bobKennedyMars1961H" || ConversationManager.conv.codeNoeudConversation == "bobKennedyMars1961H*" || ConversationManager.conv.codeNoeudConversation == "bobKennedyMars1961H**")
			{
				// Every "mafia"-tagged organisation gains 5 menace with no upper clamp, whatever
				// answer was picked; a menace of 4 becomes 9.
				foreach (OfficeStats office in Offices.GetComponentsInChildren<OfficeStats>())
				{
					foreach (Organisationmanager orga in office.GetComponentsInChildren<Organisationmanager>())
					{
						if (orga.tag == "mafia")
						{
							orga.menace += 5;
						}
					}
				}
				// H costs 5 self-control, H* costs 5 confidence, and H** costs both, so the third
				// answer is the most expensive.
				if (ConversationManager.conv.codeNoeudConversation == "bobKennedyMars1961H")
				{
					VariablesUnivers.univers.ChangeSelfControl(-5);
				}
				else if (ConversationManager.conv.codeNoeudConversation == "bobKennedyMars1961H*")
				{
					VariablesUnivers.univers.ChangeConfiance(-5);
				}
				else if (ConversationManager.conv.codeNoeudConversation == "bobKennedyMars1961H**")
				{
					VariablesUnivers.univers.ChangeConfiance(-5);
					VariablesUnivers.univers.ChangeSelfControl(-5);
				}
				// Final node of this call: one button that hangs up with plain racrocher, which
				// adds no further stat change.
				ObjetChoixA.SetActive(value: true);
				ObjetChoixB.SetActive(value: false);
				ObjetChoixC.SetActive(value: false);
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["bobKennedyMars1961H"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["bobKennedyMars1961H_A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "racrocher";
			}
		}
		else if (ConversationManager.conv.nomConversationEnCours == "enfantskennedy196102")
		{
			if (ConversationManager.conv.codeNoeudConversation == "")
			{
				MakeSound(rires);
				ConversationManager.conv.ImageInterlocuteur.sprite = enfant;
				ConversationManager.conv.NomInterlocuteur.text = "";
				ObjetChoixA.SetActive(value: true);
				ObjetChoixB.SetActive(value: true);
				ObjetChoixC.SetActive(value: false);
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["enfantskennedy196102"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["enfantskennedy196102_A"];
				ConversationManager.conv.TexteChoixB.text = I18n.Fields["enfantskennedy196102_B"];
				ConversationManager.conv.codeNoeudConversation = "";
				// The B code here is G, the only way into the G and H branch.
				ConversationManager.conv.codeNoeudConversationA = "enfantskennedy196102B";
				ConversationManager.conv.codeNoeudConversationB = "enfantskennedy196102G";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "enfantskennedy196102B")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["enfantskennedy196102B"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["enfantskennedy196102B_A"];
				ConversationManager.conv.TexteChoixB.text = I18n.Fields["enfantskennedy196102B_B"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "enfantskennedy196102C";
				ConversationManager.conv.codeNoeudConversationB = "enfantskennedy196102D";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "enfantskennedy196102C")
			{
				// No SetActive, so the two buttons from B stay visible; the B label reuses the key
				// enfantskennedy196102B_B because this button leads to D again.
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["enfantskennedy196102C"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["enfantskennedy196102C_A"];
				ConversationManager.conv.TexteChoixB.text = I18n.Fields["enfantskennedy196102B_B"];
				ConversationManager.conv.codeNoeudConversation = "";
				// Choosing A here ends the call with racrocher2, a gain of 1 self-control.
				ConversationManager.conv.codeNoeudConversationA = "racrocher2";
				ConversationManager.conv.codeNoeudConversationB = "enfantskennedy196102D";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "enfantskennedy196102D")
			{
				ObjetChoixA.SetActive(value: true);
				ObjetChoixB.SetActive(value: false);
				ObjetChoixC.SetActive(value: false);
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["enfantskennedy196102D"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["enfantskennedy196102D_A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "enfantskennedy196102E";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "enfantskennedy196102E")
			{
				ObjetChoixA.SetActive(value: true);
				ObjetChoixB.SetActive(value: false);
				ObjetChoixC.SetActive(value: false);
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["enfantskennedy196102E"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["enfantskennedy196102E_A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "enfantskennedy196102F";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "enfantskennedy196102F")
			{
				// F plays the crying clip and leads to racrocher3, the largest self-control gain
				// in this file (+5). The path to it is entry, then B, then D or C, then E, then F,
				// or entry, then G, then E, then F.
				MakeSound(pleurs);
				ObjetChoixA.SetActive(value: true);
				ObjetChoixB.SetActive(value: false);
				ObjetChoixC.SetActive(value: false);
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["enfantskennedy196102F"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["enfantskennedy196102F_A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "racrocher3";
				// The achievement unlock is called every time node F is rendered, not just the
				// first time, so repeat visits call Unlock again.
				SteamSuccessManager.success.Unlock("NEW_ACHIEVEMENT_1_3");
			}
			else if (ConversationManager.conv.codeNoeudConversation == "enfantskennedy196102G")
			{
				ObjetChoixA.SetActive(value: true);
				ObjetChoixB.SetActive(value: true);
				ObjetChoixC.SetActive(value: false);
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["enfantskennedy196102G"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["enfantskennedy196102G_A"];
				ConversationManager.conv.TexteChoixB.text = I18n.Fields["enfantskennedy196102G_B"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "enfantskennedy196102E";
				ConversationManager.conv.codeNoeudConversationB = "enfantskennedy196102H";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "enfantskennedy196102H")
			{
				// H plays the laughing clip and ends with plain racrocher, so this ending changes
				// no stats.
				MakeSound(rires);
				ObjetChoixA.SetActive(value: true);
				ObjetChoixB.SetActive(value: false);
				ObjetChoixC.SetActive(value: false);
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["enfantskennedy196102H"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["enfantskennedy196102H_A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "racrocher";
			}
		}
		else if (ConversationManager.conv.nomConversationEnCours == "MickeyWhiteMai1961")
		{
			if (ConversationManager.conv.codeNoeudConversation == "")
			{
				ConversationManager.conv.ImageInterlocuteur.sprite = White;
				ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["mickeyWhite"];
				ObjetChoixA.SetActive(value: true);
				ObjetChoixB.SetActive(value: false);
				ObjetChoixC.SetActive(value: false);
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["MickeyWhiteMai1961"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["MickeyWhiteMai1961_A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "MickeyWhiteMai1961A";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "MickeyWhiteMai1961A")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["MickeyWhiteMai1961A"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["MickeyWhiteMai1961A_A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "MickeyWhiteMai1961B";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "MickeyWhiteMai1961B")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["MickeyWhiteMai1961B"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["MickeyWhiteMai1961B_A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "MickeyWhiteMai1961C";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "MickeyWhiteMai1961C")
			{
				// Each of the five klan organisations gains 5 activite and 2 violence, with no
				// clamp; an activite of 10 becomes 15.
				klan1.GetComponent<Organisationmanager>().activite += 5;
				klan1.GetComponent<Organisationmanager>().violence += 2;
				klan2.GetComponent<Organisationmanager>().activite += 5;
				klan2.GetComponent<Organisationmanager>().violence += 2;
				klan3.GetComponent<Organisationmanager>().activite += 5;
				klan3.GetComponent<Organisationmanager>().violence += 2;
				klan4.GetComponent<Organisationmanager>().activite += 5;
				klan4.GetComponent<Organisationmanager>().violence += 2;
				klan5.GetComponent<Organisationmanager>().activite += 5;
				klan5.GetComponent<Organisationmanager>().violence += 2;
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["MickeyWhiteMai1961C"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["MickeyWhiteMai1961C_A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "MickeyWhiteMai1961D";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "MickeyWhiteMai1961D")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["MickeyWhiteMai1961D"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["MickeyWhiteMai1961D_A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "MickeyWhiteMai1961E";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "MickeyWhiteMai1961E")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["MickeyWhiteMai1961E"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["MickeyWhiteMai1961E_A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "racrocher";
			}
		}
		else if (ConversationManager.conv.nomConversationEnCours == "bobKennedyMai1961")
		{
			if (ConversationManager.conv.codeNoeudConversation == "")
			{
				ConversationManager.conv.ImageInterlocuteur.sprite = RobertKennedy;
				ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["bobkennedyattorney"];
				ObjetChoixA.SetActive(value: true);
				ObjetChoixB.SetActive(value: false);
				ObjetChoixC.SetActive(value: false);
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["bobKennedyMai1961"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["bobKennedyMai1961_A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "bobKennedyMai1961A";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "bobKennedyMai1961A")
			{
				ObjetChoixA.SetActive(value: true);
				ObjetChoixB.SetActive(value: true);
				ObjetChoixC.SetActive(value: true);
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["bobKennedyMai1961A"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["bobKennedyMai1961A_A"];
				ConversationManager.conv.TexteChoixB.text = I18n.Fields["bobKennedyMai1961A_B"];
				ConversationManager.conv.TexteChoixC.text = I18n.Fields["bobKennedyMai1961A_C"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "bobKennedyMai1961B";
				ConversationManager.conv.codeNoeudConversationB = "bobKennedyMai1961C";
				ConversationManager.conv.codeNoeudConversationC = "bobKennedyMai1961E";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "bobKennedyMai1961B")
			{
				VariablesUnivers.univers.ChangeSelfControl(5);
				VariablesUnivers.univers.ChangeConfiance(-2);
				ObjetChoixA.SetActive(value: true);
				ObjetChoixB.SetActive(value: true);
				ObjetChoixC.SetActive(value: false);
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["bobKennedyMai1961B"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["bobKennedyMai1961B_A"];
				// Button B reuses the key bobKennedyMai1961A_C because, like option C in node A,
				// it leads to E.
				ConversationManager.conv.TexteChoixB.text = I18n.Fields["bobKennedyMai1961A_C"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "bobKennedyMai1961D";
				ConversationManager.conv.codeNoeudConversationB = "bobKennedyMai1961E";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "bobKennedyMai1961C")
			{
				VariablesUnivers.univers.ChangeSelfControl(5);
				VariablesUnivers.univers.ChangeConfiance(-2);
				ObjetChoixA.SetActive(value: true);
				ObjetChoixB.SetActive(value: true);
				ObjetChoixC.SetActive(value: false);
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["bobKennedyMai1961C"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["bobKennedyMai1961C_A"];
				ConversationManager.conv.TexteChoixB.text = I18n.Fields["bobKennedyMai1961A_C"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "bobKennedyMai1961D";
				ConversationManager.conv.codeNoeudConversationB = "bobKennedyMai1961E";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "bobKennedyMai1961D")
			{
				ObjetChoixA.SetActive(value: true);
				ObjetChoixB.SetActive(value: false);
				ObjetChoixC.SetActive(value: false);
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["bobKennedyMai1961D"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["bobKennedyMai1961D_A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "racrocher";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "bobKennedyMai1961E")
			{
				// E gives -10 self-control and +2 confidence. Going through B or C and then E
				// passes deltas of +5 and -10 to self-control and -2 and +2 to confidence, for
				// totals of -5 and 0; jumping straight from A to E passes -10 and +2.
				VariablesUnivers.univers.ChangeSelfControl(-10);
				VariablesUnivers.univers.ChangeConfiance(2);
				ObjetChoixA.SetActive(value: true);
				ObjetChoixB.SetActive(value: false);
				ObjetChoixC.SetActive(value: false);
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["bobKennedyMai1961E"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["bobKennedyMai1961E_A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "racrocher";
			}
		}
		else if (ConversationManager.conv.nomConversationEnCours == "TurnbullAvril1961")
		{
			if (ConversationManager.conv.codeNoeudConversation == "")
			{
				ConversationManager.conv.ImageInterlocuteur.sprite = Turnbull;
				ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["edTurnbull"];
				ObjetChoixA.SetActive(value: true);
				ObjetChoixB.SetActive(value: false);
				ObjetChoixC.SetActive(value: false);
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["TurnbullAvril1961"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["TurnbullAvril1961_A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "TurnbullAvril1961A";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "TurnbullAvril1961A")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["TurnbullAvril1961A"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["TurnbullAvril1961A_A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "TurnbullAvril1961B";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "TurnbullAvril1961B")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["TurnbullAvril1961B"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["TurnbullAvril1961B_A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "TurnbullAvril1961C";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "TurnbullAvril1961C")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["TurnbullAvril1961C"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["TurnbullAvril1961C_A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "TurnbullAvril1961D";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "TurnbullAvril1961D")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["TurnbullAvril1961D"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["TurnbullAvril1961D_A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "TurnbullAvril1961E";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "TurnbullAvril1961E")
			{
				// E is the only node in this call with two buttons; until here, button B stays
				// hidden from the entry node.
				ObjetChoixA.SetActive(value: true);
				ObjetChoixB.SetActive(value: true);
				ObjetChoixC.SetActive(value: false);
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["TurnbullAvril1961E"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["TurnbullAvril1961E_A"];
				ConversationManager.conv.TexteChoixB.text = I18n.Fields["TurnbullAvril1961E_B"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "TurnbullAvril1961F";
				ConversationManager.conv.codeNoeudConversationB = "TurnbullAvril1961G";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "TurnbullAvril1961F")
			{
				foreach (OfficeStats office in Offices.GetComponentsInChildren<OfficeStats>())
				{
					foreach (Organisationmanager orga in office.GetComponentsInChildren<Organisationmanager>())
					{
						// Organisations are matched by their nom field, not their tag, so both the
						// "aclu" and "aclusiege" entries lose 1 menace each. A menace of 0 stays 0
						// because of the clamp.
						if (orga.nom == "aclu" || orga.nom == "aclusiege")
						{
							orga.menace--;
							if (orga.menace < 0)
							{
								orga.menace = 0;
							}
						}
					}
				}
				VariablesUnivers.univers.ChangeSelfControl(2);
				ObjetChoixA.SetActive(value: true);
				ObjetChoixB.SetActive(value: false);
				ObjetChoixC.SetActive(value: false);
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["TurnbullAvril1961F"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["TurnbullAvril1961F_A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "racrocher";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "TurnbullAvril1961G")
			{
				foreach (OfficeStats office in Offices.GetComponentsInChildren<OfficeStats>())
				{
					foreach (Organisationmanager orga in office.GetComponentsInChildren<Organisationmanager>())
					{
						if (orga.nom == "aclu" || orga.nom == "aclusiege")
						{
							orga.menace--;
							if (orga.menace < 0)
							{
								orga.menace = 0;
							}
						}
					}
				}
				// The G ending has the same effect on the ACLU as F, but rewards confidence, +2,
				// instead.
				VariablesUnivers.univers.ChangeConfiance(2);
				ObjetChoixA.SetActive(value: true);
				ObjetChoixB.SetActive(value: false);
				ObjetChoixC.SetActive(value: false);
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["TurnbullAvril1961G"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["TurnbullAvril1961G_A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "racrocher";
			}
		}
		else
		{
			if (!(ConversationManager.conv.nomConversationEnCours == "SturgisAvril1961"))
			{
				return;
			}
			if (ConversationManager.conv.codeNoeudConversation == "")
			{
				ConversationManager.conv.ImageInterlocuteur.sprite = Sturgis;
				ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["FranckSturgis"];
				ObjetChoixA.SetActive(value: true);
				ObjetChoixB.SetActive(value: false);
				ObjetChoixC.SetActive(value: false);
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["SturgisAvril1961"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["SturgisAvril1961_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "SturgisAvril1961A";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "SturgisAvril1961A")
			{
				ObjetChoixA.SetActive(value: true);
				ObjetChoixB.SetActive(value: true);
				ObjetChoixC.SetActive(value: true);
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["SturgisAvril1961A"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["SturgisAvril1961A_0A"];
				ConversationManager.conv.TexteChoixB.text = I18n.Fields["SturgisAvril1961A_0B"];
				ConversationManager.conv.TexteChoixC.text = I18n.Fields["SturgisAvril1961A_0C"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "SturgisAvril1961B";
				ConversationManager.conv.codeNoeudConversationB = "SturgisAvril1961C";
				ConversationManager.conv.codeNoeudConversationC = "SturgisAvril1961D";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "SturgisAvril1961B")
			{
				// Trace: from B the buttons go to E, C and D; from C they go to B, E and D; from D
				// they go to B, C and E.
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["SturgisAvril1961B"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["SturgisAvril1961B_0A"];
				ConversationManager.conv.TexteChoixB.text = I18n.Fields["SturgisAvril1961A_0B"];
				ConversationManager.conv.TexteChoixC.text = I18n.Fields["SturgisAvril1961A_0C"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "SturgisAvril1961E";
				ConversationManager.conv.codeNoeudConversationB = "SturgisAvril1961C";
				ConversationManager.conv.codeNoeudConversationC = "SturgisAvril1961D";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "SturgisAvril1961C")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["SturgisAvril1961C"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["SturgisAvril1961A_0A"];
				ConversationManager.conv.TexteChoixB.text = I18n.Fields["SturgisAvril1961B_0A"];
				ConversationManager.conv.TexteChoixC.text = I18n.Fields["SturgisAvril1961A_0C"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "SturgisAvril1961B";
				ConversationManager.conv.codeNoeudConversationB = "SturgisAvril1961E";
				ConversationManager.conv.codeNoeudConversationC = "SturgisAvril1961D";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "SturgisAvril1961D")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["SturgisAvril1961D"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["SturgisAvril1961A_0A"];
				ConversationManager.conv.TexteChoixB.text = I18n.Fields["SturgisAvril1961A_0B"];
				ConversationManager.conv.TexteChoixC.text = I18n.Fields["SturgisAvril1961B_0A"];
				ConversationManager.conv.codeNoeudConversation = "";
				ConversationManager.conv.codeNoeudConversationA = "SturgisAvril1961B";
				ConversationManager.conv.codeNoeudConversationB = "SturgisAvril1961C";
				ConversationManager.conv.codeNoeudConversationC = "SturgisAvril1961E";
			}
			else if (ConversationManager.conv.codeNoeudConversation == "SturgisAvril1961E")
			{
				ConversationManager.conv.TextePrincipal.text = I18n.Fields["SturgisAvril1961E"];
				ConversationManager.conv.TexteChoixA.text = I18n.Fields["SturgisAvril1961E_0A"];
				ConversationManager.conv.TexteChoixB.text = I18n.Fields["SturgisAvril1961A_0B"];
				ConversationManager.conv.TexteChoixC.text = I18n.Fields["SturgisAvril1961A_0C"];
				ConversationManager.conv.codeNoeudConversation = "";
				// Plain racrocher, so this call changes no stats.
				ConversationManager.conv.codeNoeudConversationA = "racrocher";
				ConversationManager.conv.codeNoeudConversationB = "SturgisAvril1961C";
				ConversationManager.conv.codeNoeudConversationC = "SturgisAvril1961D";
			}
		}
	}

	/// <summary>
	/// Plays a one-shot clip at this object's position; PlayClipAtPoint creates a temporary
	/// AudioSource that Unity destroys once the clip ends.
	/// </summary>
	private void MakeSound(AudioClip originalClip)
	{
		// The clip is skipped entirely when the menu's sound setting is off; nothing is queued for
		// later.
		if (MenuManager.menu.soundOn)
		{
			AudioSource.PlayClipAtPoint(originalClip, base.transform.position);
		}
	}

	private void Update()
	{
	}
}
