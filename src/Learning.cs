/*
 * Opens an external web page in the browser when the object is clicked.
 */
using UnityEngine;

public class Learning : MonoBehaviour {
void OnMouseDown(){Application.OpenURL("http://youtu.be/oIjAfeXO06M");}
}
