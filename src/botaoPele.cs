/*
 * Drives the skin toggle button for objects tagged pele, cabelo and olho-pele, cycling btnpele
 * through shown (2), x-ray (0) and hidden (1). It also handles the search requests that other
 * classes make through the static search flag. OnGUI rescales the fonts of the GUISkin on each
 * pass and publishes it as myskin2, and mouse hover switches PanToggle.ActiveState. Main caches
 * the materials and tagged arrays that the show step and the search branches reuse.
 */
using UnityEngine;

	[System.Serializable]
public class botaoPele : MonoBehaviour {

/// <summary>
/// While the pointer is over this object's collider, ActiveState is "0". Leaving the collider sets
/// it back to "1".
/// </summary>
public void OnMouseOver () {PanToggle.ActiveState = "0";	}
public void OnMouseExit () {PanToggle.ActiveState = "1";	}	
	
	[System.NonSerialized]
	public static int search;
	public GameObject[] estados;
	public Material SkinMaterial;
	
	public GameObject objeto;

	public GameObject[] estados2;	
	
	public Material HairMaterial;
	
	public GameObject objeto2;	

	public GameObject[] estados3;	
	
	public Material EyeSkinMaterial;
	
	public GameObject objeto3;	
	
	public Texture gizmoleg2;
	
	[System.NonSerialized]
	public static Texture gizmoleg;	

	public Material xray;	

	public string rotulo;
	public string rotulobr;
	public string rotuloen;
	public string rotulosp;
		public GUISkin myskin;
	
	[System.NonSerialized]
	public static GUISkin myskin2;

	[System.NonSerialized]
	public static int btnpele = 2;

//-----------------------------------------
//-----------------------------------------
//	ROTULO PRINCIPAL
//-----------------------------------------
//-----------------------------------------

	public void OnGUI ()
	{
				// The font size is 12 scaled, then truncated: scaleAverage 1.5 gives 18 and 1.3
				// gives 15. The change is made on the referenced GUISkin object.
				myskin.button.fontSize = (int)(12 * onScreenControl.scaleAverage);
				myskin.label.fontSize = (int)(12 * onScreenControl.scaleAverage);	
myskin2 = myskin;
	
		GUI.skin = myskin;				
			if (idioma.CurrentLanguage =="br")	{rotulo = rotulobr;}
			if (idioma.CurrentLanguage =="us")	{rotulo = rotuloen;}
			if (idioma.CurrentLanguage =="sp")	{rotulo = rotulosp;}
		// Here every step's button sits under showControls, so hiding the controls hides the skin
		// button at every step.
		if (onScreenControl.showControls ==1) { 
		if (btnpele ==0) {
			if (GUI.Button(new Rect(10,10 * onScreenControl.scaleY,120 * onScreenControl.scaleAverage,50 * onScreenControl.scaleY), " : " + rotulo)) 
			{
				estados = GameObject.FindGameObjectsWithTag ("pele");
						estados2 = GameObject.FindGameObjectsWithTag ("cabelo");
						estados3 = GameObject.FindGameObjectsWithTag ("olho-pele");
				for (int a =0; a < estados.Length; ++a) { estados[a].renderer.enabled = false;}
				for (int z =0; z < estados2.Length; ++z) { estados2[z].renderer.enabled = false;}
				for (int wet =0; wet < estados3.Length; ++wet) { estados3[wet].renderer.enabled = false;}					
				btnpele = 1;
			}
			}
			
		if (btnpele ==1) {
			if (GUI.Button(new Rect(10,10 * onScreenControl.scaleY,120 * onScreenControl.scaleAverage,50 * onScreenControl.scaleY), "   " + rotulo)) 
			{
						// Uses the arrays cached by Main or by the step 0 branch, with no new
						// lookup, and puts the real materials back.
						for (int a =0; a < estados.Length; ++a) { estados[a].renderer.enabled = true;estados[a].renderer.material = SkinMaterial;}
						for (int z =0; z < estados2.Length; ++z) { estados2[z].renderer.enabled = true;estados2[z].renderer.material = HairMaterial;}
						for (int wet =0; wet < estados3.Length; ++wet) { estados3[wet].renderer.enabled = true;estados3[wet].renderer.material = EyeSkinMaterial;}						
					btnpele = 2;
			}		
			}
			
			//Pele Separado
			if (btnpele ==2) {
			if (GUI.Button(new Rect(10,10 * onScreenControl.scaleY,120 * onScreenControl.scaleAverage,50 * onScreenControl.scaleY), ":: " + rotulo)) 
			{
				estados = GameObject.FindGameObjectsWithTag ("pele");
						estados2 = GameObject.FindGameObjectsWithTag ("cabelo");
						estados3 = GameObject.FindGameObjectsWithTag ("olho-pele");
				for (int a =0; a < estados.Length; ++a) { estados[a].renderer.material = xray;}
				for (int z =0; z < estados2.Length; ++z) { estados2[z].renderer.material = xray;}
				for (int wet =0; wet < estados3.Length; ++wet) { estados3[wet].renderer.material = xray;}				
				btnpele =0;
			}
			
			}
		}
		
		//SEARCH
		if (search ==1) {
				// Runs even while the controls are hidden. It uses the cached arrays and moves to
				// step 0, so the next click hides the skin.
				for (int a =0; a < estados.Length; ++a) { estados[a].renderer.material = xray;}
				for (int z =0; z < estados2.Length; ++z) { estados2[z].renderer.material = xray;}
				for (int wet =0; wet < estados3.Length; ++wet) { estados3[wet].renderer.material = xray;}							
			search = 0;
			btnpele =0;
		}
		
		//SEARCH ONSCREEN
		if (search ==2) {
				// Hides the skin groups and moves to step 1, so the next click shows them again
				// with their real materials.
				for (int a =0; a < estados.Length; ++a) { estados[a].renderer.enabled = false;}
				for (int z =0; z < estados2.Length; ++z) { estados2[z].renderer.enabled = false;}
				for (int wet =0; wet < estados3.Length; ++wet) { estados3[wet].renderer.enabled = false;}							
			search = 0;
			btnpele =1;
		}

	}
	
//-----------------------------------------
//-----------------------------------------
//	FUNCAO CHAMADA UMA VEZ SÓ
//-----------------------------------------
//-----------------------------------------	
	
	public void Main ()
	{
	
		// FindWithTag returns null if no pele, cabelo or olho-pele object exists, which would make
		// the renderer access throw.
		objeto = GameObject.FindWithTag ("pele");
		SkinMaterial = objeto.renderer.material;
		
		objeto2 = GameObject.FindWithTag ("cabelo");
		HairMaterial = objeto2.renderer.material;	
		
		objeto3 = GameObject.FindWithTag ("olho-pele");
		EyeSkinMaterial = objeto3.renderer.material;			

		gizmoleg = gizmoleg2;
		
			estados = GameObject.FindGameObjectsWithTag ("pele");
						estados2 = GameObject.FindGameObjectsWithTag ("cabelo");
						estados3 = GameObject.FindGameObjectsWithTag ("olho-pele");
	}
}
