/*
 * Fire1 clicks toggle looping playback and switch the shown material between stop and play.
 */
using UnityEngine;

public class LoopToggleButton : MonoBehaviour 
{
	public Material stop;
	public Material play;
	private bool onoff;
	public void OnMouseDown() 
	{

		if(Input.GetButtonDown("Fire1"))
		{
			onoff = !onoff;
			if(onoff)
			{
				audio.loop = true;
				audio.Play();
				renderer.material = stop;
				// Tint is set after the swap so it applies to the newly assigned material.
				renderer.material.color = Color.white;
			}
			else
			{
				renderer.material = play;
				renderer.material.color = Color.white;
				audio.Stop();
			}
		}

	}

	public void Main()
    {

	}

}
