using UnityEngine;

public class ChangeSAC : MonoBehaviour
{
    public SpriteRenderer SACAffecte;
    public Sprite SAC;
    public string nomSAC;
    public AffecterSac manager;
    public GameObject infobulle;
    public GameObject Offices;
    public TMPro.TextMeshPro Rapport;
    public string TexteSac;
    // Start is called before the first frame update
    void Start()
    {

    }

    /// <summary>
    /// A SAC can be assigned to only one office at a time. Every other office holding this name is
    /// cleared before the active office takes it.
    /// </summary>
    private void OnMouseDown()
    {
        if(OfficeWindowManager.Manager.ActiveOffice.GetComponent<OfficeStats>().SAC != nomSAC)
        {
            infobulle.SetActive(false);
            // on cherche office avec SAC et on la remet à zero
            foreach (OfficeStats office in Offices.GetComponentsInChildren<OfficeStats>())
            {
                if (office.SAC == nomSAC)
                {
                    office.SAC = "";
                }
            }
            // on active dans office le déplacement SAC
            OfficeWindowManager.Manager.ActiveOffice.GetComponent<OfficeStats>().SAC = nomSAC;

            // on affecte l'emplacement
            SACAffecte.sprite = SAC;
            manager.ToggleSacsIcones();

            // on libére le Sac réaffecté
            if (nomSAC == "turnbull")
            {
                VariablesUnivers.univers.TurnbullDispo = false;
            }
            if (nomSAC == "barney")
            {
                VariablesUnivers.univers.BarneyDispo = false;
            }
            if (nomSAC == "maraud")
            {
                VariablesUnivers.univers.MaraudDispo = false;
            }
            if (nomSAC == "mickey")
            {
                VariablesUnivers.univers.MickeyDispo = false;
            }
        }
        else
        {
            infobulle.SetActive(false);
            manager.ToggleSacsIcones();
        }
    }

    private void OnMouseOver()
    {
        Rapport.text = I18n.Fields[TexteSac];
    }
    // Update is called once per frame
    void Update()
    {

    }
}
