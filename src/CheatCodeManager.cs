/*
 * Debug keys polled each frame: C fills confidence, S fills self-control, Q adds 1000 agents to
 * Quantico, and F sets CallDone to false.
 */
using UnityEngine;

public class CheatCodeManager : MonoBehaviour
{
    /// <summary>
    /// Counts Q presses and stops at 10, so at most 10000 agents can be added.
    /// </summary>
    int maxquantico;
    void Start()
    {

    }

    void Update()
    {
        //Cheat Code
        if (Input.GetKeyDown(KeyCode.C) == true)
        {
            VariablesUnivers.univers.confiance = 100;
        }

        // --------- remplissage selfcontrol
        if (Input.GetKeyDown(KeyCode.S) == true)
        {
            VariablesUnivers.univers.selfcontrol = 100;
        }

        if (Input.GetKeyDown(KeyCode.Q) == true && maxquantico < 10)
        {
            VariablesUnivers.univers.agentsAQuantico += 1000;
            maxquantico++;
        }
        if (Input.GetKeyDown("f") == true)
        {
            PersonalSecretFilesManager.Manager.CallDone = false;
        }
    }
}
