/*
 * Drives the branching dialogue for three characters, each identified by a conversation name. Each
 * call to AiguillageConversation reads the conversation name and the current node code held on the
 * shared ConversationManager.conv instance. It then fills that manager's portrait, name, main text
 * and choice labels from I18n.Fields, and writes the code each visible choice leads to into
 * codeNoeudConversationA, B and C. Some nodes also change stats through VariablesUnivers, spawn or
 * adjust organisations, or activate event objects. A hang-up code is checked before any
 * conversation, clears the conversation state and ends the call through PhoneManager.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class Conversations1958 : MonoBehaviour
{
    /// <summary>
    /// Global handle to this component, set in Awake; if several instances exist in a scene, it
    /// points to whichever ran Awake last.
    /// </summary>
    public static Conversations1958 conv;

    //Character picture

    public Sprite AlLignbel;
    /// <summary>
    /// Portraits are shown through ConversationManager.ImageInterlocuteur. Each is set only in its
    /// own conversation's exposition node, so later nodes keep the portrait that node put up.
    /// </summary>
    public Sprite RobertWelch;
    public Sprite leRoy;

    //Response ObjetChoix
    public GameObject ObjetChoixA, ObjetChoixB, ObjetChoixC;

    //Events
    public GameObject Baldies, Animals, Honolulu1, Honolulu2, Honolulu3, JohnBirch, MastersOfDeceit, FBIstroy, Offices;

    // Start is called before the first frame update
    void Start()
    {
        // Start runs after every Awake in the scene, so ConversationManager.conv must already be
        // assigned here. These assignments replace any buttons set in the Inspector, and every
        // node below then shows or hides these same three GameObjects.
        ObjetChoixA = ConversationManager.conv.ObjetChoixA;
        ObjetChoixB = ConversationManager.conv.ObjetChoixB;
        ObjetChoixC = ConversationManager.conv.ObjetChoixC;
    }

    /// <summary>
    /// Awake runs before any Start, so conv is already set when other components' Start methods
    /// run.
    /// </summary>
    void Awake()
    {
        conv = this;
    }

    //Conversation Routing
    public void AiguillageConversation()
    {
        // AiguillageConversation first collects the OfficeStats under Offices on every call,
        // though only the Robert Welch C* and E* nodes use them. GetComponentsInChildren without
        // arguments also checks Offices itself and skips inactive objects.
        OfficeStats[] bureaux = Offices.GetComponentsInChildren<OfficeStats>();
        // Hang-up codes are tested before the conversation name, so any node that stores one of
        // these three spellings as a choice ends whichever conversation is running.
        if (ConversationManager.conv.codeNoeudConversation == "racrocher" || ConversationManager.conv.codeNoeudConversation == "racrocher*" || ConversationManager.conv.codeNoeudConversation == "raccrocher")
        {
            // Only the starred spelling raises confidence, by 1; the two plain spellings end the
            // call with no stat change.
            if (ConversationManager.conv.codeNoeudConversation == "racrocher*")
            {
                VariablesUnivers.univers.ChangeConfiance(1);
            }
            // Both the name and the node code are cleared before Racrocher. The next call then
            // matches no conversation branch until a new name is set, and the empty code opens
            // that conversation at its exposition.
            ConversationManager.conv.nomConversationEnCours = "";
            ConversationManager.conv.codeNoeudConversation = "";
            PhoneManager.phone.Racrocher();
        }

//Al Lignbel January 1958
        else if (ConversationManager.conv.nomConversationEnCours == "AlLignbelJanvier1958")
        {
            //Exposition
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                // Exposition node, selected by an empty node code. It sets the portrait and caller
                // name once, shows only choice A and hides B and C; the later single-choice nodes
                // of this tree rely on those staying hidden.
                ConversationManager.conv.ImageInterlocuteur.sprite = AlLignbel;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["allignbel"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AlLignbelJanvier1958"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AlLignbelJanvier1958_0A"];

                // The current code is reset after every node. A call that arrives without a new
                // code therefore lands back on this exposition branch, and only the codes stored
                // in A, B or C lead deeper into the tree.
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AlLignbelJanvier1958B";
            }

            //Réponses
            else if (ConversationManager.conv.codeNoeudConversation == "AlLignbelJanvier1958B")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AlLignbelJanvier1958B"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AlLignbelJanvier1958B_A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["AlLignbelJanvier1958B_B"];

                ConversationManager.conv.codeNoeudConversation = "";
                
                // Both answers point to the same node, so choice B here changes only the label
                // shown, not the outcome.
                ConversationManager.conv.codeNoeudConversationA = "AlLignbelJanvier1958C";
                ConversationManager.conv.codeNoeudConversationB = "AlLignbelJanvier1958C";
                
            }

            else if (ConversationManager.conv.codeNoeudConversation == "AlLignbelJanvier1958C")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AlLignbelJanvier1958C"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AlLignbelJanvier1958C_A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["AlLignbelJanvier1958C_B"];

                ConversationManager.conv.codeNoeudConversation = "";
                
                ConversationManager.conv.codeNoeudConversationA = "AlLignbelJanvier1958D";
                ConversationManager.conv.codeNoeudConversationB = "AlLignbelJanvier1958D";

            }

            else if (ConversationManager.conv.codeNoeudConversation == "AlLignbelJanvier1958D")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AlLignbelJanvier1958D"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AlLignbelJanvier1958D_A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["AlLignbelJanvier1958D_B"];

                ConversationManager.conv.codeNoeudConversation = "";
                
                ConversationManager.conv.codeNoeudConversationA = "AlLignbelJanvier1958E";
                // The trailing asterisk marks the variant of node E that applies a different stat
                // effect. The next branch matches both spellings and shows the same text for each.
                ConversationManager.conv.codeNoeudConversationB = "AlLignbelJanvier1958E*";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "AlLignbelJanvier1958E" || ConversationManager.conv.codeNoeudConversation == "AlLignbelJanvier1958E*")
            {
                // Worked case: picking A stores "AlLignbelJanvier1958E" and gives +2 self-control;
                // picking B stores "AlLignbelJanvier1958E*" and gives +2 confidence instead.
                // Either way, the player next chooses between H (choice A) and F (choice B).
                if(ConversationManager.conv.codeNoeudConversation == "AlLignbelJanvier1958E"){
                    VariablesUnivers.univers.ChangeSelfControl(2);
                }
                else {
                    VariablesUnivers.univers.ChangeConfiance(2);
                }

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AlLignbelJanvier1958E"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AlLignbelJanvier1958E_A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["AlLignbelJanvier1958E_B"];

                ConversationManager.conv.codeNoeudConversation = "";
                
                ConversationManager.conv.codeNoeudConversationA = "AlLignbelJanvier1958H";
                ConversationManager.conv.codeNoeudConversationB = "AlLignbelJanvier1958F";

            }

            else if (ConversationManager.conv.codeNoeudConversation == "AlLignbelJanvier1958F")
            {
                ObjetChoixA.SetActive(true);
                // Only one continuation exists here, so B is hidden; codeNoeudConversationB keeps
                // the value the previous node wrote.
                ObjetChoixB.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AlLignbelJanvier1958F"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AlLignbelJanvier1958F_A"];

                ConversationManager.conv.codeNoeudConversation = "";
                
                ConversationManager.conv.codeNoeudConversationA = "AlLignbelJanvier1958G";

            }

            else if (ConversationManager.conv.codeNoeudConversation == "AlLignbelJanvier1958G")
            {
                // Each of these five objects must carry an Organisationmanager for its spawn call
                // to work. Animals and Honolulu1 pass "ApparitionGangsLocaux", while Baldies,
                // Honolulu2 and Honolulu3 pass an empty string. The spawns happen on entering node
                // G, before any answer.
                Animals.GetComponent<Organisationmanager>().spawn("ApparitionGangsLocaux");

                Baldies.GetComponent<Organisationmanager>().spawn("");

                Honolulu1.GetComponent<Organisationmanager>().spawn("ApparitionGangsLocaux");

                Honolulu2.GetComponent<Organisationmanager>().spawn("");

                Honolulu3.GetComponent<Organisationmanager>().spawn("");
                
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AlLignbelJanvier1958G"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AlLignbelJanvier1958G_A"];

                ConversationManager.conv.codeNoeudConversation = "";
                
                // Single-choice ending: choice A hangs up through the plain spelling, so no
                // confidence is added.
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "AlLignbelJanvier1958H")
            {
                // MastersOfDeceit is activated on entering this ending, before the player hangs
                // up; it is the H ending's only effect besides the text.
                MastersOfDeceit.SetActive(true);
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AlLignbelJanvier1958H"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AlLignbelJanvier1958H_A"];

                ConversationManager.conv.codeNoeudConversation = "";
                
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }


//Robert Welch 1958
        else if (ConversationManager.conv.nomConversationEnCours == "RobertWelch1958")
        {
            //Exposition
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = RobertWelch;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["robertwelch"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RobertWelch1958"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["RobertWelch1958_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "RobertWelch1958B";
            }

            //Réponses
            else if (ConversationManager.conv.codeNoeudConversation == "RobertWelch1958B")
            {
                // From here on this tree hides C explicitly, unlike the Al Lignbel tree, because
                // node D later shows all three choices.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RobertWelch1958B"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["RobertWelch1958B_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["RobertWelch1958B_0B"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "RobertWelch1958C";
                ConversationManager.conv.codeNoeudConversationB = "RobertWelch1958C*";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "RobertWelch1958C" || ConversationManager.conv.codeNoeudConversation == "RobertWelch1958C*")
            {
                // Choice A of node B stores the plain code and gives +1 self-control. Choice B
                // stores the starred code and instead raises communist menace in the offices, then
                // both continue to D.
                if(ConversationManager.conv.codeNoeudConversation == "RobertWelch1958C"){
                VariablesUnivers.univers.ChangeSelfControl(1);
                } else if(ConversationManager.conv.codeNoeudConversation == "RobertWelch1958C*"){
                    // Walks every active organisation under every active office and raises menace
                    // by 1 for those tagged "communiste". For example, menace 2 becomes 3;
                    // organisations with other tags are left unchanged. Node E* repeats the same
                    // loop.
                    foreach(OfficeStats bu in bureaux)
                    {
                        foreach(Organisationmanager coco in bu.GetComponentsInChildren<Organisationmanager>())
                        {
                            if(coco.tag == "communiste")
                            {
                                coco.menace +=1;
                            }
                        }
                    }
                }

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RobertWelch1958C"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["RobertWelch1958C_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "RobertWelch1958D";

            }

            else if (ConversationManager.conv.codeNoeudConversation == "RobertWelch1958D")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(true);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RobertWelch1958D"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["RobertWelch1958D_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["RobertWelch1958D_0B"];
                ConversationManager.conv.TexteChoixC.text = I18n.Fields["RobertWelch1958D_0C"];

                ConversationManager.conv.codeNoeudConversation = "";
                // Three-way split: A leads to F, B to plain E with no effect, and C to E* with
                // penalties.
                ConversationManager.conv.codeNoeudConversationA = "RobertWelch1958F";
                ConversationManager.conv.codeNoeudConversationB = "RobertWelch1958E";
                ConversationManager.conv.codeNoeudConversationC = "RobertWelch1958E*";

            }

            else if (ConversationManager.conv.codeNoeudConversation == "RobertWelch1958E" || ConversationManager.conv.codeNoeudConversation == "RobertWelch1958E*")
            {
                // Only E* applies effects: confidence drops by 5, and menace rises by 1 on each
                // active "communiste" organisation. Plain E shows identical text without changing
                // anything, and both offer only a hang-up choice.
                if (ConversationManager.conv.codeNoeudConversation == "RobertWelch1958E*")
                {
                    VariablesUnivers.univers.ChangeConfiance(-5);
                    foreach(OfficeStats bu in bureaux)
                    {
                        foreach(Organisationmanager coco in bu.GetComponentsInChildren<Organisationmanager>())
                        {
                            if(coco.tag == "communiste")
                            {
                                coco.menace +=1;
                            }
                        }
                    }
                }

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RobertWelch1958E"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["RobertWelch1958E_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher" ;
            }

            else if (ConversationManager.conv.codeNoeudConversation == "RobertWelch1958F")
            {
                // The John Birch organisation is spawned on entering F, before the player answers,
                // so both following paths start with it spawned.
                JohnBirch.GetComponent<Organisationmanager>().spawn("");

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RobertWelch1958F"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["RobertWelch1958F_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["RobertWelch1958F_0B"];

                ConversationManager.conv.codeNoeudConversation = "";
                // Here choice A leads to the starred variant, the reverse of node B, where the
                // star sits on choice B.
                ConversationManager.conv.codeNoeudConversationA = "RobertWelch1958G*";
                ConversationManager.conv.codeNoeudConversationB = "RobertWelch1958G";

            }

            else if (ConversationManager.conv.codeNoeudConversation == "RobertWelch1958G" || ConversationManager.conv.codeNoeudConversation == "RobertWelch1958G*")
            {
                // G* costs 5 confidence and adds 2 to the John Birch organisation's activite, so 1
                // becomes 3; plain G changes nothing. Afterwards, A continues to H and B hangs up.
                if (ConversationManager.conv.codeNoeudConversation == "RobertWelch1958G*")
                {
                    VariablesUnivers.univers.ChangeConfiance(-5);
                    JohnBirch.GetComponent<Organisationmanager>().activite +=2;
                }

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RobertWelch1958G"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["RobertWelch1958G_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["RobertWelch1958G_0B"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "RobertWelch1958H";
                ConversationManager.conv.codeNoeudConversationB = "racrocher";

            }

            else if (ConversationManager.conv.codeNoeudConversation == "RobertWelch1958H")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["RobertWelch1958H"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["RobertWelch1958H_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                // Final node of this tree: the single choice hangs up with no stat change.
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }

//Mervyn Le Roy - July 1958
        else if( ConversationManager.conv.nomConversationEnCours == "MervynJuillet1958A")
        {
            // The conversation name ends in A, and the node codes append a digit to it, A1 through
            // A5. The tree is a straight line with one choice per node.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = leRoy;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["MervynLeroy"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MervynJuillet1958A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MervynJuillet1958A_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MervynJuillet1958A1";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "MervynJuillet1958A1")
            {
                // Nodes A1 to A5 never set choice visibility; they rely on the exposition having
                // shown A and hidden B and C. Reaching them without the exposition would leave
                // whatever buttons the previous node made visible.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MervynJuillet1958A1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MervynJuillet1958A1_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MervynJuillet1958A2";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "MervynJuillet1958A2")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MervynJuillet1958A2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MervynJuillet1958A2_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MervynJuillet1958A3";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "MervynJuillet1958A3")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MervynJuillet1958A3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MervynJuillet1958A3_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MervynJuillet1958A4";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "MervynJuillet1958A4")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MervynJuillet1958A4"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MervynJuillet1958A4_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MervynJuillet1958A5";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "MervynJuillet1958A5")
            {
                // FBIstroy is activated on entering the last node, before the player presses the
                // only choice, which hangs up.
                FBIstroy.SetActive(true);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MervynJuillet1958A5"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MervynJuillet1958A5_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }

        }
        
    }

    //Per frame call
    // Update is called once per frame
    void Update()
    {
        
    }
}
