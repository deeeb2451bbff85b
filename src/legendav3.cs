/*
 * Works like legendaOssos, except that only the hover caption and red colouring are gated, by the
 * static newxray equal to 1. Press, drag, release and exit always run, so red press colouring,
 * CubePan targeting and "alvo"/"osso" retagging work whatever newxray holds. Update resets select
 * to 0 whenever the tag is "osso" or "dente".
 */
using System;
using UnityEngine;
using Boo.Lang;
using UnityScript.Lang;

[Serializable]
public class legendav3 : MonoBehaviour
{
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
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(newxray, 1))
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
	
	public virtual void OnMouseDown()
	{
		if (isolarossos2.isolar == 0)
		{
			// This logs the pan state before it is set to "0" below.
			print(PanToggle.ActiveState);
			renderer.material.color = Color.red;
		}
		PanToggle.ActiveState = "0";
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
				// Every current "alvo" object goes back to "osso", then this object takes "alvo",
				// unless it is a "dente".
				limpatag = GameObject.FindGameObjectsWithTag("alvo");
				GameObject oss;
				{
					var enumerator = UnityRuntimeServices.GetEnumerator(limpatag);
					while (enumerator.MoveNext())
					{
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
		// A press that is not a double click retags a non-"dente" object "osso".
		if (select == 0 && gameObject.tag != "dente")
		{
			gameObject.tag = "osso";
		}
	}
	
	public virtual void OnMouseDrag()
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
	
	public virtual void OnMouseUp()
	{
		clickTime = Time.time;
		// The colour saved by Main is restored without checking isolarossos2.isolar, unlike the
		// red paint in the handlers above.
		renderer.material.color = (Color)realmaterial;
		legendav2.legenda2 = String.Empty;
		PanToggle.ActiveState = "1";
	}
	
	public virtual void OnMouseExit()
	{
		renderer.material.color = (Color)realmaterial;
		legendav2.legenda2 = String.Empty;
		select = 0;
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
	public static object newxray;
	
	public object realmaterial;
	
	public int select;
	
	public object limpatag;
	
	public float doubleclickTime;
	
	private float clickTime;
	
	private bool doubleclicked;
	
	public legendav3()
	{
		legendadetalhe = "vazio";
		doubleclickTime = 1;
		clickTime = -999;
	}
}
