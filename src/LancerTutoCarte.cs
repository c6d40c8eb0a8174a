using UnityEngine;

/// <summary>
/// Clicking this object starts the map tutorial.
/// </summary>
public class LancerTutoCarte : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    void OnMouseDown()
    {
        TutoManager.tuto.LancerTutoCarte();
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
