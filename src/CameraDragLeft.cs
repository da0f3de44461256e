/*
 * Dragging this GUI element pans the main camera left along its local x each frame while dimmed,
 * and restores half opacity on release.
 */
using UnityEngine;

public class CameraDragLeft : MonoBehaviour {
    

    public void OnMouseDrag()
    {
        Camera.main.transform.Translate(-Time.deltaTime - 0.09f, 0, 0);
        guiTexture.color = new Color(1, 1, 1, 0.2f);
        // World x is clamped at -9 after each step.
        if (Camera.main.transform.position.x < -9)
        {
            int limite = -9;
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
