/*
 * Runs a chain of scripted phone calls tied to one secret file. Each call to
 * AiguillageConversation reads the conversation name and node code held by the shared
 * ConversationManager.conv instance, writes that node's localized text and choice labels into the
 * dialogue UI, and stores the node code each visible choice leads to. The node code "racrocher"
 * (or "raccrocher") ends the call: it plays a hang-up clip and hides the dialogue. While a call is
 * open, the DossierFBIstory SecretFile is pointed at the next call, so the calls unlock in the
 * order Otash, Leroy (A), Leroy (B), Maraud. Some nodes also change global stats through
 * VariablesUnivers, raise threat on organisations found under Offices, or start an activity on the
 * Hollywood organisation.
 */
using UnityEngine;
using TMPro;

public class Conversation_FBIstory : MonoBehaviour
{
    /// <summary>
    /// Static handle to this component, assigned in Start; if several instances exist, the one
    /// whose Start runs last is kept.
    /// </summary>
    public static Conversation_FBIstory conv;

    /// <summary>
    /// Portraits shown as the speaker image and also stored on the secret file as the image for its
    /// next call.
    /// </summary>
    public Sprite Otash;
    public Sprite Leroy;
    public Sprite Maraud;

    /// <summary>
    /// Choice buttons. Any values set in the inspector are replaced in Start with the buttons owned
    /// by ConversationManager.conv, so this class and the manager show and hide the same objects.
    /// </summary>
    public GameObject ObjetChoixA;
    public GameObject ObjetChoixB;
    public GameObject ObjetChoixC;

    /// <summary>
    /// Dialogue panel, deactivated when a call hangs up.
    /// </summary>
    public GameObject discussion;
    public AudioClip raccrocher;
    /// <summary>
    /// Must carry a SecretFile component. Its next-call fields are rewritten at the top of every
    /// conversation branch below.
    /// </summary>
    public GameObject DossierFBIstory;

    /// <summary>
    /// Root searched for OfficeStats components when a choice raises threat on organisations.
    /// </summary>
    public GameObject Offices;
    /// <summary>
    /// Organisation that receives the filming activity at the last node of the Maraud call.
    /// </summary>
    public Organisationmanager Hollywood;

    // Start is called before the first frame update
    void Start()
    {
        conv = this;
        // Requires ConversationManager.conv to be assigned before this Start runs; if the manager
        // sets it in its own Start, script execution order decides whether this line finds it or
        // throws.
        ObjetChoixA = ConversationManager.conv.ObjetChoixA;
        ObjetChoixB = ConversationManager.conv.ObjetChoixB;
        ObjetChoixC = ConversationManager.conv.ObjetChoixC;
    }

    /// <summary>
    /// State machine step. The pair (nomConversationEnCours, codeNoeudConversation) selects one
    /// node. The node fills TextePrincipal and the choice labels, resets codeNoeudConversation to
    /// empty, and stores the follow-up codes in codeNoeudConversationA/B/C. The next call only
    /// advances if codeNoeudConversation has been set to one of those stored codes before it. If it
    /// is still empty, the current conversation's opening node runs again. An unknown conversation
    /// name matches no branch, so nothing changes.
    /// </summary>
    public void AiguillageConversation()
    {
        // Collected on every call, although only the B and C choices of node MervynA7 use it.
        // Without an argument, GetComponentsInChildren skips components on inactive objects and
        // includes one on Offices itself.
        OfficeStats[] offices = Offices.GetComponentsInChildren<OfficeStats>();

        // Checked before any conversation branch, so a hang-up code ends whichever conversation is
        // running. Both spellings are accepted, and the nodes below store "racrocher".
        if (ConversationManager.conv.codeNoeudConversation == "racrocher" || ConversationManager.conv.codeNoeudConversation == "raccrocher")
        {
            // PlayClipAtPoint plays through its own temporary AudioSource, so hiding the dialogue
            // just after does not cut the clip.
            MakeSound(raccrocher);
            //FermerConversation
            ConversationManager.conv.nomConversationEnCours = "";
            ConversationManager.conv.codeNoeudConversation = "";
            discussion.SetActive(false);
            // Clears the flag on the manager that this component's secret-file conversation is the
            // active one.
            ConversationManager.conv.isConversationSecretFiles = false;
            return;
        }

        // First call of the chain: a single line of nodes with only choice A, ending on the
        // hang-up code after node OtashA4.
        if (ConversationManager.conv.nomConversationEnCours == "FBIstoryOtashA")
        {
            // Runs on every node of this call, not only the first. The dossier therefore offers
            // the Leroy call as soon as the Otash call opens, even if the player hangs up early.
            DossierFBIstory.GetComponent<SecretFile>().conversation_1 = "FBIstoryMervynA";
            DossierFBIstory.GetComponent<SecretFile>().interlocuteur1 = "MervynLeroy";
            DossierFBIstory.GetComponent<SecretFile>().SpriteCallOne = Leroy;

            // An empty node code marks the opening node. Only the opening node sets the portrait,
            // the speaker name and which choice buttons are visible, and later nodes keep them.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Otash;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["fredOtash"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FBIstoryOtashA"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FBIstoryOtashA_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                // Choice A now leads to OtashA1. Nodes A1 to A4 follow the same pattern, each
                // pointing choice A at the next number.
                ConversationManager.conv.codeNoeudConversationA = "FBIstoryOtashA1";              
            }

            else if (ConversationManager.conv.codeNoeudConversation == "FBIstoryOtashA1")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FBIstoryOtashA1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FBIstoryOtashA1_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "FBIstoryOtashA2";              
            }

            else if (ConversationManager.conv.codeNoeudConversation == "FBIstoryOtashA2")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FBIstoryOtashA2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FBIstoryOtashA2_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "FBIstoryOtashA3";              
            }

            else if (ConversationManager.conv.codeNoeudConversation == "FBIstoryOtashA3")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FBIstoryOtashA3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FBIstoryOtashA3_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "FBIstoryOtashA4";              
            }

            else if (ConversationManager.conv.codeNoeudConversation == "FBIstoryOtashA4")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FBIstoryOtashA4"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FBIstoryOtashA4_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                // Choice A becomes a hang-up, so the player's next click takes the early return at
                // the top.
                ConversationManager.conv.codeNoeudConversationA = "racrocher";              
            }

        }

        else if (ConversationManager.conv.nomConversationEnCours == "FBIstoryMervynA")
        {
            // Opening this call points the dossier at Leroy's second call, FBIstoryMervynB.
            DossierFBIstory.GetComponent<SecretFile>().conversation_1 = "FBIstoryMervynB";
            DossierFBIstory.GetComponent<SecretFile>().interlocuteur1 = "MervynLeroy";
            DossierFBIstory.GetComponent<SecretFile>().SpriteCallOne = Leroy;

            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Leroy;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["MervynLeroy"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FBIstoryMervynA"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FBIstoryMervynA_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "FBIstoryMervynA1";              
            }

            else if (ConversationManager.conv.codeNoeudConversation == "FBIstoryMervynA1")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FBIstoryMervynA1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FBIstoryMervynA1_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "FBIstoryMervynA2";              
            }

            else if (ConversationManager.conv.codeNoeudConversation == "FBIstoryMervynA2")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FBIstoryMervynA2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FBIstoryMervynA2_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "FBIstoryMervynA3";              
            }

            else if (ConversationManager.conv.codeNoeudConversation == "FBIstoryMervynA3")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FBIstoryMervynA3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FBIstoryMervynA3_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "FBIstoryMervynA4";              
            }

            else if (ConversationManager.conv.codeNoeudConversation == "FBIstoryMervynA4")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FBIstoryMervynA4"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FBIstoryMervynA4_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "FBIstoryMervynA5";              
            }

            else if (ConversationManager.conv.codeNoeudConversation == "FBIstoryMervynA5")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FBIstoryMervynA5"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FBIstoryMervynA5_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "FBIstoryMervynA6";              
            }

            else if (ConversationManager.conv.codeNoeudConversation == "FBIstoryMervynA6")
            {
                // Only node of the chain with three choices. The opening node showed only A, so B
                // and C are switched on here.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(true);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FBIstoryMervynA6"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FBIstoryMervynA6_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["FBIstoryMervynA6_0B"];
                ConversationManager.conv.TexteChoixC.text = I18n.Fields["FBIstoryMervynA6_0C"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "FBIstoryMervynA7";
                // The three codes differ only by trailing asterisks, and all of them are handled
                // by the combined A7 node below. The asterisks are what tells that node which
                // choice was made.
                ConversationManager.conv.codeNoeudConversationB = "FBIstoryMervynA7*";
                ConversationManager.conv.codeNoeudConversationC = "FBIstoryMervynA7**";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "FBIstoryMervynA7" || ConversationManager.conv.codeNoeudConversation == "FBIstoryMervynA7*" || ConversationManager.conv.codeNoeudConversation == "FBIstoryMervynA7**")
            {
                // Choice A: +5 self control here, and A8 adds 5 more, so this path gains 10 in
                // total. B and C gain only the 5 from A8.
                if (ConversationManager.conv.codeNoeudConversation == "FBIstoryMervynA7")
                {
                    VariablesUnivers.univers.ChangeSelfControl(5);
                }
                else if (ConversationManager.conv.codeNoeudConversation == "FBIstoryMervynA7*")
                {
                    // Choice B: every Organisationmanager under any office whose nom is exactly
                    // "pcusa" gains 1 menace. For example, two offices each holding one such
                    // organisation means two separate +1 changes.
                    foreach (OfficeStats office in offices)
                    {
                        Organisationmanager[] orgamanagers = office.GetComponentsInChildren<Organisationmanager>();
                        foreach (Organisationmanager org in orgamanagers)
                        {
                            if(org.nom == "pcusa")
                            {
                                org.menace += 1;
                            }
                        }
                    }
                }
                else
                {
                    // Choice C: every organisation whose typeOrganisation is "mafia" gains 1
                    // menace, under every office found.
                    foreach (OfficeStats office in offices)
                    {
                        Organisationmanager[] orgamanagers = office.GetComponentsInChildren<Organisationmanager>();
                        foreach (Organisationmanager org in orgamanagers)
                        {
                            if (org.typeOrganisation == "mafia")
                            {
                                org.menace += 1;
                            }
                        }
                    }
                }

                // The B and C buttons still hold the codes set at A6. Hiding them here leaves A as
                // the only way forward, so the choice effects above apply once.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FBIstoryMervynA7"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FBIstoryMervynA7_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "FBIstoryMervynA8";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "FBIstoryMervynA8")
            {
                // Applies to every path through A7, on top of any bonus already given for choice
                // A.
                VariablesUnivers.univers.ChangeSelfControl(5);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FBIstoryMervynA8"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FBIstoryMervynA8_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }

        else if (ConversationManager.conv.nomConversationEnCours == "FBIstoryMervynB")
        {
            // Opening Leroy's second call unlocks the Maraud call and switches the dossier's
            // next-call speaker and portrait to Maraud.
            DossierFBIstory.GetComponent<SecretFile>().conversation_1 = "FBIstoryMaraudA";
            DossierFBIstory.GetComponent<SecretFile>().interlocuteur1 = "johnmaraud";
            DossierFBIstory.GetComponent<SecretFile>().SpriteCallOne = Maraud;

            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Leroy;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["MervynLeroy"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FBIstoryMervynB"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FBIstoryMervynB_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "FBIstoryMervynB1";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "FBIstoryMervynB1")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FBIstoryMervynB1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FBIstoryMervynB1_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "FBIstoryMervynB2";
                
            }

            else if (ConversationManager.conv.codeNoeudConversation == "FBIstoryMervynB2")
            {
                // B2, B3 and B4 each add 2 self control, so following this call to its end gains
                // 6. Repeating a node by calling again with the same code adds 2 again.
                VariablesUnivers.univers.ChangeSelfControl(2);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FBIstoryMervynB2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FBIstoryMervynB2_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "FBIstoryMervynB3";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "FBIstoryMervynB3")
            {
                VariablesUnivers.univers.ChangeSelfControl(2);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FBIstoryMervynB3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FBIstoryMervynB3_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "FBIstoryMervynB4";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "FBIstoryMervynB4")
            {
                VariablesUnivers.univers.ChangeSelfControl(2);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FBIstoryMervynB4"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FBIstoryMervynB4_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "FBIstoryMervynB5";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "FBIstoryMervynB5")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FBIstoryMervynB5"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FBIstoryMervynB5_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                // Last node of Leroy's second call. It shows one more line and then hands choice A
                // the hang-up code.
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }

        }

        else if (ConversationManager.conv.nomConversationEnCours == "FBIstoryMaraudA")
        {
            // Final call of the chain: the dossier's next conversation and speaker are cleared
            // while the Maraud portrait is kept.
            DossierFBIstory.GetComponent<SecretFile>().conversation_1 = "";
            DossierFBIstory.GetComponent<SecretFile>().interlocuteur1 = "";
            DossierFBIstory.GetComponent<SecretFile>().SpriteCallOne = Maraud;

            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Maraud;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["johnmaraud"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FBIstoryMaraudA"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FBIstoryMaraudA_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "FBIstoryMaraudA1";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "FBIstoryMaraudA1")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FBIstoryMaraudA1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FBIstoryMaraudA1_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "FBIstoryMaraudA2";               
            }

            else if (ConversationManager.conv.codeNoeudConversation == "FBIstoryMaraudA2")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FBIstoryMaraudA2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FBIstoryMaraudA2_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "FBIstoryMaraudA3";                
            }

            else if (ConversationManager.conv.codeNoeudConversation == "FBIstoryMaraudA3")
            {
                // Starts the filming activity on the Hollywood organisation by naming the activity
                // and its details entry.
                Hollywood.activite_enCours = "TournageFBIStory";
                Hollywood.detailActivite_enCours = "DetailsTournageFBIStory";
                // Progress is reset to 0, so reaching this node again restarts the activity from
                // the beginning.
                Hollywood.activite_Progression = 0;

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FBIstoryMaraudA3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FBIstoryMaraudA3_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }

        else if (ConversationManager.conv.nomConversationEnCours == "FBIstoryMervynC")
        {
            // Leroy's third call also clears the dossier's next conversation, so nothing further
            // is offered after it.
            DossierFBIstory.GetComponent<SecretFile>().conversation_1 = "";
            DossierFBIstory.GetComponent<SecretFile>().interlocuteur1 = "";
            DossierFBIstory.GetComponent<SecretFile>().SpriteCallOne = Maraud;

            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Leroy;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["MervynLeroy"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FBIstoryMervynC"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FBIstoryMervynC_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "FBIstoryMervynC1";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "FBIstoryMervynC1")
            {
                // Largest single change in the file: +20 self control on reaching C1.
                VariablesUnivers.univers.ChangeSelfControl(20);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FBIstoryMervynC1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FBIstoryMervynC1_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "FBIstoryMervynC2";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "FBIstoryMervynC2")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FBIstoryMervynC2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FBIstoryMervynC2_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "FBIstoryMervynC3";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "FBIstoryMervynC3")
            {
                // Trust rises by 10 just before the call's last node hands choice A the hang-up
                // code.
                VariablesUnivers.univers.ChangeConfiance(10);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FBIstoryMervynC3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FBIstoryMervynC3_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }

        }
    }

    /// <summary>
    /// Plays a one-shot clip at this object's position through a temporary AudioSource that Unity
    /// removes once playback ends.
    /// </summary>
    private void MakeSound(AudioClip originalClip)
    {
        AudioSource.PlayClipAtPoint(originalClip, transform.position);
    }

    // Update is called once per frame
    void Update()
    {

    }
}
