/*
 * Runs the branching dialogue of five conversation scripts in the shared conversation panel, and
 * moves one node forward on each call of AiguillageConversation.
 * ConversationManager.conv.nomConversationEnCours picks the script, and codeNoeudConversation
 * picks the node. Each node writes its texts from I18n.Fields, shows one or two choice objects,
 * clears codeNoeudConversation and stores the codes for choices A and B in codeNoeudConversationA
 * and codeNoeudConversationB. Those stored codes are exactly the strings the later branches match,
 * so the dialogue graph lives in these literals. Ending codes are checked before any script: they
 * change stats and weight in VariablesUnivers.univers, then close the panel.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

/// <summary>
/// Start must run before AiguillageConversation is called, because it fills the static conv field
/// and the three choice objects that the nodes toggle.
/// </summary>
public class Conversation_Weight_Surveyor : MonoBehaviour
{
    #region Public variables
    /// <summary>
    /// Static handle assigned in Start; if several instances exist, it holds whichever ran Start
    /// last.
    /// </summary>
    public static Conversation_Weight_Surveyor conv;
    /// <summary>
    /// Portrait sprites that the opening node of each script puts into
    /// ConversationManager.conv.ImageInterlocuteur: Lars for both LarsLarson scripts, Doc for
    /// WeightSurveyorDoctorA, and Clyde for both Clyde scripts.
    /// </summary>
    public Sprite Lars;
    public Sprite Doc;
    public Sprite Clyde;
    /// <summary>
    /// Choice objects for buttons A, B and C. Any inspector values are replaced in Start by the
    /// ones ConversationManager.conv holds. Every node that sets visibility keeps C inactive.
    /// </summary>
    public GameObject ObjetChoixA;
    public GameObject ObjetChoixB;
    public GameObject ObjetChoixC;
    /// <summary>
    /// Panel object that is deactivated once an ending code is reached.
    /// </summary>
    public GameObject discussion;
    /// <summary>
    /// Clip passed to MakeSound when a conversation ends.
    /// </summary>
    public AudioClip raccrocher;
    /// <summary>
    /// Must carry a SecretFile component; otherwise the GetComponent calls below return null and
    /// the slot writes throw. Its conversation and interlocuteur slots are rewritten on every call
    /// while a matching script is current.
    /// </summary>
    public GameObject DossierFitness;

    #endregion
    void Start()
    {
        conv = this;
        // Start reads ConversationManager.conv, so that static must already be assigned when this
        // Start runs, or these reads throw a NullReferenceException.
        ObjetChoixA = ConversationManager.conv.ObjetChoixA;
        ObjetChoixB = ConversationManager.conv.ObjetChoixB;
        ObjetChoixC = ConversationManager.conv.ObjetChoixC;

    }

    /// <summary>
    /// Each call runs at most one node branch, and no branch calls this method again. An empty
    /// codeNoeudConversation selects the opening node of the script named by
    /// nomConversationEnCours. With an unknown script name nothing happens at all. With an unknown
    /// node code in a known script, only that script's per-call slot and flag writes run.
    /// </summary>
    public void AiguillageConversation()
    {
        // The eight ending codes are tested before the script name, so any script can end through
        // them whatever nomConversationEnCours holds. "racrocher" and "raccrocher" change no
        // stats; the other six each apply their own effect below, then share the same shutdown
        // steps.
        if((ConversationManager.conv.codeNoeudConversation == "racrocher") || (ConversationManager.conv.codeNoeudConversation == "raccrocher") || (ConversationManager.conv.codeNoeudConversation == "racrocher*") || (ConversationManager.conv.codeNoeudConversation == "racrocher**") || (ConversationManager.conv.codeNoeudConversation == "racrocher3") || (ConversationManager.conv.codeNoeudConversation == "racrocher4") || (ConversationManager.conv.codeNoeudConversation == "racrocher5") || (ConversationManager.conv.codeNoeudConversation == "racrocher6"))
        {
            // Only one effect branch runs per call. "racrocher*" is reached only from
            // WeightSurveyorClydeA2 choice A. "racrocher**" is reached from three places: ClydeA2
            // choice B, DoctorA4 choice A and LarsLarsonB5 choice B.
            if (ConversationManager.conv.codeNoeudConversation == "racrocher*")
            {
                VariablesUnivers.univers.ChangeConfiance(1);
            }
            else if(ConversationManager.conv.codeNoeudConversation == "racrocher**")
            {
                VariablesUnivers.univers.ChangeSelfControl(1);
            }
            else if (ConversationManager.conv.codeNoeudConversation == "racrocher3")
            {
                // racrocher3 is reached only from WeightSurveyorClydeB1, its single choice.
                VariablesUnivers.univers.ChangeConfiance(-1);
            }
            else if (ConversationManager.conv.codeNoeudConversation == "racrocher4")
            {
                // racrocher4 is reached only from WeightSurveyorDoctorA4 choice B.
                VariablesUnivers.univers.ChangeConfiance(1);
                // poidsHoover is changed by direct arithmetic rather than through a
                // VariablesUnivers method: minus 1 here, minus 10 for racrocher5 and minus 2 for
                // racrocher6.
                VariablesUnivers.univers.poidsHoover--;
            }
            else if (ConversationManager.conv.codeNoeudConversation == "racrocher5")
            {
                // racrocher5 is reached only from WeightSurveyorLarsLarsonA7 choice A. Its weight
                // change of 10 is the largest single one in this method, and it comes with
                // ChangeSelfControl(-3).
                VariablesUnivers.univers.poidsHoover -=10;
                VariablesUnivers.univers.ChangeSelfControl(-3);
            }
            else if (ConversationManager.conv.codeNoeudConversation == "racrocher6")
            {
                // racrocher6 is reached only from WeightSurveyorLarsLarsonB5 choice A.
                VariablesUnivers.univers.poidsHoover -=2;
            }
            // The stat changes above are applied before the sound and the shutdown, so they take
            // effect whichever ending code was matched.
            MakeSound(raccrocher);
            // Clearing both the script name and the node code leaves no stale value for the next
            // conversation to match.
            ConversationManager.conv.nomConversationEnCours = "";
            ConversationManager.conv.codeNoeudConversation = "";
            discussion.SetActive(false);
            // In this class isConversationSecretFiles is reset only on this ending path; leaving a
            // script any other way leaves it unchanged.
            ConversationManager.conv.isConversationSecretFiles = false;

            // The script name is already empty at this point, so none of the branches below could
            // match anyway.
            return;
        }
        // WeightSurveyorClydeA runs the opening node, then A1, then A2, which offers racrocher* or
        // racrocher**. The slot and flag lines before the node test run on every step of this
        // script, not only at the opening.
        if (ConversationManager.conv.nomConversationEnCours == "WeightSurveyorClydeA")
        {
            DossierFitness.GetComponent<SecretFile>().conversation_1 = "";
            DossierFitness.GetComponent<SecretFile>().interlocuteur1 = "";
            // weightLossForAllAgents is set to true on every call while this script is current; in
            // this class only WeightSurveyorClydeB sets it back to false.
            VariablesUnivers.univers.weightLossForAllAgents = true;
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                // Only the opening nodes set the portrait and speaker name; later nodes keep
                // whatever the opening set.
                ConversationManager.conv.ImageInterlocuteur.sprite = Clyde;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["clydeTolson"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["WeightSurveyorClydeA"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["WeightSurveyorClydeA_01"];
                // Every node clears codeNoeudConversation and leaves the next codes in the A and B
                // slots. One-choice nodes leave codeNoeudConversationB holding the previous node's
                // value, while ObjetChoixB is inactive.
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "WeightSurveyorClydeA1";
            } else if (ConversationManager.conv.codeNoeudConversation == "WeightSurveyorClydeA1")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["WeightSurveyorClydeA1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["WeightSurveyorClydeA1_01"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "WeightSurveyorClydeA2";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "WeightSurveyorClydeA2")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["WeightSurveyorClydeA2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["WeightSurveyorClydeA2_01"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["WeightSurveyorClydeA2_02"];
                ConversationManager.conv.codeNoeudConversation = "";
                // Both choices end the conversation: A leads to ChangeConfiance(1) and B to
                // ChangeSelfControl(1), through the ending block above.
                ConversationManager.conv.codeNoeudConversationA = "racrocher*";
                ConversationManager.conv.codeNoeudConversationB = "racrocher**";
            }
        }
        else if (ConversationManager.conv.nomConversationEnCours == "WeightSurveyorClydeB")
        {
            DossierFitness.GetComponent<SecretFile>().conversation_1 = "";
            DossierFitness.GetComponent<SecretFile>().interlocuteur1 = "";
            DossierFitness.GetComponent<SecretFile>().conversation_2 = "";
            DossierFitness.GetComponent<SecretFile>().interlocuteur2 = "";
            DossierFitness.GetComponent<SecretFile>().conversation_3 = "";
            DossierFitness.GetComponent<SecretFile>().interlocuteur3 = "";
            VariablesUnivers.univers.ActiveWeightSurvey = false;
            VariablesUnivers.univers.weightLossForAllAgents = false;
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Clyde;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["clydeTolson"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["WeightSurveyorClydeB"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["WeightSurveyorClydeB_01"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "WeightSurveyorClydeB1";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "WeightSurveyorClydeB1")
            {
                // The +15 is applied when B1 is shown, before any choice is made. Ending through
                // racrocher3 then gives the script a net ChangeSelfControl(15) and
                // ChangeConfiance(-1).
                VariablesUnivers.univers.ChangeSelfControl(15);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["WeightSurveyorClydeB1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["WeightSurveyorClydeB1_01"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher3";
            }
        }
        else if (ConversationManager.conv.nomConversationEnCours == "WeightSurveyorDoctorA")
        {
            DossierFitness.GetComponent<SecretFile>().conversation_2 = "";
            DossierFitness.GetComponent<SecretFile>().interlocuteur2 = "";
            VariablesUnivers.univers.ActiveWeightSurvey = true;
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Doc;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["doctorKatz"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["WeightSurveyorDoctorA"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["WeightSurveyorDoctorA_01"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["WeightSurveyorDoctorA_02"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "WeightSurveyorDoctorA1";
                // Both buttons store the same target, so the opening choice changes only which
                // text was shown.
                ConversationManager.conv.codeNoeudConversationB = "WeightSurveyorDoctorA1";
            } else if (ConversationManager.conv.codeNoeudConversation == "WeightSurveyorDoctorA1")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["WeightSurveyorDoctorA1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["WeightSurveyorDoctorA1_01"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "WeightSurveyorDoctorA2";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "WeightSurveyorDoctorA2")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["WeightSurveyorDoctorA2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["WeightSurveyorDoctorA2_01"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["WeightSurveyorDoctorA2_02"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "WeightSurveyorDoctorA3";
                ConversationManager.conv.codeNoeudConversationB = "WeightSurveyorDoctorA3*";
            } else if (ConversationManager.conv.codeNoeudConversation == "WeightSurveyorDoctorA3" || ConversationManager.conv.codeNoeudConversation == "WeightSurveyorDoctorA3*")
            {
                // Choice A at A2 costs ChangeConfiance(-3); choice B, stored as
                // "WeightSurveyorDoctorA3*", costs ChangeSelfControl(-5) and 2 poidsHoover.
                if(ConversationManager.conv.codeNoeudConversation == "WeightSurveyorDoctorA3")
                {
                    VariablesUnivers.univers.ChangeConfiance(-3);
                }
                else
                {
                    VariablesUnivers.univers.ChangeSelfControl(-5);
                    VariablesUnivers.univers.poidsHoover-=2;
                }
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["WeightSurveyorDoctorA3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["WeightSurveyorDoctorA3_01"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["WeightSurveyorDoctorA3_02"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "WeightSurveyorDoctorA4";
                ConversationManager.conv.codeNoeudConversationB = "WeightSurveyorDoctorA4*";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "WeightSurveyorDoctorA4" || ConversationManager.conv.codeNoeudConversation == "WeightSurveyorDoctorA4*")
            {
                // Worked path: B at A2 (self-control -5, weight -2), then A at A3 into this node
                // (ChangeConfiance +2, self-control -5, weight -2), then B here to racrocher4
                // (ChangeConfiance +1, weight -1). The totals are ChangeConfiance +3,
                // ChangeSelfControl -10 and poidsHoover -5.
                if(ConversationManager.conv.codeNoeudConversation == "WeightSurveyorDoctorA4")
                {
                    VariablesUnivers.univers.ChangeConfiance(2);
                    VariablesUnivers.univers.ChangeSelfControl(-5);
                    VariablesUnivers.univers.poidsHoover-=2;
                }
                else
                {
                    VariablesUnivers.univers.ChangeSelfControl(-5);
                    VariablesUnivers.univers.poidsHoover-=2;
                }
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["WeightSurveyorDoctorA4"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["WeightSurveyorDoctorA4_01"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["WeightSurveyorDoctorA4_02"];
                ConversationManager.conv.codeNoeudConversation = "";
                // A ends through racrocher** (ChangeSelfControl(1)); B ends through racrocher4
                // (ChangeConfiance(1), poidsHoover minus 1).
                ConversationManager.conv.codeNoeudConversationA = "racrocher**";
                ConversationManager.conv.codeNoeudConversationB = "racrocher4";
            }
        }
        else if (ConversationManager.conv.nomConversationEnCours == "WeightSurveyorLarsLarsonA")
        {
            DossierFitness.GetComponent<SecretFile>().conversation_3 = "WeightSurveyorLarsLarsonB";
            DossierFitness.GetComponent<SecretFile>().interlocuteur3 = "larslarson";
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Lars;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["larslarson"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["WeightSurveyorLarsLarsonA"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["WeightSurveyorLarsLarsonA_01"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "WeightSurveyorLarsLarsonA1";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "WeightSurveyorLarsLarsonA1")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["WeightSurveyorLarsLarsonA1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["WeightSurveyorLarsLarsonA1_01"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "WeightSurveyorLarsLarsonA2";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "WeightSurveyorLarsLarsonA2")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["WeightSurveyorLarsLarsonA2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["WeightSurveyorLarsLarsonA2_01"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["WeightSurveyorLarsLarsonA2_02"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "WeightSurveyorLarsLarsonA3";
                // From A2, A goes to A3 and B goes to A4. A4 offers only a return to A3, so both
                // paths meet at A3.
                ConversationManager.conv.codeNoeudConversationB = "WeightSurveyorLarsLarsonA4";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "WeightSurveyorLarsLarsonA3")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["WeightSurveyorLarsLarsonA3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["WeightSurveyorLarsLarsonA3_01"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["WeightSurveyorLarsLarsonA3_02"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "WeightSurveyorLarsLarsonA5";
                // At A3, choice B ends with plain "racrocher", which changes no stats; choice A
                // continues to A5.
                ConversationManager.conv.codeNoeudConversationB = "racrocher";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "WeightSurveyorLarsLarsonA4")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["WeightSurveyorLarsLarsonA4"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["WeightSurveyorLarsLarsonA4_01"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "WeightSurveyorLarsLarsonA3";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "WeightSurveyorLarsLarsonA5")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["WeightSurveyorLarsLarsonA5"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["WeightSurveyorLarsLarsonA5_01"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "WeightSurveyorLarsLarsonA6";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "WeightSurveyorLarsLarsonA6")
            {
                // A6 sets no visibility, so it relies on A5 having left only ObjetChoixA active.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["WeightSurveyorLarsLarsonA6"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["WeightSurveyorLarsLarsonA6_01"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "WeightSurveyorLarsLarsonA7";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "WeightSurveyorLarsLarsonA7")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["WeightSurveyorLarsLarsonA7"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["WeightSurveyorLarsLarsonA7_01"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["WeightSurveyorLarsLarsonA7_02"];
                ConversationManager.conv.codeNoeudConversation = "";
                // At A7, choice A ends through racrocher5 (poidsHoover minus 10,
                // ChangeSelfControl(-3)); choice B ends with no stat change.
                ConversationManager.conv.codeNoeudConversationA = "racrocher5";
                ConversationManager.conv.codeNoeudConversationB = "racrocher";
            }
        }
        else if (ConversationManager.conv.nomConversationEnCours == "WeightSurveyorLarsLarsonB")
        {
            DossierFitness.GetComponent<SecretFile>().conversation_3 = "";
            DossierFitness.GetComponent<SecretFile>().interlocuteur3 = "";
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = Lars;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["larslarson"];
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["WeightSurveyorLarsLarsonB"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["WeightSurveyorLarsLarsonB_01"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "WeightSurveyorLarsLarsonB1";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "WeightSurveyorLarsLarsonB1")
            {
                // B1 to B4 set no visibility, so they depend on the opening node having shown only
                // ObjetChoixA.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["WeightSurveyorLarsLarsonB1"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["WeightSurveyorLarsLarsonB1_01"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "WeightSurveyorLarsLarsonB2";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "WeightSurveyorLarsLarsonB2")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["WeightSurveyorLarsLarsonB2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["WeightSurveyorLarsLarsonB2_01"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "WeightSurveyorLarsLarsonB3";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "WeightSurveyorLarsLarsonB3")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["WeightSurveyorLarsLarsonB3"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["WeightSurveyorLarsLarsonB3_01"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "WeightSurveyorLarsLarsonB4";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "WeightSurveyorLarsLarsonB4")
            {
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["WeightSurveyorLarsLarsonB4"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["WeightSurveyorLarsLarsonB4_01"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "WeightSurveyorLarsLarsonB5";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "WeightSurveyorLarsLarsonB5")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["WeightSurveyorLarsLarsonB5"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["WeightSurveyorLarsLarsonB5_01"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["WeightSurveyorLarsLarsonB5_02"];
                ConversationManager.conv.codeNoeudConversation = "";
                // Choice A ends through racrocher6 (poidsHoover minus 2); choice B ends through
                // racrocher** (ChangeSelfControl(1)).
                ConversationManager.conv.codeNoeudConversationA = "racrocher6";
                ConversationManager.conv.codeNoeudConversationB = "racrocher**";
            }
        }

    }

    /// <summary>
    /// Plays the clip only when MenuManager.menu.soundOn is true. PlayClipAtPoint creates a
    /// temporary audio source at this object's position and removes it after playback, so this
    /// method keeps no reference to clean up.
    /// </summary>
    private void MakeSound(AudioClip originalClip)
    {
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
