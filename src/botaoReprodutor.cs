/*
 * Drives a four-step cycle button for the objects tagged "reprodutor1", "reprodutor2",
 * "reprodutorfem1" and "reprodutorfem2", held in estados, estados2, estados3 and estados4. The
 * static btnreprodutor picks the step: hidden, shown with materials, pairs 2 and 4 in xray, then
 * pairs 1 and 3 too. Other classes write the static search flag, where 1 turns all four sets to
 * xray and highlights searchV2.target, and 2 hides them all; both then reset the step. The step 1
 * click also sets botaoPele.search, and step 2 can set the flags of the other botao classes.
 */
using UnityEngine;
using System;

[System.Serializable]
public class botaoReprodutor : MonoBehaviour {
    static public int search;
    public GameObject[] estados;	
	public Material ReproductiveMaterial;	
    public GameObject[] estados3;	
	public Material FemaleMaterial;	
    public GameObject[] estados2;	
    public GameObject[] estados4;	
	public Material xray;
	public string rotulo;
	public string rotulobr="Genital/Urinário";
	public string rotuloen="Genital/Urinary";
	public string rotulosp;
    public GUISkin myskin;
	/// <summary>
	/// Starts at 1, so the first click shows the objects; each click then moves the step from 1 to
	/// 2 to 3 to 0 and back to 1.
	/// </summary>
	static public int btnreprodutor=1;

    public void OnGUI(){
 
        GUI.skin = myskin;
		
	if(idioma.CurrentLanguage=="br"){rotulo = rotulobr;}
	if(idioma.CurrentLanguage=="us"){rotulo = rotuloen;}
	if(idioma.CurrentLanguage=="sp"){rotulo = rotulosp;}
	
	//0
	if(btnreprodutor==0)
	if(onScreenControl.showControls==1){
	// Steps 0 and 1 use the arrays as they stand, filled by Main or a later step, and do not look
	// the tags up again.
	if(GUI.Button(new Rect(10,450*onScreenControl.scaleY,120*onScreenControl.scaleAverage,50*onScreenControl.scaleY)," : "+rotulo)) {	
		foreach (GameObject obj in estados) {
            obj.renderer.enabled = false;
		}
		foreach (GameObject obj in estados2) {
            obj.renderer.enabled = false;
		}
		foreach (GameObject obj in estados3) {
            obj.renderer.enabled = false;
		}
		foreach (GameObject obj in estados4) {
            obj.renderer.enabled = false;
		}
		btnreprodutor=1;
	}
	}
	//1

	if(btnreprodutor==1)
	if(onScreenControl.showControls==1){
	if(GUI.Button(new Rect(10,450*onScreenControl.scaleY,120*onScreenControl.scaleAverage,50*onScreenControl.scaleY),"   "+rotulo)) {	
	
		if(botaoPele.btnpele==2){botaoPele.search=1;}
	
		foreach (GameObject obj in estados) {
            obj.renderer.enabled = true;
		    obj.renderer.material=ReproductiveMaterial;
				obj.collider.enabled=true;
		}		
		foreach (GameObject obj in estados2) {
            obj.renderer.enabled = true;
		    obj.renderer.material=ReproductiveMaterial;
				obj.collider.enabled=true;
		}		
		foreach (GameObject obj in estados3) {
            obj.renderer.enabled = true;
		    obj.renderer.material=FemaleMaterial;
				obj.collider.enabled=true;
		}		
		foreach (GameObject obj in estados4) {
            obj.renderer.enabled = true;
		    obj.renderer.material=FemaleMaterial;
				obj.collider.enabled=true;
		}
		btnreprodutor=2;
	}
	}
	//2

	if(btnreprodutor==2)
	if(onScreenControl.showControls==1){
		if(GUI.Button(new Rect(10,450*onScreenControl.scaleY,120*onScreenControl.scaleAverage,50*onScreenControl.scaleY)," :::  "+rotulo)) {	
		
		// With botaoPele.btnpele at 2 and botaoMusculatura.btnmuscle at 9, this click only sets
		// the other classes' search flags and the step stays at 2; the next block runs in every
		// other case.
		if(botaoPele.btnpele==2)
		if(botaoMusculatura.btnmuscle==9){
		//off
		botaoPele.search=1;botaoMusculatura.search=2;botaoOssos.search=1;botaoCartilagens.search=1;
		botaoRespiratorio.search=1;botaoNervoso.search=1;botaoCirculacao.search=1;botaoDigestivo.search=1;
		botaoLinfatico.search=1;}
		
		if(botaoPele.btnpele!=2 || botaoMusculatura.btnmuscle!=9){
		// Looked up again so the xray covers the objects carrying these tags now, not just those
		// found by Main.
		estados = GameObject.FindGameObjectsWithTag("reprodutor1");
		estados2 = GameObject.FindGameObjectsWithTag("reprodutor2");
		estados3 = GameObject.FindGameObjectsWithTag("reprodutorfem1");
		estados4 = GameObject.FindGameObjectsWithTag("reprodutorfem2");
		// Only the second and fourth tags go to xray here, leaving the first and third visible
		// with their materials until step 3.
		foreach (GameObject obj in estados2) {
            obj.renderer.material=xray;
			obj.collider.enabled=false;
		}	
			
		foreach (GameObject obj in estados4) {
            obj.renderer.material=xray;
			obj.collider.enabled=false;
		}
		btnreprodutor=3;
		}
	}}
	
//3

	if(btnreprodutor==3)
	if(onScreenControl.showControls==1){
	if(GUI.Button(new Rect(10,450*onScreenControl.scaleY,120*onScreenControl.scaleAverage,50*onScreenControl.scaleY),":: "+rotulo)) {	
			estados = GameObject.FindGameObjectsWithTag("reprodutor1");
		estados2 = GameObject.FindGameObjectsWithTag("reprodutor2");
		estados3 = GameObject.FindGameObjectsWithTag("reprodutorfem1");
		estados4 = GameObject.FindGameObjectsWithTag("reprodutorfem2");
		foreach (GameObject obj in estados) {
            obj.renderer.material=xray;
			obj.collider.enabled=false;
		}			
		foreach (GameObject obj in estados3) {
            obj.renderer.material=xray;
			obj.collider.enabled=false;
		}
		btnreprodutor=0;
	}
	}


		//search
	    if(search==1){
			estados = GameObject.FindGameObjectsWithTag("reprodutor1");
		estados2 = GameObject.FindGameObjectsWithTag("reprodutor2");
		estados3 = GameObject.FindGameObjectsWithTag("reprodutorfem1");
		estados4 = GameObject.FindGameObjectsWithTag("reprodutorfem2");
		foreach (GameObject obj in estados) {
            obj.renderer.material=xray;
			obj.collider.enabled=false;
		}		
		foreach (GameObject obj in estados2) {
            obj.renderer.material=xray;
			obj.collider.enabled=false;
		}		
		foreach (GameObject obj in estados3) {
            obj.renderer.material=xray;
			obj.collider.enabled=false;
		}		
		foreach (GameObject obj in estados4) {
            obj.renderer.material=xray;
			obj.collider.enabled=false;
		}
		
		// After everything goes to xray, only the search target gets back a material chosen by its
		// tag, and it is tinted magenta, RGBA 1,0,1,1.
		if(searchV2.realtag=="reprodutor1"){searchV2.target.renderer.material=ReproductiveMaterial;}		
		if(searchV2.realtag=="reprodutor2"){searchV2.target.renderer.material=ReproductiveMaterial;}		
		if(searchV2.realtag=="reprodutorfem1"){searchV2.target.renderer.material=FemaleMaterial;}		
		if(searchV2.realtag=="reprodutorfem2"){searchV2.target.renderer.material=FemaleMaterial;}
	    // This needs searchV2.target to be set whenever search is 1, since the tint is applied
	    // whatever the tag.
	    searchV2.target.renderer.material.color=new Color(1,0,1,1);
		
		// Resetting to step 0 makes the next click hide all four sets.
		search=0;btnreprodutor=0;
		}
		
	    // Hides and disables every set; step 1 then makes the next click show them again.
	    if(search==2){
			estados = GameObject.FindGameObjectsWithTag("reprodutor1");
		estados2 = GameObject.FindGameObjectsWithTag("reprodutor2");
		estados3 = GameObject.FindGameObjectsWithTag("reprodutorfem1");
		estados4 = GameObject.FindGameObjectsWithTag("reprodutorfem2");
		foreach (GameObject obj in estados) {
            obj.renderer.enabled=false;
			obj.collider.enabled=false;
		}		
		foreach (GameObject obj in estados2) {
            obj.renderer.enabled=false;
			obj.collider.enabled=false;
		}		
		foreach (GameObject obj in estados3) {
            obj.renderer.enabled=false;
			obj.collider.enabled=false;
		}		
		foreach (GameObject obj in estados4) {
            obj.renderer.enabled=false;
			obj.collider.enabled=false;
		}
		
		search=0;btnreprodutor=1;
		}
		
	 
    }
	
	
	/// <summary>
	/// Fills the arrays that steps 0 and 1 use before any refresh; an empty array just makes its
	/// loop do nothing.
	/// </summary>
	public void Main () {
		
		estados = GameObject.FindGameObjectsWithTag("reprodutor1");
		estados2 = GameObject.FindGameObjectsWithTag("reprodutor2");
		estados3 = GameObject.FindGameObjectsWithTag("reprodutorfem1");
		estados4 = GameObject.FindGameObjectsWithTag("reprodutorfem2");	

	}

}
