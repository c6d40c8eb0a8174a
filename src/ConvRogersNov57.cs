using UnityEngine;

/// <summary>
/// Empty behaviour; both lifecycle methods do nothing, so attaching it has no effect.
/// </summary>
public class ConvRogersNov57 : MonoBehaviour
{
    // Start is called before the first frame update
    private void Start()
    {

    }

    // Update is called once per frame
    private void Update()
    {

    }
}
