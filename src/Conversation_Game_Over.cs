/*
 * Drives the end-of-game phone conversations and the closing animation. AiguillageConversation
 * reads the conversation name and current node code held on ConversationManager.conv. It fills the
 * speaker, main text and up to three choice labels from I18n.Fields, writes the node each choice
 * leads to into codeNoeudConversationA, B and C, and resets the current code to an empty string.
 * The first node of GameOverVire also starts AnimGameOver, which empties the office scene step by
 * step and ends by showing the game-over panel and a quit button that loads the Accueil scene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using TMPro;

public class Conversation_Game_Over : MonoBehaviour
{
    /// <summary>
    /// Singleton handle assigned in Awake, so it is already set when the Start methods of objects
    /// loaded with it run, and other components can reach AiguillageConversation through it.
    /// </summary>
    public static Conversation_Game_Over conv;

    /// <summary>
    /// Any values set in the Inspector are replaced in Start by the shared containers from
    /// ConversationManager.conv, so this class toggles the same three choice buttons as the other
    /// conversation classes.
    /// </summary>
    public GameObject ObjetChoixA;
    public GameObject ObjetChoixB;
    public GameObject ObjetChoixC;

    /// <summary>
    /// Portraits for the GameOverVire call, chosen from VariablesUnivers.univers.annee and mois;
    /// auteur is the speaker for both Alpha conversations.
    /// </summary>
    public Sprite presidenteisenhower;
    public Sprite presidentkennedy;
    public Sprite presidentjohnson;
    public Sprite presidentnixon;
    public Sprite auteur; 

    public AudioSource buzzz; 
    
    public AudioSource buzzzDeux;
    
    public AudioSource wind;
    public AudioSource jazz;
    
    /// <summary>
    /// Office scenery that AnimGameOver fades out (Hoover, through its SpriteRenderer alpha) or
    /// deactivates one piece at a time.
    /// </summary>
    public GameObject Hoover;
    public GameObject Drapeaux;
    public GameObject Bureau;
    public GameObject Chaise;
    
    /// <summary>
    /// Panels hidden partway through AnimGameOver; Discussion is also hidden directly by the
    /// racrocher* code.
    /// </summary>
    public GameObject Discussion;
    public GameObject jauge1;
    public GameObject jauge2;

    public GameObject mapNonActivable;

    /// <summary>
    /// End screen and the quit button's container, activated only at the very end of AnimGameOver;
    /// the Quit click handler is registered in Start.
    /// </summary>
    public GameObject GameOver;
    public GameObject BoutonQuit2;
    public Button Quit;

    // Start is called before the first frame update
    void Start()
    {
        // ConversationManager.conv must already be assigned when this Start runs, otherwise these
        // reads throw a NullReferenceException.
        ObjetChoixA = ConversationManager.conv.ObjetChoixA;
        ObjetChoixB = ConversationManager.conv.ObjetChoixB;
        ObjetChoixC = ConversationManager.conv.ObjetChoixC;
        // The listener is added once; a click starts the Accueil scene load through Exit.
        Quit.onClick.AddListener(Exit);
    }

    private void Awake()
    {
        conv = this;
    }

    /// <summary>
    /// Hang-up codes are checked first, whatever conversation is open. After that, the conversation
    /// name selects a branch and the node code selects the step inside it. A node code that matches
    /// no branch changes nothing.
    /// </summary>
    public void AiguillageConversation()
    {
        if (ConversationManager.conv.codeNoeudConversation == "racrocher" || ConversationManager.conv.codeNoeudConversation == "racrocher*")
        {
            // racrocher* only hides the dialogue panel and leaves the conversation name and node
            // as they are. Plain racrocher clears both and passes the hang-up to PhoneManager.
            if (ConversationManager.conv.codeNoeudConversation == "racrocher*")
            {
                Discussion.SetActive(false);
            }
            else
            { 
                ConversationManager.conv.nomConversationEnCours = "";
                ConversationManager.conv.codeNoeudConversation = "";
                PhoneManager.phone.Racrocher();
            }
        }


        else if (ConversationManager.conv.nomConversationEnCours == "GameOverVire")
        {
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                // The checks run in order by in-game date: before 1961 gives Eisenhower; 1963
                // before month 12 gives Kennedy; 1963 to 1968 otherwise gives Johnson, so 1963
                // month 12 is Johnson; the years still below 1963, 1961 and 1962, give Kennedy;
                // 1969 to 1972 gives Nixon. After 1972 no branch matches and the portrait keeps
                // its previous sprite.
                if (VariablesUnivers.univers.annee < 1961)
                {
                    ConversationManager.conv.ImageInterlocuteur.sprite = presidenteisenhower;
                }
                else if (VariablesUnivers.univers.annee == 1963 && VariablesUnivers.univers.mois < 12)
                {
                    ConversationManager.conv.ImageInterlocuteur.sprite = presidentkennedy;
                }
                else if (VariablesUnivers.univers.annee <= 1968 && VariablesUnivers.univers.annee >= 1963)
                {
                    ConversationManager.conv.ImageInterlocuteur.sprite = presidentjohnson;
                }
                else if (VariablesUnivers.univers.annee < 1963)
                {
                    ConversationManager.conv.ImageInterlocuteur.sprite = presidentkennedy;
                }
                else if (VariablesUnivers.univers.annee <= 1972)
                {
                    ConversationManager.conv.ImageInterlocuteur.sprite = presidentnixon;
                }

                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["presidentOfUSA"];
                // Only one answer is offered, and it leads to racrocher*, which hides the panel
                // without clearing the conversation.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["GameOverVire"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["GameOverVire_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "racrocher*";
                // The fade starts immediately, without waiting for the answer. The 0.75 is the
                // number of seconds per fade step, so the quit button appears about 11.25 seconds
                // later.
                StartCoroutine(AnimGameOver(0.75f));
            }
        }

        
        else if (ConversationManager.conv.nomConversationEnCours == "GameOverAlpha") 
        {
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = auteur;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["talratro"];

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["GameOverAlpha"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["GameOverAlpha_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "GameOverAlphaB";

            }
            else if (ConversationManager.conv.codeNoeudConversation == "GameOverAlphaB")
            {
                // From here on, each label key is always paired with the same target node: B_0A
                // with C, B_0B with D, B_0C with E, D_0C with F and C_0C with G. An option
                // therefore keeps its wording wherever it appears. None of these nodes leads to a
                // hang-up code, so the conversation keeps moving among them.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(true);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["GameOverAlphaB"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["GameOverAlphaB_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["GameOverAlphaB_0B"];
                ConversationManager.conv.TexteChoixC.text = I18n.Fields["GameOverAlphaB_0C"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "GameOverAlphaC";
                ConversationManager.conv.codeNoeudConversationB = "GameOverAlphaD";
                ConversationManager.conv.codeNoeudConversationC = "GameOverAlphaE";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "GameOverAlphaC")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(true);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["GameOverAlphaC"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["GameOverAlphaD_0C"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["GameOverAlphaB_0B"];
                ConversationManager.conv.TexteChoixC.text = I18n.Fields["GameOverAlphaC_0C"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "GameOverAlphaF";
                ConversationManager.conv.codeNoeudConversationB = "GameOverAlphaD";
                ConversationManager.conv.codeNoeudConversationC = "GameOverAlphaG";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "GameOverAlphaD")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(true);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["GameOverAlphaD"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["GameOverAlphaD_0C"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["GameOverAlphaB_0C"];
                ConversationManager.conv.TexteChoixC.text = I18n.Fields["GameOverAlphaC_0C"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "GameOverAlphaF";
                ConversationManager.conv.codeNoeudConversationB = "GameOverAlphaE";
                ConversationManager.conv.codeNoeudConversationC = "GameOverAlphaG";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "GameOverAlphaE")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(true);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["GameOverAlphaE"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["GameOverAlphaB_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["GameOverAlphaB_0B"];
                ConversationManager.conv.TexteChoixC.text = I18n.Fields["GameOverAlphaC_0C"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "GameOverAlphaC";
                ConversationManager.conv.codeNoeudConversationB = "GameOverAlphaD";
                ConversationManager.conv.codeNoeudConversationC = "GameOverAlphaG";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "GameOverAlphaF")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(true);
                // The final score is appended directly after the localized text with no separator.
                // Any space before the number must therefore be part of the GameOverAlphaF string.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["GameOverAlphaF"] + VariablesUnivers.univers.score_final.ToString();
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["GameOverAlphaB_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["GameOverAlphaB_0B"];
                ConversationManager.conv.TexteChoixC.text = I18n.Fields["GameOverAlphaB_0C"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "GameOverAlphaC";
                ConversationManager.conv.codeNoeudConversationB = "GameOverAlphaD";
                ConversationManager.conv.codeNoeudConversationC = "GameOverAlphaE";

            }
            else if (ConversationManager.conv.codeNoeudConversation == "GameOverAlphaG")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(true);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["GameOverAlphaG"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["GameOverAlphaB_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["GameOverAlphaB_0B"];
                ConversationManager.conv.TexteChoixC.text = I18n.Fields["GameOverAlphaB_0C"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "GameOverAlphaC";
                ConversationManager.conv.codeNoeudConversationB = "GameOverAlphaD";
                ConversationManager.conv.codeNoeudConversationC = "GameOverAlphaE";
            }


        }


        else if (ConversationManager.conv.nomConversationEnCours == "GameOverAlpha2")
        {
            // Same shape as GameOverAlpha: one opening answer, then the three-way node
            // GameOverAlpha2B.
            if (ConversationManager.conv.codeNoeudConversation == "")
            {
                ConversationManager.conv.ImageInterlocuteur.sprite = auteur;
                ConversationManager.conv.NomInterlocuteur.text = I18n.Fields["talratro"];

                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(false);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["GameOverAlpha2"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["GameOverAlpha2_0A"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "GameOverAlpha2B";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "GameOverAlpha2B")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(true);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["GameOverAlpha2B"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["GameOverAlpha2B_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["GameOverAlpha2B_0B"];
                ConversationManager.conv.TexteChoixC.text = I18n.Fields["GameOverAlpha2B_0C"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "GameOverAlpha2C";
                ConversationManager.conv.codeNoeudConversationB = "GameOverAlpha2D";
                ConversationManager.conv.codeNoeudConversationC = "GameOverAlpha2E";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "GameOverAlpha2C")
            {
                // Nodes C, D and E each offer two answers, leading to the other two nodes. Each
                // answer reuses the 2B label of its target: 2B_0A for C, 2B_0B for D, 2B_0C for E.
                // Choice C is hidden, so its earlier label stays in place but is not seen.
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["GameOverAlpha2C"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["GameOverAlpha2B_0B"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["GameOverAlpha2B_0C"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "GameOverAlpha2D";
                ConversationManager.conv.codeNoeudConversationB = "GameOverAlpha2E";
            }
            else if (ConversationManager.conv.codeNoeudConversation == "GameOverAlpha2D")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                // The score is appended the same way as in GameOverAlphaF, with no separator
                // added.
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["GameOverAlpha2D"] + VariablesUnivers.univers.score_final.ToString();
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["GameOverAlpha2B_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["GameOverAlpha2B_0C"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "GameOverAlpha2C";
                ConversationManager.conv.codeNoeudConversationB = "GameOverAlpha2E";

            }
            else if (ConversationManager.conv.codeNoeudConversation == "GameOverAlpha2E")
            {
                ObjetChoixA.SetActive(true);
                ObjetChoixB.SetActive(true);
                ObjetChoixC.SetActive(false);
                ConversationManager.conv.TextePrincipal.text = I18n.Fields["GameOverAlpha2E"];
                ConversationManager.conv.TexteChoixA.text = I18n.Fields["GameOverAlpha2B_0A"];
                ConversationManager.conv.TexteChoixB.text = I18n.Fields["GameOverAlpha2B_0B"];
                ConversationManager.conv.codeNoeudConversation = "";
                ConversationManager.conv.codeNoeudConversationA = "GameOverAlpha2C";
                ConversationManager.conv.codeNoeudConversationB = "GameOverAlpha2D";
            }
        }
    }

    /// <summary>
    /// Timed teardown of the office scene; speed is the length in seconds of each fade step, not a
    /// rate. With 0.75: the map is hidden at 1.5 s, Discussion at 3.75 s, the gauges at 4.5 s,
    /// Hoover is transparent at 6 s, the flags go at 6.75 s, the desk and chair at 7.25 s and 7.75
    /// s, the game-over panel at 10.25 s and the quit button at 11.25 s. WaitForSeconds uses scaled
    /// time, so a zero Time.timeScale stalls the sequence.
    /// </summary>
    IEnumerator AnimGameOver(float speed)
    {
        yield return new WaitForSeconds(speed);
        yield return new WaitForSeconds(speed);
        mapNonActivable.SetActive(false);
        // Hoover needs a SpriteRenderer. Each step replaces the whole color, so any tint set
        // elsewhere is reset to white at the given alpha.
        Hoover.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0.8f);
        yield return new WaitForSeconds(speed);
        Hoover.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0.7f);
        yield return new WaitForSeconds(speed);
        Hoover.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0.6f);
        yield return new WaitForSeconds(speed);
        Discussion.SetActive(false);
        Hoover.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0.5f);
        yield return new WaitForSeconds(speed);
        jauge1.SetActive(false);
        jauge2.SetActive(false);
        Hoover.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0.3f);
        yield return new WaitForSeconds(speed);
        Hoover.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0.1f);
        yield return new WaitForSeconds(speed);
        Hoover.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
        // Sounds play only when the menu sound setting is on; the timing of the sequence is the
        // same either way.
        if (MenuManager.menu.soundOn)
        {
            wind.Play();
        }
        yield return new WaitForSeconds(speed);
        Drapeaux.SetActive(false);
        yield return new WaitForSeconds(0.5f);
        Bureau.SetActive(false);
        yield return new WaitForSeconds(0.5f);
        Chaise.SetActive(false);
        yield return new WaitForSeconds(2.5f);
        GameOver.SetActive(true);
        if (MenuManager.menu.soundOn)
        {
            jazz.Play();
        }
        yield return new WaitForSeconds(1f);
        BoutonQuit2.SetActive(true);
    }

    /// <summary>
    /// Starts loading Accueil without keeping or awaiting the returned operation. The load goes on
    /// after this coroutine ends one frame later, and in the default single mode the new scene
    /// replaces the current one.
    /// </summary>
    IEnumerator LoadAsync()
    {
        SceneManager.LoadSceneAsync("Accueil");
        yield return null;
    }

    /// <summary>
    /// Quit button handler registered in Start.
    /// </summary>
    void Exit()
    {
        StartCoroutine(LoadAsync());
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
