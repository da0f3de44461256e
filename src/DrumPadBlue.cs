/*
 * Pressing the object plays drum once and tints its material blue; releasing over it or moving the
 * pointer off returns it to white.
 */
using UnityEngine;

public class DrumPadBlue : MonoBehaviour 
{
	public AudioClip drum;

	public void OnMouseDown() 
	  {

		audio.PlayOneShot(drum);
		
		renderer.material.color = Color.blue;

	}

	public void OnMouseUpAsButton()

	{
		renderer.material.color = Color.white;
			
	}

	public void OnMouseExit()

	{
		renderer.material.color = Color.white;
	}


	public void Main()
    {

	}

}
