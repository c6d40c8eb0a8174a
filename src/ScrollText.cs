/*
 * Shows a sliding window of the active office's report in a text field. It cuts a substring from
 * an offset, premierChar, that is kept on OfficeWindowManager.Manager and shared with other code.
 * A click moves the offset by NbCharToMove. When gereAussiTouchesEtMolette is set and Rapport is
 * active, the wheel and the held arrow keys move it by 200 characters in either direction.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class ScrollText : MonoBehaviour
{
	public int NbCharToMove = 100;
	public int nbCharToprint = 500;
	public bool gereAussiTouchesEtMolette;

	public GameObject Rapport;



	// Start is called before the first frame update
	void Start()
	{

	}

	void OnMouseDown()
	{
		letsScroll(NbCharToMove);
	}

	private void letsScroll(int NbCharToMove)
	{
		var officeCasInformations = OfficeWindowManager.Manager.ActiveOffice.GetComponent<OfficeStats>().officerapport;

		string newString;
		int length = OfficeWindowManager.Manager.ActiveOffice.GetComponent<OfficeStats>().officerapport.Length;

		int charToMakeVisible = nbCharToprint;

		// Forward moves happen only while the window of nbCharToprint characters still ends before
		// the text does. Backward moves always happen and are clamped just below.
		if (OfficeWindowManager.Manager.premierChar + charToMakeVisible < length && NbCharToMove > 0)
		{
			OfficeWindowManager.Manager.premierChar += NbCharToMove;
		}
		else if (NbCharToMove < 0)
		{
			OfficeWindowManager.Manager.premierChar += NbCharToMove;
		}

		if (OfficeWindowManager.Manager.premierChar > length)
		{
			// Past the end, the offset jumps back 400 characters. For a 1000-character report it
			// becomes 600, and the check below then trims the window to 400. For a report shorter
			// than 400 characters it goes negative and is reset to 0.
			OfficeWindowManager.Manager.premierChar = length - 400;
		}
		if (OfficeWindowManager.Manager.premierChar < 0)
		{
			OfficeWindowManager.Manager.premierChar = 0;
		}
		// For example, with length 700, offset 500 and 500 requested, the window is cut to 200
		// characters so that Substring stays in range.
		if (OfficeWindowManager.Manager.premierChar + charToMakeVisible > length)
		{
			charToMakeVisible = length - OfficeWindowManager.Manager.premierChar;
		}
		if (charToMakeVisible < 0)
		{
			charToMakeVisible = 1;
		}

		newString = officeCasInformations.Substring(OfficeWindowManager.Manager.premierChar, charToMakeVisible);

		OfficeWindowManager.Manager.texte_rapport.text = newString;


	}
	
	private void OnGUI()
	{
		if (Rapport.activeSelf && gereAussiTouchesEtMolette)
		{
			if (Event.current.type != EventType.ScrollWheel)
			{
				return;
			}
			// The delta is negated so that a wheel-up event gives a positive value, which scrolls
			// back toward the start.
			float scroll = -Event.current.delta.y;
			if (scroll > 0)
			{
				letsScroll(-200);

				return;
			}

			if (scroll < 0)
			{
				letsScroll(200);
			}

		}
	}

	void Update()
	{
		if (Rapport.activeSelf && gereAussiTouchesEtMolette)
		{
			if (Input.GetKey(KeyCode.UpArrow))
			{
				letsScroll(-200);
			}
			if (Input.GetKey(KeyCode.DownArrow))
			{
				letsScroll( 200);
			}
		}
	}
}
