/*
 * Makes a file icon interactive. Hovering shows a tooltip and the hover sprite, and leaving
 * restores both. A click asks PersonalSecretFilesManager to open the file.
 */
using UnityEngine;
using TMPro;
using UnityEngine.UI;



public class SecretFilesHandler : MonoBehaviour
{
	public TextMeshPro texte_titre_files;
	public string FileName;
	public SpriteRenderer FileRenderer;
	public Sprite File_Over;
	public Sprite FileNonHover;
	public GameObject Infobulle;
	public TextMeshPro texte_infobulle;

	public GameObject Warning;
	
	void Start() 
	{


	}

	void Awake()
	{
		// The tooltip text is read in Awake, so I18n.Fields must already hold this key by then.
		texte_infobulle.text = I18n.Fields ["infocliquepourouvrir"] ;
		// The file key is the parent object's name, so renaming that object changes which file
		// opens.
		FileName = this.transform.parent.name;
	}

	public void OnMouseOver()
	{
		Infobulle.SetActive(true);
		FileRenderer.sprite = File_Over;
	}
	public void OnMouseExit()
	{
		Infobulle.SetActive(false);
		FileRenderer.sprite = FileNonHover;
	}

	public void OnMouseDown()
	{
		PersonalSecretFilesManager.Manager.EtablirDossier(FileName);
	}

	// Update is called once per frame
	void Update() 
	{
	}
	

}
