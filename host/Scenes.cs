/*
 * Builds one scene's object tree under a root named after the scene, using the types and field
 * values named here, then passes the finished root to Engine.Load. Build runs Accueil or Game to
 * fill the root, and Ecouteurs adds button listeners once a scene is loaded. The helpers find or
 * create objects rather than duplicate them. Objet returns an existing direct child of the same
 * name, Ajouter reuses a component already there, and Propres fills a component's public field
 * with a child object of that field's name. Later lines can therefore reach an object by asking
 * for it again by name. Order still matters: fields that point at other scripts' components are
 * only set after those components exist, and objects moved to a new parent must then be asked for
 * under that parent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds the game's two scenes as the editor holds them: the objects, the values set in the
/// inspector and the listeners wired there. Every other field is filled by the stand-in's scene
/// loading (Engine.Load).
/// </summary>
public static class Scenes
{
    /// <summary>
    /// Each start and end year pair makes one menu button. For example, (1957, 1961) gives the
    /// object "Scenario1957_1961", the same string in stringBtn, and "txtScenario1957_1961" in
    /// stringScenario.
    /// </summary>
    public static readonly (int debut, int fin)[] ScenariosConnus = { (1957, 1961), (1960, 1963), (1963, 1968), (1964, 1968), (1967, 1972), (1960, 1972) };

    /// <summary>
    /// Only "Accueil" and "Game" get content; any other name gives a root holding just the camera.
    /// </summary>
    public static void Build(string scene)
    {
        // The root is deactivated before anything is added, and it stays that way while the whole
        // tree is assembled.
        GameObject racine = new GameObject(scene);
        racine.SetActive(false);
        // Both lines ask for "Main Camera". Objet returns the same child the second time, so the
        // tag and the Camera end up on one object.
        Objet("Main Camera", racine).tag = "MainCamera";
        Objet("Main Camera", racine).AddComponent<Camera>();
        if (scene == "Accueil") Accueil(racine);
        else if (scene == "Game") Game(racine);
        // Engine.Load receives the root only once every child, component and field set below is in
        // place.
        Engine.Load(racine);
    }

    /// <summary>
    /// Builds the start menu: the managers, the play and tutorial buttons, the scenario choices,
    /// the save slots and the hidden settings buttons.
    /// </summary>
    static void Accueil(GameObject racine)
    {
        // The root has no parent, so each manager goes on its own child named after its class,
        // such as "MenuManager".
        Ajouter<MenuManager>(racine);
        Ajouter<DifficultyManager>(racine);
        Ajouter<LanguageManager>(racine);
        Ajouter<FadingIcon>(racine);

        // The play button is kept in a variable because every scenario choice below stores it as
        // its launchManager.
        BoutonMenuManager jouer = Bouton<BoutonMenuManager>("Jouer", racine);
        Bouton<BoutonMenuManager>("Tutoriel", racine);
        // The scenario choices sit under a common "Scenarios" object, which each of them also
        // holds in MenuScenarios.
        GameObject scenarios = Objet("Scenarios", racine);
        foreach (var (debut, fin) in ScenariosConnus)
        {
            MenuScenario choix = Bouton<MenuScenario>("Scenario" + debut + "_" + fin, scenarios);
            choix.scenarioyearStart = debut;
            choix.scenarioyearEnd = fin;
            choix.stringBtn = "Scenario" + debut + "_" + fin;
            choix.stringScenario = "txtScenario" + debut + "_" + fin;
            choix.launchManager = jouer;
            choix.MenuScenarios = scenarios;
            // Each choice gets its own "texteBouton" and "ImageBtn" children, so no two buttons
            // share one label or image.
            Propres(choix, "texteBouton", "ImageBtn");
        }

        // The main continue button loads game 1 from "/Data.dat". AcceuilSetUp is given its
        // object, not its component.
        LoadAutoSave continuer = Bouton<LoadAutoSave>("Continuer", racine);
        continuer.NumberGame = 1;
        continuer.Filename = "/Data.dat";
        Propres(continuer, "texte_pourcentage");
        // Ajouter puts AcceuilSetUp on its own child of the root, and LoadButton is then pointed
        // at the "Continuer" object.
        Ajouter<AcceuilSetUp>(racine).LoadButton = continuer.gameObject;
        EtapAutoSave etapes = Bouton<EtapAutoSave>("AutoSaves", racine);
        // Each year makes an inactive slot whose number and file name follow the year. For
        // example, 58 gives "Save58", NumberGame 58 and "/Data58.dat".
        foreach (int annee in new[] { 58, 61, 64, 67, 71 })
        {
            LoadAutoSave sauvegarde = Bouton<LoadAutoSave>("Save" + annee, racine);
            sauvegarde.NumberGame = annee;
            sauvegarde.Filename = "/Data" + annee + ".dat";
            Propres(sauvegarde, "texte_pourcentage");
            // The slots start inactive; only the visible "Continuer" button is live at launch.
            sauvegarde.gameObject.SetActive(false);
        }
        Bouton<DisplayCredits>("BoutonCredits", racine).verticalMovement = 1f;
        Bouton<DiscordLink>("Lien", racine);
        Bouton<ShowScenarioList>("BoutonScenarios", racine);
        Bouton<FlipMenusAccueil>("Retour", racine);
        // Les réglages, repliés au lancement : "Menu" montre Difficulty et Language, qui montrent leurs choix
        foreach (string reglage in new[] { "Difficulty", "Normal", "Hard", "Hardcore", "Language", "Default", "French", "English" })
            Objet(reglage, racine).AddComponent<Button>().transform.localScale = new Vector3(0, 0, 1);
    }

    /// <summary>
    /// Builds the game scene: offices and their organisations, secret files, managers, the office
    /// room and the club, windows, prefab models and the many aliases under which scripts look up
    /// objects by name.
    /// </summary>
    static void Game(GameObject racine)
    {
        // Les bureaux et leurs organisations
        GameObject bureaux = Objet("Offices", racine);
        // "mapwindow" holds one map marker per office, and is closed at the end of the build.
        GameObject carte = Objet("mapwindow", racine);
        // Each office gets an OfficeStats object under "Offices" and an OfficeManager marker under
        // the map, named "Carte" plus the office name, that points back at it.
        foreach (string nom in Bureaux)
        {
            // Objet(nom, bureaux) has a parent, so Ajouter puts OfficeStats on that office object
            // itself rather than on a new child.
            OfficeStats office = Ajouter<OfficeStats>(Objet(nom, bureaux));
            office.officename = nom;
            office.officehistory = nom;
            // Le siège, à Washington, a de quoi mener une rafle
            office.nbre_total_agents = office.agents_disponibles = nom == "Washington" ? 150 : 20;
            // Each office gets its own set of threat and info children, so per-office icons never
            // share an object.
            Propres(office, "zonemenace", "opacitemenace", "attentionRapport", "infoMenottes", "infoNewOrga", "infoMenaceImminente", "infoPinned");

            OfficeManager surLaCarte = Ajouter<OfficeManager>(Objet("Carte" + nom, carte));
            surLaCarte.Office = office.gameObject;
            Propres(surLaCarte, "numberOfAgents", "iconeBadge");
        }
        Ajouter<ZoomNewYork>(Objet("ZoomNewYork", carte)).ZoomLevel = 3;
        // The marker is made as "CarteNewYork" and registered again as "NYork".
        Engine.Alias("NYork", Objet("CarteNewYork", carte));
        // A single counter runs across every organisation in list order and drives their starting
        // statistics.
        int place = 0;
        // Each line reads as tag:type:names. An empty middle part, as in "mafia::...", leaves
        // typeOrganisation empty; the family fix-up below fills some of those in.
        foreach (string ligne in Organisations)
        {
            // Only the first three colon-separated parts are read, so the names list must not
            // itself contain a colon.
            string[] parts = ligne.Split(':');
            foreach (string nom in parts[2].Split(','))
            {
                // The office is the first one, in Bureaux order, whose name appears inside the
                // organisation's name, or whose Villes suffix ends it; otherwise it is Washington.
                // "RNA_Miami" contains "Miami"; "SDS_SF" ends with "_SF" and goes to SanFrancisco;
                // "Klavern_de_StLouis" matches neither and goes to Washington.
                GameObject bureau = bureaux.transform.Cast<Transform>().Select(t => t.gameObject)
                    .FirstOrDefault(b => nom.Contains(b.name) || Villes.Any(v => v.Item2 == b.name && nom.EndsWith(v.Item1))) ?? Objet("Washington", bureaux);
                GameObject go = Objet(nom, bureau);
                // The tag comes from the first part of the line, so every organisation on a line
                // shares one tag.
                go.tag = parts[0];
                Organisationmanager org = go.AddComponent<Organisationmanager>();
                org.nom = nom;
                org.Biographie = nom;
                org.bureau = bureau.name;
                org.typeOrganisation = parts[1];
                // Sur l'échelle des scripts (taille 1 à 3, activité 4 à 12, violence 1 à 6, menace 1 à 4), selon la place dans la liste
                org.taille = Recentes.Any(nom.StartsWith) ? 0 : 1 + place % 3;
                org.activite = 4 + place % 9;
                org.violence = 1 + place % 6;
                org.ecoutes_possibles = org.infiltration_possible = org.filatures_possibles = org.indicateurs_possibles = true;
                // The counter is only incremented here, after it is read, so all four statistics
                // of one organisation use the same place.
                org.menace = 1 + place++ % 4;
            }
        }

        // Les organisations que les scripts désignent par un champ
        var champsOrganisations = new List<(Type, string, GameObject)>();
        // Each branch names organisations as prefix plus field, for example "Klavern_de_" +
        // "Dallas". An organisation already built from the list above, such as
        // "Klavern_de_Houston", is reused rather than made again.
        foreach (var (classe, prefixe, tag, type, champs) in Branches)
        {
            foreach (string champ in champs.Split(' '))
            {
                string nom = prefixe + champ;
                // Descendant searches every depth under the offices, including inactive objects,
                // because organisations sit one level below their office.
                GameObject org = Descendant(bureaux, nom);
                if (org == null)
                {
                    // A new branch goes to the first office whose name the field starts with, so
                    // "LosAngelesBLA" goes to LosAngeles, and a field matching no office goes to
                    // Washington.
                    GameObject bureau = Objet(Bureaux.FirstOrDefault(b => champ.StartsWith(b)) ?? "Washington", bureaux);
                    org = Objet(nom, bureau);
                    org.tag = tag;
                    Organisationmanager nouvelle = org.AddComponent<Organisationmanager>();
                    nouvelle.nom = nom;
                    nouvelle.bureau = bureau.name;
                    nouvelle.typeOrganisation = type;
                    nouvelle.Biographie = nom;
                }
                // The class, field and object are only recorded here. The fields are set further
                // down, once the Ia and Conversation components they belong to have been added.
                champsOrganisations.Add((classe, champ, org));
            }
        }
        // Les familles dont les scripts lisent le type sous le nom de leur tag
        foreach (Organisationmanager org in bureaux.GetComponentsInChildren<Organisationmanager>(true))
            if (org.typeOrganisation == "" && new[] { "mafia", "klan", "droitsciviques", "blackNationalist" }.Contains(org.tag)) org.typeOrganisation = org.tag;
        // Les noms que les scripts comparent, portés par les organisations qu'ils désignent ; les actions que chaque type offre ;
        // le projet en cours au départ, et son détail, de ceux que l'IA du type choisit
        foreach (Organisationmanager org in bureaux.GetComponentsInChildren<Organisationmanager>(true))
        {
            // An entry ending in "_" matches every object name with that prefix, and other entries
            // must match the name exactly; "SCLC_Memphis" gets "sclc". If two entries matched, the
            // later one would win.
            foreach (var (objets, nom) in Noms)
                if (objets.Split(',').Any(o => org.name == o || o.EndsWith("_") && org.name.StartsWith(o))) org.nom = nom;
            // The first ActionsParType entry matching the type or the tag is used. Each word is a
            // public bool field of Organisationmanager, set to true by reflection. For "BPP_SF",
            // with type "BPP" and tag "blackNationalist", only arrestation_police_possible is set;
            // no match gives an empty string and no flags.
            foreach (string drapeau in (ActionsParType.FirstOrDefault(a => a.Item1 == org.typeOrganisation || a.Item1 == org.tag).Item2 ?? "").Split(' ', StringSplitOptions.RemoveEmptyEntries))
                typeof(Organisationmanager).GetField(drapeau).SetValue(org, true);
            (_, org.activite_enCours, org.detailActivite_enCours) = Projets.First(p => p.Item1 == org.typeOrganisation || p.Item1 == org.tag);
        }

        // Les dossiers confidentiels
        GameObject dossiers = Objet("PersonalFilesList", racine);
        // In each line the first name is the object, which also fills its case name, description
        // and stakes, and every further name is an alias for the same object.
        foreach (string ligne in DossiersConfidentiels)
        {
            string[] noms = ligne.Split(',');
            // Objet gives each file its own child of "PersonalFilesList", and Ajouter puts
            // SecretFile on that child.
            SecretFile dossier = Ajouter<SecretFile>(Objet(noms[0], dossiers));
            dossier.nomcas = noms[0];
            dossier.description = noms[0];
            dossier.descriptionEnjeux = noms[0];
            foreach (string alias in noms.Skip(1)) Engine.Alias(alias, dossier.gameObject);
        }
        // Scripts reach the one list object under three different names.
        Engine.Alias("ListeDossiersSecrets", dossiers);
        Engine.Alias("ListOfPersonalFiles", dossiers);
        Engine.Alias("SecretFiles", dossiers);

        // These organisations already exist under other names; Descendant finds them at any depth
        // so each can also be reached by the shorter name.
        Engine.Alias("JohnBirch", Descendant(bureaux, "JohnBirchSociety"));
        Engine.Alias("FreeSpeechMovement", Descendant(bureaux, "FSM_SanFrancisco"));
        Engine.Alias("CubainsMiami", Descendant(bureaux, "ExilesCubains"));
        Engine.Alias("CubainsTampa", Descendant(bureaux, "ExilesCubainsTampa"));

        // Les gestionnaires
        GameObject univers = Objet("VariablesUnivers", racine);
        // The universe variables, every scenario component and the save system all share the
        // single "VariablesUnivers" object.
        Ajouter<VariablesUnivers>(univers);
        foreach (Type t in new[] { typeof(Scenario_1957_1961), typeof(Scenario_1960_1963), typeof(Scenario_1963_1968), typeof(Scenario_1964_1968), typeof(Scenario_1967_1972), typeof(SaveSystem) })
            univers.AddComponent(t);
        // The root has no parent, so NextTurn goes on a child named "NextTurn". The next line's
        // Objet returns that same child, which gives it the AudioSource as well.
        Ajouter<MenuManager>(racine);
        Ajouter<NextTurn>(racine);
        Objet("NextTurn", racine).AddComponent<AudioSource>();
        // La boîte de dialogue et ses réponses
        ConversationManager dialogue = Ajouter<ConversationManager>(racine);
        GameObject discussion = Objet("discussion", racine);
        Engine.Alias("DialogueBox", discussion);
        foreach (string champ in new[] { "ImageInterlocuteur", "NomInterlocuteur", "TextePrincipal" })
            Propres(dialogue, discussion, champ);
        foreach (string choix in new[] { "A", "B", "C" })
        {
            // Each choice object under "discussion" gets a Button, and its text becomes a child of
            // that choice, so "TexteChoixA" sits under "ObjetChoixA".
            Propres(dialogue, discussion, "ObjetChoix" + choix).AddComponent<Button>();
            Propres(dialogue, Objet("ObjetChoix" + choix, discussion), "TexteChoix" + choix);
        }
        GameObject conversations = Objet("conversation type", racine);
        // Every MonoBehaviour class in the assembly whose name starts with "Conv", other than
        // ConversationManager, goes on the single "conversation type" object. The type
        // Conversation_1961 named in Branches is among them.
        foreach (Type t in typeof(ConversationManager).Assembly.GetTypes().Where(t => t.Name.StartsWith("Conv") && t != typeof(ConversationManager) && typeof(MonoBehaviour).IsAssignableFrom(t)))
            conversations.AddComponent(t);
        // Every MonoBehaviour class whose name starts with "Ia", in any case, gets its own child
        // of the root named after the class.
        foreach (Type t in typeof(IaOrgas).Assembly.GetTypes().Where(t => t.Name.StartsWith("Ia", StringComparison.OrdinalIgnoreCase) && typeof(MonoBehaviour).IsAssignableFrom(t)))
            Ajouter(t, racine);

        // Le bureau : ce qui s'y clique, que le Stork Club cache avec lui
        GameObject salle = Objet("SceneBureau", racine);
        // The room's clickable pieces are children of "SceneBureau", so hiding that object hides
        // them all together.
        Ajouter<PhoneManager>(Objet("Telephone", salle));
        Ajouter<MapManager>(Objet("Map", salle));
        Engine.Alias("mapclicable", Objet("Map", salle));
        // The non-clickable map sits under the root, not under the room, so it stays when the room
        // is hidden.
        Engine.Alias("mapnonClicable", Objet("MapNonClicable", racine));
        Ajouter<HooversFileManager>(Objet("dossier_01", salle));
        Ajouter<NewspaperManager>(Objet("Journal", salle));
        Objet("launchAdvice", salle).AddComponent<Button>();
        Ajouter<TolsonManager>(Objet("Tolson", racine));
        // The same "Chesire" object carries both its conversation manager and its animation.
        Ajouter<ChesireConversationmanager>(Objet("Chesire", racine));
        Ajouter<AnimChesire>(Objet("Chesire", racine));
        Ajouter<StorksFriendManager>(Objet("StorksFriend", racine));
        Ajouter<VisitorManager>(Objet("Visiteur", racine));
        // Each of these managers gets its own child of the root named after its class. Several
        // later lines reach them again through Objet by that class name.
        foreach (Type t in new[] { typeof(cancelwindows), typeof(closenewspaper), typeof(CloseSecretFiles), typeof(CloseSecretFilesDeux),
            typeof(OfficeWindowManager), typeof(FileManager), typeof(PersonalSecretFilesManager), typeof(FadeOff), typeof(NavigationManager), typeof(CheatCodeManager),
            typeof(TutoManager), typeof(SacMacroManagement), typeof(BackToOffice), typeof(SteamSuccessManager), typeof(LastTurnReport) })
            Ajouter(t, racine);
        // Bouton puts the Button and the behaviour on one object, and fills CeBouton where the
        // class declares it.
        Bouton<CancelOfficeWindow>("closeOfficePanel", racine);
        Bouton<ReturnToAgency>("ButtonExitDossier", racine);
        // The First call picks the first component of exactly that class anywhere under the root,
        // inactive ones included. This is why the assignment waits until the Ia and Conversation
        // components exist.
        foreach (var (classe, champ, org) in champsOrganisations)
            classe.GetField(champ).SetValue(racine.GetComponentsInChildren<Component>(true).First(c => c.GetType() == classe), org);
        Engine.Alias("Panel_Agence", Objet("OfficeWindowManager", racine));
        Engine.Alias("Carte_Agence", carte);
        Engine.Alias("InterfaceRapportsSecretsBureaux", Objet("LastTurnReport", racine));

        // Les boutons du dossier d'une organisation
        foreach (var (champ, action) in Actions)
        {
            // Each action class goes on a child of "FileManager" named after the class, and its
            // button field name is registered as an alias. "btn_filature" leads to the "Filature"
            // object.
            GameObject bouton = Objet(action.Name, Objet("FileManager", racine));
            bouton.AddComponent(action);
            Engine.Alias(champ, bouton);
        }
        // The Dissenssions action object made in the loop above is also registered under the
        // spelling "Dissentions".
        Engine.Alias("Dissentions", Objet("Dissenssions", Objet("FileManager", racine)));

        // Les modèles des dossiers listés
        GameObject modele = Engine.Prefab("PrefabDossier");
        // The listed-file models all carry the "FileToClean" tag.
        modele.tag = "FileToClean";
        Propres(modele.AddComponent<FileHandler>(), "FileSpriteRenderer", "nomOrga", "nombreAgentsImpliques", "MenaceRenderer", "TypeDossierRenderer", "iconeInfo", "iconeArrestations",
            "iconeMenaceImminente", "iconeNouveauDossier", "iconePinned", "renderermenaceelevee", "rendereractiviteelevee", "renderertailleelevee", "rendererviolenceelevee");
        Propres(modele.GetComponent<FileHandler>(), "Infobulle", "violenceElevee", "menaceElevee", "tailleElevee", "activiteElevee", "infoClicIci", "infoEffectifs");
        modele.AddComponent<ScrollFilesList>();
        modele.GetComponent<ScrollFilesList>().TextTodefile = modele;
        // The secret file model gets its own text, renderer, warning and tooltip children.
        GameObject modeleSecret = Engine.Prefab("PrefabDossierSecret");
        modeleSecret.tag = "FileToClean";
        Propres(modeleSecret.AddComponent<SecretFilesHandler>(), "texte_titre_files", "FileRenderer", "Warning", "Infobulle", "texte_infobulle");
        GameObject modeleRapports = Engine.Prefab("PrefabRapportsBureaux");
        modeleRapports.tag = "FileToClean";
        Propres(modeleRapports.AddComponent<OpenSecretRapportsBureaux>(), "texte_titre_files", "FileRenderer");
        // The OfficeWindowManager object was made by the manager loop above; Objet finds it by
        // class name, and the window builds listed files from this model.
        Objet("OfficeWindowManager", racine).GetComponent<OfficeWindowManager>().PrefabDossier = modele;
        PersonalSecretFilesManager cas = Objet("PersonalSecretFilesManager", racine).GetComponent<PersonalSecretFilesManager>();
        cas.PrefabDossier = modeleSecret;
        cas.PrefabRapportsBureaux = modeleRapports;
        // The case list gets its own "ListeDossiers" parent, separate from the one under the
        // office window.
        cas.ParentPrefab = Objet("ListeDossiers", cas.gameObject).transform;
        OfficeWindowManager fenetre = Objet("OfficeWindowManager", racine).GetComponent<OfficeWindowManager>();
        // The four title fields are set to strings equal to their own field names.
        fenetre.titre_files = "titre_files";
        fenetre.titre_apropos = "titre_apropos";
        fenetre.titre_agents_non_affectes = "titre_agents_non_affectes";
        fenetre.titre_agents_non_utilises = "titre_agents_non_utilises";
        // The office window opens on the Washington office.
        fenetre.ActiveOffice = Objet("Washington", bureaux);
        Propres(fenetre, "texte_titre_files");
        // These three offices start with a report waiting: both their report flags are set.
        foreach (string nom in new[] { "Albany", "Portland", "Chicago" })
            Objet(nom, bureaux).GetComponent<OfficeStats>().isOfficerapport = Objet(nom, bureaux).GetComponent<OfficeStats>().nouveauRapport = true;

        // Les dossiers confidentiels, le journal et les rapports des bureaux
        Ajouter<NewspaperPageManager>(Objet("journal", racine));
        Objet("dossier_01", salle).AddComponent<SpriteRenderer>();
        // The room's file object is reachable under several names, and "dossier" and
        // "dossierSecret" are added further down.
        Engine.Alias("dossierDuBureau", Objet("dossier_01", salle));
        Engine.Alias("PersonalFiles", Objet("PersonalSecretFilesManager", racine));
        Engine.Alias("secretFiles", Objet("PersonalSecretFilesManager", racine));
        Engine.Alias("panelDossierSpeciaux", Objet("PersonalSecretFilesManager", racine));
        Engine.Alias("SecretFilesPanel", Objet("PersonalSecretFilesManager", racine));
        Engine.Alias("openedFiles", Objet("OpenedFiles", racine));
        Engine.Alias("openedFilesRapportsBureaux", Objet("LastTurnReport", racine));

        // Les objets que les scripts cherchent par leur nom
        foreach (string son in new[] { "AudioSourceTelephone", "AmbianceStork1", "AmbianceStork2", "ChapoHoover", "ChapoTolson" })
            Objet(son, racine).AddComponent<AudioSource>();
        // "SAC" is an empty object that other scripts look up by its name; it is also registered
        // as "Sac" below.
        Objet("SAC", racine);
        Objet("InfoJournal", racine).AddComponent<RingingAnimation>();
        // The three call icons each get a CallIconManager under "OpenedFiles".
        foreach (string appel in new[] { "Call_One", "Call_Two", "Call_Three" })
            Ajouter<CallIconManager>(Objet(appel, Objet("OpenedFiles", racine)));

        // Un même bouton sous plusieurs noms de champ
        foreach (var (bouton, alias) in new[] { ("nextturn", "btnNextTurn Btnnextturn nextTurn"), ("closeMap", "cancelmap"), ("ButtonExitJournal", "canceljournal") })
        {
            // The aliases register the Button component itself, not its object, under every field
            // name that scripts use for it.
            Button b = Objet(bouton, racine).AddComponent<Button>();
            foreach (string nom in alias.Split(' ')) Engine.Alias(nom, b);
        }
        // Le mois suivant, verrouillé jusqu'aux appels d'ouverture
        Objet("nextturn", racine).GetComponent<Button>().interactable = false;

        // Le bureau ouvert : son rapport, ses SAC, Quantico
        GameObject panneauBureau = Objet("OfficeWindowManager", racine);
        // The office's report and its reduced icon are children of the office window, and both are
        // registered under more than one name below.
        GameObject rapportBureau = Ajouter<RapportManager>(Objet("RapportManager", panneauBureau)).gameObject;
        GameObject iconeRapport = Ajouter<Oppenrapport>(Objet("IconeRapportBureau", panneauBureau)).gameObject;
        foreach (var (nom, go) in new[] { ("officewindow", panneauBureau), ("Sac", Objet("SAC", racine)), ("RapportBureau", rapportBureau), ("rapport", rapportBureau), ("rapportReduit", iconeRapport), ("bouton", iconeRapport) })
            Engine.Alias(nom, go);
        // Both arrows scroll the same report, one by -100 and the other by 100.
        foreach (var (fleche, pas) in new[] { ("DefileRapportUp", -100), ("DefileRapportDown", 100) })
        {
            ScrollText defile = Ajouter<ScrollText>(Objet(fleche, rapportBureau));
            defile.NbCharToMove = pas;
            defile.Rapport = rapportBureau;
        }
        // Each tuple holds the icon object's name, the nomSAC value, the sprite name and the text
        // key. Every choice also gets its sprite and the shared renderer from Engine.Blank by
        // name.
        foreach (var (icone, sac, portrait, texte) in new[] { ("Turnbull", "turnbull", "Trunbull", "edTurnbull"), ("Barney", "barney", "Barney", "barneydumbster"), ("Maraud", "maraud", "Maraud", "MaraudElf"), ("Mickey", "mickey", "Mickey", "mickeyWhite") })
        {
            ChangeSAC choix = Ajouter<ChangeSAC>(Objet(icone, panneauBureau));
            choix.nomSAC = sac;
            choix.TexteSac = texte;
            choix.SAC = (Sprite)Engine.Blank(portrait, typeof(Sprite));
            choix.SACAffecte = (SpriteRenderer)Engine.Blank("SACrenderer", typeof(SpriteRenderer));
        }
        // Listed files of the office window are parented under its own "ListeDossiers" child.
        panneauBureau.GetComponent<OfficeWindowManager>().ParentPrefab = Objet("ListeDossiers", panneauBureau).transform;
        Ajouter<SendAgentToQuantico>(Objet("SendAgentToQuantico", panneauBureau));
        Ajouter<SendAgentsFromQuantico>(Objet("SendAgentsFromQuantico", panneauBureau));
        Ajouter<QuanticoSendBackButton>(racine);
        Ajouter<BoutonQuantico>(racine);
        // The arrow set's Buttons field points at its own object, and the up and down arrows are
        // its children.
        ScrollFileListButton fleches = Ajouter<ScrollFileListButton>(Objet("ButtonsDefileFiles", panneauBureau));
        fleches.Buttons = fleches.gameObject;
        Propres(fleches, "Arrowup", "Arrowdown");

        // Les jauges : leur barre, son cadre et la valeur au survol, à chacune les siens
        foreach (Component jauge in new Component[] { Ajouter<SetConfiance>(Objet("jaugeConfiance", racine)), Ajouter<SetSelfControl>(Objet("jaugeSelfControl", racine)) })
        {
            // Each gauge gets its own frame, renderer, value and bar, and the bar carries a
            // RectTransform.
            Propres(jauge, "conteneur", "conteneurRenderer", "valeur");
            Propres(jauge, jauge.gameObject, "barre").AddComponent<RectTransform>();
        }

        // Le dossier ouvert : ses annulations, l'épingle, l'aide et le wiki
        GameObject fiche = Objet("FileManager", racine);
        // The open file window is reached under four more names.
        foreach (string nom in new[] { "Panel_Orga", "Dossiers", "DossierPanel", "PanelDossier" })
            Engine.Alias(nom, fiche);
        FileManager dossierOuvert = fiche.GetComponent<FileManager>();
        // chaque annulation avec, sous elle, le compte des agents de son opération, que le dossier et l'action écrivent tous deux
        foreach (var (bouton, action, classe, compte) in new[] { ("btn_Annule_ecoutes_legales", "ecouteslegales", typeof(Ecoutes_legales), "ecoutes_legales"), ("btn_Annule_ecoutes_illegales", "ecoutesillegales", typeof(Ecouttes_illegales), "ecoutes_illegales"),
            ("btn_Annule_infiltration", "infiltration", typeof(Infiltrer), "infiltration"), ("btn_Annule_filature", "filature", typeof(Filature), "filature"), ("btn_Annule_indicateurs", "informateurs", typeof(Indics), "indics"),
            ("btn_Annule_recompenses", "recompense", typeof(Recompense), "recompense"), ("btn_Annule_traquer", "traque", typeof(Traquer), "traque"), ("btn_Annule_ennemipublique", "ennemipublic", typeof(EnnemiPublic), "ennemipublic"),
            ("btn_Annule_ficher", "fichage", typeof(Ficher), "fichage"), ("btn_Annule_labo", "labo", typeof(LaboFBI), null) })
        {
            // Each cancel button carries a DesaffecterAgents with its action key, and is also the
            // icon of the matching action object made earlier.
            DesaffecterAgents annuler = Objet(bouton, fiche).AddComponent<DesaffecterAgents>();
            annuler.action = action;
            annuler.icone = annuler.gameObject;
            Component operation = Objet(classe.Name, fiche).GetComponent(classe);
            classe.GetField("icone").SetValue(operation, annuler.gameObject);
            // The agent count comes from FileManager's "Texte_agents_Affectes_pour_" field, built
            // under the cancel button. For "filature" that is Texte_agents_Affectes_pour_filature,
            // so the file and the action write to one TextMeshPro. The lab has no count, so its
            // button gets its own child.
            annuler.TxtNbreAgentsaffectes = (compte == null ? Propres(annuler, annuler.gameObject, "TxtNbreAgentsaffectes") : Propres(dossierOuvert, annuler.gameObject, "Texte_agents_Affectes_pour_" + compte)).GetComponent<TextMeshPro>();
            // The operation's TxtNbreAgentsaffectes is set only when its class declares that
            // field.
            classe.GetField("TxtNbreAgentsaffectes")?.SetValue(operation, annuler.TxtNbreAgentsaffectes);
        }
        // le compte rendu des actions, leur tampon et leur annotation, qui se ferment avec le dossier
        Objet("TxtResultatAction", fiche).AddComponent<TextMeshPro>();
        foreach (string marque in new[] { "tampon", "annotation" }) Objet(marque, fiche);
        // The unpin button is its own icon, and the pin action shows it through iconeUnpin.
        UnpinThatFile desepingler = Objet("btn_Annule_pin", fiche).AddComponent<UnpinThatFile>();
        desepingler.icone = desepingler.gameObject;
        Objet("PinThatFile", fiche).AddComponent<PinThatFile>().iconeUnpin = desepingler.gameObject;
        // The tooltip sits under the root and starts hidden.
        GameObject infobulle = Objet("infobulle", racine);
        infobulle.AddComponent<PositionInfobulle>();
        infobulle.SetActive(false);
        GameObject feuille = Objet("Feuille", fiche);
        // The typewriter under the sheet starts hidden.
        Objet("MachineAEcrire", feuille).SetActive(false);
        GameObject menace = Objet("texte_menace", feuille);
        menace.AddComponent<TextMeshPro>();
        // The threat text opens help and a tooltip through these two keys.
        HelpOnClickDossier aide = menace.AddComponent<HelpOnClickDossier>();
        aide.texteAide = "aideMenace";
        aide.texteInfobulle = "infobulleMenace";
        // The next-turn button's tooltip is checked against the Button itself, and has a second
        // key for when the button is locked.
        InfobullePourUI bulle = Objet("nextturn", racine).AddComponent<InfobullePourUI>();
        bulle.texteInfobulle = "infobulleNextTurn";
        bulle.texteInfobulleNotActivable = "infobulleNextTurnBloque";
        bulle.isActionable = true;
        bulle.boutonUi = Objet("nextturn", racine).GetComponent<Button>();
        Objet("wiki", fiche).AddComponent<Wiki_Open>();
        // The wiki panel is reachable as "PanelWiki", returns to the file, and starts hidden.
        GameObject wiki = Objet("WikiPanel", racine);
        Engine.Alias("PanelWiki", wiki);
        wiki.AddComponent<ReturnToDossier>();
        wikiActions entree = Objet("wikiFilature", wiki).AddComponent<wikiActions>();
        entree.TitreAction = "WikiTitreFilature";
        entree.TexteAction = "WikiTexteFilature";
        wiki.SetActive(false);
        // Les textes du bureau, du dossier et du journal ouverts sous leur fenêtre ; ceux que le dossier allume ou éteint sous leur objet,
        // chaque trait avec le sien, la qualité du dossier et l'absence d'opération, que les actions éteignent aussi
        foreach (var (objet, texte) in new[] { "bonsAvocats", "mefiance", "paranoia", "armes_lourdes", "politicien_achete", "couverturemenacee", "infiltrateurborderline", "jugescorrompus", "policecorrompue", "dissenssions_internes", "topinformant", "underground" }
            .Select(trait => (trait, "text_" + trait)).Concat(new[] { ("ObjetQualite", "texte_qualite_dossier"), ("ObjetQualiteNA", "texte_qualite_dossierNA"), ("texte_AucuneActiviteEnCours", "Texte_aucuneOperationEnCours") }))
            Propres(dossierOuvert, Propres(dossierOuvert, fiche, objet), texte);
        // The alias points at the object that the loop just above placed in
        // texte_AucuneActiviteEnCours. Each trait such as "mefiance" becomes a "mefiance" child of
        // FileManager, with "text_mefiance" under it.
        Engine.Alias("TxtAucuneActionEnCours", dossierOuvert.texte_AucuneActiviteEnCours);
        // ceux des dossiers confidentiels sous la liste, le cas ouvert et les rapports des bureaux
        Propres(Objet("dossier_01", salle).GetComponent<HooversFileManager>(), cas.gameObject, "texte_panel");
        foreach (string champ in new[] { "titre_rapport", "titre_enjeu", "texte_nom_cas", "texte_description_cas", "texte_enjeux", "nom_call1", "nom_call2", "nom_call3", "texte_CallDone" })
            Propres(cas, Objet("OpenedFiles", racine), champ);
        foreach (string champ in new[] { "texte_rapportAgents", "texte_rapportNewOrga", "texte_rapportActionsOrgas", "texte_rapportInfiltres" })
            Propres(cas, Objet("LastTurnReport", racine), champ);
        // For each view, every public TMP_Text field not yet placed anywhere below the view, other
        // than texte_rapport, gets its own child. Because this runs after the explicit placements
        // above, it never moves them.
        foreach (Component vue in new Component[] { fenetre, dossierOuvert, Objet("journal", racine).GetComponent<NewspaperPageManager>() })
            foreach (FieldInfo f in vue.GetType().GetFields().Where(f => typeof(TMP_Text).IsAssignableFrom(f.FieldType) && f.Name != "texte_rapport" && Descendant(vue.gameObject, f.Name) == null))
                Propres(vue, f.Name);

        // La fin de partie : le Hoover qui s'efface, l'écran de fin et son bouton de retour au menu
        Objet("Hoover", racine).AddComponent<SpriteRenderer>();
        Engine.Alias("Discussion", discussion);
        // The "Quit" button lives inside "BoutonQuit2", which is also the "BtnQuit" alias.
        Objet("Quit", Objet("BoutonQuit2", racine)).AddComponent<Button>();
        Engine.Alias("BtnQuit", Objet("BoutonQuit2", racine));
        // The game-over screen and its quit button start hidden.
        Objet("GameOver", racine).SetActive(false);
        Objet("BoutonQuit2", racine).SetActive(false);
        Engine.Alias("map", Objet("Map", salle));
        Engine.Alias("dossier", Objet("dossier_01", salle));
        Engine.Alias("dossierSecret", Objet("dossier_01", salle));

        // Le bureau et le Stork Club : leurs personnages, chacun sa bulle, et le bouton du retour
        GameObject club = Objet("SceneClub", racine);
        foreach (string nom in new[] { "office", "sceneOffice", "ScenePrincipale" })
            Engine.Alias(nom, salle);
        Engine.Alias("storks", club);
        // These characters are moved under the club. From here on, Objet must look for them under
        // the club, since it only searches direct children; asking under the root would create new
        // empty objects.
        foreach (string nom in new[] { "Tolson", "Chesire", "StorksFriend" }) Objet(nom, racine).transform.SetParent(club.transform);
        Objet("Visiteur", racine).transform.SetParent(salle.transform);
        // Each character gets its own new-conversation marker as a child, except Chesire, whose
        // marker sits directly in the club.
        Objet("Tolson", club).GetComponent<TolsonManager>().infoNouvelleConversation = Objet("ClydeNewDiscussion", Objet("Tolson", club));
        Objet("StorksFriend", club).GetComponent<StorksFriendManager>().infoNouvelleConversation = Objet("StorksFriendInfo", Objet("StorksFriend", club));
        Objet("Visiteur", salle).GetComponent<VisitorManager>().infoNouvelleConversation = Objet("VisiteurInfo", Objet("Visiteur", salle));
        Objet("Chesire", club).GetComponent<ChesireConversationmanager>().Infodiscussion = Objet("InfoDiscussionChesire", club);
        // The club starts hidden, along with two of its characters and Chesire's marker, and the
        // visitor starts hidden in the room.
        foreach (string absent in new[] { "Chesire", "StorksFriend", "InfoDiscussionChesire" }) Objet(absent, club).SetActive(false);
        Objet("Visiteur", salle).SetActive(false);
        club.SetActive(false);
        Button retour = Objet("toOffice", racine).AddComponent<Button>();
        // Like the menu's settings, the return button starts at zero scale on the x and y axes.
        retour.transform.localScale = new Vector3(0, 0, 1);
        Engine.Alias("BtnToOffice", retour);
        Engine.Alias("backToOffice", retour.gameObject);
        // Les jauges du début de partie : les valeurs de l'inspecteur, que la difficulté 0 garde
        univers.GetComponent<VariablesUnivers>().confiance = 20;
        univers.GetComponent<VariablesUnivers>().selfcontrol = 50;
        // La boîte de dialogue des conseils et des tutoriels ; les pièces du tutoriel pas à pas
        Engine.Alias("carte", Objet("Map", salle));
        Engine.Alias("carteNonClicable", Objet("MapNonClicable", racine));
        // The tutorial pieces sit on the map, the office window, a Quantico child and the file
        // window.
        Objet("Map", salle).AddComponent<LancerTutoCarte>();
        Objet("OfficeWindowManager", racine).AddComponent<TutoOfficePanel>();
        Objet("TutoQuantico", Objet("OfficeWindowManager", racine)).AddComponent<TutoQuantico>();
        Objet("FileManager", racine).AddComponent<TutoOrga>();

        // Les fenêtres fermées au lancement
        foreach (string ferme in new[] { "mapwindow", "OfficeWindowManager", "FileManager", "discussion", "journal", "PersonalSecretFilesManager", "OpenedFiles", "LastTurnReport" })
            Objet(ferme, racine).SetActive(false);
    }

    /// <summary>Listeners that the scene wired in the editor and no script registers.</summary>
    public static void Ecouteurs()
    {
        // Only the game scene adds SaveSystem, so the menu scene returns here with no listener
        // added.
        SaveSystem sauvegarde = Engine.AllObjects.Select(o => o.GetComponent<SaveSystem>()).FirstOrDefault(c => c != null);
        if (sauvegarde == null) return;
        ((Button)Engine.Blank("saveButton", typeof(Button))).onClick.AddListener(() => sauvegarde.SaveData());
        // Les onglets des rapports secrets des bureaux
        LastTurnReport rapports = Engine.AllObjects.Select(o => o.GetComponent<LastTurnReport>()).First(r => r != null);
        // Each tab is a new child of the report object, and its Button calls the matching report
        // method.
        foreach (var (onglet, rapport) in new (string, UnityEngine.Events.UnityAction)[] { ("OngletBureaux", rapports.RapportBureaux),
            ("OngletOrganisations", rapports.RapportOrganisations), ("OngletInfiltration", rapports.RapportInfiltration), ("OngletNouvellesOrganisations", rapports.RapportSpawned) })
        {
            GameObject bouton = new GameObject(onglet);
            bouton.transform.SetParent(rapports.transform);
            bouton.AddComponent<Button>().onClick.AddListener(rapport);
        }
    }

    /// <summary>
    /// The order matters: offices are created in this order, so both the organisation lookup and
    /// the branch lookup test them in this order.
    /// </summary>
    static readonly string[] Bureaux = { "Washington", "NewYork", "Chicago", "Albany", "Portland", "Anchorage", "Detroit", "Cleveland", "Houston", "Jackson", "Mobile",
        "Philadelphia", "SanFrancisco", "LosAngeles", "Birmingham", "NewOrleans", "Memphis", "Miami", "Minneapolis", "Charlotte", "Atlanta", "Louisville" };
    /// <summary>
    /// Each pair is a name ending and its office, used only when the office name is not itself
    /// inside the organisation name. "ExilesCubainsTampa" ends with "Tampa" and goes to Miami.
    /// </summary>
    static readonly (string, string)[] Villes = { ("_SF", "SanFrancisco"), ("_LA", "LosAngeles"), ("Philadelphie", "Philadelphia"), ("Washingthon", "Washington"), ("_charlotte", "Charlotte"), ("_birmingham", "Birmingham"), ("_atlanta", "Atlanta"), ("NewOrlean", "NewOrleans"), ("Tampa", "Miami") };
    /// <summary>
    /// Organisations whose name starts with any of these prefixes start at size 0.
    /// </summary>
    static readonly string[] Recentes = { "SDS", "Weatherman", "RYM", "BPP", "BLA", "Yippies", "YoungLords", "USO", "RNA", "AIM", "Brownberets", "GayLiberation", "HogFarm", "TheDiggers",
        "Brotherhood", "FSM", "FugitiveAngelaDavis", "Minutemen", "PLP", "RAM", "United Farm", "Deacons", "BlackStoneRangers" };

    // tag:typeOrganisation:noms
    static readonly string[] Organisations =
    {
        "mafia::FamilledeChicago,FamilledeNewOrlean,FamilleTrafficante,FamilleOmaha,FamilleGambino,FamilleGenovese,FamilleLucchese,FamilleProfaci,famillebonanno,Familledecavalcante",
        "klan::Klavern_de_charlotte,Original_Klan_of_Confederacy,Klavern_de_Springfield,Klavern_de_Memphis,Klavern_de_StLouis,Klavern_de_NewOrleans,Klavern_de_birmingham,Klavern_de_Montgomery,Klavern_de_Louisville,Klavern_de_Huntsville,Klavern_de_Houston,Klavern_de_lauderdal,Klavern_SilverDollar,KlanBureauOfInvestigation,United_Klans_America_Alabama,United_Klans_America_Charlotte,NationalKnights_de_atlanta,WhiteKnights_de_NewOrleans,WhiteKnights_de_Jackson",
        "supremaciste::PartiNaziUSA_Washingthon,Minutemen_Seattle,Minutemen_SF,Minutemen_NHaven",
        "communiste::SWP_Minneapolis,SWP_Detroit,PLP_SF,PLP_NewYork,PLP_Detroit,PCUSA_LosAngeles",
        "communiste:ambassade:Ambassade_URSS",
        "communiste:newleft:SDS_NewYork,SDS_Washingthon,SDS_SF,SDS_Philadelphie,SDS_Detroit,SDS_Dallas,SDS_Cleveland,Weatherman_Washingthon,Weatherman_SF,Weatherman_Philadelphie,Weatherman_NewYork,Weatherman_Detroit,Weatherman_Cleveland,Weatherman_Chicago,RYM_Washingthon,RYM_SF,RYM_Philadelphie,RYM_Detroit,RYM_Cleveland,RYM_Chicago,FSM_SanFrancisco",
        "droitsciviques::SCLC_Richmond,SCLC_Louisville,SCLC_LittleRock,SCLC_Memphis,SCLC_Knoxville,NAACP_Baltimore,Deacons_Defence_NewOrleans",
        "blackNationalist:BPP:BPP_SF,BPP_LA",
        "blackNationalist::BLA_SF,BLA_LA,BLA_Sacramento,RAM_Philadelphie,RAM_Cleveland,RNA_NewOrleans,RNA_Miami,RNA_Jackson,RNA_Columbia,RNA_Birmingham,USO_SF,USO_LA,BlackStoneRangers",
        "McClellan::Comite_McClellan",
        "johnbirch::JohnBirchSociety",
        "ExilesCubains::ExilesCubains,ExilesCubainsTampa",
        "Yippies::Yippies_SF,Yippies_NewYork,Yippies_Chicago",
        "hippies::HogFarm_LosAngeles,TheDiggers_SF,BrotherhoodofEternalLove_LosAngeles",
        "LatinNationalists::YoungLords_NewYork,YoungLords_Chicago,Brownberets_LosAngeles,AIM_Minneapolis,GayLiberationFront",
        "FarmerUnion::United Farm Workers_LosAngeles",
        "Fugitives::FugitiveAngelaDavis,EvadesAlcatraz",
        "Administration::USDA,ComEnqFBI,Hollywood",
    };

    // type ou tag (les types d'abord), projet de départ et son détail
    static readonly (string, string, string)[] Projets =
    {
        ("ambassade", "RenforcerMesuresSecurite", "DetailsRenforcerMesuresSecurite"), ("newleft", "FreeSpeechCampaign", "DetailsFreeSpeechCampaign"),
        ("aclu", "DevelopperACLU", "DetailsDevelopperACLU"), ("mafia", "Blanchiement", "DetailBlanchiement"), ("klan", "BrulerDesCroix", "detailBrulerDesCroix"),
        ("supremaciste", "PropagandeHaineuse", "detailPropagandeHaineuse"), ("communiste", "DebatsInternes", "DetailsDebatsInternesPCpost56"),
        ("droitsciviques", "SitIns", "DetailsSitIns"), ("blackNationalist", "TravailCommunautaire", "DetailsTravailCommunautaire"),
        ("McClellan", "EnqueteComiteMcClellan", "DetailsEnqueteComiteMcClellan"), ("johnbirch", "AlerterMenaceCommuniste", "DetailsAlerterMenaceCommuniste"),
        ("ExilesCubains", "MilitantismeAnticommuniste", "DetailsMilitantismeAnticommuniste"), ("Yippies", "HappeningYippie", "DetailsHappeningYippie"),
        ("hippies", "QueteSpirituelle", "DetailsQueteSpirituelle"), ("LatinNationalists", "TravailCommunautaire", "DetailsTravailCommunautaire"),
        ("FarmerUnion", "ActionSyndicaleAgricole", "DetailsActionSyndicaleAgricole"), ("Fugitives", "Fuir", "detailFuir"),
        ("MoorishTemple", "Proselytisme", "DetailsProselytisme"), ("Administration", "PalperdespotsDeVin", "effetsPalperdespotsDeVin"),
    };

    // nom de l'objet, puis les champs qui le désignent
    static readonly string[] DossiersConfidentiels =
    {
        "FurryFury,SF_FurryFury,DossierFurryVillain", "Quantico,SF_Quantico,DossierQuantico", "Tophoodlumprogram,SF_TopHoodlum,DossierTopHoodlum,TopHoodlum",
        "McCellan,SF_McClellan,DossierMcClellan", "MastersOfDeceit,SF_MasterOfDeceit,DossierMoD", "WeightSurveyor,SF_WeightSurveyor,DossierFitness",
        "RobertKennedy,SF_RobertKennedy,DossierRk,DossierRFK,Rkennedy,DossierRobertKennedy", "JohnKennedy,SF_JohnKennedy,DossierFFK,JFKFiles",
        "CaraibRotten,SF_RottenCaraibean,DossierRottenCaribean", "Marilyn,SF_Marilyn,DossierMarilyn,DossierMarylin", "MaxJacobson,SF_MaxJacobson,DossierDoc",
        "HomeSweetBunker,SF_HomeSweetBunker,DossierBunker", "AssassinatJFK,SF_AssassinatJFK,DossierAssassinatJFK,AssassinatJFkennedy", "Miburn,SF_Miburn,DossierMiburn",
        "GaryRowe,SF_GaryRowe,DossierGaryRowe", "WildWildWiretapes,SF_WildWildWiretapes,DossierWWT,DossierWWWiretapes", "BlackHate,SF_BlackHate,DossierBlackHate,DossierCointelproBlackHate",
        "AssassinatMLK,SF_AssassinatMLK,DossierAssassinatMLK", "OpeMorpion,SF_OpeMorpion,DossierOperationMorpion", "BlackMessiah,SF_BlackMessiah,DossierBlackMessiah",
        "MLK,SF_MLK,DossierMLK", "FBIstory,SF_FBIstory,DossierFBIstory",
    };

    // classe, préfixe du nom de l'organisation, tag, typeOrganisation, champs
    static readonly (Type, string, string, string, string)[] Branches =
    {
        (typeof(IaDroitsCiviques), "SCLC_", "droitsciviques", "", "Charlotte Jacksonville Knoxville LittleRock Louisville Memphis Miami Mobile NewOrlean Richmond Tampa"),
        (typeof(IaKlan), "Klavern_de_", "klan", "", "Dallas Houston KansasCity Louisville Memphis NewOrleans Oklahoma Springfield StLouis Tampa"),
        (typeof(Ia_ACLU), "ACLU_", "droitsciviques", "aclu", "Birmingham Boston Charlotte Chicago Columbia Jacksonville Knoxville Louisville Memphis Miami Mobile NewOrlean Tampa Washington"),
        (typeof(Ia_Black_Nationalists), "NOI_", "blackNationalist", "", "Chicago Cleveland ClevelandBLA Detroit DetroitBLA LosAngeles LosAngelesBLA NewHaven NewYork NewYorkBLA Philadelphie PhiladelphieBLA SacramentoBLA Seatle"),
        (typeof(Ia_FarmWorkers), "UFW_", "FarmerUnion", "", "ElPaso Portland Sacramento SanAntonio SanDiego Seattle"),
        (typeof(Ia_LatinoNationalists), "LatinNationalists_", "LatinNationalists", "", "Albuquerque Denver ElPaso LosAngeles Milwaukee MilwaukeeBB Philadelphie Phoenix Portland Sacramento SanAntonio SanDiego"),
        (typeof(Ia_NewLeft), "SDS_", "communiste", "newleft", "Albanie Albuquerque Baltimore Boston Bufalo Cincinatti Columbia Dallas Denver Houston KansasCity LittleRock Milwaukee Mobile NewHaven Norfolk OklahomaCity Omaha Phoenix Portland"),
        (typeof(Ia_Sectes_Islam), "MoorishTemple_", "MoorishTemple", "", "Atlanta Baltimore Boston Indianapolis LosAngeles Minneapolis Mobile NewYork SanFrancisco"),
        (typeof(Conversation_1961), "Klan_", "klan", "", "klan1 klan2 klan3 klan4 klan5"),
        (typeof(Conversations1958), "", "Administration", "", "Animals Baldies Honolulu1 Honolulu2 Honolulu3"),
        (typeof(Conversation_Rotten_Caribean), "", "communiste", "ambassade", "AmbassadeRD"),
    };

    // objets (ou préfixes finis par _), puis le nom que les scripts comparent
    static readonly (string, string)[] Noms =
    {
        ("SCLC_", "sclc"), ("PCUSA_LosAngeles", "pcusa"), ("Comite_McClellan", "comitemcclellan"), ("MoorishTemple_", "NationOfIslam"), ("SWP_", "SWP"),
        ("UFW_,United Farm Workers_LosAngeles", "UFW"), ("BlackStoneRangers", "BlackPStone"), ("ExilesCubains", "littleHavana"), ("Hollywood", "hollywood"),
        ("Brownberets_LosAngeles,LatinNationalists_ElPaso,LatinNationalists_SanAntonio,LatinNationalists_Albuquerque,LatinNationalists_Denver,"
            + "LatinNationalists_Phoenix,LatinNationalists_SanDiego,LatinNationalists_Sacramento,LatinNationalists_Portland,LatinNationalists_MilwaukeeBB", "BrownBerets"),
        ("Klavern_de_lauderdal", "klavernLauderdale"), ("EvadesAlcatraz", "evadesAlcatraz"), ("AmbassadeRD", "ambassadeRepDom"), ("Ambassade_URSS", "ambassadeurss"),
        ("SDS_", "SDS"), ("BPP_", "BPP"), ("RYM_", "RYM"), ("Weatherman_", "Weatherman"), ("PLP_", "PLP"), ("HogFarm_LosAngeles", "HogFarm"), ("TheDiggers_SF", "TheDiggers"), ("ACLU_", "aclu"),
    };

    // typeOrganisation ou tag, puis les actions que son dossier offre dès le début
    static readonly (string, string)[] ActionsParType =
    {
        ("mafia", "arrestations_possibles recompenses_possibles rafler_possible ficher_possible arrestation_police_possible"),
        ("klan", "ficher_possible labo_possible arrestation_police_possible"), ("ambassade", "blackbagjob_possible"),
        ("communiste", "ficher_possible rafler_possible aider_possible blackbagjob_possible"), ("blackNationalist", "arrestation_police_possible"),
        ("McClellan", "aider_possible blackbagjob_possible"), ("Fugitives", "recompenses_possibles traquer_possible ennemipublic_possible arrestation_police_possible"),
    };

    /// <summary>
    /// Each pair is a button alias and an action class. The same class names are used to find the
    /// action objects again under FileManager.
    /// </summary>
    static readonly (string, Type)[] Actions =
    {
        ("btn_ecoutes_legales", typeof(Ecoutes_legales)), ("btn_ecoutes_illegales", typeof(Ecouttes_illegales)), ("btn_infiltration", typeof(Infiltrer)),
        ("btn_radicaliser", typeof(Radicaliser)), ("btn_dissentions", typeof(Dissenssions)), ("btn_filature", typeof(Filature)), ("btn_arrestation", typeof(Arreter)),
        ("btn_indicateurs", typeof(Indics)), ("btn_recompenses", typeof(Recompense)), ("btn_raffler", typeof(Rafler)), ("btn_traquer", typeof(Traquer)),
        ("btn_ennemipublique", typeof(EnnemiPublic)), ("btn_ficher", typeof(Ficher)), ("btn_aider", typeof(Aider)), ("btn_labo", typeof(LaboFBI)),
        ("btn_blackbagjob", typeof(BlackBagJobs)), ("btn_arrestation_police", typeof(ArreterPolice)),
    };

    /// <summary>The child of this name, made when missing.</summary>
    static GameObject Objet(string nom, GameObject parent)
    {
        // Only direct children are searched, and the first exact name match is returned. Asking
        // twice for a name gives the same object, but a grandchild of that name is not found.
        foreach (Transform t in parent.transform)
            if (t.name == nom) return t.gameObject;
        var go = new GameObject(nom);
        go.transform.SetParent(parent.transform);
        return go;
    }

    /// <summary>
    /// Searches every depth, including inactive objects and the parent itself, and returns null
    /// when nothing has that name.
    /// </summary>
    static GameObject Descendant(GameObject parent, string nom) =>
        parent.GetComponentsInChildren<Transform>(true).Select(t => t.gameObject).FirstOrDefault(o => o.name == nom);

    static T Ajouter<T>(GameObject parent) where T : Component => (T)Ajouter(typeof(T), parent);

    /// <summary>The behaviour on the given object, or on its own object named after its class under the scene's root.</summary>
    static Component Ajouter(Type t, GameObject go)
    {
        // A root has no parent, so its component goes on a child named after the class. Any other
        // object takes the component itself.
        if (go.transform.parent == null) go = Objet(t.Name, go);
        // An existing component of the type is reused, so calling this again on the same object
        // adds nothing.
        return go.GetComponent(t) ?? go.AddComponent(t);
    }

    /// <summary>A button of the menu: its behaviour and the Button it listens to, on one object.</summary>
    static T Bouton<T>(string nom, GameObject parent) where T : MonoBehaviour
    {
        GameObject go = Objet(nom, parent);
        Button bouton = go.AddComponent<Button>();
        T comportement = go.AddComponent<T>();
        // CeBouton is filled only when the class declares a public field of that name, and is
        // skipped otherwise.
        typeof(T).GetField("CeBouton")?.SetValue(comportement, bouton);
        return comportement;
    }

    /// <summary>Fields that each object of its kind holds for itself: a child object of that name each.</summary>
    static void Propres(Component c, params string[] champs)
    {
        foreach (string champ in champs) Propres(c, c.gameObject, champ);
    }

    /// <summary>The field's object, made as a child of the given parent.</summary>
    static GameObject Propres(Component c, GameObject parent, string champ)
    {
        // Only public instance fields are found. A GameObject field gets the child itself and a
        // Transform field its transform. Any other type gets the child's component of that type,
        // added when missing.
        FieldInfo f = c.GetType().GetField(champ);
        GameObject enfant = Objet(champ, parent);
        f.SetValue(c, f.FieldType == typeof(GameObject) ? enfant : f.FieldType == typeof(Transform) ? enfant.transform : (object)(enfant.GetComponent(f.FieldType) ?? enfant.AddComponent(f.FieldType)));
        return enfant;
    }
}
