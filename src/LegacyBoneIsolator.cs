using System;
using UnityEngine;
using Boo.Lang;
using UnityScript.Lang;

[Serializable]
public class LegacyBoneIsolator : MonoBehaviour
{
	/// <summary>
	/// This shows or hides every "osso" object through a single toggle button.
	/// </summary>
	public virtual void OnGUI()
	{
		// The search runs again on every GUI event. Bones tagged "osso" after hiding, or retagged
		// while hidden, are not handled by the other branch.
		estados = GameObject.FindGameObjectsWithTag("osso");
		if (isolar == 0 && GUI.Button(new Rect((float)10, (float)60, (float)110, (float)50), "- isolar"))
		{
			GameObject oss;
			int i = 0;
			GameObject[] bones = estados;
			int boneCount = bones.Length;
			for (; i < boneCount; i++)
			{
				oss = bones[i];
				// Only drawing is turned off. Colliders still receive mouse events.
				oss.renderer.enabled = false;
			}
			isolar = (int)1;
		}
		if (isolar == 1 && GUI.Button(new Rect((float)10, (float)60, (float)110, (float)50), "+ isolar"))
		{
			GameObject oss;
			int i = 0;
			GameObject[] bones = estados;
			int boneCount = bones.Length;
			for (; i < boneCount; i++)
			{
				oss = bones[i];
				oss.renderer.enabled = true;
			}
			isolar = (int)0;
		}
	}
	
	public virtual void Main()
	{
	}
	
	public LegacyBoneIsolator()
	{
	}
	
	static LegacyBoneIsolator()
	{
	}
	
	[NonSerialized]
	public static int isolar;
	
	public GameObject[] estados;
}
