/*
 * Moves the digestive system models through shown, partly x-ray, fully x-ray and hidden from one
 * scaled on-screen button, and answers search requests from other scripts. Five tag groups are
 * handled side by side, each with its own fetched array and its own restore material. Main
 * captures four of those materials. OnGUI reads the static btndigestivo to choose the button and
 * its action, and draws buttons only while onScreenControl.showControls is 1. Search requests in
 * the static search are handled even when the controls are hidden. In one state a click sets the
 * search flags of the other system scripts instead of changing this one.
 */
using UnityEngine;
[System.Serializable]
public class botaoDigestivo : MonoBehaviour
{
	/// <summary>
	/// 1 puts all five groups in x-ray and highlights searchV2.target, 2 hides them. OnGUI resets
	/// it to 0 after handling.
	/// </summary>
	static public int search;
	public GameObject[] estados;
	/// <summary>
	/// Main does not set this one, so the digestivo group is restored with whatever material the
	/// component holds.
	/// </summary>
	public Material mat;
	public GameObject[] estados2;
	public Material mat2;
	public GameObject objeto2;
	public GameObject[] estados3;
	public Material mat3;
	public GameObject objeto3;
	public GameObject[] estados4;
	public Material mat4;
	public GameObject objeto4;
	public GameObject[] estados5;
	public Material mat5;
	public GameObject objeto5;
	public Material xray;
	public string rotulo;
	public string rotulobr;
	public string rotuloen;
	public string rotulosp;
	public botaoDigestivo()
	{
		this.rotulobr = "Digestório";
		this.rotuloen = "Digestive";
	}
	/// <summary>
	/// Each state names what is on screen: 1 hidden, 2 shown, 3 digestivo and figado in x-ray, 0
	/// all five in x-ray. Clicks move 1→2→3→0→1. It starts at 1, so the first click shows the
	/// system.
	/// </summary>
	static public int btndigestivo = 1;
	public GUISkin myskin;
	public void  OnGUI()
	{
		GUI.skin = myskin;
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
		if (btndigestivo == 0 && onScreenControl.showControls == 1)
		{
			// The rect scales with the screen. With scaleY 1.5 and scaleAverage 2 it sits at y 510
			// and is 240 by 75; x stays 10.
			if (GUI.Button(new Rect(10, 340 * onScreenControl.scaleY, 120 * onScreenControl.scaleAverage, 50 * onScreenControl.scaleY), (" : " + this.rotulo)))
			{
				this.estados = GameObject.FindGameObjectsWithTag("digestivo");
				this.estados2 = GameObject.FindGameObjectsWithTag("lingua");
				this.estados3 = GameObject.FindGameObjectsWithTag("figado");
				this.estados4 = GameObject.FindGameObjectsWithTag("baco");
				this.estados5 = GameObject.FindGameObjectsWithTag("pancreas");
				// Only renderers are turned off here; the x-ray steps that lead into state 0
				// already turned the colliders off.
				for (int i = 0 ; i < this.estados.Length ; i++)
				{
					this.estados[i].GetComponent<Renderer>().enabled = false;
				}
				for (int i = 0 ; i < this.estados2.Length ; i++)
				{
					this.estados2[i].GetComponent<Renderer>().enabled = false;
				}
				for (int i = 0 ; i < this.estados3.Length ; i++)
				{
					this.estados3[i].GetComponent<Renderer>().enabled = false;
				}
				for (int i = 0 ; i < this.estados4.Length ; i++)
				{
					this.estados4[i].GetComponent<Renderer>().enabled = false;
				}
				for (int i = 0 ; i < this.estados5.Length ; i++)
				{
					this.estados5[i].GetComponent<Renderer>().enabled = false;
				}
				btndigestivo = 1;
			}
		}
		if (btndigestivo == 1 && onScreenControl.showControls == 1)
		{
			if (GUI.Button(new Rect(10, 340 * onScreenControl.scaleY, 120 * onScreenControl.scaleAverage, 50 * onScreenControl.scaleY), ("   " + this.rotulo)))
			{
				// The arrays are not fetched again here. This click uses the ones left by Main or
				// by the last click or search.
				for (int i = 0 ; i < this.estados.Length ; i++)
				{
					this.estados[i].GetComponent<Renderer>().enabled = true;
					this.estados[i].GetComponent<Renderer>().material = this.mat;
					this.estados[i].GetComponent<Collider>().enabled = true;
				}
				for (int i = 0 ; i < this.estados2.Length ; i++)
				{
					this.estados2[i].GetComponent<Renderer>().enabled = true;
					this.estados2[i].GetComponent<Renderer>().material = this.mat2;
					this.estados2[i].GetComponent<Collider>().enabled = true;
				}
				for (int i = 0 ; i < this.estados3.Length ; i++)
				{
					this.estados3[i].GetComponent<Renderer>().enabled = true;
					this.estados3[i].GetComponent<Renderer>().material = this.mat3;
					this.estados3[i].GetComponent<Collider>().enabled = true;
				}
				for (int i = 0 ; i < this.estados4.Length ; i++)
				{
					this.estados4[i].GetComponent<Renderer>().enabled = true;
					this.estados4[i].GetComponent<Renderer>().material = this.mat4;
					this.estados4[i].GetComponent<Collider>().enabled = true;
				}
				for (int i = 0 ; i < this.estados5.Length ; i++)
				{
					this.estados5[i].GetComponent<Renderer>().enabled = true;
					this.estados5[i].GetComponent<Renderer>().material = this.mat5;
					this.estados5[i].GetComponent<Collider>().enabled = true;
				}
				btndigestivo = 2;
			}
		}
		if (btndigestivo == 2 && onScreenControl.showControls == 1)
		{
			if (GUI.Button(new Rect(10, 340 * onScreenControl.scaleY, 120 * onScreenControl.scaleAverage, 50 * onScreenControl.scaleY), ("::: " + this.rotulo)))
			{
				this.estados = GameObject.FindGameObjectsWithTag("digestivo");
				this.estados2 = GameObject.FindGameObjectsWithTag("lingua");
				this.estados3 = GameObject.FindGameObjectsWithTag("figado");
				this.estados4 = GameObject.FindGameObjectsWithTag("baco");
				this.estados5 = GameObject.FindGameObjectsWithTag("pancreas");
				// When btnpele is 2 and btnmuscle is 9, the click only sets the other scripts'
				// search flags and leaves btndigestivo at 2, so the ':::' button stays. Example:
				// btnpele 2 with btnmuscle 9 takes this branch, while btnpele 2 with btnmuscle 5
				// takes the next one. The two conditions are exact opposites, so one click runs
				// exactly one branch.
				if ((botaoPele.btnpele == 2) && (botaoMusculatura.btnmuscle == 9))
				{
					botaoPele.search = 1;
					botaoMusculatura.search = 2;
					botaoOssos.search = 1;
					botaoCartilagens.search = 1;
					botaoReprodutor.search = 1;
					botaoRespiratorio.search = 1;
					botaoNervoso.search = 1;
					botaoCirculacao.search = 1;
					botaoLinfatico.search = 1;
				}
				// Otherwise this group goes to x-ray.
				if ((botaoPele.btnpele != 2) || (botaoMusculatura.btnmuscle != 9))
				{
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
					// Also posts search 1 to botaoPele. Moving to state 3 makes the next click put
					// the remaining three groups in x-ray.
					botaoPele.search = 1;
					btndigestivo = 3;
				}
			}
		}
		if (btndigestivo == 3 && onScreenControl.showControls == 1)
		{
			if (GUI.Button(new Rect(10, 340 * onScreenControl.scaleY, 120 * onScreenControl.scaleAverage, 50 * onScreenControl.scaleY), (":: " + this.rotulo)))
			{
				// Only these three arrays are fetched again; estados and estados3 keep what the
				// previous click fetched.
				this.estados2 = GameObject.FindGameObjectsWithTag("lingua");
				this.estados4 = GameObject.FindGameObjectsWithTag("baco");
				this.estados5 = GameObject.FindGameObjectsWithTag("pancreas");
				for (int i = 0 ; i < this.estados2.Length ; i++)
				{
					this.estados2[i].GetComponent<Renderer>().material = this.xray;
					this.estados2[i].GetComponent<Collider>().enabled = false;
				}
				for (int i = 0 ; i < this.estados4.Length ; i++)
				{
					this.estados4[i].GetComponent<Renderer>().material = this.xray;
					this.estados4[i].GetComponent<Collider>().enabled = false;
				}
				for (int i = 0 ; i < this.estados5.Length ; i++)
				{
					this.estados5[i].GetComponent<Renderer>().material = this.xray;
					this.estados5[i].GetComponent<Collider>().enabled = false;
				}
				btndigestivo = 0;
			}
		}
		// Sits outside the showControls check, so searches work while the buttons are hidden. The
		// whole system goes to x-ray, then the target gets its group's material back; e.g. realtag
		// 'figado' gives mat3 and then the magenta tint.
		if (search == 1)
		{
			this.estados = GameObject.FindGameObjectsWithTag("digestivo");
			this.estados2 = GameObject.FindGameObjectsWithTag("lingua");
			this.estados3 = GameObject.FindGameObjectsWithTag("figado");
			this.estados4 = GameObject.FindGameObjectsWithTag("baco");
			this.estados5 = GameObject.FindGameObjectsWithTag("pancreas");
			for (int i = 0 ; i < this.estados.Length ; i++)
			{
				this.estados[i].GetComponent<Renderer>().material = this.xray;
				this.estados[i].GetComponent<Collider>().enabled = false;
			}
			for (int i = 0 ; i < this.estados2.Length ; i++)
			{
				this.estados2[i].GetComponent<Renderer>().material = this.xray;
				this.estados2[i].GetComponent<Collider>().enabled = false;
			}
			for (int i = 0 ; i < this.estados3.Length ; i++)
			{
				this.estados3[i].GetComponent<Renderer>().material = this.xray;
				this.estados3[i].GetComponent<Collider>().enabled = false;
			}
			for (int i = 0 ; i < this.estados4.Length ; i++)
			{
				this.estados4[i].GetComponent<Renderer>().material = this.xray;
				this.estados4[i].GetComponent<Collider>().enabled = false;
			}
			for (int i = 0 ; i < this.estados5.Length ; i++)
			{
				this.estados5[i].GetComponent<Renderer>().material = this.xray;
				this.estados5[i].GetComponent<Collider>().enabled = false;
			}
			if (searchV2.realtag == "digestivo")
			{
				searchV2.target.GetComponent<Renderer>().material = mat;
			}
			if (searchV2.realtag == "lingua")
			{
				searchV2.target.GetComponent<Renderer>().material = mat2;
			}
			if (searchV2.realtag == "figado")
			{
				searchV2.target.GetComponent<Renderer>().material = mat3;
			}
			if (searchV2.realtag == "baco")
			{
				searchV2.target.GetComponent<Renderer>().material = mat4;
			}
			if (searchV2.realtag == "pancreas")
			{
				searchV2.target.GetComponent<Renderer>().material = mat5;
			}
			// Runs for any realtag, including one that none of the five checks matched, and then
			// tints the target's current material.
			searchV2.target.GetComponent<Renderer>().material.color = new Color(1, 0, 1, 1);
			search = 0;
			// State 0 means everything is in x-ray, so the next click hides the system.
			btndigestivo = 0;
		}
		if (search == 2)
		{
			this.estados = GameObject.FindGameObjectsWithTag("digestivo");
			this.estados2 = GameObject.FindGameObjectsWithTag("lingua");
			this.estados3 = GameObject.FindGameObjectsWithTag("figado");
			this.estados4 = GameObject.FindGameObjectsWithTag("baco");
			this.estados5 = GameObject.FindGameObjectsWithTag("pancreas");
			for (int i = 0 ; i < this.estados.Length ; i++)
			{
				this.estados[i].GetComponent<Renderer>().enabled = false;
				this.estados[i].GetComponent<Collider>().enabled = false;
			}
			for (int i = 0 ; i < this.estados2.Length ; i++)
			{
				this.estados2[i].GetComponent<Renderer>().enabled = false;
				this.estados2[i].GetComponent<Collider>().enabled = false;
			}
			for (int i = 0 ; i < this.estados3.Length ; i++)
			{
				this.estados3[i].GetComponent<Renderer>().enabled = false;
				this.estados3[i].GetComponent<Collider>().enabled = false;
			}
			for (int i = 0 ; i < this.estados4.Length ; i++)
			{
				this.estados4[i].GetComponent<Renderer>().enabled = false;
				this.estados4[i].GetComponent<Collider>().enabled = false;
			}
			for (int i = 0 ; i < this.estados5.Length ; i++)
			{
				this.estados5[i].GetComponent<Renderer>().enabled = false;
				this.estados5[i].GetComponent<Collider>().enabled = false;
			}
			search = 0;
			// State 1 means hidden, so the next click shows the system again.
			btndigestivo = 1;
		}
	}
	public void  Main()
	{
		// Each FindWithTag returns null when no active object has the tag, and the following line
		// then throws, which stops Main before later groups are read. lingua, figado, baco and
		// pancreas each need an object at load.
		this.estados = GameObject.FindGameObjectsWithTag("digestivo");
		this.objeto2 = GameObject.FindWithTag("lingua");
		this.mat2 = objeto2.GetComponent<Renderer>().material;
		this.estados2 = GameObject.FindGameObjectsWithTag("lingua");
		this.objeto3 = GameObject.FindWithTag("figado");
		this.mat3 = objeto3.GetComponent<Renderer>().material;
		this.estados3 = GameObject.FindGameObjectsWithTag("figado");
		this.objeto4 = GameObject.FindWithTag("baco");
		this.mat4 = objeto4.GetComponent<Renderer>().material;
		this.estados4 = GameObject.FindGameObjectsWithTag("baco");
		this.objeto5 = GameObject.FindWithTag("pancreas");
		this.mat5 = objeto5.GetComponent<Renderer>().material;
		this.estados5 = GameObject.FindGameObjectsWithTag("pancreas");
	}
}
