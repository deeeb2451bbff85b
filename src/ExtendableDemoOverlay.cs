/*
 * Runs a 15-second countdown and, when it expires, covers the screen with a texture holding two
 * buttons. One button starts a new 15-second period and the other opens a store page. All sizes
 * come from onScreenControl.scaleAverage, so that value must be set before OnGUI runs.
 */
using UnityEngine;

[System.Serializable]
public class ExtendableDemoOverlay : MonoBehaviour
{
    public float myTimer = 15f;

    public Texture timer;

    public int mytime;

    public GUISkin myskin;

    public virtual void Update()
    {
        if (!(myTimer <= 0f))
        {
            myTimer -= Time.deltaTime;
        }
        // Each frame the timer is at or below zero sets mytime to 0, which makes OnGUI draw the
        // overlay.
        if (!(myTimer > 0f))
        {
            mytime = 0;
        }
    }

    public virtual void OnGUI()
    {
        GUI.skin = myskin;
        if (mytime == 0)
        {
            GUI.DrawTexture(new Rect((float)70 * onScreenControl.scaleAverage, (float)30 * onScreenControl.scaleAverage, (float)Screen.width - (float)140 * onScreenControl.scaleAverage, (float)Screen.height - (float)100 * onScreenControl.scaleAverage), timer, ScaleMode.ScaleToFit, true, 1f);
            // Both buttons are 130 wide. This one's right edge is 20 left of centre and the
            // purchase button starts 20 right of it, leaving a 40-unit gap, scaled.
            if (GUI.Button(new Rect((float)(Screen.width / 2) - (float)150 * onScreenControl.scaleAverage, (float)(Screen.height / 2) + (float)200 * onScreenControl.scaleAverage, (float)130 * onScreenControl.scaleAverage, (float)25 * onScreenControl.scaleAverage), "+ 15 segundos"))
            {
                // Both fields must be reset. Resetting only myTimer would leave mytime at 0 and
                // the overlay on screen, while mytime = 1 hides it until Update counts the new 15
                // s down.
                myTimer = 15f;
                mytime = 1;
            }
            if (GUI.Button(new Rect((float)(Screen.width / 2) + (float)20 * onScreenControl.scaleAverage, (float)(Screen.height / 2) + (float)200 * onScreenControl.scaleAverage, (float)130 * onScreenControl.scaleAverage, (float)25 * onScreenControl.scaleAverage), "comprar"))
            {
                Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.anatomy");
            }
        }
    }

    public virtual void Main()
    {
    }
}
