/*
 * Runs the KenHobie01 conversation. Each call to AiguillageConversation reads the current node
 * code from the shared ConversationManager.conv and shows that node's speaker, text and choice
 * labels. It applies the node's effects to VariablesUnivers.univers. It stores the next node codes
 * in codeNoeudConversationA to C, and those codes match the branches tested on later calls. A
 * hang-up code ends any conversation before the conversation name is even checked.
 */
using UnityEngine;
using System.Net.Sockets;


public class ConversationDossierQuantico : MonoBehaviour
{
    /// <summary>
    /// Assigned in Awake, so it can be used as soon as this component has awoken.
    /// </summary>
    public static ConversationDossierQuantico conv;

    public Sprite Kenneth;
    public GameObject ObjetChoixA;
    public GameObject ObjetChoixB;
    public GameObject ObjetChoixC;
    public GameObject discussion;
    public AudioClip raccrocher;
    public GameObject DossierQuantico;
    // Start is called before the first frame update
    void Start()
    {
        // Overwrites any Inspector assignment with the manager's own buttons, so both scripts
        // toggle the same objects; ConversationManager.conv must already be set when this Start
        // runs.
        ObjetChoixA = ConversationManager.conv.ObjetChoixA;
        ObjetChoixB = ConversationManager.conv.ObjetChoixB;
        ObjetChoixC = ConversationManager.conv.ObjetChoixC;
    }

    private void Awake()
    {
        conv = this;
    }

    public void AiguillageConversation()
    {
        // Tested before the conversation name, so either spelling closes whatever conversation is
        // open; the nodes below store the first spelling.
        if(ConversationManager.conv.codeNoeudConversation == "racrocher" || ConversationManager.conv.codeNoeudConversation == "raccrocher")
        {
            MakeSound(raccrocher);
            // With name and node cleared, a later call matches no branch and does nothing until a
            // new conversation name is set.
            ConversationManager.conv.nomConversationEnCours = "";
            ConversationManager.conv.codeNoeudConversation = "";
            discussion.SetActive(false);
            ConversationManager.conv.isConversationSecretFiles = false;
            return;
        }
        else if (ConversationManager.conv.nomConversationEnCours == "KenHobie01")
        {

            // Empties the first call slot of the SecretFile on DossierQuantico each time any node
            // of this conversation is shown, not only when it ends.
            DossierQuantico.GetComponent<SecretFile>().conversation_1 = "";
            DossierQuantico.GetComponent<SecretFile>().interlocuteur1 = "";
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Kenneth;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["KenHobby"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(true);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["KenHobie01"] + " " + VariablesUnivers.univers.newRecrues.ToString();
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["KenHobie01_0A"];
                // Random.Range on ints excludes the upper bound, giving 0 to 9. Values 0–3 pick
                // variant 1 (four in ten), 4–6 pick variant 2 and 7–9 pick variant 3 (three in ten
                // each).
                int variableRandom = Random.Range(0, 10);
                if(variableRandom <= 3)
                {
                    ConversationManager.conv.TexteChoixB.text = I18n.Fields["KenHobie01_0Bv1"];
                } else if(variableRandom <= 6)
                {
                    ConversationManager.conv.TexteChoixB.text = I18n.Fields["KenHobie01_0Bv2"];
                } else
                {
                    ConversationManager.conv.TexteChoixB.text = I18n.Fields["KenHobie01_0Bv3"];
                }
                ConversationManager.conv.TexteChoixC.text = I18n.Fields["KenHobie01_0C"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                // Choice A leads to KenHobie01D, while B and C both reach the KenHobie01C branch
                // and differ only by the trailing asterisk.
                ConversationManager.conv.codeNoeudConversationA = "KenHobie01D";
                ConversationManager.conv.codeNoeudConversationB = "KenHobie01C";
                ConversationManager.conv.codeNoeudConversationC = "KenHobie01C*";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "KenHobie01C" || ConversationManager.conv.codeNoeudConversation == "KenHobie01C*")
            {
                // The two codes share the same outcome except for which stat receives the +10.
                if(ConversationManager.conv.codeNoeudConversation == "KenHobie01C")
                {
                    VariablesUnivers.univers.ChangeSelfControl(10);
                } else
                {
                    VariablesUnivers.univers.ChangeConfiance(10);
                }
                // Halves the stored count before adding it: 10 recruits add 5 and leave newRecrues
                // at 5. Mathf.Round sends halves to the even integer, so 7 gives 4 and 5 gives 2.
                VariablesUnivers.univers.newRecrues = (int)Mathf.Round(VariablesUnivers.univers.newRecrues * 0.5f);
                VariablesUnivers.univers.agentsAQuantico += VariablesUnivers.univers.newRecrues;
               
                // BOUTON
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["KenHobie01C"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["KenHobie01C_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA ="racrocher";
            } else if (ConversationManager.conv.codeNoeudConversation == "KenHobie01D")
            {
                VariablesUnivers.univers.ChangeSelfControl(-10);
                // Adds double the recruits but leaves newRecrues itself unchanged: 10 recruits add
                // 20.
                VariablesUnivers.univers.agentsAQuantico += VariablesUnivers.univers.newRecrues * 2;

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["KenHobie01D"];
                // Reuses the choice label of the KenHobie01C node.
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["KenHobie01C_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }
    }

    private void MakeSound(AudioClip originalClip)
    {
        // Plays only when the menu's sound setting is on. PlayClipAtPoint uses a temporary source
        // at this object's position, so hiding discussion right after does not stop the clip.
        if (MenuManager.menu.soundOn)
        {
            AudioSource.PlayClipAtPoint(originalClip, transform.position);
        }
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
