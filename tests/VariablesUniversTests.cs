/*
 * Checks that VariablesUnivers keeps confidence and self-control between 0 and 100 when they
 * change.
 */
using UnityEngine;
using Xunit;

public class VariablesUniversTests : SceneTest
{
    [Fact]
    public void ChangeConfianceEtSelfControlRestentEntre0Et100()
    {
        Jeu(1957, 1961);
        var univers = VariablesUnivers.univers;
        univers.confiance = 95;
        // 95 + 10 = 105, which is held at 100.
        univers.ChangeConfiance(10);
        Assert.Equal(100, univers.confiance);
        // 100 - 130 = -30, which is held at 0.
        univers.ChangeConfiance(-130);
        Assert.Equal(0, univers.confiance);
        univers.selfcontrol = 5;
        univers.ChangeSelfControl(-10);
        Assert.Equal(0, univers.selfcontrol);
    }
}
