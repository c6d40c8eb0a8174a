/*
 * Loads translated strings into one shared key-to-text table the first time the class is used. The
 * files come from Resources and are picked by a two-letter language code. That code is the saved
 * player preference or, when none is saved, one derived from the system language. LoadLanguage
 * reads the main file and then appends three themed files into the same table, so each call
 * rebuilds the whole table.
 */
using System.Collections.Generic;
using UnityEngine;

class I18n
{
    /// <summary>
    /// Shared by every caller; other scripts read entries by key, and the indexer throws
    /// KeyNotFoundException for a missing key.
    /// </summary>
    public static System.Collections.Generic.Dictionary<string, string> Fields { get; private set; }

    //Parce que on ne peut pas appeler une méthode directement en static !
    static I18n()
    {
        LoadLanguage();
    }

    public static void LoadLanguage()
    {
        if (Fields == null)
        {
            Fields = new System.Collections.Generic.Dictionary<string, string>();
        }

        // Clearing lets a later call after a language change replace the table instead of adding
        // keys that already exist.
        Fields.Clear();

        string lang = Get2LetterISOCodeFromSystemLanguage().ToLower();

        var file = Resources.Load("I18n/" + lang);
        if (file == null)
        {
            Debug.LogError("File not found for I18n: Assets/Resources/I18n/" + lang + ".txt");
        }

        string[] lines = (file as TextAsset).text.Split(new[] { "\r\n", "\n" }, System.StringSplitOptions.None);

        for (int i = 0; i < lines.Length; i++)
            if (lines[i].IndexOf("=") >= 0 && !lines[i].StartsWith("#"))
            {
                // Key is everything before the first '=' and value everything after it, so "a=b=c"
                // gives key "a" and value "b=c"; a literal backslash-n in the value becomes a real
                // line break.
                var name = lines[i].Substring(0, lines[i].IndexOf("="));
                var value = lines[i].Substring(lines[i].IndexOf("=") + 1, (lines[i].Length - lines[i].IndexOf("=") - 1)).Replace("\\n", System.Environment.NewLine);
                // Add throws on a key already present, including one defined in an earlier file of
                // the same load.
                Fields.Add(name, value);
            }

        LoadDictionary("tuto", lang);
        LoadDictionary("citations", lang);
        LoadDictionary("dialoguesA", lang);
    }

    public static void LoadDictionary(string fileToAdd, string lang)
    {
        // Themed files are named by language plus suffix, such as "I18n/frtuto", and the English
        // file with the same suffix is tried when that one is not found.
        var file = Resources.Load("I18n/" + lang + fileToAdd);
        if (file == null)
        {
            file = Resources.Load("I18n/en" + fileToAdd) as TextAsset;
        }
        if (file == null)
        {
            Debug.LogError("File not found for I18n: Assets/Resources/I18n/" + lang + fileToAdd + ".txt");
        }
        string[] lines = (file as TextAsset).text.Split(new[] { "\r\n", "\n" }, System.StringSplitOptions.None);

        for (int i = 0; i < lines.Length; i++)
            if (lines[i].IndexOf("=") >= 0 && !lines[i].StartsWith("#"))
            {
                var name = lines[i].Substring(0, lines[i].IndexOf("="));
                var value = lines[i].Substring(lines[i].IndexOf("=") + 1, (lines[i].Length - lines[i].IndexOf("=") - 1)).Replace("\\n", System.Environment.NewLine);
                Fields.Add(name, value);
            }
    }

    public static string GetLanguage()
    {
        return Get2LetterISOCodeFromSystemLanguage().ToLower();
    }

    public static string Get2LetterISOCodeFromSystemLanguage()
    {
        string twolettecode = PlayerPrefs.GetString("langue", "");
        //Si pas de langue dans PlayerPrefs
        if (twolettecode == "")
        {
            SystemLanguage systemlanguage = Application.systemLanguage;
            twolettecode = "EN";
            // Only English and French are recognised; every other system language gives EN.
            switch (systemlanguage)
            {
                case SystemLanguage.English:
                    twolettecode = "EN";
                    break;

                case SystemLanguage.French:
                    twolettecode = "FR";
                    break;

                default:
                    twolettecode = "EN";
                    break;                
            }
        }
        return twolettecode;
    }
}
