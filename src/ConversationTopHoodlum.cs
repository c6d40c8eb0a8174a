/*
 * Runs several branching dialogues as a state machine keyed by two strings on the shared
 * ConversationManager.conv: nomConversationEnCours picks the dialogue and codeNoeudConversation
 * picks the node within it. Each call to AiguillageConversation handles one node. It fills the
 * shared portrait, name, main text and choice labels from I18n.Fields, shows or hides the three
 * choice buttons and applies any game-state effects tied to that node. It then empties
 * codeNoeudConversation and stores the following node keys in codeNoeudConversationA and
 * codeNoeudConversationB. The end keys (racrocher and its variants) are tested first; they apply a
 * last effect, play a sound and hide the discussion panel. Awake publishes the instance through
 * the static conv field, and Start borrows the choice buttons from ConversationManager.
 */
using UnityEngine;

/// <summary>
/// Holds no dialogue state of its own: every node key and every displayed text lives on
/// ConversationManager.conv, so what a call does depends only on those shared fields and on the
/// scene objects referenced below.
/// </summary>
public class ConversationTopHoodlum : MonoBehaviour
{
    /// <summary>
    /// Set in Awake to the last instance that woke, so other code can call AiguillageConversation
    /// without holding a scene reference.
    /// </summary>
    public static ConversationTopHoodlum conv;

    /// <summary>
    /// Portraits copied into ConversationManager.conv.ImageInterlocuteur by the root node of each
    /// dialogue. BarneyDumbster serves both Tophoodlumprogrambarneydumbster dialogues and
    /// BarneyTopHoodlumC, and TomWooley goes with the thomaswooley name key.
    /// </summary>
    public Sprite BarneyDumbster, JohnMaraud, TomWooley;//personnage parlant
    /// <summary>
    /// Whatever the inspector holds here is replaced in Start by the buttons of
    /// ConversationManager.conv, so this component and the manager toggle the same objects.
    /// </summary>
    public GameObject ObjetChoixA,ObjetChoixB,ObjetChoixC;//boutons de choix
    /// <summary>
    /// Deactivated only by the end branch of AiguillageConversation; nothing in this class
    /// activates it again.
    /// </summary>
    public GameObject discussion;//les composants à activer-désactiver
    //BarneyDumbster
    public GameObject DossierTopHoodlum, BureauOmaha;
    /// <summary>
    /// Played by MakeSound each time a dialogue reaches an end key.
    /// </summary>
    public AudioClip raccrocher;
    /// <summary>
    /// Root under which OfficeStats components are collected on every call; the Organisationmanager
    /// components are then searched under each of those.
    /// </summary>
    public GameObject Offices;



    private void Awake()
    {
        // If several instances exist, the one whose Awake runs last holds the static field.
        conv = this;
    }
    // Start is called before the first frame update
    void Start()
    {
        // ConversationManager.conv must already be set at this point. If that manager assigns it
        // in its own Awake, it is, because the Awake calls of objects loaded with the scene all
        // run before any Start.
        ObjetChoixA = ConversationManager.conv.ObjetChoixA;
        ObjetChoixB = ConversationManager.conv.ObjetChoixB;
        ObjetChoixC = ConversationManager.conv.ObjetChoixC;
    }

   
    //lancer la conversation
    public void AiguillageConversation()
    {
        // Collected before any branch on every call, though only nodes
        // Tophoodlumprogrambarneydumbster06, TophoodlumprogramJohnMaraudA6*,
        // TophoodlumprogramJohnMaraudA13* and BarneyTopHoodlumC9 loop over it.
        // GetComponentsInChildren without includeInactive skips inactive objects and also checks
        // Offices itself, so switched-off offices take no part in the mafia adjustments. If no
        // branch below matches, the method returns at its end with nothing else changed.
        OfficeStats[] bureaux = Offices.GetComponentsInChildren<OfficeStats>();

        // End keys are tested before any dialogue name, so they close whichever dialogue is
        // running. Nodes in this file store only racrocher, racrocher* and racrocher** as next
        // keys. raccrocher is matched as well and, like racrocher, applies no effect before
        // closing.
        if (ConversationManager.conv.codeNoeudConversation =="racrocher" || ConversationManager.conv.codeNoeudConversation == "raccrocher" || ConversationManager.conv.codeNoeudConversation == "racrocher*" || ConversationManager.conv.codeNoeudConversation == "racrocher**")
        {
            // racrocher* is the key that Tophoodlumprogrambarneydumbster05 gives to choice A; it
            // calls ChangeConfiance(-1) and ChangeSelfControl(1).
            if(ConversationManager.conv.codeNoeudConversation == "racrocher*")
            {
                
                VariablesUnivers.univers.ChangeConfiance(-1);
                VariablesUnivers.univers.ChangeSelfControl(1);
            }
            // racrocher** comes from choice B of Tophoodlumprogrambarneydumbster05 and from the
            // only choice of node 06. The dialogue-name test inside must run before
            // nomConversationEnCours is cleared below, or the extra VersAssassinatParMafia point
            // would never apply. Worked path through node 06: VersAssassinatParMafia rises by 2
            // there and by 1 here, 3 in all, and ChangeConfiance is called with 3 and then with 1.
            if (ConversationManager.conv.codeNoeudConversation == "racrocher**")
            {
                VariablesUnivers.univers.ChangeConfiance(1);

                //changement d'intrigue
                if (ConversationManager.conv.nomConversationEnCours == "Tophoodlumprogrambarneydumbster01") VariablesUnivers.univers.VersAssassinatParMafia += 1;
           }
           
            // Whether the sound plays depends on MenuManager.menu.soundOn; the reset below runs
            // either way.
            MakeSound(raccrocher);

            // With both keys cleared, no dialogue is selected, and a further call before a new
            // name is set matches no branch. codeNoeudConversationA and codeNoeudConversationB
            // keep their last values.
            ConversationManager.conv.nomConversationEnCours = "";
            ConversationManager.conv.codeNoeudConversation = "";
            discussion.SetActive(false);
            // The end branch is the only place in this class that writes this flag, and it always
            // writes false.
            ConversationManager.conv.isConversationSecretFiles = false;
            return;
        }

        // Each dialogue block is a run of independent key tests that all end in return, so exactly
        // one node runs per call. The empty key is the root: a dialogue starts there when
        // nomConversationEnCours is set while codeNoeudConversation is empty.
        if(ConversationManager.conv.nomConversationEnCours =="Tophoodlumprogrambarneydumbster01")
        {
            // Root of the first Barney dialogue: it empties slot 1 of the SecretFile, sets the
            // portrait and name, and offers a single choice. Every node ends by emptying
            // codeNoeudConversation, so a call made without a new key lands back here and repeats
            // this reset.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                //reset le dossier Top Hoodlum
                DossierTopHoodlum.GetComponent<SecretFile>().conversation_1 = "";
                DossierTopHoodlum.GetComponent<SecretFile>().interlocuteur1 = "";

                ConversationManager.conv.ImageInterlocuteur.sprite = BarneyDumbster;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["barneydumbster"];

                // Only the root sets all three buttons. Nodes 02 to 06 of this dialogue never
                // touch ObjetChoixC, so it stays hidden from here to the end.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["Tophoodlumprogrambarneydumbster01"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["Tophoodlumprogrambarneydumbster01_0A"];

                // The key is emptied after each node, so the next call only advances if
                // codeNoeudConversation has been given one of the stored next keys; every stored
                // key is matched by a test in this method.
                ConversationManager.conv.codeNoeudConversation = "";
                // Only A gets a target here. codeNoeudConversationB keeps whatever an earlier node
                // stored, while its button stays hidden.
                ConversationManager.conv.codeNoeudConversationA = "Tophoodlumprogrambarneydumbster02";
                return;
            }

            // Branch point: choice A leads to node 06, which has the largest effects in this
            // dialogue, and choice B leads to node 03.
            if (ConversationManager.conv.codeNoeudConversation == "Tophoodlumprogrambarneydumbster02")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["Tophoodlumprogrambarneydumbster02"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["Tophoodlumprogrambarneydumbster02_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["Tophoodlumprogrambarneydumbster02_0B"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "Tophoodlumprogrambarneydumbster06";
                ConversationManager.conv.codeNoeudConversationB = "Tophoodlumprogrambarneydumbster03";
                return;
            }

            // Choice A goes to the starred key 05*, which shows the same node as 05 but adds one
            // ChangeSelfControl point; choice B goes to node 04.
            if (ConversationManager.conv.codeNoeudConversation == "Tophoodlumprogrambarneydumbster03")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["Tophoodlumprogrambarneydumbster03"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["Tophoodlumprogrambarneydumbster03_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["Tophoodlumprogrambarneydumbster03_0B"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "Tophoodlumprogrambarneydumbster05*";
                ConversationManager.conv.codeNoeudConversationB = "Tophoodlumprogrambarneydumbster04";
                return;
            }

            // Node 04 fills slot 1 of the SecretFile with the name of the second Barney dialogue,
            // which the next block handles, and with the matching interlocuteur key. The roots of
            // that dialogue, of TophoodlumprogramThomasWooleyA and of BarneyTopHoodlumC empty slot
            // 1 again, as does this dialogue's own root if it is replayed.
            if (ConversationManager.conv.codeNoeudConversation == "Tophoodlumprogrambarneydumbster04")
            {
                //Ajout conversation à la filature
                DossierTopHoodlum.GetComponent<SecretFile>().conversation_1 = "Tophoodlumprogrambarneydumbster201";
                DossierTopHoodlum.GetComponent<SecretFile>().interlocuteur1="barneydumbster";

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["Tophoodlumprogrambarneydumbster04"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["Tophoodlumprogrambarneydumbster04_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["Tophoodlumprogrambarneydumbster04_0B"];

                ConversationManager.conv.codeNoeudConversation = "";
                // Both choices lead to the plain 05 key, so a player who reaches node 05 this way
                // gets no ChangeSelfControl point on entry.
                ConversationManager.conv.codeNoeudConversationA = "Tophoodlumprogrambarneydumbster05";
                ConversationManager.conv.codeNoeudConversationB = "Tophoodlumprogrambarneydumbster05";
                return;
            }

            // Two keys share one node, so the text and buttons are defined once while the entry
            // effect depends on the route. Worked path: root, 02 choice B, 03 choice A, 05*, then
            // choice A. That gives ChangeSelfControl(1) here, then ChangeSelfControl(1) and
            // ChangeConfiance(-1) at the end: two self-control points in all.
            if (ConversationManager.conv.codeNoeudConversation == "Tophoodlumprogrambarneydumbster05" || ConversationManager.conv.codeNoeudConversation == "Tophoodlumprogrambarneydumbster05*")
            {
                if(ConversationManager.conv.codeNoeudConversation == "Tophoodlumprogrambarneydumbster05*")
                {
                    VariablesUnivers.univers.ChangeSelfControl(1);
                }

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["Tophoodlumprogrambarneydumbster05"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["Tophoodlumprogrambarneydumbster05_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["Tophoodlumprogrambarneydumbster05_0B"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher*";
                ConversationManager.conv.codeNoeudConversationB = "racrocher**";
                return;
            }
            // These effects apply as soon as the node is handled, not on a later choice.
            // VersAssassinatParMafia goes up by 2, ChangeConfiance(3) runs, and every mafia-tagged
            // organisation under an active office gains 3 menace, so 4 becomes 7.
            if (ConversationManager.conv.codeNoeudConversation == "Tophoodlumprogrambarneydumbster06")
            {
                VariablesUnivers.univers.VersAssassinatParMafia += 2;
                VariablesUnivers.univers.ChangeConfiance(3);

                
                foreach (OfficeStats o in bureaux) 
                {
                    foreach (Organisationmanager orga in o.GetComponentsInChildren<Organisationmanager>())
                    {
                        // The tag test is an exact, case-sensitive string comparison;
                        // organisations with any other tag are left unchanged.
                        if(orga.tag == "mafia") orga.menace += 3;
                    }
                
                }

                // Only one choice remains. Its label reuses the text key of node 05's choice B,
                // because both lead to racrocher**.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["Tophoodlumprogrambarneydumbster06"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["Tophoodlumprogrambarneydumbster05_0B"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher**";
                return;
            }


        }

        // Second Barney dialogue, whose name node Tophoodlumprogrambarneydumbster04 stores in the
        // SecretFile. It is a straight chain of single-choice nodes, except node 202, whose two
        // choices both lead to node 203.
        if (ConversationManager.conv.nomConversationEnCours == "Tophoodlumprogrambarneydumbster201")
        {
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                // Sets IntrigueTopHodlum to 1 and empties slot 1 on entry. Both are plain
                // assignments, so replaying the root leaves the same values.
                VariablesUnivers.univers.IntrigueTopHodlum = 1;
                //reset le dossier Top Hoodlum
                DossierTopHoodlum.GetComponent<SecretFile>().conversation_1 = "";
                DossierTopHoodlum.GetComponent<SecretFile>().interlocuteur1 = "";

                ConversationManager.conv.ImageInterlocuteur.sprite = BarneyDumbster;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["barneydumbster"];

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["Tophoodlumprogrambarneydumbster201"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["Tophoodlumprogrambarneydumbster201_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "Tophoodlumprogrambarneydumbster202";
                return;
            }

            // Both choices store the same next key, so the pick changes only which label was
            // chosen, not the route or any state.
            if (ConversationManager.conv.codeNoeudConversation == "Tophoodlumprogrambarneydumbster202")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["Tophoodlumprogrambarneydumbster202"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["Tophoodlumprogrambarneydumbster202_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["Tophoodlumprogrambarneydumbster202_0B"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "Tophoodlumprogrambarneydumbster203";
                ConversationManager.conv.codeNoeudConversationB = "Tophoodlumprogrambarneydumbster203";
                return;
            }

            // Nodes 203 to 205 only show text with a single choice and pass the dialogue on one
            // step each, ending at 206.
            if (ConversationManager.conv.codeNoeudConversation == "Tophoodlumprogrambarneydumbster203")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["Tophoodlumprogrambarneydumbster203"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["Tophoodlumprogrambarneydumbster203_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "Tophoodlumprogrambarneydumbster204";
                return;
            }

            if (ConversationManager.conv.codeNoeudConversation == "Tophoodlumprogrambarneydumbster204")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["Tophoodlumprogrambarneydumbster204"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["Tophoodlumprogrambarneydumbster204_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "Tophoodlumprogrambarneydumbster205";
                return;
            }

            if (ConversationManager.conv.codeNoeudConversation == "Tophoodlumprogrambarneydumbster205")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["Tophoodlumprogrambarneydumbster205"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["Tophoodlumprogrambarneydumbster205_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "Tophoodlumprogrambarneydumbster206";
                return;
            }

            // Prepends the report text and a newline to BureauOmaha's officerapport, so the newest
            // report comes first. With existing text X, the field becomes the report, a newline
            // and then X; with an empty field it becomes the report followed by a newline. Each
            // time this node is handled, the report is prepended again and both flags are set
            // true.
            if (ConversationManager.conv.codeNoeudConversation == "Tophoodlumprogrambarneydumbster206")
            {
                //Envoi du rapport chez Omaha
                BureauOmaha.GetComponent<OfficeStats>().officerapport = I18n.Fields["TophoodlumprogrambarneydumbsterRapportOmaha"] + "\n" + BureauOmaha.GetComponent<OfficeStats>().officerapport;
                BureauOmaha.GetComponent<OfficeStats>().isOfficerapport = true;
                BureauOmaha.GetComponent<OfficeStats>().nouveauRapport = true;
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["Tophoodlumprogrambarneydumbster206"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["Tophoodlumprogrambarneydumbster206_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
                return;
            }
        }

        // TophoodlumprogramJohnMaraudA uses SecretFile slot 2 instead of slot 1. Route: A1 and A2
        // each move on by either choice, A3 branches to A4 or A7, A4 leads to A5, A5 to A6 or A6*,
        // A6 ends or goes to A7, A7 branches to A8 or A12, A8 to A11 run in a line to A12, and A12
        // leads to A13* or A13**.
        if (ConversationManager.conv.nomConversationEnCours == "TophoodlumprogramJohnMaraudA")
        {
            // The root clears only slot 2, leaving slots 1 and 3 of the SecretFile as they are.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                //reset le dossier Top Hoodlum
                DossierTopHoodlum.GetComponent<SecretFile>().conversation_2 = "";
                DossierTopHoodlum.GetComponent<SecretFile>().interlocuteur2 = "";

                ConversationManager.conv.ImageInterlocuteur.sprite = JohnMaraud;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["johnmaraud"];

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TophoodlumprogramJohnMaraudA"];

                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TophoodlumprogramJohnMaraudA_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "TophoodlumprogramJohnMaraudA1";
                return;
            }

            if (ConversationManager.conv.codeNoeudConversation == "TophoodlumprogramJohnMaraudA1")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TophoodlumprogramJohnMaraudA1"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TophoodlumprogramJohnMaraudA1_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["TophoodlumprogramJohnMaraudA1_0B"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "TophoodlumprogramJohnMaraudA2";
                ConversationManager.conv.codeNoeudConversationB = "TophoodlumprogramJohnMaraudA2";
                return;
            }

            if (ConversationManager.conv.codeNoeudConversation == "TophoodlumprogramJohnMaraudA2")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TophoodlumprogramJohnMaraudA2"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TophoodlumprogramJohnMaraudA2_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["TophoodlumprogramJohnMaraudA2_0B"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "TophoodlumprogramJohnMaraudA3";
                ConversationManager.conv.codeNoeudConversationB = "TophoodlumprogramJohnMaraudA3";
                return;
            }

            if (ConversationManager.conv.codeNoeudConversation == "TophoodlumprogramJohnMaraudA3")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TophoodlumprogramJohnMaraudA3"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TophoodlumprogramJohnMaraudA3_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["TophoodlumprogramJohnMaraudA3_0B"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "TophoodlumprogramJohnMaraudA4";
                // Choice B skips A4 to A6 and joins the later chain at A7.
                ConversationManager.conv.codeNoeudConversationB = "TophoodlumprogramJohnMaraudA7";
                return;
            }

            if (ConversationManager.conv.codeNoeudConversation == "TophoodlumprogramJohnMaraudA4")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TophoodlumprogramJohnMaraudA4"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TophoodlumprogramJohnMaraudA4_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "TophoodlumprogramJohnMaraudA5";
                return;
            }

            if (ConversationManager.conv.codeNoeudConversation == "TophoodlumprogramJohnMaraudA5")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TophoodlumprogramJohnMaraudA5"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TophoodlumprogramJohnMaraudA5_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["TophoodlumprogramJohnMaraudA5_0B"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "TophoodlumprogramJohnMaraudA6";
                ConversationManager.conv.codeNoeudConversationB = "TophoodlumprogramJohnMaraudA6*";
                return;
            }

            // Choice B of A5 arrives here as A6*. It adds 2 to VersAssassinatParMafia, calls
            // ChangeConfiance(1) and raises each mafia organisation's menace by 1, so 2 becomes 3.
            // Choice A arrives as plain A6 with no effect, and the text shown is the same either
            // way.
            if (ConversationManager.conv.codeNoeudConversation == "TophoodlumprogramJohnMaraudA6" || ConversationManager.conv.codeNoeudConversation == "TophoodlumprogramJohnMaraudA6*")
            {
                if(ConversationManager.conv.codeNoeudConversation == "TophoodlumprogramJohnMaraudA6*")
                {
                   
                    VariablesUnivers.univers.VersAssassinatParMafia += 2;
                    VariablesUnivers.univers.ChangeConfiance(1);
                    foreach (OfficeStats o in bureaux)
                    {
                        foreach (Organisationmanager orga in o.GetComponentsInChildren<Organisationmanager>())
                        {
                            if (orga.tag == "mafia") orga.menace += 1;
                        }

                    }
                }

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TophoodlumprogramJohnMaraudA6"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TophoodlumprogramJohnMaraudA6_0A"];
                // Choice B reuses the label of A3's choice B, which also leads to A7.
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["TophoodlumprogramJohnMaraudA3_0B"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
                // Choice A ends the dialogue through the effect-free racrocher key; choice B
                // rejoins the chain at A7.
                ConversationManager.conv.codeNoeudConversationB = "TophoodlumprogramJohnMaraudA7";
                return;
            }

            // A7 is reached from choice B of A3 or of A6. From here choice A walks through A8 to
            // A11, while choice B jumps straight to A12.
            if (ConversationManager.conv.codeNoeudConversation == "TophoodlumprogramJohnMaraudA7")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TophoodlumprogramJohnMaraudA7"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TophoodlumprogramJohnMaraudA7_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["TophoodlumprogramJohnMaraudA7_0B"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "TophoodlumprogramJohnMaraudA8";
                ConversationManager.conv.codeNoeudConversationB = "TophoodlumprogramJohnMaraudA12";
                return;
            }

            if (ConversationManager.conv.codeNoeudConversation == "TophoodlumprogramJohnMaraudA8")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TophoodlumprogramJohnMaraudA8"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TophoodlumprogramJohnMaraudA8_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "TophoodlumprogramJohnMaraudA9";
                return;
            }

            if (ConversationManager.conv.codeNoeudConversation == "TophoodlumprogramJohnMaraudA9")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TophoodlumprogramJohnMaraudA9"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TophoodlumprogramJohnMaraudA9_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "TophoodlumprogramJohnMaraudA10";
                return;
            }

            if (ConversationManager.conv.codeNoeudConversation == "TophoodlumprogramJohnMaraudA10")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TophoodlumprogramJohnMaraudA10"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TophoodlumprogramJohnMaraudA10_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "TophoodlumprogramJohnMaraudA11";
                return;
            }

            if (ConversationManager.conv.codeNoeudConversation == "TophoodlumprogramJohnMaraudA11")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TophoodlumprogramJohnMaraudA11"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TophoodlumprogramJohnMaraudA11_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "TophoodlumprogramJohnMaraudA12";
                return;
            }

            if (ConversationManager.conv.codeNoeudConversation == "TophoodlumprogramJohnMaraudA12")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TophoodlumprogramJohnMaraudA12"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TophoodlumprogramJohnMaraudA12_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["TophoodlumprogramJohnMaraudA12_0B"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "TophoodlumprogramJohnMaraudA13*";
                ConversationManager.conv.codeNoeudConversationB = "TophoodlumprogramJohnMaraudA13**";
                return;
            }

            // Three keys share the closing node. A13* calls ChangeConfiance(-2) and lowers mafia
            // menace by 1 with a floor of 0, so 2 becomes 1 and 0 stays 0. A13** calls
            // ChangeConfiance(2). The plain key applies no effect.
            if (ConversationManager.conv.codeNoeudConversation == "TophoodlumprogramJohnMaraudA13" || ConversationManager.conv.codeNoeudConversation == "TophoodlumprogramJohnMaraudA13*" || ConversationManager.conv.codeNoeudConversation == "TophoodlumprogramJohnMaraudA13**")
            {
                if (ConversationManager.conv.codeNoeudConversation == "TophoodlumprogramJohnMaraudA13*")
                {
                    VariablesUnivers.univers.ChangeConfiance(-2);
                    foreach (OfficeStats o in bureaux)
                    {
                        foreach (Organisationmanager orga in o.GetComponentsInChildren<Organisationmanager>())
                        {
                            if (orga.tag == "mafia") {
                                orga.menace -= 1;
                                // The floor is applied to each organisation right after its own
                                // decrement, so this node leaves no menace below zero.
                                if (orga.menace < 0) orga.menace = 0;
                            }
                        }

                    }
                }

                if(ConversationManager.conv.codeNoeudConversation == "TophoodlumprogramJohnMaraudA13**")
                {
                    VariablesUnivers.univers.ChangeConfiance(2);
                }

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TophoodlumprogramJohnMaraudA13"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TophoodlumprogramJohnMaraudA13_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
                return;
            }
        }

        // The Wooley dialogue clears SecretFile slots 1 and 3 on entry, then runs a straight line
        // of single-choice nodes from the root to A8.
        if (ConversationManager.conv.nomConversationEnCours == "TophoodlumprogramThomasWooleyA")
        {
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                //reset le dossier Top Hoodlum
                DossierTopHoodlum.GetComponent<SecretFile>().conversation_1 = "";
                DossierTopHoodlum.GetComponent<SecretFile>().interlocuteur1 = "";

                DossierTopHoodlum.GetComponent<SecretFile>().conversation_3 = "";
                DossierTopHoodlum.GetComponent<SecretFile>().interlocuteur3 = "";

                ConversationManager.conv.ImageInterlocuteur.sprite = TomWooley;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["thomaswooley"];

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TophoodlumprogramThomasWooleyA"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TophoodlumprogramThomasWooleyA_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "TophoodlumprogramThomasWooleyA2";
                return;
            }

            // From here on, the nodes of this dialogue do not touch the buttons; they rely on the
            // root having shown A and hidden B and C.
            if (ConversationManager.conv.codeNoeudConversation == "TophoodlumprogramThomasWooleyA2")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TophoodlumprogramThomasWooleyA2"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TophoodlumprogramThomasWooleyA2_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "TophoodlumprogramThomasWooleyA3";
                return;
            }

            if (ConversationManager.conv.codeNoeudConversation == "TophoodlumprogramThomasWooleyA3")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TophoodlumprogramThomasWooleyA3"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TophoodlumprogramThomasWooleyA3_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "TophoodlumprogramThomasWooleyA4";
                return;
            }

            if (ConversationManager.conv.codeNoeudConversation == "TophoodlumprogramThomasWooleyA4")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TophoodlumprogramThomasWooleyA4"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TophoodlumprogramThomasWooleyA4_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "TophoodlumprogramThomasWooleyA5";
                return;
            }

            if (ConversationManager.conv.codeNoeudConversation == "TophoodlumprogramThomasWooleyA5")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TophoodlumprogramThomasWooleyA5"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TophoodlumprogramThomasWooleyA5_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "TophoodlumprogramThomasWooleyA6";
                return;
            }

            if (ConversationManager.conv.codeNoeudConversation == "TophoodlumprogramThomasWooleyA6")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TophoodlumprogramThomasWooleyA6"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TophoodlumprogramThomasWooleyA6_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "TophoodlumprogramThomasWooleyA7";
                return;
            }

            if (ConversationManager.conv.codeNoeudConversation == "TophoodlumprogramThomasWooleyA7")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TophoodlumprogramThomasWooleyA7"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TophoodlumprogramThomasWooleyA7_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "TophoodlumprogramThomasWooleyA8";
                return;
            }
            // ChangeConfiance(20) and ChangeSelfControl(10) run as soon as this last node is
            // handled, before the closing choice is picked, and they run again each time this key
            // is handled.
            if (ConversationManager.conv.codeNoeudConversation == "TophoodlumprogramThomasWooleyA8")
            {
                VariablesUnivers.univers.ChangeConfiance(20);
                VariablesUnivers.univers.ChangeSelfControl(10);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["TophoodlumprogramThomasWooleyA8"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["TophoodlumprogramThomasWooleyA8_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
                return;
            }
        }

        // Third Barney dialogue: a straight chain from the root through BarneyTopHoodlumC11, with
        // effects at the root, at C9, at C10 and at C11.
        if (ConversationManager.conv.nomConversationEnCours == "BarneyTopHoodlumC")
        {
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                // Needs an active scene object named Comite_McClellan that carries an
                // Organisationmanager; GameObject.Find is called again on each access and finds
                // only active objects. If taille is zero or less, it is set to 1, activite to 5
                // and menace to 0. aider_possible is set true in either case.
                if(GameObject.Find("Comite_McClellan").GetComponent<Organisationmanager>().taille <= 0)
                {
                    GameObject.Find("Comite_McClellan").GetComponent<Organisationmanager>().taille = 1;
                    GameObject.Find("Comite_McClellan").GetComponent<Organisationmanager>().activite = 5;
                    GameObject.Find("Comite_McClellan").GetComponent<Organisationmanager>().menace = 0;
                }
                GameObject.Find("Comite_McClellan").GetComponent<Organisationmanager>().aider_possible = true;
                //reset le dossier Top Hoodlum
                DossierTopHoodlum.GetComponent<SecretFile>().conversation_1 = "";
                DossierTopHoodlum.GetComponent<SecretFile>().interlocuteur1 = "";

                ConversationManager.conv.ImageInterlocuteur.sprite = BarneyDumbster;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["barneydumbster"];

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BarneyTopHoodlumC"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BarneyTopHoodlumC_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BarneyTopHoodlumC1";
                return;
            }

            // Nodes C1 to C8 only display text and move on to the next node; like the Wooley
            // chain, they rely on the root's button setup.
            if (ConversationManager.conv.codeNoeudConversation == "BarneyTopHoodlumC1")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BarneyTopHoodlumC1"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BarneyTopHoodlumC1_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BarneyTopHoodlumC2";
                return;
            }

            if (ConversationManager.conv.codeNoeudConversation == "BarneyTopHoodlumC2")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BarneyTopHoodlumC2"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BarneyTopHoodlumC2_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BarneyTopHoodlumC3";
                return;
            }

            if (ConversationManager.conv.codeNoeudConversation == "BarneyTopHoodlumC3")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BarneyTopHoodlumC3"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BarneyTopHoodlumC3_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BarneyTopHoodlumC4";
                return;
            }

            if (ConversationManager.conv.codeNoeudConversation == "BarneyTopHoodlumC4")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BarneyTopHoodlumC4"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BarneyTopHoodlumC4_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BarneyTopHoodlumC5";
                return;
            }

            if (ConversationManager.conv.codeNoeudConversation == "BarneyTopHoodlumC5")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BarneyTopHoodlumC5"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BarneyTopHoodlumC5_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BarneyTopHoodlumC6";
                return;
            }

            if (ConversationManager.conv.codeNoeudConversation == "BarneyTopHoodlumC6")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BarneyTopHoodlumC6"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BarneyTopHoodlumC6_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BarneyTopHoodlumC7";
                return;
            }

            if (ConversationManager.conv.codeNoeudConversation == "BarneyTopHoodlumC7")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BarneyTopHoodlumC7"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BarneyTopHoodlumC7_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BarneyTopHoodlumC8";
                return;
            }

            if (ConversationManager.conv.codeNoeudConversation == "BarneyTopHoodlumC8")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BarneyTopHoodlumC8"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BarneyTopHoodlumC8_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BarneyTopHoodlumC9";
                return;
            }

            if (ConversationManager.conv.codeNoeudConversation == "BarneyTopHoodlumC9")
            {
               

                // When C9 is handled, each mafia-tagged organisation under an active office gains
                // 25 score_information and 10 score_dossier_juridique; for example, 40 and 5
                // become 65 and 15.
                foreach (OfficeStats o in bureaux)
                {
                    foreach (Organisationmanager orga in o.GetComponentsInChildren<Organisationmanager>())
                    {
                        if (orga.tag == "mafia") 
                        {
                            orga.score_information += 25;
                            orga.score_dossier_juridique += 10;
                        }
                    }
                }

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BarneyTopHoodlumC9"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BarneyTopHoodlumC9_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BarneyTopHoodlumC10";
                return;
            }

            if (ConversationManager.conv.codeNoeudConversation == "BarneyTopHoodlumC10")
            {
                // Lowers Comite_McClellan's menace by 5 with a floor of 0 and raises its activite
                // by 5. Worked case for a committee restored at the root: menace 0 drops to -5 and
                // is reset to 0, and activite 5 becomes 10.
                GameObject.Find("Comite_McClellan").GetComponent<Organisationmanager>().menace -= 5;
                if (GameObject.Find("Comite_McClellan").GetComponent<Organisationmanager>().menace < 0)
                {
                    GameObject.Find("Comite_McClellan").GetComponent<Organisationmanager>().menace = 0;
                }
                GameObject.Find("Comite_McClellan").GetComponent<Organisationmanager>().activite += 5;
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BarneyTopHoodlumC10"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BarneyTopHoodlumC10_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "BarneyTopHoodlumC11";
                return;
            }

            if (ConversationManager.conv.codeNoeudConversation == "BarneyTopHoodlumC11")
            {
                // ChangeConfiance(5) runs when the final node is handled; its only choice then
                // leads to the effect-free racrocher key.
                VariablesUnivers.univers.ChangeConfiance(5);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["BarneyTopHoodlumC11"];

                ConversationManager.conv.TexteChoixA.text = I18n.Fields["BarneyTopHoodlumC11_0A"];

                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
                return;
            }
        }
    }
    /// <summary>
    /// Called only by the end branch of AiguillageConversation.
    /// </summary>
    private void MakeSound(AudioClip originalClip)
    {

        // PlayClipAtPoint plays the clip at this object's position on a temporary AudioSource, so
        // no AudioSource component is needed on this object.
        if (MenuManager.menu.soundOn) AudioSource.PlayClipAtPoint(originalClip, transform.position);
    }
    // Update is called once per frame
    void Update()
    {
        
    }
}
