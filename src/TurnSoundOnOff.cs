using UnityEngine;
using UnityEngine.UI;
using TMPro;

/// <summary>
/// Empty component with no behaviour.
/// </summary>
public class TurnSoundOnOff : MonoBehaviour
{
    void Start() 
    {
     
    }

    // Update is called once per frame
    void Update() 
    {
        
    }
}
