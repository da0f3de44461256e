/*
 * Opens an external web page in the browser when the object is clicked.
 */
using UnityEngine;

public class WebsiteLink : MonoBehaviour {

	void OnMouseDown(){Application.OpenURL("http://www.music-school.example/");}
	
}
