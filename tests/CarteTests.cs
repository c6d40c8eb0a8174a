/*
 * Checks the map window through clicks: opening and closing it, visiting an office and coming
 * back, zoom, the markers on each office, the ranked threat lists, and the threat option and
 * advisor lines around the map tutorial. The three static properties read the active scene name
 * and whether the map and dialogue windows are showing.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class CarteTests : SceneTest
{
    static string Scene => VariablesUnivers.univers.SceneActive;
    static bool CarteOuverte => Objet<Transform>("mapwindow").gameObject.activeSelf;
    static bool DiscussionOuverte => Objet<Transform>("discussion").gameObject.activeSelf;

    [Fact]
    public void LaCarteSOuvreDuBureauOuvreUnBureauYRevientEtSeReferme()
    {
        Jeu(1957, 1961);
        Clic("Map");
        Assert.Equal("Carte", Scene);
        Assert.True(CarteOuverte);
        Clic("CarteAlbany");
        Assert.Equal("FBIOffice", Scene);
        Assert.False(CarteOuverte);
        Clic("closeOfficePanel");
        Assert.Equal("Carte", Scene);
        Assert.True(CarteOuverte);
        Clic("ZoomNewYork");
        Assert.Equal(3, Camera.main.orthographicSize);
        Clic("ZoomNewYork");
        Assert.Equal(8, Camera.main.orthographicSize);
        Clic("closeMap");
        // Closing the map leads to OfficeHoover and shows the office scene object again, the state
        // the map was opened from.
        Assert.Equal("OfficeHoover", Scene);
        Assert.False(CarteOuverte);
        Assert.True(Objet<Transform>("SceneBureau").gameObject.activeSelf);
        // La touche retour referme aussi la carte
        Clic("Map");
        Engine.PressKey(KeyCode.Backspace);
        Assert.Equal("OfficeHoover", Scene);
        Assert.False(CarteOuverte);
    }

    [Fact]
    public void LesMarqueursEtLeTopDixSuiventLesOrganisations()
    {
        Jeu(1957, 1961);
        OfficeStats chicago = Objet<OfficeStats>("Chicago");
        Organisationmanager orga = chicago.GetComponentsInChildren<Organisationmanager>()[0];
        orga.menace = 500;
        orga.isPinned = true;
        orga.activite = 95;
        // Together these set the conditions for the three Chicago markers checked once the map
        // opens; Albany, left untouched, shows no pin.
        chicago.nouveauRapport = true;
        Clic("Map");
        Assert.True(chicago.attentionRapport.activeSelf && chicago.infoPinned.activeSelf && chicago.infoMenaceImminente.activeSelf);
        Assert.False(Objet<OfficeStats>("Albany").infoPinned.activeSelf);
        var univers = VariablesUnivers.univers;
        // With threat 500 this family heads the three parallel lists, so its name, office and
        // score all sit at index 0.
        Assert.Equal((orga.nom, "Chicago", 500), (univers.ListMenaces[0], univers.ListOffices[0], univers.ListScoresMenaces[0]));
        Assert.Equal(univers.ListScoresMenaces.OrderByDescending(m => m), univers.ListScoresMenaces);
        // Un groupe pas encore formé n'y entre pas
        Organisationmanager aVenir = Objet<Organisationmanager>("SDS_NewYork");
        aVenir.menace = 400;
        // Majcarte rebuilds the markers and lists without reopening the map; a group of size 0
        // stays out even with threat 400.
        MapManager.mapManager.Majcarte();
        Assert.Equal(0, aVenir.taille);
        Assert.DoesNotContain(aVenir.nom, univers.ListMenaces);

        orga.menace = 0;
        orga.isPinned = false;
        orga.activite = 0;
        chicago.nouveauRapport = false;
        // Once every value is reset, the markers disappear and the family leaves the list.
        MapManager.mapManager.Majcarte();
        Assert.False(chicago.attentionRapport.activeSelf || chicago.infoPinned.activeSelf || chicago.infoMenaceImminente.activeSelf);
        Assert.DoesNotContain(orga.nom, univers.ListMenaces);
    }

    [Fact]
    public void LOptionDeMenaceChoisieRevientApresUnBureau()
    {
        Jeu(1957, 1961);
        Clic("Map");
        Clic("menacemafia");
        Assert.Equal("mafia", ConversationMacroManagement.conv.menaceActive);
        Clic("CarteAlbany");
        // Un tutoriel de bureau ou de dossier écrase l'option
        ConversationMacroManagement.conv.menaceActive = "TutoDossier";
        // Closing the office panel must bring back mafia, the option chosen on the map, over the
        // overwritten value.
        Clic("closeOfficePanel");
        Assert.Equal("mafia", ConversationMacroManagement.conv.menaceActive);
    }

    [Fact]
    public void ApresLeTutoDeLaCarteLeConseillerParle()
    {
        Jeu(0, 0);
        // Each while loop answers A until the dialogue window closes.
        Clic("Telephone");
        while (DiscussionOuverte) Clic("ObjetChoixA");
        Clic("Map");
        Assert.Equal("micromanagementExplicCarte", ConversationManager.conv.TextePrincipal.text);
        while (DiscussionOuverte) Clic("ObjetChoixA");
        Clic("closeMap");
        // Once the map tutorial has played, the advisor opens on its neutral line.
        Clic("launchAdvice");
        Assert.Equal("microManagementNeutre", ConversationManager.conv.TextePrincipal.text);
    }
}
