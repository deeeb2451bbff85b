/*
 * Draws a label toggle whose text follows the current language. In level 2, while controls are
 * shown, it also draws an image button that alternately writes two different patterns into the
 * search flags of the other botao classes.
 */
using UnityEngine;
using System;

[System.Serializable]
public class botaoRemoveTudo : MonoBehaviour {
	
    public GUISkin myskin;
	
	static public int SubtitleToggleState=1;
	public Texture texremove;
	public int button=0;
	public string rotation;
	public string subtitles;
	
     public void OnGUI(){
        GUI.skin = myskin;
		// Only "br" and "us" set the labels; any other code keeps the previous text.
		if(idioma.CurrentLanguage=="br"){
	subtitles="legendas";
	rotation="rotação";}
		if(idioma.CurrentLanguage=="us"){
	subtitles="legends";
	rotation="rotation";}

	
		if(SubtitleToggleState==1){
		if(GUI.Button(new Rect(Screen.width-(240*onScreenControl.scaleAverage),10,70*onScreenControl.scaleAverage,35*onScreenControl.scaleAverage),subtitles)){SubtitleToggleState=0;}}
		if(SubtitleToggleState==0){
		if(GUI.Button(new Rect(Screen.width-(240*onScreenControl.scaleAverage),10,70*onScreenControl.scaleAverage,35*onScreenControl.scaleAverage),rotation)){SubtitleToggleState=1;}}
		
		//remove
	   if(onScreenControl.showControls==1){
	   if(Application.loadedLevel==2){
	   if(button==0){
	   // First click: most flags get 1, while botaoMusculatura and botaoCartilagens get 2; in
	   // botaoReprodutor, 1 means xray with the search target highlighted.
	   if(GUI.Button(new Rect(Screen.width-(375*onScreenControl.scaleAverage),10,40*onScreenControl.scaleAverage,35*onScreenControl.scaleAverage),texremove)){
		botaoPele.search=1;botaoMusculatura.search=2;botaoOssos.search=1;botaoCartilagens.search=2;botaoReprodutor.search=1;
		botaoRespiratorio.search=1;botaoNervoso.search=1;botaoCirculacao.search=1;botaoDigestivo.search=1;
		botaoLinfatico.search=1;
	   button=1;}}
		//add
	   if(button==1){
	   // Second click: botaoPele gets 1 and all others get 2, which in botaoReprodutor hides its
	   // objects; button then returns to 0.
	   if(GUI.Button(new Rect(Screen.width-(375*onScreenControl.scaleAverage),10,40*onScreenControl.scaleAverage,35*onScreenControl.scaleAverage),texremove)){
		botaoPele.search=1;botaoMusculatura.search=2;botaoOssos.search=2;botaoCartilagens.search=2;botaoReprodutor.search=2;
		botaoRespiratorio.search=2;botaoNervoso.search=2;botaoCirculacao.search=2;botaoDigestivo.search=2;
		botaoLinfatico.search=2;
	   button=0;}}
	   }}
	   
		}
	
	public void Main () {}

}
