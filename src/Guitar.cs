/*
 * A click starts guitar1, and if the guitar is still on 4.9 seconds later it switches to looping
 * guitar2; the next click stops playback.
 */
using UnityEngine;
using System.Collections;

public class Guitar : MonoBehaviour
{
		 
		public AudioClip guitar1;
		public AudioClip guitar2;
		private bool onoff ;
	
IEnumerator OnMouseDown()
{
	 if( Input.GetButtonDown ("Fire1")) 
	{
		if (onoff==false)
		{
			onoff = true;	 
			audio.clip = guitar1;
			audio.Play();
			this.renderer.material.color= new Color(1,1,1,0.5f);
			
			
			yield return new WaitForSeconds(4.9f);
			if (onoff == true) 
			{
				
			audio.clip = guitar2;
			audio.Play();
			audio.loop= true;
				
			}
		}
		else
		{
			onoff = false;
			this.renderer.material.color= Color.white;
			audio.Stop();
			// Stops the pending wait, so turning the guitar off and on again within 4.9 seconds
			// does not switch to guitar2 early.
			StopAllCoroutines();
		}
	}
	
}

}
