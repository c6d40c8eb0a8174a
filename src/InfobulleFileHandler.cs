using UnityEngine;

/// <summary>
/// Shows the tooltip object only while the mouse is over this object's collider.
/// </summary>
public class InfobulleFileHandler : MonoBehaviour
{
    public GameObject Infobulle;
    // Start is called before the first frame update
    void Start()
    {
    }

    void OnMouseOver()
    {
        Infobulle.SetActive(true);
    }
    void OnMouseExit()
    {
        Infobulle.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {

    }
}
