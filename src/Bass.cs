/*
 * Each Fire1 click toggles looping playback on the attached AudioSource, halving the material's
 * alpha while it plays and restoring white when stopped.
 */
using UnityEngine;

public class Bass : MonoBehaviour
{

			public AudioClip drum;
			private bool onoff ;
 
void OnMouseDown()
 {
		
		   if( Input.GetButtonDown ("Fire1")) 
		   {
				if (onoff==false)
				{
					onoff = true;
					audio.loop = true;
					audio.Play();
					this.renderer.material.color= new Color(1,1,1,0.5f);
				
				}
				else
				{
					onoff = false;
					this.renderer.material.color= Color.white;
					audio.Stop();
				}
		   }
 }
}
