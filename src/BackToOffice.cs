/*
 * On a click of toOffice, leaves the storks scene for the office: clears the conversation flags,
 * swaps visible objects and buttons, sets SceneActive to OfficeHoover and checks the phone for a
 * new call.
 */
using UnityEngine;
using UnityEngine.UI;

public class BackToOffice : MonoBehaviour
{

    public Button toOffice;
    public Button nextTurn;
    public GameObject storks;
    public GameObject office;
    public GameObject StorksFriend;

    // Start is called before the first frame update
    void Start()
    {
        toOffice.onClick.AddListener(goOffice);
    }

    void goOffice()
    {
        ConversationTolson.conv.isChesire = false;
        office.SetActive(true);
        StorksFriend.SetActive(false);
        ConversationManager.conv.isConversationStrokFriend = false;
        storks.SetActive(false);
        // Zero scale hides the return button while nextTurn is restored to full size.
        toOffice.transform.localScale = new Vector3(0, 0, 1);
        nextTurn.transform.localScale = new Vector3(1, 1, 1);
        VariablesUnivers.univers.SceneActive = "OfficeHoover";

        PhoneManager.phone.verifierSiNouvelAppel();
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
