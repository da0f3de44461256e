/*
 * Clicking this GUI element toggles a component on fifteen named scene objects. The first
 * qualifying click attaches the component named by touchScriptName to each object and tints the
 * element red. The next click removes it and tints the element blue. The state lives only in
 * onoff, so an instance that TouchModeSwitch adds to Mover starts off, matching the components it
 * has just stripped.
 */
using UnityEngine;

public class DrumKitToggle : MonoBehaviour 
{
	public GameObject placeholderObject;
	
	/// <summary>
	/// The component is resolved by this type name at runtime, so the string must match a component
	/// class name for AddComponent and GetComponent to find it.
	/// </summary>
	public string touchScriptName = "TouchDragMover";

	/// <summary>
	/// False on creation, so the first qualifying click attaches rather than removes.
	/// </summary>
	private bool onoff;

	public void OnMouseDown() 
	  {
		
		// The state flips only if Fire1 also reports pressed this frame; a click that Fire1
		// doesn't register leaves everything unchanged.
		if(Input.GetButtonDown("Fire1"))
		{
				onoff = !onoff;
				if(onoff)
				{
					// GameObject.Find needs each name to match an active object exactly, spaces
					// and case included.
					GameObject.Find ("Bombo").AddComponent(touchScriptName);
					GameObject.Find ("Caja").AddComponent(touchScriptName);
					GameObject.Find ("Caja2").AddComponent(touchScriptName);
					GameObject.Find ("Charles abierto").AddComponent(touchScriptName);
					GameObject.Find ("Charles cerrado").AddComponent(touchScriptName);
					GameObject.Find ("Crash").AddComponent(touchScriptName);
					GameObject.Find ("Crash2").AddComponent(touchScriptName);
					GameObject.Find ("Ride").AddComponent(touchScriptName);
					GameObject.Find ("Splash").AddComponent(touchScriptName);
					GameObject.Find ("Timbal Base").AddComponent(touchScriptName);
					GameObject.Find ("Timbal1").AddComponent(touchScriptName);
					GameObject.Find ("Timbal2").AddComponent(touchScriptName);
					GameObject.Find ("Bass").AddComponent(touchScriptName);
					GameObject.Find ("Guitar").AddComponent(touchScriptName);
					GameObject.Find ("Timbal fill").AddComponent(touchScriptName);
					
					guiTexture.color = Color.red;
				}
				
				else
				{
					
					// Removal runs in a different order from attachment but covers the same
					// fifteen objects; Destroy completes at the end of the frame.
					Destroy(GameObject.Find ("Ride").GetComponent(touchScriptName));
					Destroy(GameObject.Find ("Bombo").GetComponent(touchScriptName));
					Destroy(GameObject.Find ("Caja").GetComponent(touchScriptName));
					Destroy(GameObject.Find ("Caja2").GetComponent(touchScriptName));
					Destroy(GameObject.Find ("Charles abierto").GetComponent(touchScriptName));
					Destroy(GameObject.Find ("Charles cerrado").GetComponent(touchScriptName));
					Destroy(GameObject.Find ("Crash").GetComponent(touchScriptName));
					Destroy(GameObject.Find ("Crash2").GetComponent(touchScriptName));
					Destroy(GameObject.Find ("Splash").GetComponent(touchScriptName));
					Destroy(GameObject.Find ("Timbal Base").GetComponent(touchScriptName));
					Destroy(GameObject.Find ("Timbal1").GetComponent(touchScriptName));
					Destroy(GameObject.Find ("Timbal2").GetComponent(touchScriptName));
					Destroy(GameObject.Find ("Bass").GetComponent(touchScriptName));
					Destroy(GameObject.Find ("Guitar").GetComponent(touchScriptName));
					Destroy(GameObject.Find ("Timbal fill").GetComponent(touchScriptName));
					guiTexture.color = Color.blue;
				}
		}

	}

	public void Main()
    {

	}

}
