/*
 * Clicking leaves the menu state. It unmutes audio, destroys the menu and Camera objects, and
 * shows Boton menu, Mover and Boton drum at full opacity. It attaches MenuCloseButton to Boton
 * menu and DrumKitToggle to Mover, and strips the touchScriptName component from the same fifteen
 * objects DrumKitToggle manages. This reverses MenuCloseButton, which hides those buttons, removes
 * those two scripts and sets the volume to 0.
 */
using UnityEngine;

public class TouchModeSwitch : MonoBehaviour 
{
	public GameObject placeholderObject;

	public string touchScriptName = "TouchDragMover";

	public void OnMouseDown() 
	  {
		AudioListener.volume = 1;

		Destroy (GameObject.Find ("menu"));
		Destroy (GameObject.Find ("Camera"));
		GameObject.Find ("Boton menu").guiTexture.color = new Color(1,1,1,1);
		GameObject.Find ("Boton menu").AddComponent("MenuCloseButton");
		GameObject.Find ("Mover").guiTexture.color = new Color(1,1,1,1);
		// A fresh DrumKitToggle starts with onoff false, matching the stripped components, so its
		// first click attaches them again.
		GameObject.Find ("Mover").AddComponent("DrumKitToggle");
		GameObject.Find ("Boton drum").guiTexture.color = new Color(1,1,1,1);

		Destroy(GameObject.Find ("Ride").GetComponent(touchScriptName));
		Destroy(GameObject.Find ("Bombo").GetComponent(touchScriptName));
		Destroy(GameObject.Find ("Caja").GetComponent(touchScriptName));
		Destroy(GameObject.Find ("Caja2").GetComponent(touchScriptName));
		Destroy(GameObject.Find ("Charles abierto").GetComponent(touchScriptName));
		Destroy(GameObject.Find ("Charles cerrado").GetComponent(touchScriptName));
		Destroy(GameObject.Find ("Crash").GetComponent(touchScriptName));
		Destroy(GameObject.Find ("Crash2").GetComponent(touchScriptName));
		Destroy(GameObject.Find ("Splash").GetComponent(touchScriptName));
		Destroy(GameObject.Find ("Timbal Base").GetComponent(touchScriptName));
		Destroy(GameObject.Find ("Timbal1").GetComponent(touchScriptName));
		Destroy(GameObject.Find ("Timbal2").GetComponent(touchScriptName));
		Destroy(GameObject.Find ("Bass").GetComponent(touchScriptName));
		Destroy(GameObject.Find ("Guitar").GetComponent(touchScriptName));
		Destroy(GameObject.Find ("Timbal fill").GetComponent(touchScriptName));

	}

	
	public void Main()
    {

	}

}
