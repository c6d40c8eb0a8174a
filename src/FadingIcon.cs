/*
 * Briefly shows a sound-off icon and text after the scene starts, if sound is disabled. The
 * coroutine waits, raises the icon to 0.9 alpha, then lowers it step by step at the given interval
 * while the text appears. Update forces the icon transparent every frame while sound is on.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using TMPro;

public class FadingIcon : MonoBehaviour
{
    public Image image;
    public GameObject texteSoundOff;
    // Start is called before the first frame update
    void Start()
    {
        image.GetComponent<Image>().color = new Color(1f, 1f, 1f, 0f);
        // With 1 second per step, the icon appears at 2 s, the text at 3 s, and both are gone at 6
        // s.
        StartCoroutine(FadeIconAway(1.0f));
    }

    IEnumerator FadeIconAway(float speed)
    {
        yield return new WaitForSeconds(speed);

        // Sound is checked only once, after the first wait. Turning sound on later does not stop
        // the coroutine, though Update keeps the icon invisible.
        if (MenuManager.menu.soundOn == false)
        {
            yield return new WaitForSeconds(speed);
            image.GetComponent<Image>().color = new Color(1f, 1f, 1f, 0.9f);
            yield return new WaitForSeconds(speed);
            texteSoundOff.SetActive(true);
            image.GetComponent<Image>().color = new Color(1f, 1f, 1f, 0.7f);
            yield return new WaitForSeconds(speed);
            image.GetComponent<Image>().color = new Color(1f, 1f, 1f, 0.35f);
            yield return new WaitForSeconds(speed);
            image.GetComponent<Image>().color = new Color(1f, 1f, 1f, 0.01f);
            yield return new WaitForSeconds(speed);
            image.GetComponent<Image>().color = new Color(1f, 1f, 1f, 0f);
            texteSoundOff.SetActive(false);
        }
    }

    // Update is called once per frame
    void Update()
    {
        if (MenuManager.menu.soundOn == true)
        {
            image.GetComponent<Image>().color = new Color(1f, 1f, 1f, 0f);
        }
    }
}
