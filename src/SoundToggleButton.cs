/*
 * Each Fire1 click alternates between muting all audio with AudioListener.volume 0 and a faded
 * textura1, and restoring volume 1 with an opaque textura2.
 */
using UnityEngine;

public class SoundToggleButton : MonoBehaviour {
	public Texture textura1;
	public Texture textura2;
	private bool onoff;
	
	void OnMouseDown() {
		if (Input.GetButtonDown("Fire1"))
		{
			onoff= !onoff;
			if (onoff == true)
			{
				 
				 guiTexture.texture = textura1;
				 guiTexture.color = new Color(1,1,1,0.3f);
				 AudioListener.volume = 0;
			}
			else
			{
				guiTexture.texture= textura2;
				guiTexture.color = new Color(1,1,1,1);
				AudioListener.volume = 1;
			}
		}
	}
}
