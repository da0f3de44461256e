/*
 * Shows a "Game paused" label while Unity reports the application paused.
 */
using UnityEngine;

public class Gamepaused : MonoBehaviour
{
    public bool paused = false;


    void OnGUI(){
        if (paused)
            GUI.Label (new Rect (100, 100, 50, 30), "Game paused");
    }

    void OnApplicationPause(bool pauseStatus) {
        paused = pauseStatus;
    }
}
