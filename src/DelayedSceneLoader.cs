/*
 * Run as a coroutine, it waits nine seconds, loads "prueba cubo", then adds "surprise horror" on
 * top.
 */
using UnityEngine;
using System.Collections;

public class DelayedSceneLoader : MonoBehaviour 
{
	public IEnumerator Main()
	{
		
		yield return new WaitForSeconds(9);
		
		Application.LoadLevel("prueba cubo");
		Application.LoadLevelAdditive("surprise horror");
	}
}
