/*
 * Holds layout values and prefab references for a personal files list; its Start and Update are
 * empty, so it does nothing on its own.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class PersonalFilesManager : MonoBehaviour
{
    public float dossierPaddingOriginal = -1;
    public float dossierPadding = -1;
	
	public float FileSizes = 0.3f;

	public GameObject ListeDossiersSecrets;
	public GameObject PrefabDossier;
	public Transform ParentPrefab;
    
	void Start()
	{
    }

    void Update()
	{
        
    }
}
