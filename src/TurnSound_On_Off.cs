using UnityEngine;
using UnityEngine.UI;
using TMPro;

/// <summary>
/// Empty component with no behaviour.
/// </summary>
public class TurnSound_On_Off : MonoBehaviour
{
    void Start() 
    {
     
    }

    // Update is called once per frame
    void Update() 
    {
        
    }
}
