/*
 * Runs two chained phone dialogues tied to a secret-file object, one node per call, using
 * ConversationManager's shared fields as in the other conversation scripts. Unlike those, it
 * handles the hang-up itself. It plays a sound, clears the conversation name and node, hides the
 * discussion panel and resets the secret-files flag. Each step of the Mickey conversation rewrites
 * DossierGaryRowe's SecretFile so its first call becomes the Lars conversation with Lars's
 * portrait. The Lars conversation then clears that call's name and speaker. The node codes written
 * into codeNoeudConversationA and B select the next node, and starred variants apply stat changes
 * first.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;


public class Conversations_GaryRowe : MonoBehaviour
{
    /// <summary>
    /// Assigned in Start rather than Awake, so another script that reads it in its own Awake, or in
    /// a Start that runs earlier, can see null.
    /// </summary>
    public static Conversations_GaryRowe conv;

    /// <summary>
    /// Lars is also handed to the secret file as the portrait of its first call.
    /// </summary>
    public Sprite Mickey;
    public Sprite Lars;

    public GameObject ObjetChoixA;
    public GameObject ObjetChoixB;
    public GameObject ObjetChoixC;

    /// <summary>
    /// Dialogue panel, hidden when the call is hung up.
    /// </summary>
    public GameObject discussion;
    /// <summary>
    /// Clip played on hang-up, only when MenuManager reports sound on.
    /// </summary>
    public AudioClip raccrocher;

    /// <summary>
    /// Must carry a SecretFile component. Every Mickey or Lars step calls GetComponent on it, which
    /// throws a NullReferenceException if the component is missing.
    /// </summary>
    public GameObject DossierGaryRowe;

    /// <summary>
    /// Searched for OfficeStats children only when the A10 choice is taken.
    /// </summary>
    public GameObject Offices;

    // Start is called before the first frame update
    void Start()
    {
        // ConversationManager.conv must be set by this point, because the choice objects are
        // copied from it and any inspector values are replaced.
        conv = this;
        ObjetChoixA = ConversationManager.conv.ObjetChoixA;
        ObjetChoixB = ConversationManager.conv.ObjetChoixB;
        ObjetChoixC = ConversationManager.conv.ObjetChoixC;

    }

    /// <summary>
    /// Hang-up is checked before the conversation name, so it works for both conversations.
    /// </summary>
    public void AiguillageConversation()
    {
        // Accepts only these two spellings; a starred hang-up code falls through to the
        // conversation branches.
        if(ConversationManager.conv.codeNoeudConversation == "racrocher" || ConversationManager.conv.codeNoeudConversation == "raccrocher")
        {
            MakeSound(raccrocher);
            // With the name cleared, a later call that is not a hang-up code matches no
            // conversation branch and does nothing.
            ConversationManager.conv.nomConversationEnCours = "";
            ConversationManager.conv.codeNoeudConversation = "";
            discussion.SetActive(false);
            // Cleared last, after the panel is hidden.
            ConversationManager.conv.isConversationSecretFiles = false;
        }
        else if (ConversationManager.conv.nomConversationEnCours == "GaryRoweMickeyA")
        {
            // Runs on every step of Mickey's conversation, not only the opening, so the secret
            // file's first call points to Lars from the first node onward.
            DossierGaryRowe.GetComponent<SecretFile>().conversation_1 = "GaryRoweLarsA";
            DossierGaryRowe.GetComponent<SecretFile>().interlocuteur1 = "larslarson";
            DossierGaryRowe.GetComponent<SecretFile>().SpriteCallOne = Lars;

            // Opening node: the only node here that sets the portrait and name and hides choices B
            // and C.
            if(ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Mickey;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["mickeyWhite"];

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["GaryRoweMickeyA"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["GaryRoweMickeyA_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "GaryRoweMickeyA1";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "GaryRoweMickeyA1")
            {
                // Nodes A1 to A8 form a straight chain. They leave button visibility as the
                // opening set it, so only choice A is shown.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["GaryRoweMickeyA1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["GaryRoweMickeyA1_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "GaryRoweMickeyA2";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "GaryRoweMickeyA2")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["GaryRoweMickeyA2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["GaryRoweMickeyA2_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "GaryRoweMickeyA3";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "GaryRoweMickeyA3")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["GaryRoweMickeyA3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["GaryRoweMickeyA3_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "GaryRoweMickeyA4";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "GaryRoweMickeyA4")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["GaryRoweMickeyA4"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["GaryRoweMickeyA4_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "GaryRoweMickeyA5";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "GaryRoweMickeyA5")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["GaryRoweMickeyA5"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["GaryRoweMickeyA5_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "GaryRoweMickeyA6";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "GaryRoweMickeyA6")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["GaryRoweMickeyA6"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["GaryRoweMickeyA6_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "GaryRoweMickeyA7";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "GaryRoweMickeyA7")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["GaryRoweMickeyA7"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["GaryRoweMickeyA7_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "GaryRoweMickeyA8";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "GaryRoweMickeyA8")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["GaryRoweMickeyA8"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["GaryRoweMickeyA8_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "GaryRoweMickeyA9";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "GaryRoweMickeyA9")
            {
                // Node A9 is the first to show choice B, and it is the only branching point of
                // Mickey's conversation.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["GaryRoweMickeyA9"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["GaryRoweMickeyA9_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["GaryRoweMickeyA9_0B"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "GaryRoweMickeyA10";
                // Choice A gives trust +5 and cuts informant rank. The starred choice B trades 5
                // trust for 5 self-control.
                ConversationManager.conv.codeNoeudConversationB = "GaryRoweMickeyA10*";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "GaryRoweMickeyA10" || ConversationManager.conv.codeNoeudConversation == "GaryRoweMickeyA10*")
            {
                // The starless code is the one with the bigger effect, and the else branch covers
                // the starred code.
                if (ConversationManager.conv.codeNoeudConversation == "GaryRoweMickeyA10")
                {
                    VariablesUnivers.univers.ChangeConfiance(5);
                    foreach (OfficeStats bureau in Offices.GetComponentsInChildren<OfficeStats>())
                    {

                        foreach (Organisationmanager orga in bureau.GetComponentsInChildren<Organisationmanager>())
                        {
                            // Affects only organisations tagged "klan" whose infiltration is above
                            // zero. Others keep their informant rank.
                            if (orga.tag == "klan" && orga.infiltration > 0)
                            {
                                // Clamped at zero: a rank of 12 becomes 4, while a rank of 5 would
                                // become -3 and is reset to 0.
                                orga.rank_informant -= 8;
                                if(orga.rank_informant<0)
                                {
                                    orga.rank_informant = 0;
                                }
                                
                            }
                        }
                    }
                }
                else
                {
                    VariablesUnivers.univers.ChangeConfiance(-5);
                    VariablesUnivers.univers.ChangeSelfControl(5);
                }

                // Choice B is hidden again; only the hang-up remains.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["GaryRoweMickeyA10"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["GaryRoweMickeyA10_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                // Plain hang-up code, which this script handles itself on the next call.
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }

        }
        else if (ConversationManager.conv.nomConversationEnCours == "GaryRoweLarsA")
        {
            // Cleared on every Lars step. SpriteCallOne keeps the Lars portrait set during
            // Mickey's conversation.
            DossierGaryRowe.GetComponent<SecretFile>().conversation_1 = "";
            DossierGaryRowe.GetComponent<SecretFile>().interlocuteur1 = "";

            // Opening node of Lars's conversation, with only choice A shown.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Lars;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["larslarson"];

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["GaryRoweLarsA"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["GaryRoweLarsA_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "GaryRoweLarsA1";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "GaryRoweLarsA1")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["GaryRoweLarsA1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["GaryRoweLarsA1_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "GaryRoweLarsA2";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "GaryRoweLarsA2")
            {
                // Trust and self-control each rise by 10 when node A2 is shown, before its text is
                // displayed.
                VariablesUnivers.univers.ChangeConfiance(10);
                VariablesUnivers.univers.ChangeSelfControl(10);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["GaryRoweLarsA2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["GaryRoweLarsA2_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                // Lars's conversation ends with the plain hang-up code.
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }
    }

    /// <summary>
    /// PlayClipAtPoint plays the clip from a temporary object at this transform's position, so the
    /// sound keeps playing after the discussion panel is hidden. Nothing plays when soundOn is
    /// false.
    /// </summary>
    private void MakeSound(AudioClip originalClip)/////// CREATION DE L'AUDIO
    {
        if (MenuManager.menu.soundOn == true)
        {
            AudioSource.PlayClipAtPoint(originalClip, transform.position);
        }
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
