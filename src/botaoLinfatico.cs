/*
 * Draws one on-screen button that steps the objects tagged linfa-vasos, linfa-nodes, timo and
 * lacrimal through three display states held in the static btnlinfa, and also acts on the static
 * search request flag. From state 2 a click turns them to x-ray materials (state 0), from 0 a
 * click hides them (state 1), and from 1 a click shows them with their own materials (state 2).
 * Before changing objects, every branch except the hide click fetches them again by tag; the hide
 * click reuses the arrays from the last fetch.
 */
using UnityEngine;

[System.Serializable]
public class botaoLinfatico : MonoBehaviour
{
	/// <summary>
	/// Static request flag, checked on each OnGUI pass: 1 applies x-ray and restores the searched
	/// target's material, 2 hides everything, and both reset it to 0.
	/// </summary>
	[System.NonSerialized]
	public static int search;
		
	public GameObject[] estados;
	public Material mat;
	
	public GameObject[] estados2;	
	public Material mat2;
	
	public GameObject[] estados3;
	public Material mat3;
	public GameObject objeto3;
		
	public GameObject[] estados4;
	public Material mat4;	
	public GameObject objeto4;		
		
	public Material xrayverde;
	public Material xrayoutro;	
	
	public string rotulo;
	public string rotulobr = "Linfático";
	public string rotuloen;
	public string rotulosp;
	public GUISkin myskin;
	
	/// <summary>
	/// Display state: 0 means x-rayed (the button hides), 1 hidden (the button shows), 2 shown (the
	/// button x-rays); it starts at 2.
	/// </summary>
	[System.NonSerialized]
	public static int btnlinfa = 2;	

	
	public void OnGUI() {
		GUI.skin = myskin;			
		// Any other language code leaves rotulo with its previous value.
		if (idioma.CurrentLanguage == "br") rotulo=rotulobr;
		if (idioma.CurrentLanguage == "us") rotulo=rotuloen;
		if (idioma.CurrentLanguage == "sp") rotulo=rotulosp;			
				
	
		// All three buttons share one Rect and are gated by btnlinfa, so one is drawn per state,
		// told apart by its prefix; with scaleY 1.5 the button sits at y 757.5 and is 75 high.
		// Hiding changes only renderers, so colliders keep the state the x-ray step left.
		if (btnlinfa==0 && onScreenControl.showControls==1 && GUI.Button(new Rect(10,505*onScreenControl.scaleY ,120*onScreenControl.scaleAverage , 50*onScreenControl.scaleY ), " : "+rotulo)) {
		
			foreach (GameObject x in estados)
				{
					x.renderer.enabled=false;
				}
	
			foreach (GameObject x in estados2)
				{
					x.renderer.enabled=false;
				}
	
			foreach (GameObject x in estados3)
				{
					x.renderer.enabled=false;
				}
				
			foreach (GameObject x in estados4)
				{
					x.renderer.enabled=false;
				}												
			
				
				btnlinfa=1;
		}
	
		
		
		
		if (btnlinfa==1 && onScreenControl.showControls==1 && GUI.Button(new Rect(10,505*onScreenControl.scaleY ,120*onScreenControl.scaleAverage , 50*onScreenControl.scaleY ), "   "+rotulo)) {

			// FindGameObjectsWithTag returns only active objects, so inactive parts are left
			// untouched.
			estados = GameObject.FindGameObjectsWithTag("linfa-vasos");
			estados2 = GameObject.FindGameObjectsWithTag("linfa-nodes");
			estados3 = GameObject.FindGameObjectsWithTag("timo");	
			estados4 = GameObject.FindGameObjectsWithTag("lacrimal");	
						
			foreach (GameObject x in estados)
				{
					x.renderer.enabled = true;
					x.renderer.material = mat;
					x.collider.enabled = true;
				}
	
			// No branch in this class changes a node object's collider.
			foreach (GameObject x in estados2)
				{
					x.renderer.enabled = true;
					x.renderer.material = mat2;
				}
	
			foreach (GameObject x in estados3)
				{
					x.renderer.enabled = true;
					x.renderer.material = mat3;
					x.collider.enabled = true;
				}
				
			foreach (GameObject x in estados4)
				{
					x.renderer.enabled = true;
					x.renderer.material = mat4;
					x.collider.enabled = true;
				}												
			
				
				btnlinfa=2;
		}
		
		if (btnlinfa==2 && onScreenControl.showControls==1 && GUI.Button(new Rect(10,505*onScreenControl.scaleY ,120*onScreenControl.scaleAverage , 50*onScreenControl.scaleY ), ":: "+rotulo)) {

			estados = GameObject.FindGameObjectsWithTag("linfa-vasos");
			estados2 = GameObject.FindGameObjectsWithTag("linfa-nodes");
			estados3 = GameObject.FindGameObjectsWithTag("timo");	
			estados4 = GameObject.FindGameObjectsWithTag("lacrimal");	
						
								
			// seleciona o modelo caso nao esteja selecionado
			if (botaoPele.btnpele==2 && botaoMusculatura.btnmuscle==9) 
				{
					// In this case the click only posts search requests to the other system
					// buttons (musculature gets 2, the rest 1), and btnlinfa stays 2.
					botaoPele.search=1;
					botaoMusculatura.search=2;
					botaoOssos.search=1;
					botaoCartilagens.search=1;
					botaoReprodutor.search=1;
					botaoRespiratorio.search=1;	
					botaoNervoso.search=1;
					botaoCirculacao.search=1;					
					botaoDigestivo.search=1;			
				}
			
			
			// aplica xray	
			if (botaoPele.btnpele!=2 || botaoMusculatura.btnmuscle!=9) 
				{	
					estados = GameObject.FindGameObjectsWithTag("linfa-vasos");
					estados2 = GameObject.FindGameObjectsWithTag("linfa-nodes");
					estados3 = GameObject.FindGameObjectsWithTag("timo");	
					estados4 = GameObject.FindGameObjectsWithTag("lacrimal");	
					
					foreach (GameObject x in estados)
						{
							x.renderer.material = xrayverde;
							x.collider.enabled = false;
						}
			
					foreach (GameObject x in estados2)
						{
							x.renderer.material = xrayverde;
						}
			
					foreach (GameObject x in estados3)
						{
							x.renderer.material = xrayoutro;
							x.collider.enabled = false;
						}
						
					foreach (GameObject x in estados4)
						{
							x.renderer.material = xrayoutro;	
							x.collider.enabled = false;
						}

					btnlinfa=0;
				}
		}
		
		
		
		// Checked after the buttons, so a request acts in the same pass it is seen: every part is
		// x-rayed, then searchV2.target regains its own material when searchV2.realtag names one
		// of the four tags.
		if (search == 1) {

			estados = GameObject.FindGameObjectsWithTag("linfa-vasos");
			estados2 = GameObject.FindGameObjectsWithTag("linfa-nodes");
			estados3 = GameObject.FindGameObjectsWithTag("timo");	
			estados4 = GameObject.FindGameObjectsWithTag("lacrimal");				
			
			foreach (GameObject x in estados)
				{
					x.renderer.material = xrayverde;
					x.collider.enabled = false;
				}
	
			foreach (GameObject x in estados2)
				{
					x.renderer.material = xrayverde;
				}
	
			foreach (GameObject x in estados3)
				{
					x.renderer.material = xrayoutro;
					x.collider.enabled = false;
				}
					
			foreach (GameObject x in estados4)
				{
					x.renderer.material = xrayoutro;
					x.collider.enabled = false;
				}					
		

			// object.Equals compares the strings' values and also copes with a null realtag.
			if (object.Equals(searchV2.realtag, "linfa-vasos")) searchV2.target.renderer.material = mat;
			if (object.Equals(searchV2.realtag, "linfa-nodes")) searchV2.target.renderer.material = mat2;
			if (object.Equals(searchV2.realtag, "timo")) searchV2.target.renderer.material = mat3;	
			if (object.Equals(searchV2.realtag, "lacrimal")) searchV2.target.renderer.material = mat4;													
			
		
				search=0;
				btnlinfa=0;
			}
			
		// Ends in state 1, so the next click shows the system again.
		if (search == 2) {
		
			estados = GameObject.FindGameObjectsWithTag("linfa-vasos");
			estados2 = GameObject.FindGameObjectsWithTag("linfa-nodes");
			estados3 = GameObject.FindGameObjectsWithTag("timo");	
			estados4 = GameObject.FindGameObjectsWithTag("lacrimal");				
			
			foreach (GameObject x in estados)
				{
					x.renderer.enabled=false;
					x.collider.enabled = false;
				}
	
			foreach (GameObject x in estados2)
				{
					x.renderer.enabled=false;
				}
	
			foreach (GameObject x in estados3)
				{
					x.renderer.enabled=false;
					x.collider.enabled = false;
				}
					
			foreach (GameObject x in estados4)
				{
					x.renderer.enabled=false;
					x.collider.enabled = false;
				}					

			search=0;	
			btnlinfa=1;	
		}			
	}
	

	public void Main()
	{
		// FindWithTag returns a single active object, and its material becomes mat3, which the
		// show step later applies to every thymus object.
		objeto3 = GameObject.FindWithTag("timo");
		mat3 = objeto3.renderer.material;
		
		objeto4 = GameObject.FindWithTag("lacrimal");
		mat4 = objeto4.renderer.material;		
	}
}
