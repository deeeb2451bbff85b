/*
 * Runs a countdown from myTimer and, once it reaches zero, draws a full-screen texture with a
 * purchase button over the scene. LateUpdate recomputes screen scale factors every frame, and
 * OnGUI uses ScaleMean from them to size and place the overlay.
 */
using UnityEngine;

[System.Serializable]
public class DemoTimerOverlay : MonoBehaviour
{
    public float myTimer = 15f;

    public Texture timer;

    /// <summary>
    /// Only Update writes this, and only to set it to 0; OnGUI draws the overlay while it is 0, and
    /// an int defaults to 0 unless the inspector sets another value.
    /// </summary>
    public int mytime;

    public float ScaleX;

    public float ScaleY;

    public float ScaleMean;

    public float ScreenWidth;

    public float ScreenHeight;

    public GUISkin myskin;

    public virtual void LateUpdate()
    {
        ScreenWidth = Screen.width;
        ScreenHeight = Screen.height;
        ScaleX = ScreenWidth / 800;
        ScaleY = ScreenHeight / 560;
        // Rounds to two decimals, e.g. width 1366 gives 1366/800 = 1.7075, stored as 1.71.
        ScaleX = Mathf.Round(ScaleX * 100f) / 100f;
        ScaleY = Mathf.Round(ScaleY * 100f) / 100f;
        // The sum of both sides is compared with 800 + 560 = 1350, so an 800x560 screen gives 1.0
        // and 1920x1080 gives about 2.22.
        ScaleMean = (ScreenWidth + ScreenHeight) / 1350;
        MonoBehaviour.print(ScaleMean);
    }

    public virtual void Update()
    {
        // The timer stops at zero instead of going negative, and the next check keeps mytime at 0
        // from then on.
        if (!(myTimer <= 0f))
        {
            myTimer -= Time.deltaTime;
        }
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
            // Inset 70 left and 30 top, scaled; width loses 140 (70 per side) and height loses
            // 100.
            GUI.DrawTexture(new Rect((float)70 * ScaleMean, (float)30 * ScaleMean, (float)Screen.width - (float)140 * ScaleMean, (float)Screen.height - (float)100 * ScaleMean), timer, ScaleMode.ScaleToFit, true, 1f);
            // A 140-wide button starting 70 left of centre, so it sits centred horizontally, 200
            // scaled units below the middle.
            if (GUI.Button(new Rect((float)(Screen.width / 2) - (float)70 * ScaleMean, (float)(Screen.height / 2) + (float)200 * ScaleMean, (float)140 * ScaleMean, (float)30 * ScaleMean), "comprar"))
            {
                Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.anatomy");
            }
        }
    }

    public virtual void Main()
    {
    }
}
