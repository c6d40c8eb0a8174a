using UnityEngine;

/// <summary>
/// No behaviour yet.
/// </summary>
public class ia_maffia : MonoBehaviour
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
