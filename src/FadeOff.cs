/*
 * Shows a full-screen image with a quotation and fades them out, hiding the two gauges while it
 * runs. Start stores the instance in the static Fadingcitation and plays the fade once.
 * FadeCitation lets other code replay the fade with its own hold time. The coroutine holds the
 * image and the quotation fully opaque for the given seconds, lowers their alpha in four
 * 0.25-second steps, and finally scales the image to zero.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using TMPro;

public class FadeOff : MonoBehaviour
{
    /// <summary>
    /// Set to the last instance whose Start ran; FadeCitation is reached through it.
    /// </summary>
    public static FadeOff Fadingcitation;
    public Image image;
    /// <summary>
    /// Hold time in seconds before the fade begins. With 3.5, the whole sequence lasts 3.5 + 1 =
    /// 4.5 seconds.
    /// </summary>
    public float fadeSpeed = 3.5f;
    /// <summary>
    /// True only during the opaque hold; it turns false as soon as the fade steps begin.
    /// </summary>
    public bool animIsOn = true;
    public TextMeshProUGUI Citation;
    public GameObject jaugeConfiance;
    public GameObject jaugeSelfControl;

    // Start is called before the first frame update
    void Start()
    {
        Fadingcitation = this;
        StartCoroutine(AnimFade(fadeSpeed));
    }

    public void FadeCitation(float chosenspeed)
    {
        StartCoroutine(AnimFade(chosenspeed));
    }

    IEnumerator AnimFade(float speed)
    {
        animIsOn = true;
        // The gauges are scaled to zero so they are hidden while the quotation shows.
        jaugeConfiance.transform.localScale = new Vector3(0, 0, 1);
        jaugeSelfControl.transform.localScale = new Vector3(0, 0, 1);
        image.transform.localScale = new Vector3(1, 1, 1);
        image.color = new Color(image.color.r, image.color.g, image.color.b, 1);
        Citation.color = new Color(Citation.color.r, Citation.color.g, Citation.color.b, 1);
        yield return new WaitForSeconds(speed);
        image.color = new Color(image.color.r, image.color.g, image.color.b, 0.7f);
        Citation.color = new Color(Citation.color.r, Citation.color.g, Citation.color.b, 0.3f);    

        // The gauges come back only in these two scenes; elsewhere they stay at zero scale.
        if (VariablesUnivers.univers.SceneActive == "OfficeHoover" || VariablesUnivers.univers.SceneActive == "Club")
        {
            jaugeConfiance.transform.localScale = new Vector3(1, 1, 1);
            jaugeSelfControl.transform.localScale = new Vector3(1, 1, 1);
        }

        animIsOn = false;
        yield return new WaitForSeconds(0.25f);
        image.color = new Color(image.color.r, image.color.g, image.color.b, 0.5f);
        Citation.color = new Color(Citation.color.r, Citation.color.g, Citation.color.b, 0.2f);
        yield return new WaitForSeconds(0.25f);
        image.color = new Color(image.color.r, image.color.g, image.color.b, 0.3f);
        Citation.color = new Color(Citation.color.r, Citation.color.g, Citation.color.b, 0.1f);
        yield return new WaitForSeconds(0.25f);
        Citation.color = new Color(Citation.color.r, Citation.color.g, Citation.color.b, 0.1f);
        image.color = new Color(image.color.r, image.color.g, image.color.b, 0);
        yield return new WaitForSeconds(0.25f);
        image.color = new Color(image.color.r, image.color.g, image.color.b, 0);
        Citation.color = new Color(Citation.color.r, Citation.color.g, Citation.color.b, 0);
        // Zero scale takes the image out of view once it is fully transparent.
        image.transform.localScale = new Vector3(0, 0, 0);
    }

    // Update is called once per frame
    void Update()
    {

    }
}
