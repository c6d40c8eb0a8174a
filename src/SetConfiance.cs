/*
 * Redraws the trust gauge every frame from the shared confiance value. SetJauge first caps the
 * value at 100, then sizes the bar at 4.8 units per point and shifts it left by half of the space
 * left over. This keeps the bar's left edge at a fixed offset from the container if the bar's
 * pivot is centred. Hovering replaces the label with the number.
 */
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;


public class SetConfiance : MonoBehaviour, IPointerExitHandler, IPointerEnterHandler
{
	
	public int BarreAGauche = 460;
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
		if (VariablesUnivers.univers.confiance > 100)
		{
			VariablesUnivers.univers.confiance = 100;
		}
		// For example, confiance 50 gives a 240-wide bar, Deltax is (460 − 240) / 2 = 110, and the
		// bar sits 110 units left of the container. At 100 the Deltax is −10.
		var longueur_barre = VariablesUnivers.univers.confiance * 4.8f;
		var Deltax = (BarreAGauche - longueur_barre) / 2.0f;
		barre.GetComponent<RectTransform>().sizeDelta = new Vector2(longueur_barre, 40f);
		barre.transform.position = conteneur.transform.position + new Vector3(-Deltax, 0, 1);
		// Only a value of zero or below switches to the empty gauge sprite. Negative values are
		// not clamped.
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
		valeur.text = VariablesUnivers.univers.confiance + " / 100";

	}

	public void OnPointerExit(PointerEventData eventData)

	{
		// Leaving the gauge puts back the fixed label in place of the number.
		valeur.text = "TRUST";
	}
	
	// Update is called once per frame
	void Update()
	{
		SetJauge();
	}
	
	
}
