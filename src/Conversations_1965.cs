/*
 * Runs scripted phone conversations. Each call to AiguillageConversation reads the conversation
 * name and node code from the shared ConversationManager.conv. It then sets the portrait, the
 * speaker name, the main text and the choice texts from I18n.Fields, and stores the next node
 * codes in codeNoeudConversationA and, where a second choice is shown, codeNoeudConversationB.
 * Some nodes also change game state: stats of organisations under Offices, VariablesUnivers
 * values, a dossier's visibility, or a secret file's second call. Awake publishes the instance as
 * conv, and Start copies the three choice objects from ConversationManager.conv, so that singleton
 * must be assigned before Start runs.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Conversations_1965 : MonoBehaviour
{

    /// <summary>
    /// Singleton handle assigned in Awake; if several instances exist, the one whose Awake runs
    /// last is the one kept here.
    /// </summary>
    public static Conversations_1965 conv;


    /// <summary>
    /// Portraits put into ConversationManager.conv.ImageInterlocuteur at each conversation's
    /// opening node; Sturgis is never shown here and is only handed to the secret file in
    /// JohnsonAvril1965H.
    /// </summary>
    public Sprite Lunarc;
    public Sprite Mickey;
    public Sprite Johnson;
    public Sprite Sturgis;

    /// <summary>
    /// Choice button objects; whatever is set in the inspector is replaced in Start by
    /// ConversationManager's own objects, so both scripts toggle the same buttons.
    /// </summary>
    public GameObject ObjetChoixA;
    public GameObject ObjetChoixB;
    public GameObject ObjetChoixC;

    /// <summary>
    /// Parent object searched on every call for OfficeStats children, whose Organisationmanager
    /// children are the targets of the stat changes below.
    /// </summary>
    public GameObject Offices;

    /// <summary>
    /// Dossier objects: DossierGaryRowe is activated at node MickeyAvril1965D, and
    /// DossierRottenCaribean must carry a SecretFile component, which JohnsonAvril1965H
    /// reconfigures.
    /// </summary>
    public GameObject DossierGaryRowe;
    public GameObject DossierRottenCaribean;


    /// <summary>
    /// Needs ConversationManager.conv to be non-null at this point; otherwise these reads throw and
    /// the choice objects stay as set in the inspector.
    /// </summary>
    void Start()
    {
        ObjetChoixA = ConversationManager.conv.ObjetChoixA;
        ObjetChoixB = ConversationManager.conv.ObjetChoixB;
        ObjetChoixC = ConversationManager.conv.ObjetChoixC;
    }
    /// <summary>
    /// Publishing the instance in Awake makes conv usable by other scripts' Start methods, which
    /// run after every Awake.
    /// </summary>
    void Awake()
    {
        conv = this;

    }

    /// <summary>
    /// Two-level dispatch, first on nomConversationEnCours, then on codeNoeudConversation. Node
    /// keys follow one rule: the main text key equals the node code, and choice keys add "_0A" or
    /// "_0B". A name or code that matches no branch changes nothing apart from the office lookup.
    /// Stat effects are applied when a node is displayed, so showing the same node twice applies
    /// them twice.
    /// </summary>
    public void AiguillageConversation()
    {
        // Gathered on every call, though only a few nodes use it; GetComponentsInChildren without
        // includeInactive skips inactive offices.
        OfficeStats[] ListeOffices = Offices.GetComponentsInChildren<OfficeStats>();
        
        // The hang-up check runs before the conversation name is looked at, so a final node in any
        // conversation can end the call just by pointing a choice at "racrocher".
        if (ConversationManager.conv.codeNoeudConversation == "racrocher" || ConversationManager.conv.codeNoeudConversation == "raccrocher" || ConversationManager.conv.codeNoeudConversation == "racrocher1")
        {
            // The name and code are cleared before Racrocher, so a later call with nothing new set
            // matches no conversation branch.
            ConversationManager.conv.nomConversationEnCours = "";
            ConversationManager.conv.codeNoeudConversation = "";
            PhoneManager.phone.Racrocher();
        }

        else if (ConversationManager.conv.nomConversationEnCours == "MickeyMars1965")
        {
            // The empty code marks a conversation's opening node; every branch below also resets
            // codeNoeudConversation to "", so a node's code must be written there again before the
            // next call, or the opening node is shown again.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                // Only the opening node sets the portrait and speaker name; later nodes of the
                // same conversation rely on them staying in place.
                ConversationManager.conv.ImageInterlocuteur.sprite = Mickey;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["mickeyWhite"];

                // Only choice A is visible, and the later Mickey nodes never touch visibility, so
                // this single-choice layout lasts the whole call.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MickeyMars1965"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MickeyMars1965_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                // The chain runs "" to MickeyMars1965A, then B, C, D, E and F, and each node names
                // its successor in codeNoeudConversationA.
                ConversationManager.conv.codeNoeudConversationA = "MickeyMars1965A";


            }
            else if (ConversationManager.conv.codeNoeudConversation == "MickeyMars1965A")
            {
                ConversationManager.conv.TextePrincipal.text =I18n.Fields["MickeyMars1965A"];
                ConversationManager.conv.TexteChoixA.text =I18n.Fields["MickeyMars1965A_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MickeyMars1965B";

            }
            else if (ConversationManager.conv.codeNoeudConversation == "MickeyMars1965B")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MickeyMars1965B"];
                ConversationManager.conv.TexteChoixA.text =I18n.Fields["MickeyMars1965B_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MickeyMars1965C";



            }
            else if (ConversationManager.conv.codeNoeudConversation == "MickeyMars1965C")
            {

                ConversationManager.conv.TextePrincipal.text =  I18n.Fields["MickeyMars1965C"];
                ConversationManager.conv.TexteChoixA.text =  I18n.Fields["MickeyMars1965C_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MickeyMars1965D";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MickeyMars1965D")
            {

                ConversationManager.conv.TextePrincipal.text =I18n.Fields["MickeyMars1965D"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MickeyMars1965D_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MickeyMars1965E";

            }
            else if (ConversationManager.conv.codeNoeudConversation == "MickeyMars1965E")
            {

                ConversationManager.conv.TextePrincipal.text=  I18n.Fields["MickeyMars1965E"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MickeyMars1965E_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MickeyMars1965F";
            }

            else if (ConversationManager.conv.codeNoeudConversation == "MickeyMars1965F")
            {

                // Every Organisationmanager under each active office whose GameObject tag is
                // "droitsciviques" gains 1 taille and 1 activite, with no upper limit; for
                // example, taille 3 and activite 2 become 4 and 3.
                foreach (OfficeStats office in ListeOffices)
                {
                    Organisationmanager[] orgs = office.GetComponentsInChildren<Organisationmanager>();
                    foreach (Organisationmanager org in orgs)
                    {
                        if (org.tag == "droitsciviques") {
                            org.taille=org.taille + 1;
                            org.activite = org.activite + 1;
                        }

                    }

                }




                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MickeyMars1965F"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MickeyMars1965F_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                // The last node sends choice A to "racrocher", which the hang-up check at the top
                // of the method handles.
                ConversationManager.conv.codeNoeudConversationA = "racrocher";





            }


        }
        else if (ConversationManager.conv.nomConversationEnCours == "LunarcMars1965")
        {
            // Same opening pattern as the Mickey call, with the Lunarc portrait and a single
            // choice.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Lunarc;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["adonisLunarc"];

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcMars1965"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcMars1965_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcMars1965A";

            }
            else if (ConversationManager.conv.codeNoeudConversation == "LunarcMars1965A")
            {

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcMars1965A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcMars1965A_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcMars1965B";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "LunarcMars1965B")
            {
                ConversationManager.conv.TextePrincipal.text =I18n.Fields["LunarcMars1965B"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcMars1965B_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcMars1965C";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "LunarcMars1965C")
            {
                // This loop filters on the typeOrganisation field rather than the GameObject tag
                // used by the other loops. Each "newleft" organisation gains 15 score_information,
                // capped at 100; for example, 90 becomes 105 and is then cut to 100. There is no
                // lower bound.
                foreach (OfficeStats office in ListeOffices)
                {
                    Organisationmanager[] orgs = office.GetComponentsInChildren<Organisationmanager>();
                    foreach (Organisationmanager org in orgs)
                    {
                        if (org.typeOrganisation == "newleft") {
                            org.score_information =org.score_information + 15;
                            if (org.score_information > 100)
                            {
                                org.score_information = 100;
                            }

                        }

                    }

                }
                // Text is set after the stat change, but the stats are written directly to the
                // components, so the order does not affect what is displayed.
                ConversationManager.conv.TextePrincipal.text= I18n.Fields["LunarcMars1965C"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcMars1965C_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcMars1965D";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "LunarcMars1965D")
            {

                ConversationManager.conv.TextePrincipal.text =  I18n.Fields["LunarcMars1965D"];
                ConversationManager.conv.TexteChoixA.text =  I18n.Fields["LunarcMars1965D_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcMars1965E";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "LunarcMars1965E")
            {

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcMars1965E"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcMars1965E_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcMars1965F";

            }
            else if (ConversationManager.conv.codeNoeudConversation == "LunarcMars1965F")
            {

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcMars1965F"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcMars1965F_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcMars1965G";

            }
            else if (ConversationManager.conv.codeNoeudConversation == "LunarcMars1965G")
            {

                ConversationManager.conv.TextePrincipal.text =I18n.Fields["LunarcMars1965G"];
                ConversationManager.conv.TexteChoixA.text =I18n.Fields["LunarcMars1965G_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcMars1965H";

            }
            else if (ConversationManager.conv.codeNoeudConversation == "LunarcMars1965H")
            {

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcMars1965H"];
                ConversationManager.conv.TexteChoixA.text =I18n.Fields["LunarcMars1965H_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcMars1965I";

            }
            else if (ConversationManager.conv.codeNoeudConversation == "LunarcMars1965I")
            {

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcMars1965I"];
                ConversationManager.conv.TexteChoixA.text =I18n.Fields["LunarcMars1965I_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcMars1965J";

            }
            else if (ConversationManager.conv.codeNoeudConversation == "LunarcMars1965J")
            {

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["LunarcMars1965J"];
                ConversationManager.conv.TexteChoixA.text =I18n.Fields["LunarcMars1965J_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "LunarcMars1965K";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "LunarcMars1965K")
            {

                ConversationManager.conv.TextePrincipal.text =I18n.Fields["LunarcMars1965K"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["LunarcMars1965K_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                // Ends the eleven-step chain from LunarcMars1965A to K by hanging up on choice A.
                ConversationManager.conv.codeNoeudConversationA = "racrocher";

            }
        }
        else if (ConversationManager.conv.nomConversationEnCours == "MickeyAvril1965")
        {
            // April call with Mickey: a single-choice chain from A to E that then hangs up.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Mickey;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["mickeyWhite"];

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MickeyAvril1965"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MickeyAvril1965_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MickeyAvril1965A";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MickeyAvril1965A")
            {

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MickeyAvril1965A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MickeyAvril1965A_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MickeyAvril1965B";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MickeyAvril1965B")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MickeyAvril1965B"];
                ConversationManager.conv.TexteChoixA.text =I18n.Fields["MickeyAvril1965B_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MickeyAvril1965C";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MickeyAvril1965C")
            {
                ConversationManager.conv.TextePrincipal.text=I18n.Fields["MickeyAvril1965C"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MickeyAvril1965C_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MickeyAvril1965D";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MickeyAvril1965D")
            {

                // Node D costs 10 self control and 10 confidence through VariablesUnivers, and
                // reveals the DossierGaryRowe object.
                VariablesUnivers.univers.ChangeSelfControl(-10);
                VariablesUnivers.univers.ChangeConfiance(-10);

                DossierGaryRowe.SetActive(true);


                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MickeyAvril1965D"];
                ConversationManager.conv.TexteChoixA.text =I18n.Fields["MickeyAvril1965D_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "MickeyAvril1965E";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "MickeyAvril1965E")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["MickeyAvril1965E"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["MickeyAvril1965E_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                // Choice A of the last node hangs up.
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }

        else if (ConversationManager.conv.nomConversationEnCours == "JohnsonAvril1965")
        {
            // Opening node of the Johnson call; only choice A is visible here.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Johnson;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["lyndonjohnsonPresident"];

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text =I18n.Fields["JohnsonAvril1965"];
                ConversationManager.conv.TexteChoixA.text =I18n.Fields["JohnsonAvril1965_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "JohnsonAvril1965A";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "JohnsonAvril1965A")
            {

                // The only branching node of this call: choice A continues to JohnsonAvril1965B,
                // and choice B jumps straight to JohnsonAvril1965H.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JohnsonAvril1965A"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JohnsonAvril1965A_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["JohnsonAvril1965A_0B"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "JohnsonAvril1965B";
                // codeNoeudConversationB is written only here and at the JohnsonAvril1965I
                // opening; other nodes leave its old value in place but hide ObjetChoixB.
                ConversationManager.conv.codeNoeudConversationB = "JohnsonAvril1965H";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "JohnsonAvril1965B")
            {

                // Taking choice A grants 5 self control.
                VariablesUnivers.univers.ChangeSelfControl(5);


                // Choice B is hidden again after the two-choice node; the following nodes up to G
                // rely on this.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JohnsonAvril1965B"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JohnsonAvril1965B_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "JohnsonAvril1965C";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "JohnsonAvril1965C")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JohnsonAvril1965C"];
                ConversationManager.conv.TexteChoixA.text =I18n.Fields["JohnsonAvril1965C_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "JohnsonAvril1965D";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "JohnsonAvril1965D")
            {

                ConversationManager.conv.TextePrincipal.text =I18n.Fields["JohnsonAvril1965D"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JohnsonAvril1965D_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "JohnsonAvril1965E";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "JohnsonAvril1965E")
            {


                ConversationManager.conv.TextePrincipal.text =I18n.Fields["JohnsonAvril1965E"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JohnsonAvril1965E_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "JohnsonAvril1965F";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "JohnsonAvril1965F")
            {

                // Every organisation tagged "communiste" gains 1 menace, with no cap.
                foreach (OfficeStats office in ListeOffices)
                {
                    Organisationmanager[] orgs = office.GetComponentsInChildren<Organisationmanager>();
                    foreach (Organisationmanager org in orgs)
                    {
                        if (org.tag == "communiste") {
                          
                            org.menace = org.menace + 1;

                        }

                    }

                }

                ConversationManager.conv.TextePrincipal.text =I18n.Fields["JohnsonAvril1965F"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JohnsonAvril1965F_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "JohnsonAvril1965G";

            }
            else if (ConversationManager.conv.codeNoeudConversation == "JohnsonAvril1965G")
            {
                // The closing node of the A path grants 5 confidence and gives each "communiste"
                // organisation 1 more activite, on top of the menace added at F.
                VariablesUnivers.univers.ChangeConfiance(5);

                foreach (OfficeStats office in ListeOffices)
                {
                    Organisationmanager[] orgs = office.GetComponentsInChildren<Organisationmanager>();
                    foreach (Organisationmanager org in orgs)
                    {
                        if (org.tag == "communiste") {

                            org.activite = org.activite + 1;

                        }

                    }

                }

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JohnsonAvril1965G"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JohnsonAvril1965G_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";


            }
            else if (ConversationManager.conv.codeNoeudConversation == "JohnsonAvril1965H")
            {

                // Repoints the Rotten Caribean secret file's second call to conversation
                // "RottenSturgis02" with speaker "FranckSturgis" and the Sturgis portrait.
                // GetComponent is called three times, and each call needs the SecretFile component
                // to be present.
                DossierRottenCaribean.GetComponent<SecretFile>().conversation_2 = "RottenSturgis02";
                DossierRottenCaribean.GetComponent<SecretFile>().interlocuteur2 = "FranckSturgis";
                DossierRottenCaribean.GetComponent<SecretFile>().SpriteCallTwo = Sturgis;

                // The B path trades self control for confidence, +2 and -2, and then hangs up.
                VariablesUnivers.univers.ChangeConfiance(2);
                VariablesUnivers.univers.ChangeSelfControl(-2);


                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JohnsonAvril1965H"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JohnsonAvril1965H_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }

        else if (ConversationManager.conv.nomConversationEnCours == "JohnsonAvril1965I")
        {
            // A separate conversation name whose opening node shows both choices at once: A leads
            // to JohnsonAvril1965J and B to JohnsonAvril1965K.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Johnson;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["lyndonjohnsonPresident"];

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JohnsonAvril1965I"];
                ConversationManager.conv.TexteChoixA.text =I18n.Fields["JohnsonAvril1965I_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["JohnsonAvril1965I_0B"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "JohnsonAvril1965J";
                ConversationManager.conv.codeNoeudConversationB = "JohnsonAvril1965K";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "JohnsonAvril1965J")
            {

                // Choice A gives every "communiste" organisation 1 activite and 1 menace; for
                // example, activite 2 and menace 4 become 3 and 5.
                foreach (OfficeStats office in ListeOffices)
                {
                    Organisationmanager[] orgs = office.GetComponentsInChildren<Organisationmanager>();
                    foreach (Organisationmanager org in orgs)
                    {
                        if (org.tag == "communiste") {
                            
                            org.activite = org.activite + 1;
                            org.menace = org.menace + 1;

                        }

                    }

                }


                // Choice B stays hidden for the final node, which offers only the hang-up choice.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text = I18n.Fields["JohnsonAvril1965J"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JohnsonAvril1965J_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "JohnsonAvril1965K")
            {


                // Choice B costs 15 self control, the largest single change in these
                // conversations, and then hangs up.
                VariablesUnivers.univers.ChangeSelfControl(-15);

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);

                ConversationManager.conv.TextePrincipal.text =I18n.Fields["JohnsonAvril1965K"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["JohnsonAvril1965K_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher";
            }
        }

    }

    
    /// <summary>
    /// Left empty: all the work happens when something calls AiguillageConversation, not per frame.
    /// </summary>
    void Update()
    {
    }




}
