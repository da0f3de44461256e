/*
 * Clicking replaces the current scene with "menu zombie".
 */
using UnityEngine;

public class ZombieMenuButton : MonoBehaviour {


	public void OnMouseDown() {

		//cargar otro nivel
		Application.LoadLevel("menu zombie");			
		
	}


	public void Main()
	{
		
	}



}
