/*
 * Cycles the static rotate value 0→1→2→0 with one button in the top bar, showing rotate0, rotate1
 * or rotate2 for the current state. The value is public and static so other scripts can read it,
 * and the button is only drawn while onScreenControl.showControls is 1.
 */
using System;
using UnityEngine;

[System.Serializable]
public class botaoRotate : MonoBehaviour
{
    [NonSerialized]
    public static int rotate = 0;

    public Texture rotate0;

    public Texture rotate1;

    public Texture rotate2;

    public virtual void OnGUI()
    {
        // 330 scaled units from the right edge and a fixed 10 pixels from the top; the three
        // branches share this rectangle, so only the image changes.
        if (rotate == 0 && onScreenControl.showControls == 1 && GUI.Button(new Rect(Screen.width - 330 * onScreenControl.scaleAverage, 10, 40 * onScreenControl.scaleAverage, 35 * onScreenControl.scaleAverage), rotate0))
        {
            rotate = 1;
        }
        if (rotate == 1 && onScreenControl.showControls == 1 && GUI.Button(new Rect(Screen.width - 330 * onScreenControl.scaleAverage, 10, 40 * onScreenControl.scaleAverage, 35 * onScreenControl.scaleAverage), rotate1))
        {
            rotate = 2;
        }
        if (rotate == 2 && onScreenControl.showControls == 1 && GUI.Button(new Rect(Screen.width - 330 * onScreenControl.scaleAverage, 10, 40 * onScreenControl.scaleAverage, 35 * onScreenControl.scaleAverage), rotate2))
        {
            rotate = 0;
        }
    }

    public virtual void Main()
    {
    }
}
