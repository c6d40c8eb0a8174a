/*
 * Moves a text object up or down by shifting its world position. The mouse wheel drives it from
 * OnGUI and the held arrow keys drive it from Update. Both paths do nothing while the Rapport
 * object is active.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScrollFilesList : MonoBehaviour
{
    public GameObject TextTodefile;
    public GameObject Rapport;

    void Start()
    {
        
    }

    private void OnGUI()     {
        if (!Rapport.activeSelf)
		{
			JustMouseScroll();
		}	
	}
	
	
	public void JustMouseScroll()
	{
		Vector3 newposition = TextTodefile.transform.position;
		// A positive wheel delta lowers the text by 0.05 units per notch, and a negative delta
		// raises it.
		newposition.y -= Input.mouseScrollDelta.y * 0.05f;
		TextTodefile.transform.position = newposition;
	}
	
	/// <summary>
	/// Update calls this with 0.05 on every frame the key is held, so the scroll speed follows the
	/// frame rate.
	/// </summary>
	public void JustScrollArrowUp(float speed)
	{
		Vector3 newposition = TextTodefile.transform.position;
		newposition.y += speed;
		TextTodefile.transform.position = newposition;
	}
	
	public void JustScrollArrowDown(float speed)
	{
		Vector3 newposition = TextTodefile.transform.position;
		newposition.y -= speed;
		TextTodefile.transform.position = newposition;
	}

	void Update()
	{
		if (!Rapport.activeSelf)
		{
			if (Input.GetKey(KeyCode.UpArrow))
			{
				JustScrollArrowUp(0.05f);
			}
			if (Input.GetKey(KeyCode.DownArrow))
			{
				JustScrollArrowDown(0.05f);
			}
		}
		
	}
}
