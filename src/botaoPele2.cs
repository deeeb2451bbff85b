/*
 * Draws a toggle button that opens a draggable window for the objects tagged "pele", "cabelo" and
 * "olho-pele". The window's buttons hide those objects, show them with stored materials, or give
 * them the xray material. Main fills the three arrays, and takes the stored materials from the
 * first object of each tag. windowPele, search and btnpele are static, so all instances share
 * them, and another class can set search to 1 to force xray.
 */
using UnityEngine;
using System;

[System.Serializable]
public class botaoPele2 : MonoBehaviour {
    static public int search;
    public GameObject[] estados;	
	public Material SkinMaterial;	
    public GameObject objeto;
    public GameObject[] estados2;	
	public Material HairMaterial;	
    public GameObject objeto2;
    public GameObject[] estados3;	
	public Material EyeSkinMaterial;	
    public GameObject objeto3;
	public Material xray;
	public string rotulo;
	public string rotulobr;
	public string rotuloen;
	public string rotulosp;
		
	/// <summary>
	/// Stored back from GUI.Window on each call, so a dragged window keeps its place.
	/// </summary>
	Rect windowRect1 = new Rect (200, 20, 120, 250);
	static public int windowPele;
	static public int btnpele=2;
	
    public GUISkin myskin;
 
 

    public void OnGUI(){
 
        GUI.skin = myskin; 
		
		if(windowPele==1){
        if(GUI.Button(new Rect(10,40,110,50)," - "+rotulo)) {windowPele=0;}   
		}
		if(windowPele==0){
        if(GUI.Button(new Rect(10,40,110,50)," + "+rotulo)) {windowPele=1;}   
		}
        if (windowPele == 1) {
            windowRect1 = GUI.Window (1, windowRect1, Window1, rotulo);
        }
	// The label is set after the buttons are drawn, so a language change shows from the next OnGUI
	// call; any other code keeps the last label.
	if(idioma.CurrentLanguage=="br"){rotulo = rotulobr;}
	if(idioma.CurrentLanguage=="us"){rotulo = rotuloen;}
	if(idioma.CurrentLanguage=="sp"){rotulo = rotulosp;}
	

		
		// search is cleared at once, so each request runs a single time; btnpele goes from its
		// start value 2 to 0.
		if(search==1){
		
		foreach (GameObject obj in estados) {
            obj.renderer.material=xray;
		}

		foreach (GameObject obj in estados2) {
            obj.renderer.material=xray;
		}	
		
		foreach (GameObject obj in estados3) {
            obj.renderer.material=xray;
		}
			
		search=0;btnpele=0;
		}
    }

    public void Window1(int windowID) {
	if(GUI.Button(new Rect(5,20,110,30)," : "+rotulo)) {	
	
		foreach (GameObject obj in estados) {
            obj.renderer.enabled = false;
		}
		foreach (GameObject obj in estados2) {
            obj.renderer.enabled = false;
		}
		
		foreach (GameObject obj in estados3) {
            obj.renderer.enabled = false;
		}
	}
		
	// Restores the materials Main read from the first object of each tag, so every object of a tag
	// gets that one material.
	if(GUI.Button(new Rect(5,60,110,30),"   "+rotulo)) {	
		foreach (GameObject obj in estados) {
            obj.renderer.enabled = true;
		    obj.renderer.material=SkinMaterial;
		}		
		foreach (GameObject obj in estados2) {
            obj.renderer.enabled = true;
		    obj.renderer.material=HairMaterial;
		}		
		foreach (GameObject obj in estados3) {
            obj.renderer.enabled = true;
		    obj.renderer.material=EyeSkinMaterial;
		}
	}
	
	if(GUI.Button(new Rect(5,100,110,30),":: "+rotulo)) {	
		foreach (GameObject obj in estados) {
            obj.renderer.material=xray;
		}		
		foreach (GameObject obj in estados2) {
            obj.renderer.material=xray;
		}	
		foreach (GameObject obj in estados3) {
            obj.renderer.material=xray;
		}		
	}
	if(GUI.Button(new Rect(10,140,100,20),"X close")){windowPele=0;}
		
    // Called last so the buttons above still take clicks; with no argument the whole window can be
    // dragged.
    GUI.DragWindow();
	if(windowID==1){print("focus");}
	}

	
	void OnMouseOver() {PanToggle.ActiveState="0";}		
	void OnMouseExit() {PanToggle.ActiveState="1";}		
		
	
	public void Main () {
		
		// Each tag must be present in the scene: with none, FindWithTag gives null and the next
		// line throws.
		objeto = GameObject.FindWithTag("pele");
        SkinMaterial=objeto.renderer.material;	
		objeto2 = GameObject.FindWithTag("cabelo");
        HairMaterial=objeto2.renderer.material;		
		objeto3 = GameObject.FindWithTag("olho-pele");
        EyeSkinMaterial=objeto3.renderer.material;			
		
		estados = GameObject.FindGameObjectsWithTag("pele");
		estados2 = GameObject.FindGameObjectsWithTag("cabelo");
		estados3 = GameObject.FindGameObjectsWithTag("olho-pele");

	}

}
