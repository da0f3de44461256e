/*
 * Run as a coroutine, it waits five seconds, logs, then destroys its own GameObject.
 */
using UnityEngine;
using System.Collections;

public class DestroyAfterDelay : MonoBehaviour 
{
	public IEnumerator Main()
	{
		yield return new WaitForSeconds(5);
		Debug.Log ("destruir object");
		Destroy (gameObject);
	}
}
