/*
 * Averages frames per second over updateInterval seconds, then writes the result to the attached
 * GUIText and to two public static fields.
 */
using System;
using UnityEngine;

[System.Serializable]
public class framerate : MonoBehaviour
{
    public float updateInterval = 0.5f;

    private float accum;

    private int frames;

    private float timeleft;

    [NonSerialized]
    public static float LastFrameRateValue;

    [NonSerialized]
    public static int framerate2;

    public virtual void Start()
    {
        // Without a GUIText the component disables itself, so Update never runs and the statics
        // keep their defaults.
        if (!guiText)
        {
            print("FramesPerSecond needs a GUIText component!");
            enabled = false;
        }
        else
        {
            timeleft = updateInterval;
        }
    }

    public virtual void Update()
    {
        timeleft -= Time.deltaTime;
        // Adds the frame's instantaneous rate: at timeScale 1 and 0.02 s frames, each adds 50, so
        // 25 frames over 0.5 s average 50.
        accum += Time.timeScale / Time.deltaTime;
        frames++;
        if (timeleft <= 0f)
        {
            guiText.text = "Framerate:" + (accum / frames).ToString("f2");
            // The cast truncates, so 59.9 becomes 59.
            framerate2 = (int)(accum / frames);
            LastFrameRateValue = accum / frames;
            timeleft = updateInterval;
            // Clearing accum and frames starts the next interval's average from nothing.
            accum = 0f;
            frames = 0;
        }
    }

    public virtual void Main()
    {
    }
}
