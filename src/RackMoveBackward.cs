/*
 * Dragging this GUI element moves the object named Rack backward along its local z each frame,
 * dimmed while held; past world z -12.6 the rack is pinned to a fixed position.
 */
using UnityEngine;


public class RackMoveBackward : MonoBehaviour {


	public void OnMouseDrag()
	{

	
		
		GameObject.Find("Rack").transform.Translate(0,0, -Time.deltaTime -0.02f);
		guiTexture.color = new Color(1,1,1,0.2f);

			// On overshoot, all three coordinates are reset. For example, at 60 fps a step is
			// about 0.037, so z -12.58 becomes -12.617 and snaps to -12.6.
			if(GameObject.Find("Rack").transform.position.z < -12.6f) {
				float limite = -12.6f;
				Vector3 a = GameObject.Find("Rack").transform.position;
				a.z = limite;
				GameObject.Find("Rack").transform.position = a;

			float limitex = -8.063634f;
			Vector3 c = GameObject.Find("Rack").transform.position;
			c.x = limitex;
			GameObject.Find("Rack").transform.position = c;

			float limitey = 0.5282989f;
			Vector3 b = GameObject.Find("Rack").transform.position;
			b.y = limitey;
			GameObject.Find("Rack").transform.position = b;

			}
		Debug.Log ("Manteniendo fill");
	}
	
	public void OnMouseUpAsButton()
	{
		guiTexture.color = new Color(1,1,1,0.5f);
	}
	
	public void Main()
	{
		
	}
}
