/*
 * Logs details of whatever 3D collider lies under the cursor when the left or right mouse button
 * is pressed. Both buttons log the same fields: collider name, tag, hit point and object position,
 * followed by a separator.
 */
using System;
using UnityEngine;

public class testraycast : MonoBehaviour
{
	// Start is called before the first frame update
	void Start()
	{
		Debug.Log("started");
	}

	// Update is called once per frame
	 void Update ()
	{
		if (Input.GetMouseButtonDown(0))
		{
			RaycastHit hit;

			// The ray runs from the main camera through the cursor. Physics.Raycast finds only 3D
			// colliders, so sprites with only 2D colliders are never reported.
			if(Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit))
			{	
				Debug.Log("Name = " + hit.collider.name);	
				Debug.Log("Tag = " + hit.collider.tag);			
				Debug.Log("Hit Point = " + hit.point);
				Debug.Log("Object position = " + hit.collider.gameObject.transform.position);
				Debug.Log("--------------");
			}			
		}	
		
		if (Input.GetMouseButtonDown(1))
		{
			RaycastHit hit;
			// This is the same query for the right button. Nothing is logged when the ray hits
			// nothing.
			if(Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit))
			{	
				Debug.Log("Name = " + hit.collider.name);	
				Debug.Log("Tag = " + hit.collider.tag);			
				Debug.Log("Hit Point = " + hit.point);
				Debug.Log("Object position = " + hit.collider.gameObject.transform.position);
				Debug.Log("--------------");
			}		
		}
		
	}
}
