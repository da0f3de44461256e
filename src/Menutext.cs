using UnityEngine;

public class Menutext : MonoBehaviour {
		
	
	/// <summary>
	/// Clears credits and old menu objects before additively loading Menu, avoiding duplicates.
	/// </summary>
	void OnMouseDown(){
		
		//se destruyen los elementos del nivel anterior
		Destroy(GameObject.Find("Credits image"));
		Destroy(GameObject.Find("Menutext"));
		Destroy(GameObject.Find("Camera credits"));
	
		//carga la escena del room de la guitarra y la bateria
		Destroy(GameObject.Find("menu"));
		Destroy(GameObject.Find("Camera"));
		Application.LoadLevelAdditiveAsync("Menu");}
}
