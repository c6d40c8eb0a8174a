/*
 * Holds the arrows, exit button and text box for the folder part of the tutorial and exposes them
 * through the static tuto. Start registers the singleton, halves Author's scale and sets
 * TutoManager.etaporga, which lets TutoManager's clicks pass step 29 and drive these arrows for
 * steps 30 to 51. TutoDossier plays the same steps 30 to 54 on timers, with its own DefileText,
 * and switches the arrows at the same points.
 */
using System.Collections;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class TutoOrga : MonoBehaviour
{
    /// <summary>
    /// Assigned in Start; TutoManager.AvanceTuto reads it from step 30 on.
    /// </summary>
    public static TutoOrga tuto;
    public GameObject Author;
    public GameObject FlecheRapport;
    public GameObject FlecheActionEnCours;
    public GameObject FlecheMenace;
    public GameObject FlecheScoreDossier;
    public GameObject FlecheAgents;
    public GameObject FlecheActions;
    /// <summary>
    /// Scaled to zero at step 30, both in TutoDossier and in TutoManager.
    /// </summary>
    public Button ExitDossier;
    public TextMeshProUGUI zoneTexte;

    /// <summary>
    /// Seconds per five-character chunk in DefileText.
    /// </summary>
    public float speed = 0.2f;
    /// <summary>
    /// Longer pause used after texts that introduce an arrow and after the closing texts. After
    /// texts 51 and 52 it is waited twice, 9 seconds in total.
    /// </summary>
    private float InterTexteSpeedLong = 4.5f;

    private void Awake()
    {
    }

    void Start()
    {
        // Assigned before the gate below opens, so TutoManager's step-30 accesses find it set.
        tuto = this;

        // Halves Author's width and height and keeps z at 1.
        Author.transform.localScale = new Vector3(0.5f, 0.5f, 1f);
        // Opens the gate that lets TutoManager go past step 29; needs TutoManager.tuto to be
        // already set.
        TutoManager.tuto.etaporga = true;
    }

    /// <summary>
    /// Timed steps 30 to 54. Each arrow is switched just before the text that refers to it, as in
    /// the matching cases of TutoManager.AvanceTuto.
    /// </summary>
    IEnumerator TutoDossier(float InterTexteSpeed)
    {
        // Hides the exit button for the whole sequence.
        ExitDossier.transform.localScale = new Vector3(0f, 0f, 1f);
        yield return new WaitForSeconds(0.25f);
        yield return StartCoroutine(DefileText(I18n.Fields["txttuto30"]));
        yield return new WaitForSeconds(InterTexteSpeed);
        yield return StartCoroutine(DefileText(I18n.Fields["txttuto31"]));
        yield return new WaitForSeconds(InterTexteSpeed);
        FlecheRapport.SetActive(true);
        yield return StartCoroutine(DefileText(I18n.Fields["txttuto32"]));
        yield return new WaitForSeconds(InterTexteSpeedLong);
        FlecheRapport.SetActive(false);
        FlecheActionEnCours.SetActive(true);
        yield return StartCoroutine(DefileText(I18n.Fields["txttuto33"]));
        yield return new WaitForSeconds(InterTexteSpeedLong);
        FlecheActionEnCours.SetActive(false);
        FlecheMenace.SetActive(true);
        yield return StartCoroutine(DefileText(I18n.Fields["txttuto34"]));
        yield return new WaitForSeconds(InterTexteSpeed);
        yield return StartCoroutine(DefileText(I18n.Fields["txttuto35"]));
        yield return new WaitForSeconds(InterTexteSpeed);
        yield return StartCoroutine(DefileText(I18n.Fields["txttuto36"]));
        yield return new WaitForSeconds(InterTexteSpeed);
        yield return StartCoroutine(DefileText(I18n.Fields["txttuto37"]));
        yield return new WaitForSeconds(InterTexteSpeed);
        FlecheActionEnCours.SetActive(true);
        yield return StartCoroutine(DefileText(I18n.Fields["txttuto38"]));
        yield return new WaitForSeconds(InterTexteSpeed);
        FlecheActionEnCours.SetActive(false);
        yield return StartCoroutine(DefileText(I18n.Fields["txttuto39"]));
        yield return new WaitForSeconds(InterTexteSpeed);
        yield return StartCoroutine(DefileText(I18n.Fields["txttuto40"]));
        yield return new WaitForSeconds(InterTexteSpeed);
        yield return StartCoroutine(DefileText(I18n.Fields["txttuto41"]));
        yield return new WaitForSeconds(InterTexteSpeed);
        yield return StartCoroutine(DefileText(I18n.Fields["txttuto42"]));
        yield return new WaitForSeconds(InterTexteSpeed);
        yield return StartCoroutine(DefileText(I18n.Fields["txttuto43"]));
        yield return new WaitForSeconds(InterTexteSpeed);
        yield return StartCoroutine(DefileText(I18n.Fields["txttuto44"]));
        yield return new WaitForSeconds(InterTexteSpeed);
        yield return StartCoroutine(DefileText(I18n.Fields["txttuto45"]));
        yield return new WaitForSeconds(InterTexteSpeed);
        FlecheMenace.SetActive(false);
        yield return StartCoroutine(DefileText(I18n.Fields["txttuto46"]));
        yield return new WaitForSeconds(InterTexteSpeed);
        FlecheScoreDossier.SetActive(true);
        yield return StartCoroutine(DefileText(I18n.Fields["txttuto47"]));
        yield return new WaitForSeconds(InterTexteSpeedLong);
        yield return StartCoroutine(DefileText(I18n.Fields["txttuto48"]));
        yield return new WaitForSeconds(InterTexteSpeed);
        FlecheScoreDossier.SetActive(false);
        FlecheAgents.SetActive(true);
        yield return StartCoroutine(DefileText(I18n.Fields["txttuto49"]));
        yield return new WaitForSeconds(InterTexteSpeed);
        FlecheAgents.SetActive(false);
        FlecheActions.SetActive(true);
        yield return StartCoroutine(DefileText(I18n.Fields["txttuto50"]));
        yield return new WaitForSeconds(InterTexteSpeed);
        FlecheActions.SetActive(false);
        yield return StartCoroutine(DefileText(I18n.Fields["txttuto51"]));
        yield return new WaitForSeconds(InterTexteSpeedLong);
        yield return new WaitForSeconds(InterTexteSpeedLong);
        yield return StartCoroutine(DefileText(I18n.Fields["txttuto52"]));
        yield return new WaitForSeconds(InterTexteSpeedLong);
        yield return new WaitForSeconds(InterTexteSpeedLong);
        yield return StartCoroutine(DefileText(I18n.Fields["txttuto53"]));
        yield return new WaitForSeconds(InterTexteSpeedLong);
        yield return StartCoroutine(DefileText(I18n.Fields["txttuto54"]));
    }

    /// <summary>
    /// Same chunked typing as TutoManager.DefileText, into this component's zoneTexte, but no
    /// button or typing object is toggled. Texts shorter than two characters leave zoneTexte
    /// untouched.
    /// </summary>
    IEnumerator DefileText(string textTuto)
    {
        yield return new WaitForSeconds(speed);
        int nbChar = textTuto.Length;
        for (int i = 1; i < nbChar; i += 5)
        {
            yield return new WaitForSeconds(speed);
            // The last chunk jumps to the full length: for 7 characters the shown lengths are 1
            // and then 7.
            if (i >= nbChar - 5) i = nbChar;
            zoneTexte.text = textTuto.Substring(0, i);
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
