/*
 * While the object is dragged, each touch movement stops its audio, fades its material and moves
 * it opposite the finger, so a delta of (10, 0) at speed 0.1 moves it -1 on x.
 */
using UnityEngine;

public class TouchDragMover : MonoBehaviour {


 public float speed = 0.1f;

      
     void OnMouseDrag(){
 
			if (Input.touchCount > 0 ) 
			{   if(Input.GetTouch(0).phase == TouchPhase.Moved)
				{	
			audio.Stop();
				this.renderer.material.color= new Color(1,1,1,0.5f);
					Vector2 t = Input.GetTouch(0).deltaPosition;
					this.transform.Translate (-t.x * speed, -t.y * speed, 0);
				}
			}
     }   
}
