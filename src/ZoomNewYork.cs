/*
 * Toggles the main orthographic camera between a zoomed view centered on NYork and a default view
 * at the origin with size 8, on each click of this object or each call to CenterNexYork.
 */
using UnityEngine;


public class ZoomNewYork : MonoBehaviour
{
    public Transform NYork;

    public float ZoomLevel = 1;

    public CursorMode cursorMode;

    void Start()
    {
       
    }

    void OnMouseDown()
    {
        CenterNexYork();
    }

    public void CenterNexYork()
    {
        // Exact float equality picks the state: a size equal to ZoomLevel zooms out, and any other
        // size zooms in.
        if (Camera.main.orthographicSize == ZoomLevel)
        {
            Camera.main.transform.position = new Vector3(0, 0, Camera.main.transform.position.z);
            Camera.main.orthographicSize = 8;
            // A null texture restores the default cursor.
            Cursor.SetCursor(null, Vector2.zero, cursorMode);
        }
        else 
        {
            Camera.main.orthographicSize = ZoomLevel;
            // Only x and y follow NYork, and the camera keeps its z.
            Camera.main.transform.position = 
                new Vector3(NYork.position.x, NYork.position.y, Camera.main.transform.position.z);
            
        }
    }

        




    void Update()
    {
          
        
    }
}
