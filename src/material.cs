using System;
using UnityEngine;
using Boo.Lang;
using UnityScript.Lang;

[Serializable]
public class material : MonoBehaviour
{
	public virtual void Update()
	{
		// Each frame, Certo2 is assigned whenever the renderer's material is neither Certo2 nor
		// raiox.
		if (renderer.sharedMaterial != Certo2 && renderer.sharedMaterial != raiox)
		{
			renderer.material = Certo2;
		}
	}
	
	public virtual void Main()
	{
	}
	
	public Material Certo2;
	
	public Material raiox;
}
