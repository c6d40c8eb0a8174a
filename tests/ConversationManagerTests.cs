/*
 * Checks how ConversationManager picks its dialogue. A call from a secret file and a talk with
 * Tolson each show their own node texts, and a phone call with neither name nor node falls back to
 * the call queue.
 */
using UnityEngine;
using Xunit;

public class ConversationManagerTests : SceneTest
{
    static ConversationManager Conv => ConversationManager.conv;
    static bool DiscussionOuverte => Objet<Transform>("discussion").gameObject.activeSelf;

    [Fact]
    public void UnAppelDeDossierEtUneDiscussionAvecTolsonVontChacunASaClasse()
    {
        Jeu(1957, 1961);
        // Le dossier Quantico tel que NextTurn.PromoQuantico le prépare en septembre
        SecretFile quantico = Objet<SecretFile>("Quantico");
        quantico.conversation_1 = "KenHobie01";
        quantico.interlocuteur1 = "KenHobby";
        Clic("dossier_01");
        Clic("Quanticotemp");
        Clic("Call_One");
        // Only the start is compared, and the trailing space means a longer key such as
        // KenHobie01D would not match.
        Assert.StartsWith("KenHobie01 ", Conv.TextePrincipal.text);
        Clic("ObjetChoixA");
        Assert.Equal("KenHobie01D", Conv.TextePrincipal.text);
        while (DiscussionOuverte) Clic("ObjetChoixA");
        // The file call leaves the phone queue counter at 0.
        Assert.Equal(0, VariablesUnivers.univers.numeroCall);

        // Tolson est au Stork Club
        NextTurn.nextTurn.localiserAuStorkClub("");
        Conv.nomConversationTolsonEnCours = "ClydeDecembre1957";
        Clic("Tolson");
        Assert.Equal("ClydeDecembre1957", Conv.TextePrincipal.text);
        Clic("ObjetChoixA");
        Assert.Equal("ClydeDecembre1957BBA", Conv.TextePrincipal.text);
    }

    [Fact]
    public void SansNomNiNoeudLAppelPrendLaFile()
    {
        Jeu(1957, 1961);
        // Le dernier appel de la file : PhoneManager efface le nom, le répartiteur le reprend
        VariablesUnivers.univers.numeroCall = 2;
        Clic("Telephone");
        Assert.Equal("Maraudnov1957", Conv.TextePrincipal.text);
    }
}
