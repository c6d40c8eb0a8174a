/*
 * Shows or hides a set of five icons when this object is clicked, and keeps one of them hidden
 * while a flag in VariablesUnivers.univers is set.
 */
using UnityEngine;

public class AffecterSac : MonoBehaviour
{
    public GameObject Turnbull;
    public GameObject Barney;
    public GameObject Maraud;
    public GameObject Mickey;
    public GameObject Unknown;


    // Start is called before the first frame update
    void Start()
    {
        
    }




    void OnMouseDown()
    {

        ToggleSacsIcones();
    }

    /// <summary>
    /// Each icon is flipped on its own, so icons that start out of step with each other stay out of
    /// step after the toggle.
    /// </summary>
    public void ToggleSacsIcones()
    {

        if (Turnbull.activeSelf == true)
        {
            Turnbull.SetActive(false);
        }
        else
        {
            Turnbull.SetActive(true);
        }


        if (Barney.activeSelf == true)
        {
            Barney.SetActive(false);
        }
        else
        {
            Barney.SetActive(true);
        }


        if (Maraud.activeSelf == true)
        {
            Maraud.SetActive(false);
        }
        else
        {
            // Maraud only comes back on while MaraudVire is false; once it is true, a toggle
            // leaves it hidden.
            if (VariablesUnivers.univers.MaraudVire == false)
            {
			   Maraud.SetActive(true);
		    }
		    else
            {
                Maraud.SetActive(false);
            }

		}

        if (Mickey.activeSelf == true)
        {
            Mickey.SetActive(false);
        }
        else
        {
            Mickey.SetActive(true);
        }

        if (Unknown.activeSelf == true)
        {
            Unknown.SetActive(false);
        }
        else
        {
            Unknown.SetActive(true);
        }

    }

    /// <summary>
    /// Hides all five icons at once, whatever their current state.
    /// </summary>
    public void ToggleSacOff()
    {

        Turnbull.SetActive(false);
        Barney.SetActive(false);
        Maraud.SetActive(false);
        Mickey.SetActive(false);
        Unknown.SetActive(false);

    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
