using System;
using UnityEngine;
using Boo.Lang;
using UnityScript.Lang;

/// <summary>
/// Isolation works by moving bones away and bringing the current target's detail objects to the
/// origin. The static isolar flag tells the caption scripts not to recolour bones while this is
/// active.
/// </summary>
[Serializable]
public class isolarossos2 : MonoBehaviour
{
	public virtual void OnGUI()
	{
		// While isolated, the bones and details gathered at isolation stay, so "+ isolar" puts
		// back those even if another bone has been clicked since.
		if (isolar == 0)
		{
			estados = GameObject.FindGameObjectsWithTag("osso");
			// moverdetalhes holds the tag set by the last clicked bone, "vazio" by default. An
			// undefined tag makes this search throw.
			detalhes = GameObject.FindGameObjectsWithTag((string)(moverdetalhes is string ? moverdetalhes : Boo.Lang.Runtime.RuntimeServices.Coerce(moverdetalhes, typeof(string))));
		}
		if (isolar == 0 && GUI.Button(new Rect((float)10, (float)60, (float)110, (float)50), "- isolar"))
		{
			GameObject oss;
			int i = 0;
			GameObject[] bones = estados;
			int boneCount = bones.Length;
			for (; i < boneCount; i++)
			{
				oss = bones[i];
				// The move happens in the bone's local space. Moving back by -100 returns it to
				// the same place only if its rotation has not changed in the meantime.
				oss.transform.Translate(new Vector3((float)0, (float)0, (float)100));
			}
			int i2 = 0;
			GameObject[] details = detalhes;
			int detailCount = details.Length;
			for (; i2 < detailCount; i2++)
			{
				oss = details[i2];
				// Every object with the detail tag is shown and stacked at the world origin.
				oss.renderer.enabled = true;
				oss.transform.position = new Vector3((float)0, (float)0, (float)0);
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
				oss.transform.Translate(new Vector3((float)0, (float)0, (float)-100));
			}
			int i2 = 0;
			GameObject[] details = detalhes;
			int detailCount = details.Length;
			for (; i2 < detailCount; i2++)
			{
				oss = details[i2];
				// Details are hidden and parked at y = 100 until the next isolation.
				oss.renderer.enabled = false;
				oss.transform.position = new Vector3((float)0, (float)100, (float)0);
			}
			isolar = (int)0;
		}
	}
	
	public virtual void Main()
	{
	}
	
	public isolarossos2()
	{
	}
	
	static isolarossos2()
	{
	}
	
	[NonSerialized]
	public static int isolar;
	
	[NonSerialized]
	public static object moverdetalhes = "vazio";
	
	public GameObject[] estados;
	
	public GameObject[] detalhes;
}
