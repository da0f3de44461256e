/*
 * Clicking replaces the current scene with the one named Prueba4.
 */
using UnityEngine;

public class Prueba4Button : MonoBehaviour {


	public void OnMouseDown()
	{

		Application.LoadLevel("Prueba4");

	}


	public void Main()
	{

	}
}
