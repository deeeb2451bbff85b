/*
 * Handles bone captions, red hover colouring and double-click targeting, but only while the static
 * legendaosso equals 1. A double click on anything not tagged "dente" retags every current "alvo"
 * object as "osso" and tags this one "alvo". Because isolarossos2 moves only "osso"-tagged
 * objects, the target stays in place on isolation. Update and single presses fall back to "osso",
 * ending the targeting.
 */
using System;
using UnityEngine;
using Boo.Lang;
using UnityScript.Lang;

[Serializable]
public class legendaOssos : MonoBehaviour
{
	/// <summary>
	/// Any object tagged "osso" or "dente" has select forced to 0 every frame, so a double click
	/// lasts only until the tag returns to one of these.
	/// </summary>
	public virtual void Update()
	{
		if (gameObject.tag == "osso")
		{
			select = 0;
		}
		if (gameObject.tag == "dente")
		{
			select = 0;
		}
	}
	
	public virtual void OnMouseOver()
	{
		// EqualityOperator compares the boxed static with 1, so every handler does nothing while
		// legendaosso is null or any other value.
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(legendaosso, 1))
		{
			// Red hover colouring is skipped while isolarossos2 has the bones isolated.
			if (isolarossos2.isolar == 0)
			{
				renderer.material.color = Color.red;
			}
			if (idioma.CurrentLanguage == "br")
			{
				legendav2.legenda2 = textbr;
			}
			if (idioma.CurrentLanguage == "us")
			{
				legendav2.legenda2 = textus;
			}
			if (idioma.CurrentLanguage == "sp")
			{
				legendav2.legenda2 = textsp;
			}
		}
	}
	
	public virtual void OnMouseDown()
	{
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(legendaosso, 1))
		{
			if (isolarossos2.isolar == 0)
			{
				renderer.material.color = Color.red;
			}
			PanToggle.ActiveState = "0";
			// A press within doubleclickTime of the previous release (clickTime starts at -999)
			// sets select to 1.
			if (Time.time < clickTime + doubleclickTime && !doubleclicked)
			{
				select = 1;
			}
			if (select == 1)
			{
				CubePan.movimento = 1;
				CubePan.alvo = gameObject;
				if (gameObject.tag != "dente")
				{
					// All objects tagged "alvo" are demoted to "osso" before this one is tagged,
					// so only the latest double-clicked bone keeps "alvo".
					limpatag = GameObject.FindGameObjectsWithTag("alvo");
					GameObject oss;
					{
						var enumerator = UnityRuntimeServices.GetEnumerator(limpatag);
						while (enumerator.MoveNext())
						{
							// Each element is cast straight if it is a GameObject, otherwise
							// coerced by the Boo runtime.
							oss = (GameObject)(enumerator.Current is GameObject ? enumerator.Current : Boo.Lang.Runtime.RuntimeServices.Coerce(enumerator.Current, typeof(GameObject)));
							{
								oss.gameObject.tag = "osso";
							}
							UnityRuntimeServices.Update(enumerator, oss);
						}
					}
					isolarossos2.moverdetalhes = legendadetalhe;
					gameObject.tag = "alvo";
				}
			}
			// A single press on a non-"dente" object tags it "osso", which drops any "alvo" tag it
			// held.
			if (select == 0 && gameObject.tag != "dente")
			{
				gameObject.tag = "osso";
			}
		}
	}
	
	public virtual void OnMouseDrag()
	{
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(legendaosso, 1))
		{
			if (isolarossos2.isolar == 0)
			{
				renderer.material.color = Color.red;
			}
			if (idioma.CurrentLanguage == "br")
			{
				legendav2.legenda2 = textbr;
			}
			if (idioma.CurrentLanguage == "us")
			{
				legendav2.legenda2 = textus;
			}
			if (idioma.CurrentLanguage == "sp")
			{
				legendav2.legenda2 = textsp;
			}
		}
	}
	
	public virtual void OnMouseUp()
	{
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(legendaosso, 1))
		{
			clickTime = Time.time;
			// realmaterial holds the colour Main read from "_Color", unboxed here.
			renderer.material.color = (Color)realmaterial;
			legendav2.legenda2 = String.Empty;
			PanToggle.ActiveState = "1";
		}
	}
	
	public virtual void OnMouseExit()
	{
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(legendaosso, 1))
		{
			renderer.material.color = (Color)realmaterial;
			legendav2.legenda2 = String.Empty;
			select = 0;
		}
	}
	
	public virtual void Main()
	{
		realmaterial = renderer.material.GetColor("_Color");
		doubleclickTime = 1;
	}
	
	public string textbr;
	
	public string textus;
	
	public string textsp;
	
	public string legendadetalhe;
	
	[NonSerialized]
	public static object legendaosso;
	
	public object realmaterial;
	
	public int select;
	
	public object limpatag;
	
	public float doubleclickTime;
	
	private float clickTime;
	
	private bool doubleclicked;
	
	public legendaOssos()
	{
		legendadetalhe = "vazio";
		doubleclickTime = 1;
		clickTime = -999;
	}
}
