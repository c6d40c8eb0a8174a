using UnityEngine;

/// <summary>
/// Holds no behaviour of its own.
/// </summary>
public class LanceTutoCarte : MonoBehaviour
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
