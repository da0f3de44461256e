/*
 * Dragging moves Rack forward along its local z each frame and dims this GUI element; past world z
 * -2 the rack is pinned to a fixed point.
 */
using UnityEngine;


public class RackMoveForward : MonoBehaviour {
	
	
	public void OnMouseDrag()
	{
		
		
		
		GameObject.Find("Rack").transform.Translate(0,0, Time.deltaTime + 0.02f);
		guiTexture.color = new Color(1,1,1,0.2f);
		
		// Beyond -2, z, x and y are all overwritten. At 60 fps a step is about 0.037, so z -2.01
		// becomes -1.973 and snaps to -2.
		if(GameObject.Find("Rack").transform.position.z > -2) {
			int limite = -2;
			Vector3 a = GameObject.Find("Rack").transform.position;
			a.z = limite;
			GameObject.Find("Rack").transform.position = a;
			
			float limitex = -9.794927f;
			Vector3 c = GameObject.Find("Rack").transform.position;
			c.x = limitex;
			GameObject.Find("Rack").transform.position = c;
			
			float limitey = -0.1347425f;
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
