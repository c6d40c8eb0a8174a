/*
 * Redraws the self-control gauge every frame from the shared selfcontrol value. It uses the same
 * scheme as the trust gauge: the value is capped at 100, the bar gets 4.8 units per point, and it
 * is shifted left by half of what remains of BarreAGauche. Hovering shows the value.
 */
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;


public class SetSelfControl : MonoBehaviour, IPointerExitHandler, IPointerEnterHandler
{
	
	public int BarreAGauche = 480;
	public GameObject barre;
	public GameObject  conteneur;
	public Image conteneurRenderer;
	public Sprite BarreAZero;
	public Sprite BarreDefaut;
	public TextMeshProUGUI valeur;

	// Use this for initialization
	
	void Start ()
	{

	}
	
	private void SetJauge()
	{
		if (VariablesUnivers.univers.selfcontrol > 100)
		{
			VariablesUnivers.univers.selfcontrol = 100;
		}
		var longueur_barre = VariablesUnivers.univers.selfcontrol * 4.8f;
		// With BarreAGauche at 480, a value of 100 gives a 480-wide bar and no shift. A value of
		// 50 gives a 240-wide bar shifted 120 units left.
		var Deltax = (BarreAGauche - longueur_barre) / 2.0f;
		barre.GetComponent<RectTransform>().sizeDelta = new Vector2(longueur_barre, 40f);
		barre.transform.position = conteneur.transform.position + new Vector3(-Deltax, 0, 1);
		// The empty sprite appears only when selfcontrol is zero or below, which the cap above
		// does not prevent.
		if (longueur_barre <= 0)
		{
			conteneurRenderer.sprite = BarreAZero;
		}
		else
		{
			conteneurRenderer.sprite = BarreDefaut;
		}
		
	}
	

	
	public void OnPointerEnter(PointerEventData eventData)
	{
		valeur.text = VariablesUnivers.univers.selfcontrol + " / 100";

	}

	public void OnPointerExit(PointerEventData eventData)

	{
		// Leaving restores the fixed label.
		valeur.text = "SELF-CONTROL";
	}
	
	// Update is called once per frame
	void Update()
	{
		SetJauge();
	}
	
	
}
