/*
 * Plays the drum clip as a one-shot on press and turns the material grey, then restores white 0.3
 * seconds after a click release or after the pointer leaves.
 */
using UnityEngine;
using System.Collections;

public class DrumStrike : MonoBehaviour
{
	
	public AudioClip drum;
 
 void OnMouseDown()
 {
	
		   
			audio.PlayOneShot(drum);
		 Debug.Log("Ataque Drum");
		this.renderer.material.color= new Color(Color.grey.r,Color.grey.g,Color.grey.b);
		
}
 
IEnumerator OnMouseUpAsButton()
 {
	 yield return new WaitForSeconds(0.3f);
	 
	 this.renderer.material.color= new Color(Color.white.r,Color.white.g,Color.white.b);
 }
 
 IEnumerator OnMouseExit()
 {
	 yield return new WaitForSeconds(0.3f);
	 this.renderer.material.color= new Color(Color.white.r,Color.white.g,Color.white.b);
 }

}
