/*
 * Draws one button that hides or shows the renderer of every "osso"-tagged object, with the static
 * isolar field recording which label and action are current.
 */
using System;
using UnityEngine;
using Boo.Lang;
using UnityScript.Lang;

[Serializable]
public class LegacyBoneIsolator : MonoBehaviour
{
	public virtual void OnGUI()
	{
		estados = GameObject.FindGameObjectsWithTag("osso");
		// The tag is searched again on each OnGUI call, so bones tagged "osso" later are included
		// and retagged ones are left out.
		if (isolar == 0 && GUI.Button(new Rect(10, 60, 110, 50), "- isolar"))
		{
			foreach (GameObject oss in estados)
			{
				oss.renderer.enabled = false;
			}
			isolar = 1;
		}
		if (isolar == 1 && GUI.Button(new Rect(10, 60, 110, 50), "+ isolar"))
		{
			foreach (GameObject oss in estados)
			{
				oss.renderer.enabled = true;
			}
			isolar = 0;
		}
	}
	
	public virtual void Main()
	{
	}
	
	[NonSerialized]
	public static int isolar;
	
	public GameObject[] estados;
}
