/*
 * Drives a step-by-step tutorial text box. Each click on ButtonDefileTuto advances EtapTuto, looks
 * up "txtTuto" plus the step in I18n.Fields, types that text into zoneTexte and applies the step's
 * scene change (fades, gauge reveals, camera zooms or arrows). Two flags gate progress: the player
 * is held at step 25 until etapcarte is set and at step 29 until etaporga is set. Steps from 30 on
 * reach into the TutoOrga singleton, which sets etaporga in its own Start after registering
 * itself. LauchTuto and TutoCarte play steps 0 to 29 on timers instead of clicks, using the same
 * typing, wiggle and zoom helpers.
 */
using System.Collections;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class TutoManager : MonoBehaviour
{
    /// <summary>
    /// Singleton assigned in Start; TutoOrga.Start dereferences it, so this component's Start must
    /// run before that one.
    /// </summary>
    public static TutoManager tuto;
    public TextMeshProUGUI zoneTexte;
    public GameObject MachineAEcrire;
    public Image image;
    public TextMeshProUGUI Citation;
    public AudioSource brouhaha;
    /// <summary>
    /// Seconds waited before each five-character chunk in DefileText, and once more before the
    /// first chunk.
    /// </summary>
    public float speed = 0.2f;
    public float FadeSpeed = 3f;
    /// <summary>
    /// Pause in seconds between consecutive texts in the timed coroutines.
    /// </summary>
    public float InterTexteSpeed = 4f;
    /// <summary>
    /// Half-period of one wiggle in movingButtons: with 0.1 the gauge jumps out and back five times
    /// in about one second.
    /// </summary>
    public float PingingTime = 0.1f;
    /// <summary>
    /// Set by LancerTutoCarte; while false, AvanceTuto never goes past step 25.
    /// </summary>
    public bool etapcarte;
    public bool etaporga;
    public GameObject jaugeConfiance;
    public GameObject jaugeSelfControl;
    public GameObject telephone;
    public GameObject carte;
    public GameObject carteNonClicable;
    public GameObject flecheDenver;
    /// <summary>
    /// Added to the x position, together with modifypos on y, to get the far point of each wiggle
    /// in movingButtons.
    /// </summary>
    public float modifxpos;
    public float modifypos;
    /// <summary>
    /// Camera position captured in Start and restored by Dezoom.
    /// </summary>
    public Vector3 camDefaultPos;
    /// <summary>
    /// Index of the step shown last; its text key is "txtTuto" followed by this number.
    /// </summary>
    public int EtapTuto;
    public Button ButtonDefileTuto;
    public GameObject Dialogue;

    // Start is called before the first frame update
    void Start()
    {
        tuto = this;
        // Captured here, before any ZoomSurObjet call has moved the camera.
        camDefaultPos = Camera.main.transform.position;
        ButtonDefileTuto.onClick.AddListener(AvanceTuto);
    }

    /// <summary>
    /// Advances one step per click and then clamps it to the gates. The clamped step is still
    /// displayed, so a click at step 25 without etapcarte turns 26 back into 25 and simply retypes
    /// txtTuto25.
    /// </summary>
    void AvanceTuto()
    {
        EtapTuto++;
        if (!etapcarte && EtapTuto >= 26)
        {
            EtapTuto = 25;
        }

        // Without etaporga the step is held at 29, before the steps that use TutoOrga; this clamp
        // is checked after the carte gate, so both gates apply in order.
        if (!etaporga && EtapTuto >= 30)
        {
            EtapTuto = 29;
        }

        // Past the last step, 55 becomes 54, the dialogue is hidden and txtTuto54 is typed again,
        // so the key never goes beyond txtTuto54.
        if (EtapTuto > 54)
        {
            Dialogue.SetActive(false);
            EtapTuto = 54;
        }

        string toDefile = "txtTuto" + EtapTuto.ToString();
        // Started without waiting. DefileText scales the button to zero while it types, so the
        // next click cannot start a second typing coroutine on zoneTexte until this one ends.
        StartCoroutine(DefileText(I18n.Fields[toDefile]));

        // Only the steps listed here change the scene; every other step just shows its text. Each
        // case applies at once what the timed coroutines do around the same step.
        switch (toDefile)
        {
            case "txtTuto8":
                // Jumps straight to the faded state that LauchTuto reaches gradually; the volume
                // 0.005 matches that coroutine's final value.
                image.color = new Color(image.color.r, image.color.g, image.color.b, 0.75f);
                Citation.color = new Color(Citation.color.r, Citation.color.g, Citation.color.b, 0.3f);
                brouhaha.volume = 0.005f;
                break;
            case "txtTuto9":
                // Zero scale hides the image while leaving it active.
                image.transform.localScale = new Vector3(0f, 0f, 0f);
                break;
            case "txtTuto10":
                // Reveals the gauge hidden at zero scale in LauchTuto, then wiggles it to draw the
                // eye.
                jaugeConfiance.transform.localScale = new Vector3(1f, 1f, 1f);
                StartCoroutine(movingButtons(PingingTime, jaugeConfiance));
                break;
            case "txtTuto16":
                jaugeSelfControl.transform.localScale = new Vector3(1f, 1f, 1f);
                StartCoroutine(movingButtons(PingingTime, jaugeSelfControl));
                break;
            case "txtTuto22":
                ZoomSurObjet(telephone, 3f);
                break;
            case "txtTuto24":
                Dezoom();
                // The camera ends centred on carte with orthographic size 5, and carte replaces
                // carteNonClicable.
                ZoomSurObjet(carte, 5f);
                carteNonClicable.SetActive(false);
                carte.SetActive(true);
                break;
            case "txtTuto26":
                Camera.main.orthographicSize = 6f;
                break;
            case "txtTuto28":
                flecheDenver.SetActive(true);
                break;
            case "txtTuto30":
                // These TutoOrga.tuto accesses are only reached once etaporga is set, which
                // TutoOrga.Start does right after assigning TutoOrga.tuto (LancerTutoOrga also
                // sets it).
                TutoOrga.tuto.ExitDossier.transform.localScale = new Vector3(0f, 0f, 1f);
                break;
            case "txtTuto32":
                // From here the arrows move on step by step: most cases switch off the arrow shown
                // at an earlier step before showing their own.
                TutoOrga.tuto.FlecheRapport.SetActive(true);
                break;
            case "txtTuto33":
                TutoOrga.tuto.FlecheRapport.SetActive(false);
                TutoOrga.tuto.FlecheActionEnCours.SetActive(true);
                break;
            case "txtTuto34":
                TutoOrga.tuto.FlecheActionEnCours.SetActive(false);
                TutoOrga.tuto.FlecheMenace.SetActive(true);
                break;
            case "txtTuto38":
                TutoOrga.tuto.FlecheActionEnCours.SetActive(true);
                TutoOrga.tuto.FlecheMenace.SetActive(false);
                break;
            case "txtTuto39":
                TutoOrga.tuto.FlecheActionEnCours.SetActive(false);
                break;
            case "txtTuto46":
                TutoOrga.tuto.FlecheMenace.SetActive(false);
                TutoOrga.tuto.FlecheScoreDossier.SetActive(true);
                break;
            case "txtTuto49":
                TutoOrga.tuto.FlecheScoreDossier.SetActive(false);
                TutoOrga.tuto.FlecheAgents.SetActive(true);
                break;
            case "txtTuto50":
                TutoOrga.tuto.FlecheAgents.SetActive(false);
                TutoOrga.tuto.FlecheActions.SetActive(true);
                break;
            case "txtTuto51":
                TutoOrga.tuto.FlecheActions.SetActive(false);
                break;
        }
    }

    /// <summary>
    /// Timed version of steps 0 to 25: each text is typed out in full, then InterTexteSpeed seconds
    /// pass before the next one.
    /// </summary>
    IEnumerator LauchTuto(float FadeSpeed)
    {
        //instructions intro
        jaugeConfiance.transform.localScale = new Vector3(0f, 0f, 1f);
        jaugeSelfControl.transform.localScale = new Vector3(0f, 0f, 1f);
        image.transform.localScale = new Vector3(1f, 1f, 1f);
        image.color = new Color(image.color.r, image.color.g, image.color.b, 1f);
        Citation.color = new Color(Citation.color.r, Citation.color.g, Citation.color.b, 1f);
        yield return StartCoroutine(DefileText(I18n.Fields["txtTuto0"]));
        yield return new WaitForSeconds(InterTexteSpeed);
        yield return StartCoroutine(DefileText(I18n.Fields["txtTuto1"]));
        yield return new WaitForSeconds(InterTexteSpeed);
        yield return StartCoroutine(DefileText(I18n.Fields["txtTuto2"]));
        yield return new WaitForSeconds(InterTexteSpeed);
        yield return StartCoroutine(DefileText(I18n.Fields["txtTuto3"]));
        yield return new WaitForSeconds(InterTexteSpeed);
        yield return StartCoroutine(DefileText(I18n.Fields["txtTuto4"]));
        yield return new WaitForSeconds(InterTexteSpeed);
        yield return StartCoroutine(DefileText(I18n.Fields["txtTuto5"]));
        yield return new WaitForSeconds(InterTexteSpeed);
        yield return StartCoroutine(DefileText(I18n.Fields["txtTuto6"]));
        yield return new WaitForSeconds(InterTexteSpeed);
        yield return StartCoroutine(DefileText(I18n.Fields["txtTuto7"]));
        yield return new WaitForSeconds(InterTexteSpeed);
        yield return StartCoroutine(DefileText(I18n.Fields["txttuto8"]));

        // Fades image and Citation over roughly one second (waits of 0.25, 0.25, 0.025 and 0.5 s).
        // The image alpha goes 0.7, 0.5, 0.3 and then 0, while brouhaha drops from 0.08 to 0.005.
        image.color = new Color(image.color.r, image.color.g, image.color.b, 0.7f);
        Citation.color = new Color(Citation.color.r, Citation.color.g, Citation.color.b, 0.3f);
        brouhaha.volume = 0.08f;
        yield return new WaitForSeconds(0.25f);
        image.color = new Color(image.color.r, image.color.g, image.color.b, 0.5f);
        Citation.color = new Color(Citation.color.r, Citation.color.g, Citation.color.b, 0.2f);
        yield return new WaitForSeconds(0.25f);
        brouhaha.volume = 0.05f;
        image.color = new Color(image.color.r, image.color.g, image.color.b, 0.3f);
        Citation.color = new Color(Citation.color.r, Citation.color.g, Citation.color.b, 0.1f);
        yield return new WaitForSeconds(0.025f);
        Citation.color = new Color(Citation.color.r, Citation.color.g, Citation.color.b, 0.1f);
        image.color = new Color(image.color.r, image.color.g, image.color.b, 0f);
        brouhaha.volume = 0.01f;
        yield return new WaitForSeconds(0.5f);
        brouhaha.volume = 0.005f;
        image.color = new Color(image.color.r, image.color.g, image.color.b, 0f);
        Citation.color = new Color(Citation.color.r, Citation.color.g, Citation.color.b, 0f);
        image.transform.localScale = new Vector3(0f, 0f, 0f);
        yield return StartCoroutine(DefileText(I18n.Fields["txttuto9"]));
        yield return new WaitForSeconds(InterTexteSpeed);
        yield return StartCoroutine(DefileText(I18n.Fields["txttuto10"]));
        jaugeConfiance.transform.localScale = new Vector3(1f, 1f, 1f);
        // Awaited, so the next text starts only after all five wiggles, which take 10 ×
        // PingingTime.
        yield return StartCoroutine(movingButtons(PingingTime, jaugeConfiance));
        yield return StartCoroutine(DefileText(I18n.Fields["txttuto11"]));
        yield return new WaitForSeconds(InterTexteSpeed);
        yield return StartCoroutine(DefileText(I18n.Fields["txttuto12"]));
        yield return new WaitForSeconds(InterTexteSpeed);
        yield return StartCoroutine(DefileText(I18n.Fields["txttuto13"]));
        yield return new WaitForSeconds(InterTexteSpeed);
        yield return StartCoroutine(DefileText(I18n.Fields["txttuto14"]));
        yield return new WaitForSeconds(InterTexteSpeed);
        yield return StartCoroutine(DefileText(I18n.Fields["txttuto15"]));
        yield return new WaitForSeconds(InterTexteSpeed);
        yield return StartCoroutine(DefileText(I18n.Fields["txttuto16"]));
        jaugeSelfControl.transform.localScale = new Vector3(1f, 1f, 1f);
        yield return StartCoroutine(movingButtons(PingingTime, jaugeSelfControl));
        yield return StartCoroutine(DefileText(I18n.Fields["txttuto17"]));
        yield return new WaitForSeconds(InterTexteSpeed);
        yield return StartCoroutine(DefileText(I18n.Fields["txttuto18"]));
        yield return new WaitForSeconds(InterTexteSpeed);
        yield return StartCoroutine(DefileText(I18n.Fields["txttuto19"]));
        yield return new WaitForSeconds(InterTexteSpeed);
        yield return StartCoroutine(DefileText(I18n.Fields["txttuto20"]));
        yield return new WaitForSeconds(InterTexteSpeed);
        yield return StartCoroutine(DefileText(I18n.Fields["txttuto21"]));
        yield return new WaitForSeconds(InterTexteSpeed);
        ZoomSurObjet(telephone, 3f);
        yield return StartCoroutine(DefileText(I18n.Fields["txttuto22"]));
        yield return new WaitForSeconds(InterTexteSpeed);
        yield return StartCoroutine(DefileText(I18n.Fields["txttuto23"]));
        // Zooms out after text 23, waits, then centres on carte before text 24.
        Dezoom();
        yield return new WaitForSeconds(InterTexteSpeed);
        ZoomSurObjet(carte, 5f);
        yield return StartCoroutine(DefileText(I18n.Fields["txttuto24"]));
        carteNonClicable.SetActive(false);
        carte.SetActive(true);
        yield return StartCoroutine(DefileText(I18n.Fields["txttuto25"]));
    }

    /// <summary>
    /// Timed steps 26 to 29, the map part: a wider view at size 6, then flecheDenver appears before
    /// text 29.
    /// </summary>
    IEnumerator TutoCarte(float FadeSpeed)
    {
        Camera.main.orthographicSize = 6f;
        yield return StartCoroutine(DefileText(I18n.Fields["txttuto26"]));
        yield return new WaitForSeconds(InterTexteSpeed);
        yield return StartCoroutine(DefileText(I18n.Fields["txttuto27"]));
        yield return new WaitForSeconds(InterTexteSpeed);
        yield return StartCoroutine(DefileText(I18n.Fields["txttuto28"]));
        yield return new WaitForSeconds(InterTexteSpeed);
        flecheDenver.SetActive(true);
        yield return StartCoroutine(DefileText(I18n.Fields["txttuto29"]));
    }

    /// <summary>
    /// Opens the step-25 gate in AvanceTuto.
    /// </summary>
    public void LancerTutoCarte()
    {
        etapcarte = true;
    }

    /// <summary>
    /// Opens the step-29 gate; TutoOrga.Start sets the same flag.
    /// </summary>
    public void LancerTutoOrga()
    {
        etaporga = true;
    }

    /// <summary>
    /// Types textTuto into zoneTexte five characters at a time, one chunk per speed seconds.
    /// MachineAEcrire is active and the advance button is hidden while typing.
    /// </summary>
    IEnumerator DefileText(string textTuto)
    {
        ButtonDefileTuto.transform.localScale = new Vector3(0f, 0f, 1f);
        yield return new WaitForSeconds(speed);
        // An empty or one-character text never enters the loop, so zoneTexte keeps its previous
        // content.
        int nbChar = textTuto.Length;
        MachineAEcrire.SetActive(true);
        for (int i = 1; i < nbChar; i += 5)
        {
            yield return new WaitForSeconds(speed);
            // Snaps to the full length on the last chunk so the tail is not cut off: for 12
            // characters the shown lengths are 1, 6 and then 12 instead of 11.
            if (i >= nbChar - 5) i = nbChar;
            zoneTexte.text = textTuto.Substring(0, i);
        }
        MachineAEcrire.SetActive(false);
        ButtonDefileTuto.transform.localScale = new Vector3(1f, 1f, 1f);
    }

    /// <summary>
    /// Wiggles Arrow between its position at call time and that position offset by modifxpos and
    /// modifypos, five round trips, and ends back at the start point.
    /// </summary>
    IEnumerator movingButtons(float PingingTime, GameObject Arrow)
    {
        Debug.Log("ping");
        Vector3 posArrowA = Arrow.transform.position;
        Vector3 posArrowB = new Vector3(posArrowA.x + modifxpos, posArrowA.y + modifypos, posArrowA.z);
        for (int mouvementperpetuel = 0; mouvementperpetuel < 5; mouvementperpetuel++)
        {
            yield return new WaitForSeconds(PingingTime);
            Arrow.transform.position = posArrowB;
            yield return new WaitForSeconds(PingingTime);
            Arrow.transform.position = posArrowA;
        }
    }

    /// <summary>
    /// Moves the camera's x and y onto the object and keeps its z, so its depth is unchanged.
    /// Orthographic size is half the visible height in world units, so smaller values zoom in (3
    /// for telephone, 5 for carte).
    /// </summary>
    public void ZoomSurObjet(GameObject ObjetZoome, float distance)
    {
        Camera.main.transform.position = new Vector3(ObjetZoome.transform.position.x, ObjetZoome.transform.position.y, Camera.main.transform.position.z);
        Camera.main.orthographicSize = distance;
    }

    /// <summary>
    /// Restores size 7 and the position captured in Start.
    /// </summary>
    public void Dezoom()
    {
        Camera.main.orthographicSize = 7f;
        Camera.main.transform.position = camDefaultPos;
    }

    // Update is called once per frame
    void Update()
    {
    }
}
