using UnityEngine;

/// <summary>
/// Keeps the tooltip anchor offset from the mouse cursor, in screen pixels, so the tooltip never
/// sits under the pointer.
/// </summary>
public class PositionInfobulle : MonoBehaviour
{

    public Transform posInfoBulle;
    public static PositionInfobulle info;
    public float ajustX = 55f;
    public float ajustY = 30f;

    // Start is called before the first frame update
    void Start()
    {

    }

    void Awake()
    {
        info = this;
        // Placed once in Awake too, so the tooltip does not appear at its scene position for the
        // first frame.
        posInfoBulle.position = new Vector2(Input.mousePosition.x + ajustX, Input.mousePosition.y + ajustY);
    }

    // Update is called once per frame
    void Update()
    {
        posInfoBulle.position = new Vector2(Input.mousePosition.x + ajustX, Input.mousePosition.y + ajustY);
    }
}
