/*
 * Moves agents from the shared Quantico pool back to the active office. The timing matches the
 * other direction: one agent per click, then one per frame once the button has been held for more
 * than 30 frames, while the Quantico count stays above zero. OnMouseUp stops the repeat.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class SendAgentsFromQuantico : MonoBehaviour
{
	public GameObject BoutonSendAway;
	public bool is_Down;
	public int CountTimeIsDown;
	public bool ShowQuanticoConditionnel;
	public Button BtnQuantico;

	void Start() 
	{
	
	}
	
	void OnMouseDown()
	{

		GameObject  ActiveOffice = OfficeWindowManager.Manager.ActiveOffice;

		if (VariablesUnivers.univers.agentsAQuantico > 0)
		{

			ActiveOffice.GetComponent<OfficeStats>().agents_disponibles++;
			VariablesUnivers.univers.agentsAQuantico--;

		}


        if (ShowQuanticoConditionnel)
        {
			// When the flag is set, every click restores BtnQuantico to full scale, even when no
			// agent could be moved.
			BtnQuantico.transform.localScale = new Vector3(1, 1, 1);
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
		
		if (is_Down && CountTimeIsDown < 100)
		{
			CountTimeIsDown ++;
		}

		// The office gains agents without any upper limit; only the Quantico count is checked.
		if (is_Down && CountTimeIsDown >30)
		{
			GameObject ActiveOffice = OfficeWindowManager.Manager.ActiveOffice;
			if (VariablesUnivers.univers.agentsAQuantico > 0)
			{
				
				ActiveOffice.GetComponent<OfficeStats>().agents_disponibles++;
				VariablesUnivers.univers.agentsAQuantico--;
				
			}
			
		}
		
	}
}
