/*
 * Moves a target object up and down in response to mouse and keyboard input. A click moves it once
 * by verticalMovement. Holding the button then moves it continuously, after a 30-frame delay, at a
 * twentieth of that step per frame. The mouse wheel and the up and down arrow keys nudge it by
 * fixed amounts.
 */
using UnityEngine;

public class DefileVerticalyTextRapport : MonoBehaviour
{
    public GameObject TextTodefile;
    public float verticalMovement;
    public bool is_Down;
    public int CountTimeIsDown;
    // Start is called before the first frame update
    private void Start()
    {

    }
    /// <summary>
    /// OnMouseDown only fires if this object has a collider. It moves the text by one full step and
    /// starts the hold that Update counts.
    /// </summary>
    private void OnMouseDown()
    {
        Vector3 temp = TextTodefile.transform.position;
        TextTodefile.transform.position = new Vector3(temp.x, temp.y + verticalMovement, temp.z);
        is_Down = true;
    }
    private void OnMouseUp()
    {
        is_Down = false;
        // Resetting the count makes every new press wait its own 30 frames before continuous
        // scrolling starts.
        CountTimeIsDown = 0;
    }

    /// <summary>
    /// OnGUI can run several times per frame, so only the wheel's own event moves the text.
    /// </summary>
    private void OnGUI()
    {
        if (Event.current.type != EventType.ScrollWheel)
        {
            return;
        }
        Vector3 temp = TextTodefile.transform.position;
        // A positive wheel delta (scrolling up) lowers the text by 0.05 per unit of delta.
        temp.y -= Input.mouseScrollDelta.y * 0.05f;

        TextTodefile.transform.position = temp;
    }

    // Update is called once per frame
    private void Update()
    {
        // The count stops at 30. On the frame it goes from 29 to 30, the check below already
        // passes, so continuous movement starts on the 30th Update of the hold.
        if (is_Down && CountTimeIsDown < 30)
        {
            CountTimeIsDown++;
        }

        if (is_Down && CountTimeIsDown >= 30)
        {
            Vector3 temp = TextTodefile.transform.position;
            // For example, verticalMovement 2 gives 0.1 per frame. There is no deltaTime, so the
            // speed follows the frame rate.
            float verticalSpeed = verticalMovement * 0.05f;
            TextTodefile.transform.position = new Vector3(temp.x, temp.y + verticalSpeed, temp.z);
        }

        if (Input.GetKey(KeyCode.UpArrow))
        {
            Vector3 temp = TextTodefile.transform.position;
            temp.y += 0.05f;
            TextTodefile.transform.position = temp;
        }

        if (Input.GetKey(KeyCode.DownArrow))
        {
            Vector3 temp = TextTodefile.transform.position;
            temp.y -= 0.05f;
            TextTodefile.transform.position = temp;
        }
    }
}
