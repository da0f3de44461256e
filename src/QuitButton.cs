/*
 * Clicking quits the application; the call has no effect in the editor.
 */
using UnityEngine;

public class QuitButton : MonoBehaviour 
{
	
	public void OnMouseDown() 
	  {
		
		Application.Quit();
	}

	public void Main()
    {

	}

}
