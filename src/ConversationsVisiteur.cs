/*
 * Runs the visitor dialogues as a state machine keyed by strings. AiguillageConversation reads the
 * current conversation name and node code from the shared ConversationManager.conv singleton. It
 * then draws that node's portrait, main text and up to three choice labels from I18n.Fields, and
 * stores the codes each visible choice button leads to. Every node clears codeNoeudConversation,
 * so nothing advances until a new code is placed there and the method runs again. Hang-up codes
 * are handled first, before the name is looked at: they restore the map and turn button, may queue
 * calls in coupsDeFils and reset the shared state, while other nodes adjust scores through
 * VariablesUnivers.univers or change secret files and organisations under Offices. Start must run
 * before the first dispatch, since it registers the instance and takes the three choice buttons
 * from ConversationManager.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

//Ce script a pour utilit√© d'√©crire les dialogues des visiteurs + changer les choix de r√©ponses propos√©s
public class ConversationsVisiteur : MonoBehaviour
{
    /// <summary>
    /// Static handle set in Start to the instance that ran it, so other scripts can reach this
    /// dispatcher as ConversationsVisiteur.conv; if more than one instance exists in the scene, the
    /// last Start to run wins, and the field stays null until some Start has run.
    /// </summary>
    public static ConversationsVisiteur conv;


    //Images √† attribuer aux 7 visiteurs
    public Sprite RobertKennedy;
    public Sprite Sam; //"Sam Sharkey", dit √©galement "The Sam" (= Sam Giancana, mafieux)
    public Sprite DocFeelgood; //"Dr. Feelgood" (= Max Jacobson, medecin qui passe outre la r√©glementation en donnant des drogues dures aux clients)
    public Sprite Clyde; //"Clyde Tolson" (= Detective du FBI, bras droit de Edgard Hoover)
    public Sprite MLK; //"Martin Luther King Jr." (= Activiste pour les droits civiques des noirs)
    public Sprite Maraud; //"El Maraud" (= Joseph Milteer, Supr√©macist blanc de type coco)


    //Les 3 boutons de choix de r√©ponses
    public GameObject ObjetChoixA;
    public GameObject ObjetChoixB;
    public GameObject ObjetChoixC;


    /// <summary>
    /// Panel that this script only ever hides, at every hang-up, together with Visiteur; no node in
    /// AiguillageConversation switches it back on.
    /// </summary>
    public GameObject discussion; // = "Calls" sous notre ordi


    //Le visiteur en cours doit se voir attribu√© diff√©rentes choses (image, r√©ponses) en fonction de sont ID.
    public GameObject Visiteur;


    //Secretaire qui transfert l'appel au visiteur approprie.
    public Button Btnnextturn;

    //D√©clarer ici tous les dossiers particuliers concern√© par les conversations pour qu'ils puissent s'afficher au bon moment
    public GameObject DossierRobertKennedy;

    public Sprite AdonisLunarc; //DossierRobertKennedy ChangerL'interlocuteurN2

    /// <summary>
    /// Root searched by two nodes (SamNoisetteAvril1961F and MaraudMai1971I) for OfficeStats
    /// components and, beneath each of them, Organisationmanager components whose menace or
    /// score_information are then adjusted.
    /// </summary>
    public GameObject Offices; //M√©chante-qualit√© r√©seau pour un bon packet sniffing

    //Choisir quelle map doit √™tre cliquable ou non
    public GameObject mapclicable;
    /// <summary>
    /// The two map objects are swapped at every hang-up, with mapclicable switched on and
    /// mapnonClicable switched off; no node in this script ever switches them the other way.
    /// </summary>
    public GameObject mapnonClicable;

    //Script pour changer le dialogue du visiteur en cours
    void Start()
    {
        // Registering first means ConversationsVisiteur.conv is usable by any code that runs after
        // this Start, even if the next lines throw.
        conv = this;

        // Overwrites whatever buttons were assigned in the Inspector with the ones held by
        // ConversationManager.conv, so that singleton must already be assigned when this Start
        // runs or the access throws; afterwards both scripts toggle the very same three
        // GameObjects.
        ObjetChoixA = ConversationManager.conv.ObjetChoixA;
        ObjetChoixB = ConversationManager.conv.ObjetChoixB;
        ObjetChoixC = ConversationManager.conv.ObjetChoixC;
    }
    /// <summary>
    /// Advances the current conversation by exactly one node per call. It first tests
    /// codeNoeudConversation for a hang-up code; otherwise it picks the conversation by
    /// nomConversationVisiteurEnCours and, inside it, the node by codeNoeudConversation, where the
    /// empty code means the opening node. An unknown name or node code matches no branch and leaves
    /// the screen unchanged. All tests use C# string ==, which is ordinal and case-sensitive, so
    /// codes must match exactly, asterisks included.
    /// </summary>
    public void AiguillageConversation()
    {

        //Que se passe t il √† la fin de n'importe quelle conversation = AIGUILLAGE de conversation
        if (ConversationManager.conv.codeNoeudConversation == "racrocher" || ConversationManager.conv.codeNoeudConversation == "raccrocher" || ConversationManager.conv.codeNoeudConversation == "racrocher*" || ConversationManager.conv.codeNoeudConversation == "racrocher2" || ConversationManager.conv.codeNoeudConversation == "racrocher3" || ConversationManager.conv.codeNoeudConversation == "racrocher4" || ConversationManager.conv.codeNoeudConversation == "racrocher5" || ConversationManager.conv.codeNoeudConversation == "racrocher6")
        {
            //Reset des valeurs de fonctionnement important
            Btnnextturn.interactable = true;
            // Hang-up codes are tested before the conversation name, so any conversation ends here
            // just by storing one of the eight accepted spellings as a next node. Re-enabling the
            // turn button and swapping the maps form the default reset; the numbered variants
            // below switch the button off again, which only works because they run after that
            // reset.
            mapnonClicable.SetActive(false);
            mapclicable.SetActive(true);
            // racrocher* is the only hang-up that costs something: -10 self control on top of
            // whatever the last node already applied. In this script only choice A of
            // DocFeelgoodSeptembre1962E leads to it.
            if (ConversationManager.conv.codeNoeudConversation == "racrocher*")
            {
                VariablesUnivers.univers.ChangeSelfControl(-10);
            }
            // racrocher2 is reached from MortKennedyF1 and queues MortKennedyG; racrocher3 to
            // racrocher5 follow the same add, disable, check pattern with other entries.
            if (ConversationManager.conv.codeNoeudConversation == "racrocher2")
            {
                //ADD vers le prochain dossier K
                VariablesUnivers.univers.coupsDeFils.Add("MortKennedyG");
                // Overrides the re-enable made at the top of this branch, so the next-turn button
                // is still off when this call returns.
                Btnnextturn.interactable = false;
                // Called after the Add, so the check runs with the new entry already in
                // coupsDeFils; it also runs before Visiteur, the flags and the node codes are
                // cleared at the end of this branch.
                PhoneManager.phone.verifierSiNouvelAppel();
            }
            // racrocher3 ends MortKennedyH when choice A was taken at MortKennedyH2 (through H3
            // and H4) and queues MortKennedyI.
            if (ConversationManager.conv.codeNoeudConversation == "racrocher3")
            {
                //ADD vers le prochain dossier K
                VariablesUnivers.univers.coupsDeFils.Add("MortKennedyI");
                Btnnextturn.interactable = false;
                PhoneManager.phone.verifierSiNouvelAppel();
            }
            // racrocher4 ends MortKennedyH when choice B was taken at MortKennedyH2 (through H5)
            // and queues MortKennedyJ instead, so that one earlier choice decides which call
            // follows.
            if (ConversationManager.conv.codeNoeudConversation == "racrocher4")
            {
                //ADD vers le prochain dossier K
                VariablesUnivers.univers.coupsDeFils.Add("MortKennedyJ");
                Btnnextturn.interactable = false;
                PhoneManager.phone.verifierSiNouvelAppel();
            }
            // racrocher5 ends MortKennedyK on both of its paths, with or without the K5 and K6
            // detour, and queues MortKennedyL.
            if (ConversationManager.conv.codeNoeudConversation == "racrocher5")
            {
                //ADD vers le prochain dossier K
                VariablesUnivers.univers.coupsDeFils.Add("MortKennedyL");
                Btnnextturn.interactable = false;
                PhoneManager.phone.verifierSiNouvelAppel();
            }

            // racrocher6 comes only from the MaraudMai1971I** answer and, unlike the other
            // variants, queues two calls at once; both are in coupsDeFils before the phone check
            // runs.
            if (ConversationManager.conv.codeNoeudConversation == "racrocher6")
            {
                //ADD prochain COUP DE FIL
                VariablesUnivers.univers.coupsDeFils.Add("OpeMorpionEdTurnbullA");
                VariablesUnivers.univers.coupsDeFils.Add("OpeMorpionMaraudA");
                Btnnextturn.interactable = false;
                PhoneManager.phone.verifierSiNouvelAppel();
            }

            // Shared teardown for every hang-up code: hides the visitor and the call panel and
            // clears the shared flags, name and node code on ConversationManager. A later call
            // with nothing new set then matches no branch and does nothing.
            Visiteur.SetActive(false);
            PhoneManager.phone.conversationEnCours = false;
            ConversationManager.conv.isConversationVisiteur = false;
            ConversationManager.conv.nomConversationVisiteurEnCours = "";
            // Clearing the node code matters here: if the hang-up code stayed in place, the next
            // call would run this whole teardown, including any queuing above, a second time.
            ConversationManager.conv.codeNoeudConversation = "";
            discussion.SetActive(false);
            // Checked on every hang-up, whichever conversation ended. VisiteACLU is cleared before
            // TurnbullAvril1961 is added, so that entry is queued only once however many calls end
            // afterwards.
            if (VariablesUnivers.univers.VisiteACLU)
            {
                //ADD prochain COUP DE FIL
                VariablesUnivers.univers.VisiteACLU = false;
                VariablesUnivers.univers.coupsDeFils.Add("TurnbullAvril1961");
                // This path switches the next-turn button off like racrocher2 to racrocher6, but
                // it does not call PhoneManager.phone.verifierSiNouvelAppel at this point.
                Btnnextturn.interactable = false;
            }
        }
        else if (ConversationManager.conv.nomConversationVisiteurEnCours == "bobKennedy1960")
        {
            // Opening node of bobKennedy1960, chosen when the node code is empty. Besides the
            // usual setup it reveals DossierRobertKennedy and points that file's second call at
            // RkennedyAdonisLunarcA with the AdonisLunarc sprite. Because the empty code selects
            // it, calling the method again before a new code is stored reruns the whole block,
            // file changes included.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                DossierRobertKennedy.SetActive(true);
                // GetComponent is looked up once per line here, so DossierRobertKennedy must carry
                // a SecretFile component or each of these three lines throws.
                DossierRobertKennedy.GetComponent<SecretFile>().conversation_2 = "RkennedyAdonisLunarcA";
                DossierRobertKennedy.GetComponent<SecretFile>().interlocuteur2 = "adonisLunarc";
                DossierRobertKennedy.GetComponent<SecretFile>().SpriteCallTwo = AdonisLunarc;
                // Portrait and name are set only in opening nodes; every later node of the same
                // conversation keeps them as they are.
                ConversationManager.conv.ImageInterlocuteur.sprite = RobertKennedy;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["bobkennedy"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                // The main text key equals the node code without asterisks, and the choice labels
                // use that key plus _A, _B, _C (_0A, _0B, _0C in later conversations); adding a
                // node means adding its keys to I18n.Fields in the same pattern.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["bobKennedy1960"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["bobKennedy1960_A"];
                
                // Every node ends like this: codeNoeudConversation is emptied and
                // codeNoeudConversationA (plus B and C when those buttons are shown) gets the
                // codes the choices lead to. The method reads only codeNoeudConversation, so
                // nothing new happens until a code is placed there again.
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "bobKennedy1960A";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "bobKennedy1960A")
            {
                // Both answers of this node lead to bobKennedy1960B, so the choice changes only
                // the wording shown, not the path or any score.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["bobKennedy1960A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["bobKennedy1960A_A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["bobKennedy1960A_B"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "bobKennedy1960B";
                ConversationManager.conv.codeNoeudConversationB = "bobKennedy1960B";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "bobKennedy1960B")
            {
                // First real branch: A leads to C and B to C*. Both land in the same next block,
                // which tells them apart only to apply different score changes.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["bobKennedy1960B"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["bobKennedy1960B_A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["bobKennedy1960B_B"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "bobKennedy1960C";
                ConversationManager.conv.codeNoeudConversationB = "bobKennedy1960C*";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "bobKennedy1960C" || ConversationManager.conv.codeNoeudConversation == "bobKennedy1960C*")
            {
                // The asterisk marks the variant: C* gives +2 self control and -10 confidence,
                // plain C gives -10 self control and +2 confidence; the text shown afterwards is
                // the same for both.
                if (ConversationManager.conv.codeNoeudConversation == "bobKennedy1960C*")
                {
                    VariablesUnivers.univers.ChangeSelfControl(2);
                    VariablesUnivers.univers.ChangeConfiance(-10);
                }
                else
                {
                    VariablesUnivers.univers.ChangeSelfControl(-10);
                    VariablesUnivers.univers.ChangeConfiance(2);
                }
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["bobKennedy1960C"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["bobKennedy1960C_A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["bobKennedy1960C_B"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                // D and D*, like C and C*, share one block and differ only in the scores applied
                // on arrival.
                ConversationManager.conv.codeNoeudConversationA = "bobKennedy1960D";
                ConversationManager.conv.codeNoeudConversationB = "bobKennedy1960D*";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "bobKennedy1960D" || ConversationManager.conv.codeNoeudConversation == "bobKennedy1960D*")
            {
                // Worked totals for the whole call: A at C, D and E gives -10 -5 +2 = -13 self
                // control and +2 +1 = +3 confidence; B each time gives +2 -10 = -8 self control
                // and -10 -5 +2 = -13 confidence.
                if (ConversationManager.conv.codeNoeudConversation == "bobKennedy1960D*")
                {
                    VariablesUnivers.univers.ChangeConfiance(-5);
                }
                else
                {
                    VariablesUnivers.univers.ChangeSelfControl(-5);
                    VariablesUnivers.univers.ChangeConfiance(1);
                }
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["bobKennedy1960D"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["bobKennedy1960D_A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["bobKennedy1960D_B"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "bobKennedy1960E";
                ConversationManager.conv.codeNoeudConversationB = "bobKennedy1960E*";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "bobKennedy1960E" || ConversationManager.conv.codeNoeudConversation == "bobKennedy1960E*")
            {
                // Last node: E* gives +2 confidence and -10 self control, plain E +2 self control.
                // Only button A stays, and it leads to the plain hang-up, which restores the turn
                // button and maps with no extra effect.
                if (ConversationManager.conv.codeNoeudConversation == "bobKennedy1960E*")
                {
                    VariablesUnivers.univers.ChangeConfiance(2);
                    VariablesUnivers.univers.ChangeSelfControl(-10);
                }
                else
                {
                    VariablesUnivers.univers.ChangeSelfControl(2);
                }
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["bobKennedy1960E"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["bobKennedy1960E_A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }

        else if (ConversationManager.conv.nomConversationVisiteurEnCours == "bobKennedy1961")
        {
            // Opening of bobKennedy1961: same portrait as bobKennedy1960 but the name key
            // bobkennedyattorney. Button A alone is shown, and no later node of this conversation
            // touches the buttons, so A stays the only answer throughout.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = RobertKennedy;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["bobkennedyattorney"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["bobKennedy1961"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["bobKennedy1961_A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "bobKennedy1961A";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "bobKennedy1961A")
            {
                // The single scoring step of this conversation, applied as soon as node A is
                // shown: -20 to both confidence and self control, with no answer that avoids it.
                VariablesUnivers.univers.ChangeConfiance(-20);
                VariablesUnivers.univers.ChangeSelfControl(-20);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["bobKennedy1961A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["bobKennedy1961A_A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "bobKennedy1961B";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "bobKennedy1961B")
            {
                // Nodes B to F only swap texts and move the A code on by one letter; they keep the
                // button layout set by the opening node.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["bobKennedy1961B"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["bobKennedy1961B_A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "bobKennedy1961C";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "bobKennedy1961C")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["bobKennedy1961C"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["bobKennedy1961C_A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "bobKennedy1961D";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "bobKennedy1961D")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["bobKennedy1961D"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["bobKennedy1961D_A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "bobKennedy1961E";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "bobKennedy1961E")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["bobKennedy1961E"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["bobKennedy1961E_A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "bobKennedy1961F";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "bobKennedy1961F")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["bobKennedy1961F"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["bobKennedy1961F_A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                // F hands over to the plain hang-up, so this call neither queues anything nor
                // keeps the turn button off.
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }

        // SAM SharkeyAvril1961
        else if (ConversationManager.conv.nomConversationVisiteurEnCours == "SamNoisetteAvril1961")
        {
            // Opening of SamNoisetteAvril1961 with the Sam portrait and the samnoisette name key;
            // only answer A is offered.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Sam;
                 ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["samnoisette"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["SamNoisetteAvril1961"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["SamNoisetteAvril1961_A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "SamNoisetteAvril1961A";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "SamNoisetteAvril1961A")
            {
                // First node showing all three buttons, each starting a different branch: A to B,
                // B to D, C to E.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(true);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["SamNoisetteAvril1961A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["SamNoisetteAvril1961A_A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["SamNoisetteAvril1961A_B"];
                ConversationManager.conv.TexteChoixC.text = I18n.Fields["SamNoisetteAvril1961A_C"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "SamNoisetteAvril1961B";
                ConversationManager.conv.codeNoeudConversationB = "SamNoisetteAvril1961D";
                ConversationManager.conv.codeNoeudConversationC = "SamNoisetteAvril1961E";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "SamNoisetteAvril1961B")
            {
                // B offers two answers: A goes through C before the final node, B jumps straight
                // to the F* variant of it.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["SamNoisetteAvril1961B"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["SamNoisetteAvril1961B_A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["SamNoisetteAvril1961B_B"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "SamNoisetteAvril1961C";
                ConversationManager.conv.codeNoeudConversationB = "SamNoisetteAvril1961F*";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "SamNoisetteAvril1961C")
            {
                // C is the only node of this call that touches ScoreLassitude_Sam, adding 2 to it
                // directly next to +5 self control, and then leads to the plain F variant.
                VariablesUnivers.univers.ChangeSelfControl(5);
                VariablesUnivers.univers.ScoreLassitude_Sam = VariablesUnivers.univers.ScoreLassitude_Sam + 2;
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["SamNoisetteAvril1961C"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["SamNoisetteAvril1961C_A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "SamNoisetteAvril1961F";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "SamNoisetteAvril1961D")
            {
                // D and E are single-answer nodes leading to F** and F***; the number of asterisks
                // records which branch the player came through, and the final node reads it.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["SamNoisetteAvril1961D"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["SamNoisetteAvril1961D_A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "SamNoisetteAvril1961F**";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "SamNoisetteAvril1961E")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["SamNoisetteAvril1961E"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["SamNoisetteAvril1961E_A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "SamNoisetteAvril1961F***";
                
            }
            

            else if (ConversationManager.conv.codeNoeudConversation == "SamNoisetteAvril1961F" || ConversationManager.conv.codeNoeudConversation == "SamNoisetteAvril1961F*" || ConversationManager.conv.codeNoeudConversation == "SamNoisetteAvril1961F**" || ConversationManager.conv.codeNoeudConversation == "SamNoisetteAvril1961F***")
            {
                // Shared final node whose four codes record the path: F from C, F* from B's second
                // answer, F** from D, F*** from E. acluConvaincu becomes true only for F* and
                // F***, that is after B then B, or after C.
                bool acluConvaincu = false;
                if (ConversationManager.conv.codeNoeudConversation == "SamNoisetteAvril1961F*")
                {
                    VariablesUnivers.univers.ChangeConfiance(1);
                    acluConvaincu = true;
                }
                if (ConversationManager.conv.codeNoeudConversation == "SamNoisetteAvril1961F***")
                {
                    VariablesUnivers.univers.ChangeSelfControl(5);
                    acluConvaincu = true;
                }
                // F** gives +1 self control and leaves acluConvaincu false; plain F applies
                // nothing here, since C already applied its changes on the way.
                if (ConversationManager.conv.codeNoeudConversation == "SamNoisetteAvril1961F**")
                {
                    VariablesUnivers.univers.ChangeSelfControl(1);
                }

                //Convaincre l'ACLU de ne rien faire !
                if (acluConvaincu)
                {

                    // GetComponentsInChildren with no argument returns only components on active
                    // objects and includes one on the object itself, so inactive offices or
                    // organisations are left unchanged.
                    foreach (OfficeStats o in Offices.GetComponentsInChildren<OfficeStats>())
                    {
                        foreach (Organisationmanager c in o.GetComponentsInChildren<Organisationmanager>())
                        {
                            //Baisser le score Menace, si le score est deja a 0, rien ne se passe
                            if (c.nom == "aclu" || c.nom == "aclusiege")
                            {
                                // Worked numbers for organisations named aclu or aclusiege: a
                                // menace of 3 becomes 2, while 0 becomes -1 and is then set back
                                // to 0.
                                c.menace = c.menace - 1;
                                if (c.menace < 0) { c.menace = 0; }
                            }
                        }
                    }

                }

                // Whatever path led here, only button A remains, and it leads to the plain
                // hang-up.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["SamNoisetteAvril1961F"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["SamNoisetteAvril1961F_A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }
        else if (ConversationManager.conv.nomConversationVisiteurEnCours == "DocFeelgoodJanvier1962")
        {
            // Opening of DocFeelgoodJanvier1962 with the DocFeelgood portrait; from this
            // conversation on, choice keys end in _0A, _0B, _0C.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = DocFeelgood;
                 ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["docFeelgood"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["DocFeelgoodJanvier1962"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["DocFeelgoodJanvier1962_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "DocFeelgoodJanvier1962A";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "DocFeelgoodJanvier1962A")
            {
                // Node A changes no buttons, so it relies on the opening having shown A alone.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["DocFeelgoodJanvier1962A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["DocFeelgoodJanvier1962A_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "DocFeelgoodJanvier1962B";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "DocFeelgoodJanvier1962B")
            {
                // Branch point: A goes to D, B to C.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["DocFeelgoodJanvier1962B"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["DocFeelgoodJanvier1962B_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["DocFeelgoodJanvier1962B_0B"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "DocFeelgoodJanvier1962D";
                ConversationManager.conv.codeNoeudConversationB = "DocFeelgoodJanvier1962C";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "DocFeelgoodJanvier1962C")
            {
                // C reuses node B's label for A (key DocFeelgoodJanvier1962B_0A), which again
                // leads to D; its B answer hangs up at once, skipping the changes made in E.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["DocFeelgoodJanvier1962C"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["DocFeelgoodJanvier1962B_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["DocFeelgoodJanvier1962C_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "DocFeelgoodJanvier1962D";
                ConversationManager.conv.codeNoeudConversationB = "racrocher";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "DocFeelgoodJanvier1962D")
            {
                // D is where the two continuing paths meet; it leads only to E.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["DocFeelgoodJanvier1962D"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["DocFeelgoodJanvier1962D_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "DocFeelgoodJanvier1962E";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "DocFeelgoodJanvier1962E")
            {
                // E is where the deal takes effect: +20 self control and ClientFeelgood set to
                // true; in this script only DocFeelgoodSeptembre1963B sets that flag back to
                // false.
                VariablesUnivers.univers.ChangeSelfControl(20);
                VariablesUnivers.univers.ClientFeelgood = true;
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["DocFeelgoodJanvier1962E"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["DocFeelgoodJanvier1962E_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "DocFeelgoodJanvier1962F";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "DocFeelgoodJanvier1962F")
            {
                // F keeps D's A-only layout and leads to the plain hang-up.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["DocFeelgoodJanvier1962F"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["DocFeelgoodJanvier1962F_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }

        else if (ConversationManager.conv.nomConversationVisiteurEnCours == "DocFeelgoodSeptembre1962")
        {
            
            // Opening of DocFeelgoodSeptembre1962, which turns the next-turn button off until the
            // hang-up branch turns it on again. Its nodes are tested with separate if statements
            // rather than else-if; this behaves the same only because each block empties
            // codeNoeudConversation and no later test looks for the empty code.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                Btnnextturn.interactable = false;
                ConversationManager.conv.ImageInterlocuteur.sprite = DocFeelgood;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["docFeelgood"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["DocFeelgoodSeptembre1962"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["DocFeelgoodSeptembre1962_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["DocFeelgoodSeptembre1962_0B"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "DocFeelgoodSeptembre1962A";
                ConversationManager.conv.codeNoeudConversationB = "DocFeelgoodSeptembre1962C";
                
            }
            // If this block set codeNoeudConversation to its next code instead of emptying it, the
            // following test would run B in the same call.
            if (ConversationManager.conv.codeNoeudConversation == "DocFeelgoodSeptembre1962A")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["DocFeelgoodSeptembre1962A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["DocFeelgoodSeptembre1962A_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "DocFeelgoodSeptembre1962B";
                
            }
            if (ConversationManager.conv.codeNoeudConversation == "DocFeelgoodSeptembre1962B")
            {
                // B: +15 self control and -5 confidence, then plain hang-up.
                VariablesUnivers.univers.ChangeSelfControl(15);
                VariablesUnivers.univers.ChangeConfiance(-5);
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["DocFeelgoodSeptembre1962B"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["DocFeelgoodSeptembre1962B_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
                
            }
            // C: -10 self control on arrival, then on to D and E.
            if (ConversationManager.conv.codeNoeudConversation == "DocFeelgoodSeptembre1962C")
            {
                VariablesUnivers.univers.ChangeSelfControl(-10);
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["DocFeelgoodSeptembre1962C"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["DocFeelgoodSeptembre1962C_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "DocFeelgoodSeptembre1962D";
                
            }
            // D sets no buttons and keeps C's single A answer.
            if (ConversationManager.conv.codeNoeudConversation == "DocFeelgoodSeptembre1962D")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["DocFeelgoodSeptembre1962D"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["DocFeelgoodSeptembre1962D_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "DocFeelgoodSeptembre1962E";
                
            }
            // E: answer A hangs up through racrocher*, costing another 10 self control; answer B
            // goes to F.
            if (ConversationManager.conv.codeNoeudConversation == "DocFeelgoodSeptembre1962E")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["DocFeelgoodSeptembre1962E"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["DocFeelgoodSeptembre1962E_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["DocFeelgoodSeptembre1962E_0B"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher*";
                ConversationManager.conv.codeNoeudConversationB = "DocFeelgoodSeptembre1962F";
                
            }
            // F costs 5 confidence and loops back to node A, which always leads on to B. Worked
            // path: opening B, C (-10 self control), D, E answer B, F (-5 confidence), A, B (+15
            // self control, -5 confidence), hang-up, for a net +5 self control and -10 confidence.
            // Taking E's A instead gives -10 in C and -10 at the hang-up, so -20 self control.
            if (ConversationManager.conv.codeNoeudConversation == "DocFeelgoodSeptembre1962F")
            {
                VariablesUnivers.univers.ChangeConfiance(-5);
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["DocFeelgoodSeptembre1962F"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["DocFeelgoodSeptembre1962F_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "DocFeelgoodSeptembre1962A";
                
            }
        }

        // Mort Kennedy
        else if (ConversationManager.conv.nomConversationVisiteurEnCours == "MortKennedyF")
        {
            // Opening of MortKennedyF with the Clyde portrait and the clydeTolson name key; the
            // next-turn button goes off here and racrocher2 keeps it off when the call ends.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                Btnnextturn.interactable = false;
                ConversationManager.conv.ImageInterlocuteur.sprite = Clyde;
                 ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["clydeTolson"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MortKennedyF"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MortKennedyF_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MortKennedyF1";
                
            }
            // F1 keeps the A-only layout and leads to racrocher2, which queues MortKennedyG and
            // runs the phone check.
            if (ConversationManager.conv.codeNoeudConversation == "MortKennedyF1")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MortKennedyF1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MortKennedyF1_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher2";
                
            }
        }
        else if (ConversationManager.conv.nomConversationVisiteurEnCours == "MortKennedyH")
        {
            // Opening of MortKennedyH; unlike MortKennedyF it leaves the next-turn button as it
            // is.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Clyde;
                 ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["clydeTolson"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MortKennedyH"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MortKennedyH_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MortKennedyH1";
                
            }
            if (ConversationManager.conv.codeNoeudConversation == "MortKennedyH1")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MortKennedyH1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MortKennedyH1_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MortKennedyH2";
                
            }
            // H2 costs 20 confidence and 20 self control on arrival and is the branch point: A
            // goes through H3 and H4 to racrocher3, B through H5 to racrocher4, so this choice
            // decides which call is queued next.
            if (ConversationManager.conv.codeNoeudConversation == "MortKennedyH2")
            {
                VariablesUnivers.univers.ChangeConfiance(-20);
                VariablesUnivers.univers.ChangeSelfControl(-20);
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MortKennedyH2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MortKennedyH2_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["MortKennedyH2_0B"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MortKennedyH3";
                ConversationManager.conv.codeNoeudConversationB = "MortKennedyH5";
                
            }
            if (ConversationManager.conv.codeNoeudConversation == "MortKennedyH3")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MortKennedyH3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MortKennedyH3_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MortKennedyH4";
                
            }
            // H4 keeps H3's A-only layout.
            if (ConversationManager.conv.codeNoeudConversation == "MortKennedyH4")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MortKennedyH4"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MortKennedyH4_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher3";
            }
            if (ConversationManager.conv.codeNoeudConversation == "MortKennedyH5")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MortKennedyH5"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MortKennedyH5_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher4";
                
            }
        }

        else if (ConversationManager.conv.nomConversationVisiteurEnCours == "MortKennedyK")
        {
            // Opening of MortKennedyK; K1 to K4 keep this A-only layout and apply nothing.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Clyde;
                 ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["clydeTolson"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MortKennedyK"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MortKennedyK_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MortKennedyK1";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MortKennedyK1")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MortKennedyK1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MortKennedyK1_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MortKennedyK2";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MortKennedyK2")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MortKennedyK2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MortKennedyK2_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MortKennedyK3";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MortKennedyK3")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MortKennedyK3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MortKennedyK3_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MortKennedyK4";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MortKennedyK4")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MortKennedyK4"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MortKennedyK4_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                // K4 decides the rest from AssassinatOswaldFBIPresent: true adds the K5 and K6
                // nodes and K6's -10 confidence, false hangs up at once; both paths end in
                // racrocher5.
                if (VariablesUnivers.univers.AssassinatOswaldFBIPresent)
                {
                    ConversationManager.conv.codeNoeudConversationA = "MortKennedyK5";
                }
                else
                {
                    ConversationManager.conv.codeNoeudConversationA = "racrocher5";
                }
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MortKennedyK5")
            {
                // K5 shows two buttons, but both lead to K6, so the choice changes only the
                // wording.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MortKennedyK5"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MortKennedyK5_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["MortKennedyK5_0B"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MortKennedyK6";
                ConversationManager.conv.codeNoeudConversationB = "MortKennedyK6";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MortKennedyK6")
            {
                // K6 holds the only score change of MortKennedyK.
                VariablesUnivers.univers.ChangeConfiance(-10);
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MortKennedyK6"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MortKennedyK6_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher5";
                
            }
        }

        // Jour de la mort de Kennedy
        else if (ConversationManager.conv.nomConversationVisiteurEnCours == "AssassinatJFKA")
        {
            // Opening of AssassinatJFKA. This conversation changes no scores; it is made of three
            // question loops and one exit.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Clyde;
                 ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["clydeTolson"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKA"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKA_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AssassinatJFKA1";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatJFKA1")
            {
                // A1 starts one of the three loops: A leads to A2, B to A6, C to A14.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(true);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKA1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKA1_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["AssassinatJFKA1_0B"];
                ConversationManager.conv.TexteChoixC.text = I18n.Fields["AssassinatJFKA1_0C"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AssassinatJFKA2";
                ConversationManager.conv.codeNoeudConversationB = "AssassinatJFKA6";
                ConversationManager.conv.codeNoeudConversationC = "AssassinatJFKA14";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatJFKA2")
            {
                // First loop, A2 to A4; A3 and A4 keep this A-only layout.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKA2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKA2_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AssassinatJFKA3";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatJFKA3")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKA3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKA3_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AssassinatJFKA4";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatJFKA4")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKA4"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKA4_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AssassinatJFKA5";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatJFKA5")
            {
                // End of the first loop: the answers lead to the other two loops (A6, A14) or to
                // A17, which hangs up. The exit label uses key AssassinatJFKA1_0D, shared by all
                // three loop ends.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(true);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKA5"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKA5_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["AssassinatJFKA5_0B"];
                ConversationManager.conv.TexteChoixC.text = I18n.Fields["AssassinatJFKA1_0D"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AssassinatJFKA6";
                ConversationManager.conv.codeNoeudConversationB = "AssassinatJFKA14";
                ConversationManager.conv.codeNoeudConversationC = "AssassinatJFKA17";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatJFKA6")
            {
                // Second loop, A6 to A13; each node keeps this A-only layout until A13bis.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKA6"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKA6_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AssassinatJFKA7";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatJFKA7")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKA7"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKA7_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AssassinatJFKA8";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatJFKA8")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKA8"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKA8_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AssassinatJFKA9";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatJFKA9")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKA9"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKA9_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AssassinatJFKA10";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatJFKA10")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKA10"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKA10_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AssassinatJFKA11";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatJFKA11")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKA11"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKA11_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AssassinatJFKA12";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatJFKA12")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKA12"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKA12_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AssassinatJFKA13";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatJFKA13")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKA13"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKA13_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AssassinatJFKA13bis";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatJFKA13bis")
            {
                // End of the second loop: A goes to A14, B back to A2, C to the exit. Loops can be
                // repeated any number of times; only A17 ends the call.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(true);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKA13bis"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKA13bis_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["AssassinatJFKA13bis_0B"];
                ConversationManager.conv.TexteChoixC.text = I18n.Fields["AssassinatJFKA1_0D"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AssassinatJFKA14";
                ConversationManager.conv.codeNoeudConversationB = "AssassinatJFKA2";
                ConversationManager.conv.codeNoeudConversationC = "AssassinatJFKA17";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatJFKA14")
            {
                // Third loop, A14 to A16, then A16bis.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKA14"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKA14_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AssassinatJFKA15";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatJFKA15")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKA15"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKA15_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AssassinatJFKA16";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatJFKA16")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKA16"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKA16_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AssassinatJFKA16bis";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatJFKA16bis")
            {
                // End of the third loop: A back to A2, B to A6, C to the exit.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(true);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKA16bis"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKA16bis_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["AssassinatJFKA16bis_0B"];
                ConversationManager.conv.TexteChoixC.text = I18n.Fields["AssassinatJFKA1_0D"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "AssassinatJFKA2";
                ConversationManager.conv.codeNoeudConversationB = "AssassinatJFKA6";
                ConversationManager.conv.codeNoeudConversationC = "AssassinatJFKA17";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "AssassinatJFKA17")
            {
                // Exit node, reached only from the three loop ends; plain hang-up.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["AssassinatJFKA17"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["AssassinatJFKA17_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
                
            }
        }

        else if (ConversationManager.conv.nomConversationVisiteurEnCours == "DocFeelgoodSeptembre1963")
        {
            // Opening of DocFeelgoodSeptembre1963; it turns the next-turn button off and, like
            // DocFeelgoodSeptembre1962, tests its nodes with separate ifs that depend on each
            // block emptying the code.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                Btnnextturn.interactable = false;
                ConversationManager.conv.ImageInterlocuteur.sprite = DocFeelgood;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["docFeelgood"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["DocFeelgoodSeptembre1963"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["DocFeelgoodSeptembre1963_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["DocFeelgoodSeptembre1963_0B"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "DocFeelgoodSeptembre1963A";
                ConversationManager.conv.codeNoeudConversationB = "DocFeelgoodSeptembre1963B";
                
            }
            // A: one answer, leading to C.
            if (ConversationManager.conv.codeNoeudConversation == "DocFeelgoodSeptembre1963A")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["DocFeelgoodSeptembre1963A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["DocFeelgoodSeptembre1963A_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "DocFeelgoodSeptembre1963C";
                
            }
            // B: -20 self control and ClientFeelgood cleared, then plain hang-up.
            if (ConversationManager.conv.codeNoeudConversation == "DocFeelgoodSeptembre1963B")
            {
                VariablesUnivers.univers.ChangeSelfControl(-20);
                VariablesUnivers.univers.ClientFeelgood = false;
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["DocFeelgoodSeptembre1963B"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["DocFeelgoodSeptembre1963B_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
                
            }
            // C keeps A's A-only layout: +10 self control and -5 confidence, then plain hang-up.
            if (ConversationManager.conv.codeNoeudConversation == "DocFeelgoodSeptembre1963C")
            {
                VariablesUnivers.univers.ChangeSelfControl(10);
                VariablesUnivers.univers.ChangeConfiance(-5);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["DocFeelgoodSeptembre1963C"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["DocFeelgoodSeptembre1963C_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
                
            }
        }
        else if (ConversationManager.conv.nomConversationVisiteurEnCours == "DocFeelgoodSeptembre1964")
        {
            // Opening of DocFeelgoodSeptembre1964; the next-turn button stays off until the
            // hang-up.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                Btnnextturn.interactable = false;
                ConversationManager.conv.ImageInterlocuteur.sprite = DocFeelgood;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["docFeelgood"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["DocFeelgoodSeptembre1964"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["DocFeelgoodSeptembre1964_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["DocFeelgoodSeptembre1964_0B"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "DocFeelgoodSeptembre1964A";
                ConversationManager.conv.codeNoeudConversationB = "DocFeelgoodSeptembre1964B";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "DocFeelgoodSeptembre1964A")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["DocFeelgoodSeptembre1964A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["DocFeelgoodSeptembre1964A_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "DocFeelgoodSeptembre1964C";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "DocFeelgoodSeptembre1964B")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["DocFeelgoodSeptembre1964B"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["DocFeelgoodSeptembre1964B_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "DocFeelgoodSeptembre1964C*";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "DocFeelgoodSeptembre1964C" || ConversationManager.conv.codeNoeudConversation == "DocFeelgoodSeptembre1964C*")
            {
                // Both paths meet here with the same text. C (reached from A) gives -5 self
                // control and +5 confidence; C* (reached from B) gives +20 self control and -10
                // confidence.
                if (ConversationManager.conv.codeNoeudConversation == "DocFeelgoodSeptembre1964C")
                {
                    VariablesUnivers.univers.ChangeSelfControl(-5);
                    VariablesUnivers.univers.ChangeConfiance(5);
                }
                else
                {
                    VariablesUnivers.univers.ChangeSelfControl(20);
                    VariablesUnivers.univers.ChangeConfiance(-10);
                }
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["DocFeelgoodSeptembre1964C"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["DocFeelgoodSeptembre1964C_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
                
            }
        }
        else if (ConversationManager.conv.nomConversationVisiteurEnCours == "MLKDecembre1964")
        {
            // Opening of MLKDecembre1964 with the MLK portrait and the MartinLutherKing name key;
            // A leads into the F-G-H-I detour, B into node A.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                Btnnextturn.interactable = false;
                ConversationManager.conv.ImageInterlocuteur.sprite = MLK;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["MartinLutherKing"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MLKDecembre1964"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MLKDecembre1964_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["MLKDecembre1964_0B"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MLKDecembre1964F";
                ConversationManager.conv.codeNoeudConversationB = "MLKDecembre1964A";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MLKDecembre1964A")
            {
                // A: -4 self control and +2 confidence; its answers go on through B and C, or jump
                // to D**.
                VariablesUnivers.univers.ChangeSelfControl(-4);
                VariablesUnivers.univers.ChangeConfiance(2);
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MLKDecembre1964A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MLKDecembre1964A_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["MLKDecembre1964A_0B"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MLKDecembre1964B";
                ConversationManager.conv.codeNoeudConversationB = "MLKDecembre1964D**";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MLKDecembre1964B")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MLKDecembre1964B"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MLKDecembre1964B_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MLKDecembre1964C";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MLKDecembre1964C")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MLKDecembre1964C"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MLKDecembre1964C_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["MLKDecembre1964C_0B"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MLKDecembre1964D";
                ConversationManager.conv.codeNoeudConversationB = "MLKDecembre1964D*";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MLKDecembre1964D" || ConversationManager.conv.codeNoeudConversation == "MLKDecembre1964D*" || ConversationManager.conv.codeNoeudConversation == "MLKDecembre1964D**")
            {
                // D gives +1 confidence and D** gives -8 self control and +2 confidence; the else
                // covers only D*, at +3 self control, since the outer test admits just these three
                // codes. Worked: opening B, A (-4, +2), answer B, D** (-8, +2), E (+1 confidence)
                // ends at -12 self control and +5 confidence.
                if (ConversationManager.conv.codeNoeudConversation == "MLKDecembre1964D")
                {
                    VariablesUnivers.univers.ChangeConfiance(1);
                }
                else if (ConversationManager.conv.codeNoeudConversation == "MLKDecembre1964D**")
                {
                    VariablesUnivers.univers.ChangeSelfControl(-8);
                    VariablesUnivers.univers.ChangeConfiance(2);
                }
                else
                {
                    VariablesUnivers.univers.ChangeSelfControl(3);
                }
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MLKDecembre1964D"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MLKDecembre1964D_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["MLKDecembre1964D_0B"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MLKDecembre1964E";
                ConversationManager.conv.codeNoeudConversationB = "MLKDecembre1964E*";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MLKDecembre1964E" || ConversationManager.conv.codeNoeudConversation == "MLKDecembre1964E*")
            {
                // E gives +1 confidence and E* +3 self control, then plain hang-up.
                if (ConversationManager.conv.codeNoeudConversation == "MLKDecembre1964E")
                {
                    VariablesUnivers.univers.ChangeConfiance(1);
                }
                else
                {
                    VariablesUnivers.univers.ChangeSelfControl(3);
                }
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MLKDecembre1964E"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MLKDecembre1964E_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MLKDecembre1964F")
            {
                VariablesUnivers.univers.ChangeSelfControl(2);
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MLKDecembre1964F"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MLKDecembre1964F_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MLKDecembre1964G";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MLKDecembre1964G")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MLKDecembre1964G"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MLKDecembre1964G_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MLKDecembre1964H";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MLKDecembre1964H")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MLKDecembre1964H"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MLKDecembre1964H_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MLKDecembre1964I";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MLKDecembre1964I")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MLKDecembre1964I"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MLKDecembre1964I_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MLKDecembre1964C";
            }
        }

        else if (ConversationManager.conv.nomConversationVisiteurEnCours == "SamJuin1970")
        {
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Sam;
                 ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["samnoisette"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["SamJuin1970"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["SamJuin1970_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "SamJuin1970A";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "SamJuin1970A")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["SamJuin1970A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["SamJuin1970A_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "SamJuin1970B";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "SamJuin1970B")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["SamJuin1970B"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["SamJuin1970B_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "SamJuin1970C";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "SamJuin1970C")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["SamJuin1970C"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["SamJuin1970C_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "SamJuin1970D";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "SamJuin1970D")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["SamJuin1970D"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["SamJuin1970D_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "SamJuin1970E";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "SamJuin1970E")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["SamJuin1970E"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["SamJuin1970E_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "SamJuin1970F";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "SamJuin1970F")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["SamJuin1970F"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["SamJuin1970F_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "SamJuin1970G";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "SamJuin1970G")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["SamJuin1970G"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["SamJuin1970G_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "SamJuin1970H";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "SamJuin1970H")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["SamJuin1970H"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["SamJuin1970H_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "SamJuin1970I";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "SamJuin1970I")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["SamJuin1970I"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["SamJuin1970I_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "SamJuin1970J";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "SamJuin1970J")
            {
                // J: three answers leading to K, K1 and K2.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(true);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["SamJuin1970J"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["SamJuin1970J_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["SamJuin1970J_0B"];
                ConversationManager.conv.TexteChoixC.text = I18n.Fields["SamJuin1970J_0C"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "SamJuin1970K";
                ConversationManager.conv.codeNoeudConversationB = "SamJuin1970K1";
                ConversationManager.conv.codeNoeudConversationC = "SamJuin1970K2";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "SamJuin1970K")
            {
                // K: +1 confidence, then plain hang-up.
                VariablesUnivers.univers.ChangeConfiance(1);
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["SamJuin1970K"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["SamJuin1970K_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "SamJuin1970K1")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                // K1: +10 self control and +2 on ScoreLassitude_Sam, the same step as
                // SamNoisetteAvril1961C.
                VariablesUnivers.univers.ChangeSelfControl(10);
                VariablesUnivers.univers.ScoreLassitude_Sam = VariablesUnivers.univers.ScoreLassitude_Sam + 2;
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["SamJuin1970K1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["SamJuin1970K1_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "SamJuin1970K2")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                // K2: -10 self control and the only decrease of ScoreLassitude_Sam in this script,
                // by 1, so for example 2 becomes 1.
                VariablesUnivers.univers.ChangeSelfControl(-10);
                VariablesUnivers.univers.ScoreLassitude_Sam = VariablesUnivers.univers.ScoreLassitude_Sam - 1;
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["SamJuin1970K2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["SamJuin1970K2_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
                
            }
        }
        else if (ConversationManager.conv.nomConversationVisiteurEnCours == "SamNovembre1970")
        {
            // Opening of SamNovembre1970: a straight line of nodes A to H, each with button A
            // alone.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Sam;
                 ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["samnoisette"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["SamNovembre1970"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["SamNovembre1970_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "SamNovembre1970A";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "SamNovembre1970A")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["SamNovembre1970A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["SamNovembre1970A_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "SamNovembre1970B";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "SamNovembre1970B")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["SamNovembre1970B"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["SamNovembre1970B_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "SamNovembre1970C";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "SamNovembre1970C")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["SamNovembre1970C"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["SamNovembre1970C_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "SamNovembre1970D";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "SamNovembre1970D")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["SamNovembre1970D"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["SamNovembre1970D_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "SamNovembre1970E";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "SamNovembre1970E")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["SamNovembre1970E"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["SamNovembre1970E_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "SamNovembre1970F";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "SamNovembre1970F")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["SamNovembre1970F"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["SamNovembre1970F_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "SamNovembre1970G";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "SamNovembre1970G")
            {
                // G applies -30 self control, the largest self-control loss of any node in this
                // script.
                VariablesUnivers.univers.ChangeSelfControl(-30);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["SamNovembre1970G"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["SamNovembre1970G_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "SamNovembre1970H";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "SamNovembre1970H")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["SamNovembre1970H"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["SamNovembre1970H_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }

        else if (ConversationManager.conv.nomConversationVisiteurEnCours == "FeelgoodSeptembre1970")
        {
            // Opening of FeelgoodSeptembre1970 with the DocFeelgood portrait.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = DocFeelgood;
                 ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["docFeelgood"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FeelgoodSeptembre1970"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FeelgoodSeptembre1970_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "FeelgoodSeptembre1970A";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "FeelgoodSeptembre1970A")
            {
                // A: three answers leading to B, B* and B**.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(true);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FeelgoodSeptembre1970A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FeelgoodSeptembre1970A_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["FeelgoodSeptembre1970A_0B"];
                ConversationManager.conv.TexteChoixC.text = I18n.Fields["FeelgoodSeptembre1970A_0C"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "FeelgoodSeptembre1970B";
                ConversationManager.conv.codeNoeudConversationB = "FeelgoodSeptembre1970B*";
                ConversationManager.conv.codeNoeudConversationC = "FeelgoodSeptembre1970B**";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "FeelgoodSeptembre1970B" || ConversationManager.conv.codeNoeudConversation == "FeelgoodSeptembre1970B*" || ConversationManager.conv.codeNoeudConversation == "FeelgoodSeptembre1970B**")
            {
                // Each variant trades confidence for self control one for one: B by 5, B* by 15,
                // B** by 30, so B** adds 30 self control and removes 30 confidence.
                if (ConversationManager.conv.codeNoeudConversation == "FeelgoodSeptembre1970B")
                {
                    VariablesUnivers.univers.ChangeSelfControl(5);
                    VariablesUnivers.univers.ChangeConfiance(-5);
                }
                else if (ConversationManager.conv.codeNoeudConversation == "FeelgoodSeptembre1970B*")
                {
                    VariablesUnivers.univers.ChangeSelfControl(15);
                    VariablesUnivers.univers.ChangeConfiance(-15);
                }
                else if (ConversationManager.conv.codeNoeudConversation == "FeelgoodSeptembre1970B**")
                {
                    VariablesUnivers.univers.ChangeSelfControl(30);
                    VariablesUnivers.univers.ChangeConfiance(-30);
                }
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["FeelgoodSeptembre1970B"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["FeelgoodSeptembre1970B_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
                
            }
        }
        else if (ConversationManager.conv.nomConversationVisiteurEnCours == "MaraudMai1971")
        {
            // Opening of MaraudMai1971 with the Maraud portrait and the MaraudElfmaison name key;
            // nodes A to G keep button A alone.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Maraud;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["MaraudElfmaison"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudMai1971"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudMai1971_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudMai1971A";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MaraudMai1971A")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudMai1971A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudMai1971A_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudMai1971B";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MaraudMai1971B")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudMai1971B"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudMai1971B_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudMai1971C";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MaraudMai1971C")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudMai1971C"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudMai1971C_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudMai1971D";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MaraudMai1971D")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudMai1971D"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudMai1971D_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudMai1971E";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MaraudMai1971E")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudMai1971E"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudMai1971E_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudMai1971F";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MaraudMai1971F")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudMai1971F"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudMai1971F_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudMai1971G";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MaraudMai1971G")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudMai1971G"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudMai1971G_0A"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudMai1971H";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MaraudMai1971H")
            {
                //Quand une conv se termine on vire les secretfiles de sa derniere discussion en date
                foreach (SecretFile SF in GameObject.Find("PersonalFilesList").GetComponentsInChildren<SecretFile>())
                {
                    // H first reworks the files under PersonalFilesList: each active SecretFile
                    // whose nomcas is not OperationMorpion is hidden, and an OperationMorpion file
                    // has its second call cleared and its sprite set to Maraud. GameObject.Find
                    // returns null when no active object has that name, so that object must be
                    // active here or the loop throws; files already inactive are not visited.
                    if (SF.nomcas != "OperationMorpion")
                    {
                        SF.gameObject.SetActive(false);
                    }
                    else
                    {
                        SF.conversation_2 = "";
                        SF.interlocuteur2 = "";
                        SF.SpriteCallTwo = Maraud;
                    }
                }

                // H then offers three answers leading to I, I* and I**.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(true);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudMai1971H"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudMai1971H_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["MaraudMai1971H_0B"];
                ConversationManager.conv.TexteChoixC.text = I18n.Fields["MaraudMai1971H_0C"];
                
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MaraudMai1971I";
                ConversationManager.conv.codeNoeudConversationB = "MaraudMai1971I*";
                ConversationManager.conv.codeNoeudConversationC = "MaraudMai1971I**";
                
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MaraudMai1971I" || ConversationManager.conv.codeNoeudConversation == "MaraudMai1971I*" || ConversationManager.conv.codeNoeudConversation == "MaraudMai1971I**")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                // I, I* and I** share this layout and text; the tests below choose the effects.
                // They are separate ifs, and each empties the code after its effects, so only the
                // first match runs.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MaraudMai1971I"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MaraudMai1971I_0A"];
                // I: -15 confidence, and +20 score_information for each active organisation of
                // type newleft or tagged blackNationalist.
                if (ConversationManager.conv.codeNoeudConversation == "MaraudMai1971I")
                {

                    //Modifier scores ACLU et NAACP
                    VariablesUnivers.univers.ChangeConfiance(-15);
                    //New left
                    foreach (OfficeStats o in Offices.GetComponentsInChildren<OfficeStats>())
                    {
                        foreach (Organisationmanager c in o.GetComponentsInChildren<Organisationmanager>())
                        {

                            if (c.typeOrganisation == "newleft" || c.gameObject.tag == "blackNationalist")
                            {
                                c.score_information = c.score_information + 20;
                                // Capped at 100: 85 becomes 105 and then 100, while 50 simply
                                // becomes 70.
                                if (c.score_information > 100) { c.score_information = 100; }
                            }
                        }

                    }

                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "racrocher";
                    
                }
                if (ConversationManager.conv.codeNoeudConversation == "MaraudMai1971I*")
                {
                    VariablesUnivers.univers.ChangeSelfControl(15); //augmenter self control
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "racrocher";
                    
                }
                if (ConversationManager.conv.codeNoeudConversation == "MaraudMai1971I**")
                {
                    // I**: VirerMaraud and +30 self control, then racrocher6 instead of the plain
                    // hang-up, so this is the only answer that queues the two OpeMorpion calls.
                    VariablesUnivers.univers.VirerMaraud();
                    VariablesUnivers.univers.ChangeSelfControl(30);
                    ConversationManager.conv.codeNoeudConversation = "";
                    ConversationManager.conv.codeNoeudConversationA = "racrocher6";
                    
                }
            }
        }
    }



    // Update is called once per frame
    void Update()
    {

    }
}
