/*
 * Switches the skull model between shown, x-ray and hidden from one on-screen button, and answers
 * search requests posted by other scripts. Each pass, OnGUI reads the static btncranio to pick
 * which button to draw and what a click does. The restore click hands its work to the Ossos
 * coroutine, which raises the static aguarde flag so a wait message is drawn meanwhile. Other code
 * drives the class by setting the static search to 1 or 2. Main captures the materials that
 * restoring and search highlighting put back.
 */
using UnityEngine;
[System.Serializable]
public class botaoCranio : MonoBehaviour
{
	/// <summary>
	/// Set by other scripts: 1 puts the group in x-ray and highlights searchV2.target, 2 hides the
	/// group. OnGUI handles it on its next call and resets it to 0.
	/// </summary>
	static public int search;
	public GameObject[] estados;
	public Material mat;
	public GameObject objeto;
	GameObject[] estados3;
	public Material mat3;
	public GameObject objeto3;
	GameObject[] estados2;
	/// <summary>
	/// Material put on every skull and teeth part in x-ray state; no code in this class sets it.
	/// </summary>
	public Material xray;
	public string rotulo;
	public string rotulobr;
	public string rotuloen;
	public string rotulosp;
	public botaoCranio()
	{
		this.rotulobr = "Ossos";
		this.rotuloen = "Sketeton";
	}
	/// <summary>
	/// Shared by every instance. 3 is shown (a click goes to x-ray), 0 is x-ray (a click hides), 1
	/// is hidden (a click restores), and 2 falls straight to 0. The label prefix marks the state,
	/// e.g. ':::' for 3.
	/// </summary>
	static public int btncranio = 3;
	/// <summary>
	/// Holds 1 while Ossos is restoring the model, so OnGUI draws the wait text.
	/// </summary>
	static public int aguarde;
	public GUISkin myskin;
	public void  OnGUI()
	{
		GUI.skin = myskin;
		// Only br, us and sp are matched; any other language code leaves rotulo as it was on the
		// previous call.
		if (idioma.CurrentLanguage == "br")
		{
            this.rotulo = this.rotulobr;
        }
		if (idioma.CurrentLanguage == "us")
		{
            this.rotulo = this.rotuloen;
        }
		if (idioma.CurrentLanguage == "sp")
		{
            this.rotulo = this.rotulosp;
        }
		if (aguarde == 1)
		{
			GUI.TextArea(new Rect((Screen.width * 0.5f) - 50, (Screen.height * 0.5f) - 5, 100, 22), (" " + textos.aguarde));
		}
		if (btncranio == 0)
		{
			if (GUI.Button(new Rect(10, 160, 120, 50), (" : " + this.rotulo)))
			{
				// The arrays are fetched again on each click. Only cranio and craniodentes
				// renderers are turned off here; no code in this class changes craniodetalhes
				// renderers, and the x-ray step already turned colliders off.
				this.estados = GameObject.FindGameObjectsWithTag("cranio");
				this.estados2 = GameObject.FindGameObjectsWithTag("craniodetalhes");
				this.estados3 = GameObject.FindGameObjectsWithTag("craniodentes");
				for (int i = 0 ; i < this.estados.Length ; i++)
				{
					this.estados[i].GetComponent<Renderer>().enabled = false;
				}
				for (int i = 0 ; i < this.estados.Length ; i++)
				{
					this.estados[i].GetComponent<Renderer>().enabled = false;
				}
				for (int i = 0 ; i < this.estados3.Length ; i++)
				{
					this.estados3[i].GetComponent<Renderer>().enabled = false;
				}
				legendaOssos.legendaosso = 0;
				btncranio = 1;
			}
		}
		if (btncranio == 1)
		{
			if (GUI.Button(new Rect(10, 160, 120, 50), ("   " + this.rotulo)))
			{
				// The restore runs as a coroutine so the wait text can be drawn between its
				// frames. The state moves to 3 at once, before the restore has finished.
				StartCoroutine(this.Ossos());
				btncranio = 3;
			}
		}
		if (btncranio == 3)
		{
			if (GUI.Button(new Rect(10, 160, 120, 50), ("::: " + this.rotulo)))
			{
				this.estados = GameObject.FindGameObjectsWithTag("cranio");
				this.estados2 = GameObject.FindGameObjectsWithTag("craniodetalhes");
				this.estados3 = GameObject.FindGameObjectsWithTag("craniodentes");
				for (int i = 0 ; i < this.estados.Length ; i++)
				{
					// Parts in x-ray lose their colliders. craniodetalhes only loses its collider
					// and keeps its material.
					this.estados[i].GetComponent<Renderer>().material = this.xray;
					this.estados[i].GetComponent<Collider>().enabled = false;
				}
				for (int i = 0 ; i < this.estados2.Length ; i++)
				{
					this.estados2[i].GetComponent<Collider>().enabled = false;
				}
				for (int i = 0 ; i < this.estados3.Length ; i++)
				{
					this.estados3[i].GetComponent<Renderer>().material = this.xray;
					this.estados3[i].GetComponent<Collider>().enabled = false;
				}
				btncranio = 0;
			}
		}
		if (btncranio == 2)
		{
			if (GUI.Button(new Rect(10, 160, 120, 50), (":: " + this.rotulo)))
			{
			}
			// Runs whether or not the button is pressed, so state 2 lasts a single OnGUI call.
			btncranio = 0;
		}
		//search cranio
		if (search == 1)
		{
			// Handled whatever btncranio is. The whole group goes to x-ray first, then the target
			// alone gets its group's material back; e.g. realtag 'craniodentes' gives mat3, then
			// the tint.
			this.estados = GameObject.FindGameObjectsWithTag("cranio");
			this.estados2 = GameObject.FindGameObjectsWithTag("craniodetalhes");
			this.estados3 = GameObject.FindGameObjectsWithTag("craniodentes");
			for (int i = 0 ; i < this.estados.Length ; i++)
			{
				this.estados[i].GetComponent<Renderer>().material = this.xray;
				this.estados[i].GetComponent<Collider>().enabled = false;
			}
			for (int i = 0 ; i < this.estados3.Length ; i++)
			{
				this.estados3[i].GetComponent<Renderer>().material = this.xray;
				this.estados3[i].GetComponent<Collider>().enabled = false;
			}
			if (searchV2.realtag == "cranio")
			{
				searchV2.target.GetComponent<Renderer>().material = mat;
			}
			if (searchV2.realtag == "craniodentes")
			{
				searchV2.target.GetComponent<Renderer>().material = mat3;
			}
			// Runs even when realtag matches neither tag, and then tints whatever material the
			// target already has; (1,0,1,1) is opaque magenta.
			searchV2.target.GetComponent<Renderer>().material.color = new Color(1, 0, 1, 1);
			// The group is in x-ray now, so the next click hides it.
			btncranio = 0;
			search = 0;
		}
		if (search == 2)
		{
			this.estados = GameObject.FindGameObjectsWithTag("cranio");
			this.estados3 = GameObject.FindGameObjectsWithTag("craniodentes");
			for (int i = 0 ; i < this.estados.Length ; i++)
			{
				// Both renderers and colliders go off for skull and teeth. Setting btncranio to 1
				// makes the next click restore the model.
				this.estados[i].GetComponent<Renderer>().enabled = false;
				this.estados[i].GetComponent<Collider>().enabled = false;
			}
			for (int i = 0 ; i < this.estados3.Length ; i++)
			{
				this.estados3[i].GetComponent<Renderer>().enabled = false;
				this.estados3[i].GetComponent<Collider>().enabled = false;
			}
			btncranio = 1;
			search = 0;
		}
	}
	public System.Collections.IEnumerator  Ossos()
	{
		// Set before the first yield, so the wait text is drawn for at least one frame before the
		// restore work starts.
		aguarde = 1;
		yield return null;
		this.estados = GameObject.FindGameObjectsWithTag("cranio");
		this.estados2 = GameObject.FindGameObjectsWithTag("craniodetalhes");
		this.estados3 = GameObject.FindGameObjectsWithTag("craniodentes");
		for (int i = 0 ; i < this.estados.Length ; i++)
		{
			this.estados[i].GetComponent<Renderer>().enabled = true;
			this.estados[i].GetComponent<Renderer>().material = mat;
			this.estados[i].GetComponent<Collider>().enabled = true;
		}
		// The yields split the restore across frames, so between them the model is only partly
		// restored.
		yield return null;
		for (int i = 0 ; i < this.estados2.Length ; i++)
		{
			this.estados2[i].GetComponent<Collider>().enabled = true;
		}
		for (int i = 0 ; i < this.estados3.Length ; i++)
		{
			this.estados3[i].GetComponent<Renderer>().enabled = true;
			this.estados3[i].GetComponent<Renderer>().material = mat3;
			this.estados3[i].GetComponent<Collider>().enabled = true;
		}
		yield return null;
		aguarde = 0;
	}
	/// <summary>
	/// Runs when the object loads. The first tagged object supplies the material shared by the
	/// whole group.
	/// </summary>
	public void  Main()
	{
		// FindWithTag returns null when no active object has the tag, and the next line would then
		// throw. Both cranio and craniodentes need an object at load.
		objeto = GameObject.FindWithTag("cranio");
		this.mat = objeto.GetComponent<Renderer>().material;
		objeto3 = GameObject.FindWithTag("craniodentes");
		this.mat3 = objeto3.GetComponent<Renderer>().material;
		this.estados = GameObject.FindGameObjectsWithTag("cranio");
		this.estados2 = GameObject.FindGameObjectsWithTag("craniodetalhes");
		this.estados3 = GameObject.FindGameObjectsWithTag("craniodentes");
	}
}
