/*
 * Animates a cat sprite by cycling its transparency and blinking its eyes, using two coroutines
 * that SetCatAlive starts. changeCatOpacity gives every part the same alpha, so the body fades as
 * one.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AnimChesire : MonoBehaviour
{

    public SpriteRenderer head;
    public SpriteRenderer corps;
    public SpriteRenderer bras1;
    public SpriteRenderer bras2;
    public SpriteRenderer queue;
    public SpriteRenderer sourcils;
    public SpriteRenderer yeux;
    public SpriteRenderer sourirs;
    public SpriteRenderer yeuxfermes;
    public GameObject yeuxA;
    public GameObject yeuxB;


    /// <summary>
    /// Color takes 0-1 floats, so the 255 channels are far above the range; only the alpha changes
    /// between calls.
    /// </summary>
    public void changeCatOpacity(float newValue)
    {

        head.color = new Color(255f, 255f, 255f, newValue);
        corps.color = new Color(255f, 255f, 255f, newValue);
        bras1.color = new Color(255f, 255f, 255f, newValue);
        bras2.color = new Color(255f, 255f, 255f, newValue);
        queue.color = new Color(255f, 255f, 255f, newValue);
        sourcils.color = new Color(255f, 255f, 255f, newValue);
        yeux.color = new Color(255f, 255f, 255f, newValue);
        sourirs.color = new Color(255f, 255f, 255f, newValue);
        yeuxfermes.color = new Color(255f, 255f, 255f, newValue);
    }


    /// <summary>
    /// Both coroutines run side by side on this MonoBehaviour; calling this again starts a second
    /// pair alongside the first.
    /// </summary>
    public void SetCatAlive()
    {
        StartCoroutine(AnimeCat());
        StartCoroutine(CligneYeux());
    }

    public IEnumerator AnimeCat()
    {

        // boucle is not changed inside the loop, so the cycle repeats for as long as the coroutine
        // runs.
        int boucle = 0;
        yield return new WaitForSeconds(1f);
        // One pass lasts 9.5 seconds: alpha 0.8 for 3 s, 0.5 for 1.5 s, 0.35 for 3 s, then 0.9 for
        // 2 s.
        while (boucle < 100)
        {
            changeCatOpacity(0.8f);

            yield return new WaitForSeconds(3f);

            changeCatOpacity(0.5f);

            yield return new WaitForSeconds(1.5f);

            changeCatOpacity(0.35f);

            yield return new WaitForSeconds(3f);


            changeCatOpacity(0.9f);
            yield return new WaitForSeconds(2f);

        }



    }

    public IEnumerator CligneYeux()
    {
        int boucle = 0;
        // This loop uses the same unchanging counter. Every 3.75 seconds yeuxB replaces yeuxA for
        // 0.75 seconds, then yeuxA returns.
        while (boucle < 100)
        {
            yield return new WaitForSeconds(3f);
            yeuxA.SetActive(false);
            yeuxB.SetActive(true);

            yield return new WaitForSeconds(0.75f);

            yeuxA.SetActive(true);
            yeuxB.SetActive(false);


        }
    }


    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
