/*
 * Toggles the camera background between near-black and light grey with one button, hiding @base in
 * the dark state. The static claro holds the state, so it is shared by every instance, and
 * ButtonText shows the icon for the state just entered.
 */
using System;
using UnityEngine;

[System.Serializable]
public class botaoSkyboxCranio : MonoBehaviour
{
    public Material dayMaterial;

    public Material nightMaterial;

    public Texture day;

    public Texture night;

    public GameObject @base;

    public Texture ButtonText;

    [NonSerialized]
    public static int claro = 1;

    public botaoSkyboxCranio()
    {
        ButtonText = day;
    }

    public virtual void OnGUI()
    {
        // Only claro values of 1 or 0 change anything. Any other value leaves the click with no
        // effect.
        if (GUI.Button(new Rect(Screen.width - 375 * onScreenControl.scaleAverage, 10, 40 * onScreenControl.scaleAverage, 35 * onScreenControl.scaleAverage), ButtonText))
        {
            if (claro == 1)
            {
                ButtonText = night;
                camera.backgroundColor = new Color(0.05f, 0.05f, 0.05f, 1f);
                @base.renderer.enabled = false;
                claro = 0;
            }
            else if (claro == 0)
            {
                ButtonText = day;
                camera.backgroundColor = new Color(0.9f, 0.9f, 0.9f, 1f);
                @base.renderer.enabled = true;
                claro = 1;
            }
        }
    }

    public virtual void Main()
    {
        RenderSettings.skybox = dayMaterial;
    }
}
