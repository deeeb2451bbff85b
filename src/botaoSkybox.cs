using System;
using UnityEngine;

/// <summary>
/// Four-state toggle keyed on which texture ButtonText currently holds. night to day2 goes dark,
/// day2 to night2 goes light with the planes shown, night2 to day goes dark, day to night goes
/// light with the planes hidden.
/// </summary>
[System.Serializable]
public class botaoSkybox : MonoBehaviour
{
    public Material dayMaterial;

    public Material nightMaterial;

    public Texture day;

    public Texture night;

    public Texture day2;

    public Texture night2;

    public GameObject @base;

    public Texture ButtonText;

    public GameObject[] planos01;

    public GameObject[] planos02;

    /// <summary>
    /// Read by demoinfo to choose the label colour: 1 is light background, 0 is dark.
    /// </summary>
    [NonSerialized]
    public static int claro = 1;

    public virtual void OnGUI()
    {
        GameObject[] array;
        // ButtonText must equal one of the four textures, or no button is drawn. Only the first
        // matching branch changes it each frame, because later checks use the updated value but
        // need a new click.
        if (onScreenControl.showControls == 1)
        {
            if (ButtonText == night && GUI.Button(new Rect((float)Screen.width - 420 * onScreenControl.scaleAverage, (float)10, 40 * onScreenControl.scaleAverage, 35 * onScreenControl.scaleAverage), ButtonText))
            {
                ButtonText = day2;
                // Dark states only turn off @base. Plane visibility stays as the previous light
                // state left it.
                camera.backgroundColor = new Color(0.05f, 0.05f, 0.05f, 1f);
                @base.renderer.enabled = false;
                claro = 0;
            }
            if (ButtonText == day2 && GUI.Button(new Rect((float)Screen.width - 420 * onScreenControl.scaleAverage, (float)10, 40 * onScreenControl.scaleAverage, 35 * onScreenControl.scaleAverage), ButtonText))
            {
                ButtonText = night2;
                camera.backgroundColor = new Color(0.9f, 0.9f, 0.9f, 1f);
                @base.renderer.enabled = true;
                int num = 0;
                array = planos01;
                int num2 = array.Length;
                for (; num < num2; num++)
                {
                    array[num].renderer.enabled = true;
                }
                int num3 = 0;
                array = planos02;
                num2 = array.Length;
                for (; num3 < num2; num3++)
                {
                    array[num3].renderer.enabled = true;
                }
                claro = 1;
            }
            if (ButtonText == night2 && GUI.Button(new Rect((float)Screen.width - 420 * onScreenControl.scaleAverage, (float)10, 40 * onScreenControl.scaleAverage, 35 * onScreenControl.scaleAverage), ButtonText))
            {
                ButtonText = day;
                camera.backgroundColor = new Color(0.05f, 0.05f, 0.05f, 1f);
                @base.renderer.enabled = false;
                claro = 0;
            }
            if (ButtonText == day && GUI.Button(new Rect((float)Screen.width - 420 * onScreenControl.scaleAverage, (float)10, 40 * onScreenControl.scaleAverage, 35 * onScreenControl.scaleAverage), ButtonText))
            {
                ButtonText = night;
                camera.backgroundColor = new Color(0.9f, 0.9f, 0.9f, 1f);
                @base.renderer.enabled = true;
                int num5 = 0;
                array = planos01;
                int num6 = array.Length;
                for (; num5 < num6; num5++)
                {
                    array[num5].renderer.enabled = false;
                }
                int num7 = 0;
                array = planos02;
                num6 = array.Length;
                for (; num7 < num6; num7++)
                {
                    array[num7].renderer.enabled = false;
                }
                claro = 1;
            }
        }
    }

    public virtual void Main()
    {
        // planos01 and planos02 are captured once here, so planes spawned later are not toggled.
        RenderSettings.skybox = dayMaterial;
        planos01 = GameObject.FindGameObjectsWithTag("planos01");
        planos02 = GameObject.FindGameObjectsWithTag("planos02");
    }
}
