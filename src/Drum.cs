/*
 * Switches on each Fire1 click between a close-up drum view and the normal room view. The close-up
 * view uses textura1, moves the main camera and the rack to fixed positions, and hides the
 * navigation, menu and mover buttons by zeroing their alpha and removing their scripts. The room
 * view uses textura2, restores both positions, adds the scripts back and shows the buttons again.
 * Every object is looked up by name on each click, so all of them must exist in the scene.
 */
using UnityEngine;

public class Drum : MonoBehaviour {
	public Texture textura1;
	public Texture textura2;
	public GameObject go;
	private bool onoff;
	
	void OnMouseDown() {
		if (Input.GetButtonDown("Fire1"))
		{
			// The flag flips before the check, so the first click (onoff starts false) takes the
			// close-up branch and the second click restores the room view.
			onoff= !onoff;
			if (onoff == true)
			{
				guiTexture.texture = textura1;
				guiTexture.color = new Color(1,1,1,1);
				
				//cambio la posición de la cámara
				Transform camara = GameObject.Find("Main Camera").transform;
				// Sets z, then x, then y one at a time, which leaves the camera at (-1.3, 0.23,
				// -16.6).
				camara.position = new Vector3(camara.position.x, camara.position.y, -16.6f);
				camara.position = new Vector3(-1.3f, camara.position.y, camara.position.z);
				camara.position = new Vector3(camara.position.x, 0.23f, camara.position.z);
				//elimino los botones
				Destroy (GameObject.Find("boton derecha").GetComponent("CameraDragRight"));
				GameObject.Find("boton derecha").guiTexture.color = new Color(1,1,1,0);
				 Destroy (GameObject.Find("boton izquierda").GetComponent("CameraDragLeft"));
				GameObject.Find("boton izquierda").guiTexture.color = new Color(1,1,1,0);
				 Destroy (GameObject.Find("boton Rack in").GetComponent("RackMoveForward"));
				GameObject.Find("boton Rack in").guiTexture.color = new Color(1,1,1,0);
				 Destroy (GameObject.Find("boton rack out").GetComponent("RackMoveBackward"));
				GameObject.Find("boton rack out").guiTexture.color = new Color(1,1,1,0);
				
				
				GameObject.Find("Boton menu").guiTexture.color = new Color(1,1,1,0);
				Destroy (GameObject.Find("Boton menu").GetComponent("MenuCloseButton"));
				
				GameObject.Find("Mover").guiTexture.color = new Color(1,1,1,0);
				Destroy (GameObject.Find("Mover").GetComponent("DrumKitToggle"));
				
				// This label only has its alpha zeroed, with no script removed.
				GameObject.Find("cartel rackinout").guiTexture.color = new Color(1,1,1,0);
				
				//cambio la posición del rack
				Transform rack = GameObject.Find("Rack").transform;
				// Moves the rack to (-9.794927, -0.1347425, -2); the else branch puts it back at
				// (-8.496597, 0.3624854, -10.00483).
				rack.position = new Vector3(rack.position.x, rack.position.y, -2);
				rack.position = new Vector3(-9.794927f, rack.position.y, rack.position.z);
				rack.position = new Vector3(rack.position.x, -0.1347425f, rack.position.z);

			}
			else
			{
				guiTexture.texture = textura2;
				guiTexture.color = new Color(1,1,1,1);
				
				//cambio la posición de la cámara
				Transform camara = GameObject.Find("Main Camera").transform;
				// Returns the camera to (0, 0.6098785, -18.32122).
				camara.position = new Vector3(camara.position.x, camara.position.y, -18.32122f);
				camara.position = new Vector3(0, camara.position.y, camara.position.z);
				camara.position = new Vector3(camara.position.x, 0.6098785f, camara.position.z);
   				
   				//añado los botones		
   				GameObject.Find("boton derecha").AddComponent("CameraDragRight");  
   				GameObject.Find("boton derecha").guiTexture.color = new Color(1,1,1,1);
   				GameObject.Find("boton izquierda").AddComponent("CameraDragLeft");
   				GameObject.Find("boton izquierda").guiTexture.color = new Color(1,1,1,1);
   				GameObject.Find("boton Rack in").AddComponent("RackMoveForward");
   				GameObject.Find("boton Rack in").guiTexture.color = new Color(1,1,1,1);
   				GameObject.Find("boton rack out").AddComponent("RackMoveBackward");
   				GameObject.Find("boton rack out").guiTexture.color = new Color(1,1,1,1);
   
   				GameObject.Find("Boton menu").AddComponent("MenuCloseButton");
   				GameObject.Find("Boton menu").guiTexture.color = new Color(1,1,1,1);
   				
   				GameObject.Find("Mover").AddComponent("DrumKitToggle");
   				GameObject.Find("Mover").guiTexture.color = new Color(1,1,1,1);
   				
   				GameObject.Find("cartel rackinout").guiTexture.color = new Color(1,1,1,1);
				
				//cambio la posición del rack
				Transform rack = GameObject.Find("Rack").transform;
				rack.position = new Vector3(rack.position.x, rack.position.y, -10.00483f);
				rack.position = new Vector3(-8.496597f, rack.position.y, rack.position.z);
				rack.position = new Vector3(rack.position.x, 0.3624854f, rack.position.z);

			}
		}
	}

}
