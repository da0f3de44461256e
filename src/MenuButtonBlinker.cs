/*
 * Run as a coroutine, it flashes menu buttons in three timed rounds. After three seconds, "boton
 * izquierda" and "boton derecha" flash red and white four times. After two more seconds, "boton
 * Rack in" and "boton rack out" do the same. After another two seconds, "Mover" alternates red and
 * blue four times. Each color holds 0.3 seconds, and every step looks the object up again by name.
 */
using UnityEngine;
using System.Collections;

public class MenuButtonBlinker : MonoBehaviour 
{
	public IEnumerator Main()
	{

		// The first round spans the 3 s delay plus seven 0.3 s waits, so it ends about 5.1 s after
		// start with both buttons white.
		yield return new WaitForSeconds(3);
		// Find needs an active object with exactly this name; it returns null otherwise, and the
		// guiTexture access then throws.
		GameObject.Find("boton izquierda").guiTexture.color = Color.red;
		GameObject.Find("boton derecha").guiTexture.color = Color.red;
		yield return new WaitForSeconds(0.3f);
		GameObject.Find("boton izquierda").guiTexture.color = Color.white;
		GameObject.Find("boton derecha").guiTexture.color = Color.white;
		yield return new WaitForSeconds(0.3f);
		GameObject.Find("boton izquierda").guiTexture.color = Color.red;
		GameObject.Find("boton derecha").guiTexture.color = Color.red;
		yield return new WaitForSeconds(0.3f);
		GameObject.Find("boton izquierda").guiTexture.color = Color.white;
		GameObject.Find("boton derecha").guiTexture.color = Color.white;
		yield return new WaitForSeconds(0.3f);
        GameObject.Find("boton izquierda").guiTexture.color = Color.red;
        GameObject.Find("boton derecha").guiTexture.color = Color.red;
        yield return new WaitForSeconds(0.3f);
        GameObject.Find("boton izquierda").guiTexture.color = Color.white;
        GameObject.Find("boton derecha").guiTexture.color = Color.white;
        yield return new WaitForSeconds(0.3f);
        GameObject.Find("boton izquierda").guiTexture.color = Color.red;
        GameObject.Find("boton derecha").guiTexture.color = Color.red;
        yield return new WaitForSeconds(0.3f);
        GameObject.Find("boton izquierda").guiTexture.color = Color.white;
        GameObject.Find("boton derecha").guiTexture.color = Color.white;
       
        // The second round starts near 7.1 s and runs the same four red-white cycles over seven
        // 0.3 s waits, ending near 9.2 s.
        yield return new WaitForSeconds(2);
        // Lookup is case-sensitive, so "boton Rack in" and "boton rack out" must match the scene
        // names exactly as written.
        GameObject.Find("boton Rack in").guiTexture.color = Color.red;
        GameObject.Find("boton rack out").guiTexture.color = Color.red;
        yield return new WaitForSeconds(0.3f);
        GameObject.Find("boton Rack in").guiTexture.color = Color.white;
        GameObject.Find("boton rack out").guiTexture.color = Color.white;
        yield return new WaitForSeconds(0.3f);
        GameObject.Find("boton Rack in").guiTexture.color = Color.red;
        GameObject.Find("boton rack out").guiTexture.color = Color.red;
        yield return new WaitForSeconds(0.3f);
        GameObject.Find("boton Rack in").guiTexture.color = Color.white;
        GameObject.Find("boton rack out").guiTexture.color = Color.white;
        yield return new WaitForSeconds(0.3f);
        GameObject.Find("boton Rack in").guiTexture.color = Color.red;
        GameObject.Find("boton rack out").guiTexture.color = Color.red;
        yield return new WaitForSeconds(0.3f);
        GameObject.Find("boton Rack in").guiTexture.color = Color.white;
        GameObject.Find("boton rack out").guiTexture.color = Color.white;
        yield return new WaitForSeconds(0.3f);
        GameObject.Find("boton Rack in").guiTexture.color = Color.red;
        GameObject.Find("boton rack out").guiTexture.color = Color.red;
        yield return new WaitForSeconds(0.3f);
        GameObject.Find("boton Rack in").guiTexture.color = Color.white;
        GameObject.Find("boton rack out").guiTexture.color = Color.white;

        // The third round starts near 11.2 s and ends on blue near 13.3 s, so Mover is left blue
        // rather than white.
        yield return new WaitForSeconds(2);
        GameObject.Find("Mover").guiTexture.color = Color.red;
        yield return new WaitForSeconds(0.3f);
		GameObject.Find("Mover").guiTexture.color = Color.blue;
		yield return new WaitForSeconds(0.3f);
		GameObject.Find("Mover").guiTexture.color = Color.red;
		yield return new WaitForSeconds(0.3f);
		GameObject.Find("Mover").guiTexture.color = Color.blue;
		yield return new WaitForSeconds(0.3f);
		GameObject.Find("Mover").guiTexture.color = Color.red;
		yield return new WaitForSeconds(0.3f);
		GameObject.Find("Mover").guiTexture.color = Color.blue;
		yield return new WaitForSeconds(0.3f);
		GameObject.Find("Mover").guiTexture.color = Color.red;
		yield return new WaitForSeconds(0.3f);
		GameObject.Find("Mover").guiTexture.color = Color.blue;



	}
}
