/*
 * Empty MonoBehaviour whose Start and Update do nothing.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using TMPro;

public class scrollFileList : MonoBehaviour
{


    void Start()
    {

    }

    void Update()
    {

    }
}
