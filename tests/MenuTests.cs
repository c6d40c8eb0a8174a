/*
 * Checks that the tutorial button starts a September 1957 game whose only scheduled call is
 * TutoBureau, with the map and the confidential folder both hidden.
 */
using UnityEngine;
using Xunit;

public class MenuTests : SceneTest
{
    [Fact]
    public void LeTutorielOuvreSeptembre1957AvecTutoBureauSansCarteNiDossier()
    {
        Menu();
        Clic("Tutoriel");
        Engine.Wait(0.5f);
        Assert.Equal(9, VariablesUnivers.univers.mois);
        Assert.Equal(1957, VariablesUnivers.univers.annee);
        Assert.Equal(new[] { "TutoBureau" }, VariablesUnivers.univers.coupsDeFils);
        Assert.False(Objet<Transform>("Map").gameObject.activeSelf);
        Assert.False(Objet<Transform>("dossier_01").gameObject.activeSelf);
    }
}
