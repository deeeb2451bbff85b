/*
 * Draws the circulation panel, where a toggle button opens a window whose buttons step the venous,
 * arterial and heart models through normal, x-ray and hidden states. Each step swaps materials and
 * turns renderers and colliders on or off for objects found by tag. The static windowCirculacao
 * holds the open state, and opening it zeroes the open flags of four other panels. Integer stage
 * fields record where each cycle is, and Main captures the normal materials that the restore steps
 * reapply.
 */
using System;
using UnityEngine;

[Serializable]
public class wCirculacao : MonoBehaviour
{
	
	public GUISkin myskin;
		
	//	window janela 1
	private Rect windowRect1;
	
	/// <summary>
	/// A value of 1 shows the window and 0 shows only the '&gt;' toggle; because it is static,
	/// other scripts can change it.
	/// </summary>
	[NonSerialized]
	public static int windowCirculacao;
	
	
    public GameObject[] estados;
	public Material VenousMaterial;
	public GameObject objeto;
	public GameObject[] estados2;
	public Material ArterialMaterial;
	public GameObject objeto2;
	public GameObject[] estados3;
	public Material HeartMaterial;
	public GameObject objeto3;
	public GameObject[] estados4;
	public Material ValveMaterial;
	public GameObject objeto4;
	public GameObject[] estados5;
	public GameObject[] estados6;
	public GameObject[] estados7;
	public Material PericardiumMaterial;
	public GameObject objeto7;
	/// <summary>
	/// The stage picks which button label is drawn and what a click on it does; 3, 3 and 5 start
	/// with every part in its normal material. ArterialStage drives the 'veias' button on venoso
	/// objects, and VenousStage drives the 'artérias' button on arterial objects.
	/// </summary>
	public int VenousStage = 3;
	public int ArterialStage = 3;
	public int HeartStage = 5;
	public Material xrayvermelho;
	public Material XrayBlue;
	public Material xray;
	
public virtual void OnGUI ()
{
	
	//janelas = janela ja aberta, primeiro botao = botao pra abrir janela
	GUI.skin = myskin;
		
		
	// Both branches need showControls == 1; with any other value nothing is drawn, whatever
	// windowCirculacao holds.
	if (windowCirculacao == 1 && onScreenControl.showControls == 1) 
	{
		// Positions scale with onScreenControl: with scaleAverage 1 and scaleY 2, this button sits
		// at x 135, y 460 and is 40 wide and 100 tall.
		if (GUI.Button(new Rect(125*onScreenControl.scaleAverage+10,230*onScreenControl.scaleY,40*onScreenControl.scaleAverage,50*onScreenControl.scaleY), "<")) 
		{
			windowCirculacao = 0;
				
		}//	FIM BTN-X
		
		windowRect1 = GUI.Window(2, new Rect(170*onScreenControl.scaleAverage+10,230*onScreenControl.scaleY,140*onScreenControl.scaleAverage,260*onScreenControl.scaleY), Window1,					"Circulação"); 
		//	fecha window1	
	}
		
		
		
	if ((windowCirculacao == 0) && onScreenControl.showControls == 1)
	{
			
		if (GUI.Button(new Rect(125*onScreenControl.scaleAverage+10,230*onScreenControl.scaleY,40*onScreenControl.scaleAverage,50*onScreenControl.scaleY), ">")) 
		{
				
			windowCirculacao = 1;
			wMusculatura.windowMuscle = 0;
			wNervoso.windowNervoso = 0;
			wOssos.windowOssos = 0;
			wOutros.windowOutros = 0;
			
			// When btnCirculacao is 1, all three stages are set to 1 (the hidden state), so the
			// first click on each button restores its parts.
			if (botaoCirculacao.btnCirculacao == 1)
				{VenousStage = 1; ArterialStage = 1; HeartStage = 1;}
				
		}// Fim Btn
	}//Fim Janela 1
		
		
}	//	fecha gui window 1
	
	
public virtual void  Window1 (int windowID)
{
	// The arrays are refilled on every call, so objects tagged later are included; an empty result
	// just makes the loops below do nothing.
	estados = GameObject.FindGameObjectsWithTag("venoso");
	estados2 = GameObject.FindGameObjectsWithTag("arterial");
	estados3 = GameObject.FindGameObjectsWithTag("coracao");
	estados4 = GameObject.FindGameObjectsWithTag("valvula");
	estados5 = GameObject.FindGameObjectsWithTag("coracaoazul");
	estados6 = GameObject.FindGameObjectsWithTag("coracaoverm");
	estados7 = GameObject.FindGameObjectsWithTag("pericardio");
		
	//First button
//		VEIAS
	
	if ((ArterialStage == 3) && GUI.Button (new Rect(8, 25*onScreenControl.scaleY, 125*onScreenControl.scaleAverage, 30*onScreenControl.scaleY), ":: veias"))
	{
		// In the x-ray step the parts stay visible in XrayBlue but stop taking clicks; the next
		// step hides them, and the third shows them again in VenousMaterial with colliders on.
		foreach(GameObject objeto in estados) {objeto.renderer.material = XrayBlue; objeto.collider.enabled = false;}
		ArterialStage = 2;
	}	
//	 :: veias 3
	if ((ArterialStage == 2) && GUI.Button (new Rect (8, 25*onScreenControl.scaleY, 125*onScreenControl.scaleAverage, 30*onScreenControl.scaleY), ": veias"))
	{
		foreach(GameObject objeto in estados) {objeto.renderer.enabled = false;}
		ArterialStage = 1;
	}	
//	 : veias 2	
	if ((ArterialStage == 1) && GUI.Button (new Rect (8, 25*onScreenControl.scaleY, 125*onScreenControl.scaleAverage, 30*onScreenControl.scaleY), " veias"))
	{
		foreach(GameObject objeto in estados) {objeto.renderer.enabled = true; objeto.renderer.material = VenousMaterial; objeto.collider.enabled = true;}
		ArterialStage = 3;
	}//	fechar altura veias 1

	//altura 2
//		ARTEIAS	
	
	if ((VenousStage == 3) && GUI.Button (new Rect(8, 65*onScreenControl.scaleY, 125*onScreenControl.scaleAverage, 30*onScreenControl.scaleY), ":: artérias"))
	{
		// This is the same three-step cycle as the veins, using xrayvermelho for the x-ray step
		// and ArterialMaterial on restore.
		foreach(GameObject objeto in estados2) {objeto.renderer.material = xrayvermelho;objeto.collider.enabled = false;}
		VenousStage = 2;
	}
	if ((VenousStage == 2) && GUI.Button (new Rect(8, 65*onScreenControl.scaleY, 125*onScreenControl.scaleAverage, 30*onScreenControl.scaleY), ": artérias"))
	{
		foreach(GameObject objeto in estados2) {objeto.renderer.enabled = false;}
		VenousStage = 1;
	}
//	: artérias 2
	if ((VenousStage == 1) && GUI.Button (new Rect(8, 65*onScreenControl.scaleY, 125*onScreenControl.scaleAverage, 30*onScreenControl.scaleY), " artérias"))
	{
		foreach(GameObject objeto in estados2) 
			{objeto.renderer.enabled = true; objeto.renderer.material = ArterialMaterial; objeto.collider.enabled = true;}
		VenousStage = 3;
	}//	fecha altura circulacao 3
	
	//COR
	
	if ((HeartStage == 5) && GUI.Button (new Rect(8, 105*onScreenControl.scaleY, 125*onScreenControl.scaleAverage, 30*onScreenControl.scaleY), ":::: coração"))
	{
		// The heart goes to x-ray only if both vessel groups were already hidden. In every case
		// both groups are then hidden with colliders off, and both stages are forced to 1; for
		// example, VenousStage 3 and ArterialStage 2 end as 1 and 1, with HeartStage 4.
		if ((VenousStage == 1) && (ArterialStage == 1))		
		{
			foreach (GameObject objeto in estados3) {objeto.renderer.material = xray; objeto.collider.enabled = false;}
			HeartStage = 4;
		}
		
		foreach(GameObject objeto in estados2) {objeto.renderer.enabled = false; objeto.collider.enabled = false;}
		foreach(GameObject objeto in estados) {objeto.renderer.enabled = false; objeto.collider.enabled = false;}
		HeartStage = 4; VenousStage = 1; ArterialStage = 1;
	}
	if ((HeartStage == 4) && GUI.Button (new Rect(8, 105*onScreenControl.scaleY, 125*onScreenControl.scaleAverage, 30*onScreenControl.scaleY), "::: coração"))
	{
		
		foreach(GameObject objeto in estados7) {objeto.renderer.enabled = false; objeto.collider.enabled = false;}
		HeartStage = 3;
	}
	
	if ((HeartStage == 3) && GUI.Button (new Rect(8, 105*onScreenControl.scaleY, 125*onScreenControl.scaleAverage, 30*onScreenControl.scaleY), ":: coração"))
	{
		// In one click the heart and both coloured heart groups switch to their x-ray materials
		// and lose their colliders.
		foreach (GameObject objeto in estados3) {objeto.renderer.material = xray; objeto.collider.enabled = false;}
		foreach (GameObject objeto in estados6) {objeto.renderer.material = xrayvermelho; objeto.collider.enabled = false;}
		foreach (GameObject objeto in estados5) {objeto.renderer.material = XrayBlue; objeto.collider.enabled = false;}
		HeartStage = 2;
	}
	
	if ((HeartStage == 2) && GUI.Button (new Rect(8, 105*onScreenControl.scaleY, 125*onScreenControl.scaleAverage, 30*onScreenControl.scaleY), ": coração"))
	{
		foreach (GameObject objeto in estados3) {objeto.renderer.enabled = false;}
		foreach (GameObject objeto in estados6) {objeto.renderer.enabled = false;}
		foreach (GameObject objeto in estados5) {objeto.renderer.enabled = false;}
		// Valves are hidden here, though they never went to x-ray, and stop taking clicks.
		foreach (GameObject objeto in estados4) {objeto.renderer.enabled = false; objeto.collider.enabled = false;}
		HeartStage = 1;
	}
	
	if ((HeartStage == 1) && GUI.Button (new Rect(8, 105*onScreenControl.scaleY, 125*onScreenControl.scaleAverage, 30*onScreenControl.scaleY), " coração"))
	{	//aqui tem q reativar os outros e recolocar como eram
		// Restore reapplies the materials captured by Main, with coracaoazul taking VenousMaterial
		// and coracaoverm taking ArterialMaterial. It then moves to stage 4, not 5, while the
		// vessels stay hidden and their stages are left unchanged.
		foreach (GameObject objeto in estados3) 
			{objeto.renderer.enabled = true; objeto.renderer.material = HeartMaterial; objeto.collider.enabled = true;}
		foreach (GameObject objeto in estados5) 
			{objeto.renderer.enabled = true; objeto.renderer.material = VenousMaterial; objeto.collider.enabled = true;}
		foreach (GameObject objeto in estados6) 
			{objeto.renderer.enabled = true; objeto.renderer.material = ArterialMaterial; objeto.collider.enabled = true;}
		foreach (GameObject objeto in estados4) 
			{objeto.renderer.enabled = true; objeto.renderer.material = ValveMaterial; objeto.collider.enabled = true;}	
		foreach (GameObject objeto in estados7) 
			{objeto.renderer.enabled = true; objeto.renderer.material = PericardiumMaterial; objeto.collider.enabled = true;}		
		HeartStage = 4;
	}//	cor 1

//SOLO
	if (GUI.Button (new Rect(8, 145*onScreenControl.scaleY, 125*onScreenControl.scaleAverage,				30*onScreenControl.scaleY), "solo"))
		{
			// search = 2 is set on the nine other botao classes but not on botaoCirculacao, while
			// every circulation group below is shown in its normal material with colliders on.
			botaoPele.search = 2; botaoMusculatura.search = 2; botaoOssos.search = 2;
			botaoCartilagens.search = 2; botaoReprodutor.search = 2; botaoRespiratorio.search = 2;
			botaoNervoso.search = 2; botaoDigestivo.search = 2; botaoLinfatico.search = 2;
			
			// The stage fields are not changed here, so each cycle button keeps its label and
			// continues from its current stage on the next click.
			foreach (GameObject objeto in estados3) 
			{objeto.renderer.enabled = true; objeto.renderer.material = HeartMaterial; objeto.collider.enabled = true;}
			foreach (GameObject objeto in estados) 
			{objeto.renderer.enabled = true; objeto.renderer.material = VenousMaterial; objeto.collider.enabled = true;}
			foreach (GameObject objeto in estados2) 
			{objeto.renderer.enabled = true; objeto.renderer.material = ArterialMaterial; objeto.collider.enabled = true;}
			foreach (GameObject objeto in estados4) 
			{objeto.renderer.enabled = true; objeto.renderer.material = ValveMaterial; objeto.collider.enabled = true;}	
			foreach (GameObject objeto in estados5) 
			{objeto.renderer.enabled = true; objeto.renderer.material = VenousMaterial; objeto.collider.enabled = true;}
			foreach (GameObject objeto in estados6) 
			{objeto.renderer.enabled = true; objeto.renderer.material = ArterialMaterial; objeto.collider.enabled = true;}	
			foreach (GameObject objeto in estados7) 
			{objeto.renderer.enabled = true; objeto.renderer.material = PericardiumMaterial; objeto.collider.enabled = true;}	
		
		}
//	Last button
	if (GUI.Button (new Rect(8, 185*onScreenControl.scaleY, 125*onScreenControl.scaleAverage,				30*onScreenControl.scaleY), "remover"))
	{
		 // This sets for circulation itself the same search value that solo sets on the other
		 // systems.
		 botaoCirculacao.search = 2;
	} 
	
	//	 x
	if (GUI.Button (new Rect(11, 230*onScreenControl.scaleY, 120*onScreenControl.scaleAverage,				20*onScreenControl.scaleY), "< fechar"))
	{
		windowCirculacao = 0;
	}
	
	// Make the window be draggable.
	GUI.DragWindow ();

}// fecha window1

	
    public virtual void Main ()
	{
		// Each restore material comes from the first object found with its tag and replaces any
		// Inspector value; coracaoazul and coracaoverm have no material of their own and reuse the
		// venous and arterial ones.
		objeto = GameObject.FindWithTag("venoso");
		VenousMaterial = objeto.renderer.material;
		
		objeto2 = GameObject.FindWithTag("arterial");
		ArterialMaterial = objeto2.renderer.material;
		
		objeto3 = GameObject.FindWithTag("coracao");
		HeartMaterial = objeto3.renderer.material;
		
		objeto4 = GameObject.FindWithTag("valvula");
		ValveMaterial = objeto4.renderer.material;
		
		objeto7 = GameObject.FindWithTag("pericardio");
		PericardiumMaterial = objeto7.renderer.material;
	}

}
