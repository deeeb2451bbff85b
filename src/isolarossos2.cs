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
			detalhes = GameObject.FindGameObjectsWithTag(moverdetalhes);
		}
		if (isolar == 0 && GUI.Button(new Rect(10, 60, 110, 50), "- isolar"))
		{
			foreach (GameObject oss in estados)
			{
				// The move happens in the bone's local space. Moving back by -100 returns it to
				// the same place only if its rotation has not changed in the meantime.
				oss.transform.Translate(new Vector3(0, 0, 100));
			}
			foreach (GameObject oss in detalhes)
			{
				// Every object with the detail tag is shown and stacked at the world origin.
				oss.renderer.enabled = true;
				oss.transform.position = new Vector3(0, 0, 0);
			}
			isolar = 1;
		}
		if (isolar == 1 && GUI.Button(new Rect(10, 60, 110, 50), "+ isolar"))
		{
			foreach (GameObject oss in estados)
			{
				oss.transform.Translate(new Vector3(0, 0, -100));
			}
			foreach (GameObject oss in detalhes)
			{
				// Details are hidden and parked at y = 100 until the next isolation.
				oss.renderer.enabled = false;
				oss.transform.position = new Vector3(0, 100, 0);
			}
			isolar = 0;
		}
	}
	
	public virtual void Main()
	{
	}
	
	[NonSerialized]
	public static int isolar;
	
	[NonSerialized]
	public static string moverdetalhes = "vazio";
	
	public GameObject[] estados;
	
	public GameObject[] detalhes;
}
