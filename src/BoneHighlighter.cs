/*
 * Drives a bone's hover highlight, caption, right-click selection and double-click focus. While
 * hovered, a HighlightableObject outline is switched on in cyan and legendav2.legenda2 shows the
 * caption for idioma.CurrentLanguage; leaving or releasing the mouse clears the caption. Right
 * clicks toggle the tag between "select" (painted magenta) and the tag saved by Main. A double
 * click hands the object to CubePan as its target.
 */
using System;
using UnityEngine;
using Boo.Lang;
using UnityScript.Lang;

[Serializable]
public class BoneHighlighter : MonoBehaviour
{
	/// <summary>
	/// Awake stores the added component in Highlighter, which OnMouseOver turns on and OnMouseExit
	/// turns off, so it must run before either.
	/// </summary>
	public virtual void Awake()
	{
		Highlighter = (HighlightableObject)gameObject.AddComponent(typeof(HighlightableObject));
	}
	
	public virtual void Update()
	{
		// Repaints magenta every frame while the tag is "select", so the selection colour wins
		// over any colour another handler set.
		if (gameObject.tag == "select")
		{
			renderer.material.color = new Color(1, 0, 1, 1);
		}
	}
	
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
		legendav2.legendaSize = legendaSize;
		Highlighter.On(new Color(0.3f, 0.9f, 1, 1));
		// botao cycles 0→1→2→3→0 over right-button press and release while hovered: the first
		// press selects, its release arms, the second press restores the tag and colour saved by
		// Main, and its release closes the cycle.
		if (botao == 0)
		{
			// An object already tagged "select" jumps to 2, so the next right press deselects it
			// instead of selecting it again.
			if (gameObject.tag == "select")
			{
				botao = 2;
			}
			if (Input.GetMouseButtonDown(1))
			{
				renderer.material.color = new Color(1, 0, 1, 1);
				gameObject.tag = "select";
				botaoExcluir.excluir = 1;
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
			renderer.material.color = realmaterial;
			gameObject.tag = realtag2;
			botao = 3;
			isolar = 0;
			Debug.Log("1down");
			print(gameObject.tag);
		}
		if (botao == 3 && Input.GetMouseButtonUp(1))
		{
			// botaoExcluir's flags are cleared only when no object in the scene still carries the
			// "select" tag.
			if (GameObject.FindWithTag("select") == null)
			{
				botaoExcluir.excluir = 0;
				botaoExcluir.incluir = 0;
			}
			botao = 0;
			isolar = 0;
			Debug.Log("1up");
		}
		// These run after the state machine, so on a hovered frame the cyan hover colour replaces
		// the colour just restored by a deselect.
		if (gameObject.tag != "select")
		{
			renderer.material.color = new Color(0.3f, 0.9f, 1, 1);
		}
		if (gameObject.tag == "select")
		{
			renderer.material.color = new Color(1, 0, 1, 1);
		}
	}
	
	public virtual void OnMouseDown()
	{
		if (gameObject.tag != "select")
		{
			renderer.material.color = new Color(0.3f, 0.9f, 1, 1);
		}
		PanToggle.ActiveState = "0";
		// clickTime is set on release, so a press within doubleclickTime seconds counts as a
		// double click: a release at 5.0 and a press at 5.6 give 5.6 < 6.0, so select = 1.
		// clickTime starts at -999, so the first press never counts. OnMouseExit resets select.
		if (Time.time < clickTime + doubleclickTime && !doubleclicked)
		{
			select = 1;
		}
		if (select == 1)
		{
			CubePan.movimento = 1;
			CubePan.alvo = gameObject;
		}
		// isolarossos2 reads this tag to find the detail objects it shows on isolation.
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
		if (gameObject.tag != "select")
		{
			renderer.material.color = new Color(0.3f, 0.9f, 1, 1);
		}
		if (gameObject.tag == "select")
		{
			renderer.material.color = new Color(1, 0, 1, 1);
		}
	}
	
	public virtual void OnMouseUp()
	{
		clickTime = Time.time;
		if (gameObject.tag != "select")
		{
			renderer.material.color = realmaterial;
		}
		if (gameObject.tag == "select")
		{
			renderer.material.color = new Color(1, 0, 1, 1);
		}
		PanToggle.ActiveState = "1";
		legendav2.legenda2 = String.Empty;
	}
	
	public virtual void OnMouseExit()
	{
		if (gameObject.tag != "select")
		{
			renderer.material.color = realmaterial;
		}
		if (gameObject.tag == "select")
		{
			renderer.material.color = new Color(1, 0, 1, 1);
		}
		legendav2.legenda2 = String.Empty;
		select = 0;
		Highlighter.Off();
	}
	
	public virtual void Main()
	{
		// The colour and tag saved here are what mouse up, exit and deselect restore.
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
	
	private Color realmaterial;
	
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
	
	public int legendaSize;
	
	public BoneHighlighter()
	{
		legendadetalhe = "vazio";
		doubleclickTime = 1;
		clickTime = -999;
		legendaSize = 200;
	}
	
	protected HighlightableObject Highlighter;
}
