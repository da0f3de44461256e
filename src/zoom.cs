/*
 * Each frame pushes this object forward along its local z, stopping at world z -18.32122. Run as a
 * coroutine, it also adds Menu after seven seconds and loads Drum Quality Sound three seconds
 * later.
 */
using UnityEngine;
using System.Collections;

public class zoom : MonoBehaviour 
{

	// Update is called once per frame
	public void Update () {
		
		transform.Translate (0, 0, Time.deltaTime + 0.03f);		

		if (transform.position.z > -18.32122f) {
			float limite = -18.32122f ;
			Vector3 po = transform.position;
			po.z = limite ;
			transform.position = po;
						
		}



		
	}

	public IEnumerator Main()
	{
		yield return new WaitForSeconds(7);

		Application.LoadLevelAdditiveAsync("Menu");


        yield return new WaitForSeconds(3);
        Application.LoadLevel("Drum Quality Sound");
	}
}
