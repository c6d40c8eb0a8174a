/*
 * Holds one case's data, all of it set in the editor. This covers its name, descriptions, a
 * cold-case flag, three calls (each with a sprite, a speaker, a text and an active flag), a report
 * with its title and new flag, and a letter with its header and signature. The class has no
 * behaviour of its own.
 */
using UnityEngine;



public class SecretFile : MonoBehaviour 
{

	public string nomcas;
	public string description;
	public string descriptionEnjeux;
	public bool isColdCase=false;
	public Sprite SpriteCallOne;
	public string interlocuteur1;
	public string conversation_1;
	public bool call_1_isActive;

	public Sprite SpriteCallTwo;
	public string interlocuteur2;
	public string conversation_2;
	public bool call_2_isActive;

	public Sprite SpriteCallThree;
	public string interlocuteur3;
	public string conversation_3;
	public bool call_3_isActive;

	public string rapport;
	public string titreRapport;
	public bool IsNewRapport=false;
	public string Lettre;
	public string EnteteLettre;
	public string SignatureLettre;


	// Use this for initialization
	
	void Start () 
	{
		
	}

	// Update is called once per frame
	void Update() 
	{

	}

}
