using UnityEngine;
using TMPro;

/// <summary>
/// Logs activite before and after several ModifActiviteCap calls, with each argument pair printed
/// between them.
/// </summary>
public class EmptyScriptFortestingSmallCodes : MonoBehaviour
{
    // un script pour faire de petits tests en attendant d'avoir des outils plus grand

    public Organisationmanager org;

    void Start()
    {
        Test();
    }

    public void Test()
    {
        Debug.Log(org.activite);
        // The pairs are tried in both orders, smaller first and larger first.
        org.ModifActiviteCap(2, 12); Debug.Log("2,12"); Debug.Log(org.activite);
        org.ModifActiviteCap(5, 33); Debug.Log("5,33"); Debug.Log(org.activite);
        org.ModifActiviteCap(40, 20); Debug.Log("40,20"); Debug.Log(org.activite);
        org.ModifActiviteCap(33, 8); Debug.Log("33,8"); Debug.Log(org.activite);
    }

    // Update is called once per frame
    void Update()
    {

    }
}
