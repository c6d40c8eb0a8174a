using UnityEngine;

public class yolo : MonoBehaviour
{

     
    // Start is called before the first frame update
    void Start()
    {
        
    }

    /// <summary>
    /// Private and never called from within this class; it only writes a log line.
    /// </summary>
    private void goyolo()
    {
        Debug.Log("yolo");
    }
    
    // Update is called once per frame
    void Update()
    {
        
    }
}
