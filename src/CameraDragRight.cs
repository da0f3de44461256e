/*
 * Mirrors the left drag: dragging pans the main camera right along its local x, and release resets
 * alpha to 0.5.
 */
using UnityEngine;

public class CameraDragRight : MonoBehaviour {

    public void OnMouseDrag()
    {
        Camera.main.transform.Translate(Time.deltaTime + 0.09f, 0, 0);
        guiTexture.color = new Color(1, 1, 1, 0.2f);
        // Overshoot past world x 12.8 is snapped back to 12.8.
        if(Camera.main.transform.position.x > 12.8f)
        {
            float limite = 12.8f;
            Vector3 a = Camera.main.transform.position;
            a.x = limite;
            Camera.main.transform.position = a;

        }        

    }

    
    public void OnMouseUpAsButton()
    {
        guiTexture.color = new Color(1, 1, 1, 0.5f);
    }

    
    public void Main()
    {
    
    }
}
