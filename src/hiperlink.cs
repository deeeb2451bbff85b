/*
 * Draws a help button that opens a web page in the system browser through Application.OpenURL.
 */
using System;
using UnityEngine;
using Boo.Lang;
using UnityScript.Lang;

[Serializable]
public class hiperlink : MonoBehaviour
{
	public virtual void OnGUI()
	{
		if (GUI.Button(new Rect(10, 160, 110, 50), "ajuda / saiba +"))
		{
			Application.OpenURL("http://www.anatomia.example/anatomia-ossos.asp?v=1.2");
		}
	}
	
	public virtual void Main()
	{
	}
}
