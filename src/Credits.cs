using UnityEngine;

public class Credits : MonoBehaviour {

/// <summary>
/// Loading additively keeps existing objects, so the old menu items are destroyed first.
/// </summary>
void OnMouseDown(){
	//se destruyen los objetos del nivel anterior
	 	 Destroy(GameObject.Find("go to room"));
		 Destroy(GameObject.Find("learning"));
		 Destroy(GameObject.Find("Quit app"));
		 Destroy(GameObject.Find("Reset"));
		 Destroy(GameObject.Find("Credits"));
	//carga la escena
	Application.LoadLevelAdditiveAsync("Credits");
	}
}
