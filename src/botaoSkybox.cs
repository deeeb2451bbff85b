/*
 * Cycles the camera background through four states using ButtonText as the state, with dark and
 * light states alternating. Dark states hide @base and set claro to 0. Light states show @base and
 * set claro to 1, and they also show or hide the planes collected in Main, depending on which
 * light state is entered. demoinfo reads claro to choose its text colour.
 */
using System;
using UnityEngine;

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

    /// <summary>
    /// Objects tagged planos01 and planos02, filled by Main; the light states turn their renderers
    /// on or off.
    /// </summary>
    public GameObject[] planos01;

    public GameObject[] planos02;

    /// <summary>
    /// 1 for a light background, 0 for a dark one; static, so every instance and demoinfo see the
    /// same value.
    /// </summary>
    [NonSerialized]
    public static int claro = 1;

    public virtual void OnGUI()
    {
        if (onScreenControl.showControls == 1)
        {
            // Nothing is drawn unless ButtonText already equals one of the four textures, so the
            // inspector must assign one of them.
            if (ButtonText == night && GUI.Button(new Rect(Screen.width - 420 * onScreenControl.scaleAverage, 10, 40 * onScreenControl.scaleAverage, 35 * onScreenControl.scaleAverage), ButtonText))
            {
                ButtonText = day2;
                camera.backgroundColor = new Color(0.05f, 0.05f, 0.05f, 1f);
                @base.renderer.enabled = false;
                claro = 0;
            }
            // Light state reached from day2: the planes are shown.
            if (ButtonText == day2 && GUI.Button(new Rect(Screen.width - 420 * onScreenControl.scaleAverage, 10, 40 * onScreenControl.scaleAverage, 35 * onScreenControl.scaleAverage), ButtonText))
            {
                ButtonText = night2;
                camera.backgroundColor = new Color(0.9f, 0.9f, 0.9f, 1f);
                @base.renderer.enabled = true;
                foreach (GameObject plano in planos01)
                {
                    plano.renderer.enabled = true;
                }
                foreach (GameObject plano in planos02)
                {
                    plano.renderer.enabled = true;
                }
                claro = 1;
            }
            // Dark again; the planes keep whatever visibility the light state gave them.
            if (ButtonText == night2 && GUI.Button(new Rect(Screen.width - 420 * onScreenControl.scaleAverage, 10, 40 * onScreenControl.scaleAverage, 35 * onScreenControl.scaleAverage), ButtonText))
            {
                ButtonText = day;
                camera.backgroundColor = new Color(0.05f, 0.05f, 0.05f, 1f);
                @base.renderer.enabled = false;
                claro = 0;
            }
            // Light state reached from day: the planes are hidden, so the full cycle alternates
            // between light with planes and light without.
            if (ButtonText == day && GUI.Button(new Rect(Screen.width - 420 * onScreenControl.scaleAverage, 10, 40 * onScreenControl.scaleAverage, 35 * onScreenControl.scaleAverage), ButtonText))
            {
                ButtonText = night;
                camera.backgroundColor = new Color(0.9f, 0.9f, 0.9f, 1f);
                @base.renderer.enabled = true;
                foreach (GameObject plano in planos01)
                {
                    plano.renderer.enabled = false;
                }
                foreach (GameObject plano in planos02)
                {
                    plano.renderer.enabled = false;
                }
                claro = 1;
            }
        }
    }

    /// <summary>
    /// Sets the skybox and collects the planes by tag; the light-state branches use the arrays
    /// filled here.
    /// </summary>
    public virtual void Main()
    {
        RenderSettings.skybox = dayMaterial;
        planos01 = GameObject.FindGameObjectsWithTag("planos01");
        planos02 = GameObject.FindGameObjectsWithTag("planos02");
    }
}
