/*
 * Sets the renderer's main texture every frame from the static isolarossos2.isolar: 0 picks
 * DefaultTexture and 1 picks AlternateTexture, while Main saves the material's starting texture as
 * the default.
 */
using Boo.Lang;
using System;
using UnityEngine;

[Serializable]
public class mudartextura : MonoBehaviour
{
    public Texture DefaultTexture;
    public Texture AlternateTexture;

    public virtual void Update()
    {
        if (DefaultTexture)
        {
            print("My MainTex is " + DefaultTexture.name);
        }
        else
        {
            print("I have no bumpmap!");
        }
        // Other values leave the texture unchanged.
        if (isolarossos2.isolar == 0)
        {
            renderer.material.SetTexture("_MainTex", DefaultTexture);
        }
        if (isolarossos2.isolar == 1)
        {
            renderer.material.SetTexture("_MainTex", AlternateTexture);
        }
    }

    public virtual void Main()
    {
        DefaultTexture = renderer.material.GetTexture("_MainTex");
    }
}
