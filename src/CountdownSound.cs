/*
 * Run as a coroutine, it waits five seconds between two log messages, then plays sonidomuerte
 * once.
 */
using UnityEngine;
using System.Collections;

public class CountdownSound : MonoBehaviour 
{
	public AudioClip sonidomuerte;
	public IEnumerator Main()
	{
		
		Debug.Log ("cuentra atras");
		yield return new WaitForSeconds(5);
		Debug.Log ("cuenta finalizada");
		audio.PlayOneShot (sonidomuerte);
	}
}
