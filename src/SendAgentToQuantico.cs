/*
 * Moves agents from the active office's free pool to the shared Quantico count. A click moves one
 * agent. After the button has been held for more than 30 frames, one more agent moves on every
 * frame until none are free. OnMouseUp ends the hold and resets its counter.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class SendAgentToQuantico : MonoBehaviour 
{
	public GameObject BoutonSendAway;
	public bool is_Down;
	public int CountTimeIsDown;


	void Start() 
	{
	
	}
	
	void OnMouseDown()
	{
		GameObject  ActiveOffice = OfficeWindowManager.Manager.ActiveOffice;

		// The check keeps the office's available agents from going below zero.
		if (ActiveOffice.GetComponent<OfficeStats>().agents_disponibles > 0)
		{
			ActiveOffice.GetComponent<OfficeStats>().agents_disponibles--;
	    	VariablesUnivers.univers.agentsAQuantico++;


		}

		is_Down = true;
	}

	void OnMouseUp()
	{
		is_Down = false;
		CountTimeIsDown = 0;

	}


	// Update is called once per frame
	void Update() 
	{
		
		// The counter stops at 100, but only the threshold of 30 below affects anything.
		if (is_Down && CountTimeIsDown < 100)
		{
			CountTimeIsDown ++;
		}

		if (is_Down && CountTimeIsDown >30)
		{
			GameObject ActiveOffice = OfficeWindowManager.Manager.ActiveOffice;
			if (ActiveOffice.GetComponent<OfficeStats>().agents_disponibles > 0)
			{
				VariablesUnivers.univers.agentsAQuantico++;
				ActiveOffice.GetComponent<OfficeStats>().agents_disponibles--;
				
				
			}
			
		}
	}
	

}
