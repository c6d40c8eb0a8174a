using UnityEngine;

/// <summary>
/// No behaviour yet.
/// </summary>
public class IA_Mafia_LosAngeles : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
