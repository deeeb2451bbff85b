/*
 * Drives a toggle button that moves the osso and dentes objects through hidden, shown and x-ray
 * views, with btnossos as the current step and the Ossos coroutine revealing them one frame at a
 * time. The static search flag asks OnGUI, on its next pass, for x-ray with the target restored,
 * for hiding, or for showing without colliders. When skin is at step 2 and muscles are at 9, the
 * x-ray click sends search requests to those classes instead of changing the bones.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class botaoOssos : MonoBehaviour {

	[System.NonSerialized]
	public static int search;
	[System.NonSerialized]
	public static int aguarde;
	
	/// <summary>
	/// Cleared to 0 when the reveal coroutine ends.
	/// </summary>
	public int MuscOrigem;
	
	public GameObject[] estados;
	public Material BoneMaterial;

	public GameObject objeto;

	/// <summary>
	/// The coroutine reads this array as Main, a click branch or a search branch last filled it,
	/// and does not look it up again.
	/// </summary>
	private GameObject[] estados3;

	public Material TeethMaterial;	

	public GameObject objeto3;

	public Material xray;	
	
	public string rotulo;
	public string rotulobr = "Esqueleto";
	public string rotuloen = "Sketeton";
	public string rotulosp;
		public GUISkin myskin;

	[System.NonSerialized]
	public static int btnossos = 1;

//-----------------------------------------
//-----------------------------------------
//	ROTULO PRINCIPAL
//-----------------------------------------
//-----------------------------------------

	public void OnGUI ()
	{		GUI.skin = myskin;	
			if (idioma.CurrentLanguage =="br")	{rotulo = rotulobr;}
			if (idioma.CurrentLanguage =="us")	{rotulo = rotuloen;}
			if (idioma.CurrentLanguage =="sp")	{rotulo = rotulosp;}

		if (aguarde == 1) GUI.TextArea (new Rect (Screen.width * 0.5f - 50, Screen.height * 0.5f -5 , 100 , 22) , "Aguarde | Wait");
		
			//Ossos
		if (btnossos ==0) {
		if (onScreenControl.showControls ==1) { 
			if (GUI.Button(new Rect(10,120 * onScreenControl.scaleY,120 * onScreenControl.scaleAverage,50 * onScreenControl.scaleY), " : " + rotulo)) 				
			{
				estados = GameObject.FindGameObjectsWithTag ("osso");
							estados3 = GameObject.FindGameObjectsWithTag ("dentes");
				for (int a =0; a < estados.Length; ++a) { estados[a].renderer.enabled = false;}	
				for (int x =0; x < estados3.Length; ++x) { estados3[x].renderer.enabled = false;}				
				// Hiding the skeleton also resets legendaOssos.legendaosso to 0.
				legendaOssos.legendaosso = 0;				
				btnossos = 1;
			}
			}
		}
		
		if (btnossos ==1) {
		if (onScreenControl.showControls ==1) { 
			if (GUI.Button(new Rect(10,120 * onScreenControl.scaleY,120 * onScreenControl.scaleAverage,50 * onScreenControl.scaleY), "   " + rotulo))			
			{
				StartCoroutine(Ossos());
				// Step 3 is set at once, while the coroutine is still revealing teeth and bones.
				btnossos = 3;
			}
			}
		}
		
		//Ossos separados
		if (btnossos ==3) {
		if (onScreenControl.showControls ==1) { 

			if (GUI.Button(new Rect(10,120 * onScreenControl.scaleY,120 * onScreenControl.scaleAverage,50 * onScreenControl.scaleY), ":: " + rotulo)) 
			{
				// In this case muscles get search 2 and skin gets search 1, and btnossos stays 3,
				// so the next click runs this check again.
				if (botaoPele.btnpele == 2) {if (botaoMusculatura.btnmuscle ==9) {botaoMusculatura.search =2;botaoPele.search =1;}}
            	if (botaoPele.btnpele != 2 || botaoMusculatura.btnmuscle !=9) {			
				estados = GameObject.FindGameObjectsWithTag ("osso");
							estados3 = GameObject.FindGameObjectsWithTag ("dentes");
				for (int a =0; a < estados.Length; ++a) { estados[a].renderer.material = xray;estados[a].collider.enabled = false;}
				for (int x =0; x < estados3.Length; ++x) { estados3[x].renderer.material = xray;estados3[x].collider.enabled = false;}
					btnossos = 0;
				}
			}
			}
		}		
		
		if (btnossos ==2) {
		if (onScreenControl.showControls ==1) { 
			if (GUI.Button(new Rect(10,120 * onScreenControl.scaleY,120 * onScreenControl.scaleAverage,50 * onScreenControl.scaleY), ":: " + rotulo)) 
			{
			 }
			// This assignment is outside the click test, so step 2 becomes 0 on the first pass
			// whether or not the button is clicked.
			btnossos =0;}
		}
		
		//SEARCH
		if (search ==1) {
			estados = GameObject.FindGameObjectsWithTag ("osso");
							estados3 = GameObject.FindGameObjectsWithTag ("dentes");
				for (int a =0; a < estados.Length; ++a) { estados[a].renderer.material = xray;estados[a].collider.enabled = false;}
				for (int x =0; x < estados3.Length; ++x) { estados3[x].renderer.material = xray;estados3[x].collider.enabled = false;}			
			 			// Only an osso or dentes target gets its real material back. Any other
			 			// target is left as it was.
			 			if (object.Equals(searchV2.realtag, "osso")) searchV2.target.renderer.material = BoneMaterial;			
            			if (object.Equals(searchV2.realtag, "dentes")) searchV2.target.renderer.material = TeethMaterial;	
            btnossos =0;
            search = 0;

		}

		if (search ==2) {
			estados = GameObject.FindGameObjectsWithTag ("osso");
			estados3 = GameObject.FindGameObjectsWithTag ("dentes");
				for (int a =0; a < estados.Length; ++a) { estados[a].renderer.enabled = false;estados[a].collider.enabled = false;}
				for (int x =0; x < estados3.Length; ++x) { estados3[x].renderer.enabled = false;estados3[x].collider.enabled = false;}		
			btnossos =1;				
			search = 0;

		}		

		//SEARCH ONSCREEN
		if (search ==3) {
			estados = GameObject.FindGameObjectsWithTag ("osso");
							estados3 = GameObject.FindGameObjectsWithTag ("dentes");
				// Renderers come back with whatever materials they have, colliders stay off, and
				// btnossos does not change.
				for (int a =0; a < estados.Length; ++a) { estados[a].renderer.enabled = true;estados[a].collider.enabled = false;}
				for (int x =0; x < estados3.Length; ++x) { estados3[x].renderer.enabled = true;estados3[x].collider.enabled = false;}				
			search = 0;
		}		
		
	}

//-----------------------------------------
//-----------------------------------------
//	FUNCAO
//-----------------------------------------
//-----------------------------------------

	public IEnumerator Ossos() {
		// With one frame between steps, the coroutine turns shown skin to x-ray, then shows the
		// teeth, then the bones, each with colliders on and its real material.
		aguarde =1;
		yield return null;
			// botaoPele handles this request on its next OnGUI pass, turning the skin to x-ray and
			// setting btnpele to 0.
			if (botaoPele.btnpele == 2) {botaoPele.search =1;}										
		yield return null;
							for (int x =0; x < estados3.Length; ++x) { estados3[x].renderer.enabled = true;estados3[x].renderer.material = TeethMaterial;estados3[x].collider.enabled = true;}
		yield return null;									
							for (int a =0; a < estados.Length; ++a) { estados[a].renderer.enabled = true;estados[a].renderer.material = BoneMaterial;estados[a].collider.enabled = true;}
		yield return null;									
		aguarde =0;
			MuscOrigem = 0;
			// print writes "ok" to the Unity console when the reveal finishes.
			print("ok");
	}
	
	public void Main ()
	{

		// FindWithTag returns null if no osso or dentes object exists, so the renderer access
		// below would then throw.
		objeto = GameObject.FindWithTag ("osso");
		BoneMaterial = objeto.renderer.material;

		objeto3 = GameObject.FindWithTag ("dentes");
		TeethMaterial = objeto3.renderer.material;
		
		estados = GameObject.FindGameObjectsWithTag ("osso");
		estados3 = GameObject.FindGameObjectsWithTag ("dentes");
		
	}
}
