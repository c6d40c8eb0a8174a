using UnityEngine;

/// <summary>
/// Clicking the secret report just hides it.
/// </summary>
public class RapportsecretManager : MonoBehaviour
{
    public GameObject rapport;

    // Start is called before the first frame update

    void Start()
    {

    }

    void OnMouseDown()
    {
        rapport.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {

    }
}
