/*
 * Blinks a sprite by toggling it every intervibes seconds in a coroutine; Update and Ring start
 * the coroutine again whenever isringing is false.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class RingingAnimation : MonoBehaviour
{
    public SpriteRenderer vibes;
    public float intervibes = 1f;

    public bool isringing;

    void Awake()
    {
        StartCoroutine(RingingVibes());
    }

    IEnumerator RingingVibes()
    {
        isringing = true;
       for (int i = 0;i< 100;)
        {
            yield return new WaitForSeconds(intervibes);
            vibes.enabled = false;
            yield return new WaitForSeconds(intervibes);
            vibes.enabled = true;
       }
        isringing = false;
    }

    private void OnEnable()
    {
        // Clearing the flag on enable lets Update restart the blinking after the object is
        // reactivated.
        isringing = false;
    }

    public void Ring()
    {
        // Shows the sprite at once so that a ring is visible before the first interval ends.
        vibes.enabled = true;
        if (!isringing)
            StartCoroutine(RingingVibes());
    }
    
 
    // Update is called once per frame
    void Update()
    {
       if (isringing == false)
            StartCoroutine(RingingVibes());
            
    }
}
