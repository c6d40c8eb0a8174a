/*
 * A clickable file in the office view. Awake sets its localised title, hovering swaps its sprite,
 * and a click asks PersonalSecretFilesManager to open the offices' secret reports.
 */
using UnityEngine;
using TMPro;

public class OpenSecretRapportsBureaux : MonoBehaviour
{
    public Sprite File_Over;
    public Sprite FileNonHover;

    public SpriteRenderer FileRenderer;

    public TextMeshPro texte_titre_files;
    void Start()
    {
        
    }
    private void Awake()
    {
        texte_titre_files.text = I18n.Fields["SecretfileRpportBureaux"];
    }
    void OnMouseDown()
    {
        PersonalSecretFilesManager.Manager.OpenRapportsSecretsBureaux();
    }
    public void OnMouseOver()
    {
        this.FileRenderer.sprite = File_Over;
    }

    public void OnMouseExit()
    {
        this.FileRenderer.sprite = FileNonHover;
    }
    void Update()
    {
        
    }
}
