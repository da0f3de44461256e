/*
 * Restores full volume, then reloads the "Drum Quality Sound" scene from scratch.
 */
using UnityEngine;

public class Reset : MonoBehaviour {
void OnMouseDown(){

AudioListener.volume=1;
Application.LoadLevel("Drum Quality Sound");

}
}
