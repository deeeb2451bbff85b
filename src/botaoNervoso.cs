/*
 * Drives one on-screen toggle button that moves the objects tagged cerebro, cerebelo, olho,
 * nervoso, limbico and meninge through hidden, fully shown, peeled-back and x-ray views.
 * NervousButtonState holds the current step, and each OnGUI pass draws the button for that step. A
 * click changes the renderers, colliders and materials of the tagged objects, then sets the next
 * step. The static search flag is consumed by OnGUI on its next pass. The Nervoso coroutine
 * reveals the groups one frame at a time, while aguarde shows a wait notice.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class botaoNervoso : MonoBehaviour {
	[System.NonSerialized]
	public static int aguarde;
	[System.NonSerialized]
	public static int search;

	/// <summary>
	/// estados to estados6 hold the objects tagged cerebro, cerebelo, olho, nervoso, limbico and
	/// meninge, in that order. Each branch that uses them looks them up again, so they hold
	/// whatever the last lookup found.
	/// </summary>
	public GameObject[] estados;
	/// <summary>
	/// The group materials are put back on the renderers when parts leave x-ray. Main overwrites
	/// EyeMaterial, LimbicMaterial and MeningesMaterial.
	/// </summary>
	public Material BrainMaterial;
	
	public GameObject[] estados2;
	public Material CerebellumMaterial;	
	
	public GameObject[] estados3;
	public Material EyeMaterial;
	
	public GameObject objeto3;
	
	public GameObject[] estados4;
	public Material NerveMaterial;	
	public GameObject[] estados5;
	public Material LimbicMaterial;	
	public GameObject[] estados6;
	public Material MeningesMaterial;
	
	public GameObject objeto6;

	/// <summary>
	/// A single material assigned to every part while it is in x-ray view.
	/// </summary>
	public Material xray;
	
	/// <summary>
	/// The caption is copied on each pass from rotulobr, rotuloen or rotulosp according to the
	/// current language. Any other language code keeps the previous caption.
	/// </summary>
	public string rotulo;
	public string rotulobr = "Nervoso";
	public string rotuloen = "Nervous";
	public string rotulosp;
		public GUISkin myskin;

	[System.NonSerialized]
	public static int NervousButtonState = 1;
	

//-----------------------------------------
//-----------------------------------------
//	ROTULO PRINCIPAL
//-----------------------------------------
//-----------------------------------------

	public void OnGUI () {
		GUI.skin = myskin;		
			if (idioma.CurrentLanguage =="br")	{rotulo = rotulobr;}
			if (idioma.CurrentLanguage =="us")	{rotulo = rotuloen;}
			if (idioma.CurrentLanguage =="sp")	{rotulo = rotulosp;}

		// Centred 100 by 22 box: on an 800 by 600 screen its corner sits at (350, 295).
		if (aguarde == 1) GUI.TextArea (new Rect (Screen.width * 0.5f - 50, Screen.height * 0.5f -5 , 100 , 22) , "Aguarde | Wait");

		//Nervoso
		if (NervousButtonState ==0) {
if (onScreenControl.showControls ==1) { 
			// Every step draws its button at the same scaled rect, so they appear as one button.
			// With scaleY 2 and scaleAverage 1.5 it is 180 wide and 100 high at y 570.
			if (GUI.Button(new Rect(10,285 * onScreenControl.scaleY,120 * onScreenControl.scaleAverage,50 * onScreenControl.scaleY), " : " + rotulo)) 
				{
					estados = GameObject.FindGameObjectsWithTag ("cerebro");
							estados2 = GameObject.FindGameObjectsWithTag ("cerebelo");
							estados3 = GameObject.FindGameObjectsWithTag ("olho");
							estados4 = GameObject.FindGameObjectsWithTag ("nervoso");
							estados5 = GameObject.FindGameObjectsWithTag ("limbico");
							estados6 = GameObject.FindGameObjectsWithTag("meninge");
					// Hides every group but leaves colliders and materials as the x-ray step set
					// them. The Nervoso coroutine restores both on the next click.
					for (int a =0; a < estados.Length; ++a) { estados[a].renderer.enabled = false;}
					for (int z =0; z < estados2.Length; ++z) { estados2[z].renderer.enabled = false;}
					for (int wet =0; wet < estados3.Length; ++wet) { estados3[wet].renderer.enabled = false;}
					for (int bh =0; bh < estados4.Length; ++bh) { estados4[bh].renderer.enabled = false;}			
					for (int wc =0; wc < estados5.Length; ++wc) { estados5[wc].renderer.enabled = false;}
					for (int asd =0; asd < estados6.Length; ++asd) { estados6[asd].renderer.enabled = false;}									
						
					NervousButtonState = 1;
				}
}
		}

		if (NervousButtonState ==1) {
if (onScreenControl.showControls ==1) { 
			if (GUI.Button(new Rect(10,285 * onScreenControl.scaleY,120 * onScreenControl.scaleAverage,50 * onScreenControl.scaleY), "   " + rotulo)) 
				{ StartCoroutine(Nervoso());
					
					// The step becomes 4 at once, while the coroutine is still enabling groups
					// over the next frames. A click on the step 4 button during that time acts on
					// groups that are only partly revealed.
					NervousButtonState = 4;		
				}
}
		}					
		
		//Nervoso separado
		if (NervousButtonState ==2) {
if (onScreenControl.showControls ==1) { 
			if (GUI.Button(new Rect(10,285 * onScreenControl.scaleY,120 * onScreenControl.scaleAverage,50 * onScreenControl.scaleY), ":: " + rotulo)) 
				{
					estados = GameObject.FindGameObjectsWithTag ("cerebro");
							estados2 = GameObject.FindGameObjectsWithTag ("cerebelo");
							estados3 = GameObject.FindGameObjectsWithTag ("olho");
							estados4 = GameObject.FindGameObjectsWithTag ("nervoso");
							estados5 = GameObject.FindGameObjectsWithTag ("limbico");
					// Re-enables the brain that step 3 hid and gives it x-ray. The other four
					// groups only get the x-ray material and lose their colliders, keeping their
					// current visibility. Meninges are not touched here.
					for (int a =0; a < estados.Length; ++a) { estados[a].renderer.enabled = true; estados[a].renderer.material = xray;estados[a].collider.enabled = false;}
					for (int z =0; z < estados2.Length; ++z) { estados2[z].renderer.material = xray; estados2[z].collider.enabled = false;}
					for (int wet =0; wet < estados3.Length; ++wet) { estados3[wet].renderer.material = xray; estados3[wet].collider.enabled = false;}
					for (int bh =0; bh < estados4.Length; ++bh) { estados4[bh].renderer.material = xray;estados4[bh].collider.enabled = false;}			
					for (int wc =0; wc < estados5.Length; ++wc) { estados5[wc].renderer.material = xray;estados5[wc].collider.enabled = false;}					
					NervousButtonState = 0;
				}
}
		}
		
		if (NervousButtonState ==3) {
if (onScreenControl.showControls ==1) { 
			if (GUI.Button(new Rect(10,285 * onScreenControl.scaleY,120 * onScreenControl.scaleAverage,50 * onScreenControl.scaleY), "::: " + rotulo)) 
				{
					estados = GameObject.FindGameObjectsWithTag ("cerebro");
					// Hides the brain and turns off its colliders. Setting botaoPele.search to 1
					// turns the skin to x-ray and sets btnpele to 0.
					for (int a =0; a < estados.Length; ++a) { estados[a].renderer.enabled = false;estados[a].collider.enabled = false;}
					botaoPele.search =1;NervousButtonState = 2;
				}
}
		}
			
		if (NervousButtonState == 4) {
if (onScreenControl.showControls ==1) { 
			if (GUI.Button(new Rect(10,285 * onScreenControl.scaleY,120 * onScreenControl.scaleAverage,50 * onScreenControl.scaleY), ":::: " + rotulo)) 
				{
            		// When skin is shown (2) and muscles are in state 9, this click sends every
            		// system into search mode and leaves this state unchanged. The meninges step
            		// below runs otherwise.
            		if (botaoPele.btnpele == 2) {if (botaoMusculatura.btnmuscle ==9) {botaoPele.search =1;botaoMusculatura.search = 2;botaoOssos.search = 1;botaoCartilagens.search = 1;botaoReprodutor.search = 1;botaoRespiratorio.search = 1;botaoCirculacao.search = 1;botaoDigestivo.search = 1;botaoLinfatico.search = 1;}}
					// This is the exact complement of the check above, so one click runs either
					// the search broadcast or the meninges step, never both.
					if (botaoPele.btnpele != 2 || botaoMusculatura.btnmuscle !=9) {	
					estados6 = GameObject.FindGameObjectsWithTag("meninge");
					for (int asd =0; asd < estados6.Length; ++asd) { estados6[asd].renderer.enabled = false;estados6[asd].collider.enabled = false;}					
					// The hidden meninges also lose their colliders, and the skin goes to x-ray
					// before the step moves to 3.
					botaoPele.search =1;NervousButtonState = 3;
					}	
				}
}
		}


		//SEARCH
		if (search ==1) {		
			// This runs on every pass whatever showControls is, so a request is handled even while
			// the buttons are hidden.
			estados = GameObject.FindGameObjectsWithTag ("cerebro");
							estados2 = GameObject.FindGameObjectsWithTag ("cerebelo");
							estados3 = GameObject.FindGameObjectsWithTag ("olho");
							estados4 = GameObject.FindGameObjectsWithTag ("nervoso");
							estados5 = GameObject.FindGameObjectsWithTag ("limbico");
							estados6 = GameObject.FindGameObjectsWithTag("meninge");
					for (int a =0; a < estados.Length; ++a) { estados[a].renderer.material = xray;estados[a].collider.enabled = false;}
					for (int z =0; z < estados2.Length; ++z) { estados2[z].renderer.material = xray; estados2[z].collider.enabled = false;}
					for (int wet =0; wet < estados3.Length; ++wet) { estados3[wet].renderer.material = xray; estados3[wet].collider.enabled = false;}
					for (int bh =0; bh < estados4.Length; ++bh) { estados4[bh].renderer.material = xray;estados4[bh].collider.enabled = false;}			
					for (int wc =0; wc < estados5.Length; ++wc) { estados5[wc].renderer.material = xray;estados5[wc].collider.enabled = false;}
					for (int asd =0; asd < estados6.Length; ++asd) { estados6[asd].renderer.material = xray;estados6[asd].collider.enabled = false;}				
				
			 			// The target gets back its group's real material, chosen by realtag. If
			 			// realtag is none of the six tags, these lines do not change its material,
			 			// but it is still tinted below.
			 			if (object.Equals(searchV2.realtag, "cerebro")) searchV2.target.renderer.material = BrainMaterial;			
            			if (object.Equals(searchV2.realtag, "cerebelo")) searchV2.target.renderer.material = CerebellumMaterial;            			
            			if (object.Equals(searchV2.realtag, "olho")) searchV2.target.renderer.material = EyeMaterial;
            			if (object.Equals(searchV2.realtag, "nervoso")) searchV2.target.renderer.material = NerveMaterial;            			
            			if (object.Equals(searchV2.realtag, "limbico")) searchV2.target.renderer.material = LimbicMaterial;
            			if (object.Equals(searchV2.realtag, "meninge")) searchV2.target.renderer.material = MeningesMaterial;
            // Colour (1,0,1,1) is opaque magenta and marks the part that was found. Step 0
            // follows, so the next click hides every group.
            searchV2.target.renderer.material.color = new Color (1,0,1,1);
            search = 0;
            NervousButtonState =0;
	}


	if (search ==2) {
			estados = GameObject.FindGameObjectsWithTag ("cerebro");
							estados2 = GameObject.FindGameObjectsWithTag ("cerebelo");
							estados3 = GameObject.FindGameObjectsWithTag ("olho");
							estados4 = GameObject.FindGameObjectsWithTag ("nervoso");
							estados5 = GameObject.FindGameObjectsWithTag ("limbico");
							estados6 = GameObject.FindGameObjectsWithTag("meninge");
					// Hides every group together with its colliders and returns to the hidden step
					// 1, so the next click reveals the system again.
					for (int bh =0; bh < estados4.Length; ++bh) { estados4[bh].renderer.enabled = false;estados4[bh].collider.enabled = false;}
					for (int a =0; a < estados.Length; ++a) { estados[a].renderer.enabled = false;estados[a].collider.enabled = false;}
					for (int z =0; z < estados2.Length; ++z) { estados2[z].renderer.enabled = false; estados2[z].collider.enabled = false;}
					for (int wet =0; wet < estados3.Length; ++wet) { estados3[wet].renderer.enabled = false; estados3[wet].collider.enabled = false;}					
					for (int wc =0; wc < estados5.Length; ++wc) { estados5[wc].renderer.enabled = false;estados5[wc].collider.enabled = false;}
					for (int asd =0; asd < estados6.Length; ++asd) { estados6[asd].renderer.enabled = false;estados6[asd].collider.enabled = false;}				
				
            search = 0;
            NervousButtonState =1;		
	}	



}

//-----------------------------------------
//-----------------------------------------
//	FUNÇÃO INICIORIA
//-----------------------------------------
//-----------------------------------------

	public IEnumerator Nervoso() {
				// Each yield return null waits one frame. The groups appear in the order nerves,
				// limbic, cerebellum, eyes, brain, meninges over seven yields, each with colliders
				// on and its real material. aguarde stays 1 until after the last yield.
				aguarde =1;
				estados = GameObject.FindGameObjectsWithTag ("cerebro");
							estados2 = GameObject.FindGameObjectsWithTag ("cerebelo");
							estados3 = GameObject.FindGameObjectsWithTag ("olho");
							estados4 = GameObject.FindGameObjectsWithTag ("nervoso");
							estados5 = GameObject.FindGameObjectsWithTag ("limbico");
							estados6 = GameObject.FindGameObjectsWithTag("meninge");					
				yield return null;
						for (int bh =0; bh < estados4.Length; ++bh) { estados4[bh].renderer.enabled = true;estados4[bh].collider.enabled = true;estados4[bh].renderer.material = NerveMaterial;}	
				yield return null;
						for (int wc =0; wc < estados5.Length; ++wc) { estados5[wc].renderer.enabled = true;estados5[wc].collider.enabled = true;estados5[wc].renderer.material = LimbicMaterial;}
				yield return null;
						for (int z =0; z < estados2.Length; ++z) { estados2[z].renderer.enabled = true; estados2[z].collider.enabled = true; estados2[z].renderer.material = CerebellumMaterial;}
				yield return null;
						for (int wet =0; wet < estados3.Length; ++wet) { estados3[wet].renderer.enabled = true; estados3[wet].collider.enabled = true; estados3[wet].renderer.material = EyeMaterial;}
				yield return null;
						for (int a =0; a < estados.Length; ++a) { estados[a].renderer.enabled = true;estados[a].collider.enabled = true;estados[a].renderer.material = BrainMaterial;}
				yield return null;
						for (int asd =0; asd < estados6.Length; ++asd) { estados6[asd].renderer.enabled = true; estados6[asd].collider.enabled = true; estados6[asd].renderer.material = MeningesMaterial;}
				yield return null;								
	aguarde =0;	
	}



	//-----------------------------------------
	//-----------------------------------------
	//	FUNÇÃO CHAMADA UMA VEZ SÓ
	//-----------------------------------------
	//-----------------------------------------
	
	public void Main ()	{
		// FindWithTag returns null when no object has the tag, so a scene with no olho or meninge
		// object makes the renderer access throw.
		objeto3 = GameObject.FindWithTag ("olho");
		// EyeMaterial is read from the first olho object found and is reused for every eye part.
		EyeMaterial = objeto3.renderer.material;		
		// Limbic parts use the cerebellum material, so any value set for LimbicMaterial is
		// replaced here.
		LimbicMaterial = CerebellumMaterial;	
			objeto6 = GameObject.FindWithTag ("meninge");
		MeningesMaterial = objeto6.renderer.material;				
		
	}
}
