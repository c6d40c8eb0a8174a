using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the agent count at Quantico every frame, and its button refreshes the map.
/// </summary>
public class BoutonQuantico : MonoBehaviour
{

    public Button ButtonQuantico;

    public TextMeshProUGUI nombreAgentsQuantico;

    // Start is called before the first frame update
    void Start()
    {
        ButtonQuantico.onClick.AddListener(QuanticoReset);
    }

    void QuanticoReset()
    {
        MapManager.mapManager.Majcarte();
    }

    // Update is called once per frame
    void Update()
    {
        nombreAgentsQuantico.text = VariablesUnivers.univers.agentsAQuantico.ToString();
    }
}
