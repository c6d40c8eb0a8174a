/*
 * Collects every literal key the source reads through I18n.Fields, adds the monthly quotation
 * keys, and checks that the EN and FR tables each hold them all. A helper finds the sources by
 * walking up from the test binaries to the folder holding the solution file.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class I18nTests : SceneTest
{
    [Fact]
    public void ToutesLesClesLuesParLeCodeSontDansLaTable()
    {
        string src = Path.Combine(DossierDuProjet(), "src");
        // The regex catches only plain string literals inside I18n.Fields[...], so keys built at
        // run time are added by hand. That is 16 years from 1957 to 1972 times 12 months, giving
        // 192 keys such as Citation1957_1.
        var cles = Directory.GetFiles(src, "*.cs")
            .SelectMany(f => Regex.Matches(File.ReadAllText(f), @"I18n\.Fields\s*\[\s*""([^""\\]*)""\s*\]").Select(m => m.Groups[1].Value))
            .Concat(Enumerable.Range(1957, 16).SelectMany(annee => Enumerable.Range(1, 12).Select(mois => "Citation" + annee + "_" + mois)))
            .Distinct()
            .ToList();
        // Requiring over a thousand keys makes the test fail if the regex stops matching anything.
        Assert.True(cles.Count > 1000);

        foreach (string langue in new[] { "EN", "FR" })
        {
            PlayerPrefs.SetString("langue", langue);
            I18n.LoadLanguage();
            var manquantes = cles.Where(cle => !I18n.Fields.ContainsKey(cle)).ToList();
            Assert.Empty(manquantes);
        }
    }

    static string DossierDuProjet()
    {
        var dossier = new DirectoryInfo(AppContext.BaseDirectory);
        while (!File.Exists(Path.Combine(dossier.FullName, "Bureau.sln")))
            dossier = dossier.Parent;
        return dossier.FullName;
    }
}
