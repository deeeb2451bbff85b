/*
 * Draws one top-right button that alternately plays the "inicio_imported" and "fim_imported" clips
 * on this object's Animation, with playanime tracking which one comes next. When
 * botaoCranio.btncranio is 3, the colliders of objects tagged "cranio", "craniodentes" and
 * "craniodetalhes" are turned off before a clip starts. AnimationEvent1 turns them back on under
 * the same condition.
 */
using UnityEngine;
using System;

[System.Serializable]
public class botaoPlayAnimation : MonoBehaviour {
 
    public GUISkin myskin;
	public int playanime=0;	
	public GameObject[] estados1;	
	public GameObject[] estados2;	
	public GameObject[] estados3;	
 
    public void OnGUI(){
       
        GUI.skin = myskin;

		if(playanime==0){	
	   // The rectangle is placed from the right edge: at screen width 1024 and scaleAverage 1 it
	   // sits at x 739 and is 40 by 35.
	   if(GUI.Button(new Rect(Screen.width-285*onScreenControl.scaleAverage,10,40*onScreenControl.scaleAverage,35*onScreenControl.scaleAverage),"<>")) {

		if(botaoCranio.btncranio==3){
		estados1 = GameObject.FindGameObjectsWithTag("cranio");
		estados2 = GameObject.FindGameObjectsWithTag("craniodentes");
		estados3 = GameObject.FindGameObjectsWithTag("craniodetalhes");
		
		foreach (GameObject obj in estados1) {
        obj.collider.enabled=false;}
		
		foreach (GameObject obj in estados2) {
        obj.collider.enabled=false; }
		
		foreach (GameObject obj in estados3) {
        obj.collider.enabled=false;}}
		
		// playanime flips only on a click, so the next call draws the other label.
		animation.Play ("inicio_imported");
				playanime=1;}
	   }
	   
		if(playanime==1){	
	   if(GUI.Button(new Rect(Screen.width-285*onScreenControl.scaleAverage,10,40*onScreenControl.scaleAverage,35*onScreenControl.scaleAverage),"><")) {

		if(botaoCranio.btncranio==3){
		estados1 = GameObject.FindGameObjectsWithTag("cranio");
		estados2 = GameObject.FindGameObjectsWithTag("craniodentes");
		estados3 = GameObject.FindGameObjectsWithTag("craniodetalhes");
		
		foreach (GameObject obj in estados1) {
        obj.collider.enabled=false;}
		
		foreach (GameObject obj in estados2) {
        obj.collider.enabled=false; }
		
		foreach (GameObject obj in estados3) {
        obj.collider.enabled=false;}}
		
		animation.Play ("fim_imported");
				playanime=0;}
	   }	   
	
    }
	
	
public void AnimationEvent1(){
	// The same three tags are looked up again rather than reusing the arrays filled at the click.
	if(botaoCranio.btncranio==3){
	
	
		estados1 = GameObject.FindGameObjectsWithTag("cranio");
		estados2 = GameObject.FindGameObjectsWithTag("craniodentes");
		estados3 = GameObject.FindGameObjectsWithTag("craniodetalhes");
		
		foreach (GameObject obj in estados1) {
        obj.collider.enabled=true;}
		
		foreach (GameObject obj in estados2) {
        obj.collider.enabled=true; }
		
		foreach (GameObject obj in estados3) {
        obj.collider.enabled=true;}
}	

}
	
	public void Main () {
	}
	
	}
