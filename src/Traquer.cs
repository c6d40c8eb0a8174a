/*
 * Runs the tracking action against FileManager.file.cible. Each frame, Update checks whether the
 * active office has enough free agents and whether the target was already tracked, and it dims the
 * button unless tracking is possible. A click plays a sound and shows exactly one outcome. On
 * success, it moves Nombre_agents_pour_traquer agents from the office into the target's traque
 * count and marks the target as done. Stats are refreshed after every click.
 */
using TMPro;
using UnityEngine;

public class Traquer : MonoBehaviour
{
	public AudioClip cliquer;
	public SpriteRenderer btn;
	public bool Fait_deja;
	public bool EffectifsSuffisants;
	public TextMeshPro TxtResultatAction;
	public GameObject tampon;
	public GameObject annotation;
	public GameObject icone;
	public GameObject TxtAucuneActionEnCours;
	public TextMeshPro TxtNbreAgentsaffectes;

	void Awake()
	{

		// Awake and Start both reset the flag, but Update overwrites it from the target on the
		// next frame.
		Fait_deja = false;


	}
	void Start()
	{

		Fait_deja = false;
		
	}

	void OnMouseDown()
	{
		MakeSound(cliquer);
		tampon.SetActive(false);
		annotation.SetActive(false);

		// The order of checks sets which message wins. An operation in progress comes first, then
		// too few agents, then success, and the once-per-turn refusal comes last.
		if (FileManager.file.cible.GetComponent<Organisationmanager>().traque > 0)
		{
			TxtResultatAction.text = I18n.Fields["operationDejaEnCours"];
			tampon.SetActive(true);
			annotation.SetActive(false);
		}
		else if (!EffectifsSuffisants)
		{
			TxtResultatAction.text = I18n.Fields["effectifsinsuffisants"];
			tampon.SetActive(true);
			annotation.SetActive(false);
		}
		else if (!Fait_deja)
		{
			btn.color = new Color(194,194,194,0.5f);
			// This relies on EffectifsSuffisants from the last Update, which held only if the
			// office had at least the required number of agents.
			FileManager.file.activeoffice.GetComponent<OfficeStats>().agents_disponibles -= FileManager.file.Nombre_agents_pour_traquer;
			// The target's traque is set to the agent count, not added to it. A positive value
			// then blocks further clicks through the first check.
			FileManager.file.cible.GetComponent<Organisationmanager>().traque = FileManager.file.Nombre_agents_pour_traquer;

			FileManager.file.cible.GetComponent<Organisationmanager>().dejafait_traquer = true;
			TxtResultatAction.text = I18n.Fields["resultattraquer"];
			icone.SetActive(true);
			TxtNbreAgentsaffectes.text = FileManager.file.Nombre_agents_pour_traquer.ToString();
			TxtAucuneActionEnCours.SetActive(false);
			tampon.SetActive(false);
			annotation.SetActive(true);

		}
		else
		{
			TxtResultatAction.text = I18n.Fields["actiontentableuneseulefoispartour"];
			tampon.SetActive(true);
			annotation.SetActive(false);
		}


		
		// Stats are refreshed after every click, including refused ones.
		FileManager.file.MajStats();
		
		
	}
	
	void MakeSound(AudioClip originalClip)
	{	if (MenuManager.menu.soundOn)
		{
			AudioSource.PlayClipAtPoint(originalClip, transform.position);
		}
		
	}

	void Update()
	{

		// For example, 3 free agents against 5 required marks the office as short, and clicks then
		// take the second branch.
		if (FileManager.file.activeoffice.GetComponent<OfficeStats>().agents_disponibles < FileManager.file.Nombre_agents_pour_traquer)
		{
			EffectifsSuffisants = false;
		}
		else
		{
			EffectifsSuffisants = true;
		}

		// The flag is copied from the target each frame, so switching targets updates the button
		// state.
		Fait_deja = FileManager.file.cible.GetComponent<Organisationmanager>().dejafait_traquer;

		// Full alpha appears only when the target is untracked, has no operation in progress, and
		// the office has enough agents.
		if (Fait_deja == false && EffectifsSuffisants == true && FileManager.file.cible.GetComponent<Organisationmanager>().traque <= 0)
		{
			btn.color = new Color(194,194,194,1);
			}
		else
		{
			btn.color = new Color(194,194,194,0.5f);
			
		}
		
	}
}
