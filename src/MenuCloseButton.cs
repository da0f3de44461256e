/*
 * Clicking hides the menu, Mover and drum buttons by zeroing their alpha, removes the menu and
 * toggle scripts, additively loads Menu asynchronously and mutes all audio.
 */
using UnityEngine;

public class MenuCloseButton : MonoBehaviour {

	public GameObject placeholderObject;

	public bool showGUI = false;

	public void OnMouseDown() {		
		GameObject.Find ("Boton menu").guiTexture.color = new Color(1,1,1,0);
		// This also removes this very component from Boton menu; TouchModeSwitch re-adds it later.
		Destroy(GameObject.Find("Boton menu").GetComponent("MenuCloseButton"));
		GameObject.Find ("Mover").guiTexture.color = new Color(1,1,1,0);
		Destroy(GameObject.Find("Mover").GetComponent("DrumKitToggle"));

		GameObject.Find ("Boton drum").guiTexture.color = new Color(1,1,1,0);

		Application.LoadLevelAdditiveAsync("Menu");
		AudioListener.volume = 0;
		
		
		
	}

	public void Main()
    {

	}
}
