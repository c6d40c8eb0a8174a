/*
 * Exercises the main menu: its labels, when Continue shows, choosing difficulty and language,
 * continuing a saved game, the scenarios and credits screens, and how difficulty and scenario
 * shape a new game. Settings travel through PlayerPrefs keys (difficulty, scenario, scenarioEnd,
 * GameToLoad, langue), and saves sit in the per-test temporary folder. A test therefore writes a
 * file or key, then reopens the menu or game to see the effect. Screens are shown and hidden
 * through localScale, which Echelle reads on the x axis.
 */
using System;
using System.IO;
using TMPro;
using UnityEngine;
using Xunit;

public class MenuJobsTests : SceneTest
{
    /// <summary>
    /// Short accessors over Objet: a text's content, the x scale used as a shown (1) or hidden (0)
    /// mark, and an organisation by object name.
    /// </summary>
    static string Texte(string nom) => Objet<TMP_Text>(nom).text;
    static float Echelle(string nom) => Objet<Transform>(nom).localScale.x;
    static Organisationmanager Orga(string nom) => Objet<Organisationmanager>(nom);

    [Fact]
    public void LAccueilAfficheSesLibellesEtNeMontreContinuerQuAvecUneSauvegarde()
    {
        Menu();
        Assert.Equal("jouer", Texte("texte_jouer"));
        Assert.Equal("tutoriel", Texte("texte_tutoriel"));
        Assert.Equal("difficulte", Texte("texte_difficulte"));
        // The test folder is new and empty, so with no save neither Continue nor AutoSaves is
        // shown.
        Assert.False(Objet<Transform>("Continuer").gameObject.activeSelf);
        Assert.False(Objet<Transform>("AutoSaves").gameObject.activeSelf);

        // Any Data.dat, even an empty JSON object, is enough for Continue to appear once the menu
        // is rebuilt.
        File.WriteAllText(Path.Combine(dossier, "Data.dat"), "{}");
        Menu();
        Assert.True(Objet<Transform>("Continuer").gameObject.activeInHierarchy);
        Assert.Equal("continuer", Texte("texte_chargerPartie"));
    }

    [Fact]
    public void LaDifficulteHardChoisieAuMenuRenforceLaNouvellePartie()
    {
        Menu();
        Clic("Menu");
        Clic("Difficulty");
        Assert.Equal(1, Echelle("Hard"));
        Clic("Hard");
        // The chosen option gets an x prefix while the others keep their bare label.
        Assert.Equal("x  Hard", Texte("texte_Hard"));
        Assert.Equal("Normal", Texte("texte_Normal"));
        Clic("Scenario1957_1961");
        Clic("Jouer");
        Engine.Wait(0.5f);
        var univers = VariablesUnivers.univers;
        // Hard is expected to give 25 agents at Quantico, 25 confidence and 50 self-control,
        // against Normal's 3, 20 and 50 in the table below.
        Assert.Equal((25, 25, 50), (univers.agentsAQuantico, univers.confiance, univers.selfcontrol));
        Assert.Equal(6, Orga("FamilleGambino").violence);
        Assert.Equal(7, Orga("SCLC_Memphis").activite);
    }

    [Fact]
    public void LeFrancaisChoisiAuMenuRechargeLesTextesEtRedessineLAccueil()
    {
        Menu();
        try
        {
            Clic("Menu");
            Clic("Language");
            // Opening the language panel hides the difficulty options at scale 0 and shows the
            // French choice at 1.
            Assert.Equal(0, Echelle("Normal"));
            Assert.Equal(1, Echelle("French"));
            // Les tables FR et EN portent les mêmes valeurs : un libellé périmé montre le rechargement
            I18n.Fields["jouer"] = "périmé";
            Objet<TMP_Text>("texte_jouer").text = "périmé";
            // The label was overwritten just before, so reading "jouer" again proves the click
            // reloaded the table and redrew the home screen.
            Clic("French");
            Assert.Equal("FR", PlayerPrefs.GetString("langue"));
            Assert.Equal("fr", I18n.GetLanguage());
            Assert.Equal("jouer", Texte("texte_jouer"));
        }
        finally
        {
            // The language setting and the loaded table are shared state that later tests read, so
            // English is restored even if an assertion fails.
            PlayerPrefs.SetString("langue", "EN");
            I18n.LoadLanguage();
        }
    }

    [Fact]
    public void ContinuerRouvreLaPartieSauvegardeeSansAppliquerLaDifficulte()
    {
        Jeu(1957, 1961);
        VariablesUnivers.univers.mois = 4;
        VariablesUnivers.univers.annee = 1959;
        VariablesUnivers.univers.confiance = 42;
        SaveSystem.saveSystem.SaveData();
        // Difficulty 2 is set after the save. If Continue applied it, confidence would move away
        // from 42, and the check below would catch that.
        PlayerPrefs.SetInt("difficulty", 2);

        Menu();
        Clic("Continuer");
        Engine.Wait(0.5f);
        Assert.Equal("Game", Engine.ActiveScene);
        Assert.Equal((4, 1959, 42), (VariablesUnivers.univers.mois, VariablesUnivers.univers.annee, VariablesUnivers.univers.confiance));
        Assert.Equal("mois4 1959", Texte("texte_date"));
        Assert.StartsWith("\"Welcome back", Texte("texte_citation"));
        Assert.Equal(0, PlayerPrefs.GetInt("GameToLoad"));
    }

    [Fact]
    public void LaListeDesScenariosLesCreditsLeRetourEtLeLien()
    {
        Menu();
        Clic("BoutonCredits");
        // Credits scroll upward, so the text's y must grow after one second.
        float depart = Objet<Transform>("TextTodefile").position.y;
        Engine.Wait(1f);
        Assert.True(Objet<Transform>("TextTodefile").position.y > depart);

        Clic("BoutonScenarios");
        // Opening the scenarios enlarges that screen to 1.1, hides the base menu at 0 and stops
        // the credits scroll.
        Assert.Equal((1.1f, 0f), (Echelle("Scenarios"), Echelle("MenuDeBase")));
        Assert.False(Objet<Transform>("Credits").gameObject.activeSelf);
        Assert.False(DisplayCredits.credits.creditsscrolling);

        Clic("Retour");
        Assert.Equal((0f, 1f), (Echelle("Scenarios"), Echelle("MenuDeBase")));
        Assert.True(Objet<Transform>("Credits").gameObject.activeSelf);

        var sortie = new StringWriter();
        TextWriter console = Console.Out;
        // Console output is captured to read the open-url line the link prints. The finally puts
        // the original writer back even if the click fails.
        Console.SetOut(sortie);
        try { Clic("Lien"); }
        finally { Console.SetOut(console); }
        Assert.Contains("open url: https://www.patreon.com/example", sortie.ToString());
    }

    [Fact]
    public void SetDifficultyNormalEtHardcore()
    {
        // Hard est vu par LaDifficulteHardChoisieAuMenuRenforceLaNouvellePartie
        // (difficulté, agents à Quantico, confiance, self-control, violence d'une famille, activité de la SCLC, chances de retour d'un klavern)
        foreach (var (niveau, quantico, confiance, selfcontrol, violence, activite, retour) in new[]
            { (0, 3, 20, 50, 5, 5, 1), (2, 0, 25, 25, 7, 7, 6) })
        {
            // Difficulty is set before Jeu because the values are applied when the new game
            // starts.
            PlayerPrefs.SetInt("difficulty", niveau);
            Jeu(1957, 1961);
            var univers = VariablesUnivers.univers;
            Assert.Equal((quantico, confiance, selfcontrol), (univers.agentsAQuantico, univers.confiance, univers.selfcontrol));
            Assert.Equal((violence, activite, retour), (Orga("FamilleGambino").violence, Orga("SCLC_Memphis").activite, Orga("Klavern_de_Memphis").RespawnChances));
        }
    }

    [Fact]
    public void SetScenarioPlaceChaqueCoupleConnuASesDatesEtIgnoreLesAutres()
    {
        // Each row gives a scenario pair and the start and end dates expected. The pair 1957–1970
        // gets a start but no end, and the unknown pair 1958–1960 leaves all four at 0.
        foreach (var (debut, fin, mois, annee, moisFin, anneeFin) in new[]
            { (1957, 1961, 11, 1957, 1, 1961), (1960, 1963, 11, 1960, 12, 1963), (1963, 1968, 11, 1963, 7, 1968), (1964, 1968, 5, 1964, 5, 1968),
              (1967, 1972, 5, 1967, 5, 1972), (1960, 1972, 11, 1960, 5, 1972), (1957, 1970, 11, 1957, 0, 0), (1958, 1960, 0, 0, 0, 0) })
        {
            Jeu(debut, fin);
            var univers = VariablesUnivers.univers;
            Assert.Equal((mois, annee, moisFin, anneeFin), (univers.mois, univers.annee, univers.moisFin, univers.anneeFin));
        }
        // Only the last game built, the unknown 1958–1960 pair, is checked for having no scheduled
        // calls.
        Assert.Empty(VariablesUnivers.univers.coupsDeFils);
    }

    [Fact]
    public void ContinuerSansSauvegardeAfficheNoSavedGamesEtResteAuMenu()
    {
        // Data.dat is written so the menu shows Continue, then deleted before the click, so the
        // load finds nothing.
        File.WriteAllText(Path.Combine(dossier, "Data.dat"), "{}");
        Menu();
        File.Delete(Path.Combine(dossier, "Data.dat"));
        PlayerPrefs.SetInt("GameToLoad", 0);
        Clic("Continuer");
        Assert.Equal("No saved Games", Objet<LoadAutoSave>("Continuer").texte_pourcentage.text);
        // After two seconds the message gives way to the earlier label and the menu is still the
        // active scene.
        Engine.Wait(2f);
        Assert.Equal("Accueil", Engine.ActiveScene);
        Assert.Equal(0, PlayerPrefs.GetInt("GameToLoad"));
        Assert.Equal("Harbor Light", Objet<LoadAutoSave>("Continuer").texte_pourcentage.text);
    }
}
