/*
 * Shows a per-language caption for the hovered object and toggles a "select" tag and magenta
 * colour with right clicks. The private isolar field, which is 1 while selected, keeps hover,
 * release and exit from repainting a selected object. A double click makes it CubePan's target,
 * and each press passes legendadetalhe to isolarossos2.
 */
using System;
using UnityEngine;
using Boo.Lang;
using UnityScript.Lang;

[Serializable]
public class legenda : MonoBehaviour
{
	public virtual void OnMouseOver()
	{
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
		// The right-button cycle runs 0 (press: select) → 1 (release) → 2 (press: restore tag and
		// colour) → 3 (release) → 0. Each step needs the cursor over this object on that frame.
		if (botao == 0)
		{
			if (Input.GetMouseButtonDown(1))
			{
				renderer.material.color = new Color(1, 0, 1, 1);
				gameObject.tag = "select";
				Debug.Log("0down");
				botao = 1;
				isolar = 1;
			}
		}
		if (botao == 1 && Input.GetMouseButtonUp(1))
		{
			botao = 2;
			isolar = 1;
			Debug.Log("0up");
		}
		if (botao == 2 && Input.GetMouseButtonDown(1))
		{
			// realmaterial is a boxed Color filled by Main. If Main has not run, it is null and
			// this unboxing cast throws.
			renderer.material.color = (Color)realmaterial;
			gameObject.tag = realtag2;
			botao = 3;
			isolar = 0;
			Debug.Log("1down");
			print(gameObject.tag);
		}
		if (botao == 3 && Input.GetMouseButtonUp(1))
		{
			botao = 0;
			isolar = 0;
			Debug.Log("1up");
		}
		// Because isolar returns to 0 on deselect, this cyan paint replaces the restored colour
		// while the cursor stays over the object.
		if (isolar == 0)
		{
			gameObject.renderer.material.color = new Color(0.3f, 0.9f, 1, 1);
		}
	}
	
	public virtual void OnMouseDown()
	{
		if (isolar == 0)
		{
			gameObject.renderer.material.color = new Color(0.3f, 0.9f, 1, 1);
		}
		PanToggle.ActiveState = "0";
		// With clickTime set on release and starting at -999, only a press within doubleclickTime
		// (1 second) of the previous release sets select.
		if (Time.time < clickTime + doubleclickTime && !doubleclicked)
		{
			select = 1;
		}
		if (select == 1)
		{
			CubePan.movimento = 1;
			CubePan.alvo = gameObject;
		}
		isolarossos2.moverdetalhes = legendadetalhe;
	}
	
	public virtual void OnMouseDrag()
	{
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
		if (isolar == 0)
		{
			gameObject.renderer.material.color = (Color)realmaterial;
		}
		PanToggle.ActiveState = "1";
	}
	
	public virtual void OnMouseExit()
	{
		if (isolar == 0)
		{
			gameObject.renderer.material.color = (Color)realmaterial;
		}
		legendav2.legenda2 = String.Empty;
		select = 0;
	}
	
	public virtual void Main()
	{
		realmaterial = renderer.material.GetColor("_Color");
		realtag2 = gameObject.tag;
		realtag = realtag2;
		doubleclickTime = 1;
	}
	
	public string textbr;
	
	public string textus;
	
	public string textsp;
	
	public string textla;
	
	public string legendadetalhe;
	
	private int isolar;
	
	private int botao;
	
	[NonSerialized]
	public static object newxray;
	
	public object realmaterial;
	
	private string realtag2;
	
	[NonSerialized]
	public static object realtag;
	
	[NonSerialized]
	public static int putrealtag;
	
	public int select;
	
	public object limpatag;
	
	public float doubleclickTime;
	
	private float clickTime;
	
	private bool doubleclicked;
	
	public legenda()
	{
		legendadetalhe = "vazio";
		doubleclickTime = 1;
		clickTime = -999;
	}
}
