/*
 * Writes the localized month name and the year into texte_mois once, at Start. The month name
 * comes from I18n.Fields under the key "mois" plus the month number, and the year from
 * VariablesUnivers.univers.annee. SetDate is private and called only from Start, so a later change
 * to mois does not update the text.
 */
using TMPro;
using UnityEngine;

public class NewspaperPageManager : MonoBehaviour
{
    public string nom_du_mois;
    public TextMeshPro texte_titre_article;
    public TextMeshPro texte_article;
    public TextMeshPro texte_mois;

    // Start is called before the first frame update
    void Start()
    {
        SetDate();
    }

    void SetDate()
    {
        // The month is matched against 1 to 12. If mois is outside that range, nom_du_mois keeps
        // whatever value it already held, and the year is still appended to it.
        if (VariablesUnivers.univers.mois == 1)
        {
            nom_du_mois = I18n.Fields["mois1"];
        }
        if (VariablesUnivers.univers.mois == 2)
        {
            nom_du_mois = I18n.Fields["mois2"];
        }
        if (VariablesUnivers.univers.mois == 3)
        {
            nom_du_mois = I18n.Fields["mois3"];
        }
        if (VariablesUnivers.univers.mois == 4)
        {
            nom_du_mois = I18n.Fields["mois4"];
        }
        if (VariablesUnivers.univers.mois == 5)
        {
            nom_du_mois = I18n.Fields["mois5"];
        }
        if (VariablesUnivers.univers.mois == 6)
        {
            nom_du_mois = I18n.Fields["mois6"];
        }
        if (VariablesUnivers.univers.mois == 7)
        {
            nom_du_mois = I18n.Fields["mois7"];
        }
        if (VariablesUnivers.univers.mois == 8)
        {
            nom_du_mois = I18n.Fields["mois8"];
        }
        if (VariablesUnivers.univers.mois == 9)
        {
            nom_du_mois = I18n.Fields["mois9"];
        }
        if (VariablesUnivers.univers.mois == 10)
        {
            nom_du_mois = I18n.Fields["mois10"];
        }
        if (VariablesUnivers.univers.mois == 11)
        {
            nom_du_mois = I18n.Fields["mois11"];
        }
        if (VariablesUnivers.univers.mois == 12)
        {
            nom_du_mois = I18n.Fields["mois12"];
        }

        // For example, with mois = 3 the text is the "mois3" entry, then a space, then annee.
        nom_du_mois = nom_du_mois + " " +  VariablesUnivers.univers.annee;
        texte_mois.text = nom_du_mois;
    }

    // Update is called once per frame
    void Update()
    {
        
    }

}
