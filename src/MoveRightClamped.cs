/*
 * Each frame moves this object right along the main camera's x axis at one unit per second,
 * stopping at world x 6.
 */
using UnityEngine;

public class MoveRightClamped : MonoBehaviour 
{

	// Update is called once per frame
	public void Update () {
	
		transform.Translate(Vector3.right * Time.deltaTime, Camera.main.transform );

		if(transform.position.x > 6)
		{
			int limiteza = 6;
			Vector3 po = transform.position;
			po.x = limiteza;
			transform.position = po;

		}

	}
	

	public void Main()
    {

	}

}
