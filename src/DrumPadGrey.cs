/*
 * Pressing plays drum once and turns the material grey; a release over the object or the pointer
 * leaving it resets the color to white.
 */
using UnityEngine;

public class DrumPadGrey : MonoBehaviour 
{
	public AudioClip drum;

	public void OnMouseDown() 
	  {

		audio.PlayOneShot(drum);
		
		renderer.material.color = Color.grey;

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
