/*
 * Tints this object's material transparent black (alpha 0) while the mouse is pressed on it or
 * hovering over it, and opaque magenta (1,0,1,1) when the mouse leaves, is released, or an
 * IT_Gesture touch-up event fires.
 */
using System;
using UnityEngine;
using CompilerGenerated;

[Serializable]
public class teste :	MonoBehaviour
{

	[NonSerialized]
    public static float movimento;
	
	public virtual void  OnEnable ()
	{
        // The handler is added in OnEnable and removed in OnDisable, so touch-ups reach it only
        // while the component is enabled.
        IT_Gesture.onTouchUpE += TouchUpAdapter.Adapt(this.onTouchUpE);
    }

    public virtual void  OnDisable ()
	{
        IT_Gesture.onTouchUpE -= TouchUpAdapter.Adapt(this.onTouchUpE);
    }

    public virtual void  OnMouseDown ()
	{
		renderer.material.color = new Color(0f, 0f, 0f, 0f);
	}

	public virtual void  OnMouseEnter ()
	{
		renderer.material.color = new Color(0f, 0f, 0f, 0f);
	}

	public virtual void  OnMouseExit ()
	{
		renderer.material.color = new Color(1f, 0f, 1f, 1f);
	}

	public virtual void  OnMouseUp ()
	{
		renderer.material.color = new Color(1f, 0f, 1f, 1f);
	}

    /// <summary>
    /// Gives a touch-up the same magenta reset as OnMouseUp.
    /// </summary>
    public virtual void  onTouchUpE ()
	{
		renderer.material.color = new Color(1f, 0f, 1f, 1f);
	}

}
