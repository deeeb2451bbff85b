/*
 * Cycles the cartilage models through four display steps from one on-screen button, and carries
 * out display requests that other scripts post in the static search field. The static
 * btncartilagem holds the step: 1 hidden, 2 shown in CartilageMaterial, 3 with the cartilagem02
 * group in x-ray, 0 with both groups in x-ray. Each click moves 1 to 2 to 3 to 0 and back to 1.
 * The step-1 click reuses arrays filled by Main or an earlier step, without searching the tags
 * again.
 */
using UnityEngine;

public class botaoCartilagens : MonoBehaviour {
  /// <summary>
  /// Request code, cleared once handled: 1 x-rays all cartilage and marks the search target, 2
  /// hides it all, and 3 shows it all without colliders and sets step 2.
  /// </summary>
  static public int search = 0;
  static public int btncartilagem = 1;
  public GameObject[] estados;
  public GameObject[] estados2;
  public Material CartilageMaterial;
  public GameObject objeto;
  public Material xray;
  public string rotulo;
  public string rotulobr = "Cartilagem";
  public string rotuloen = "Cartilage";
  public string rotulosp;
  public GUISkin myskin;
public void OnGUI () {
	GUI.skin = myskin;
	// Only the codes br, us and sp change the label; any other language value leaves the previous
	// label in place.
	if (idioma.CurrentLanguage == "br")
		rotulo = rotulobr;
	if (idioma.CurrentLanguage == "us")
		rotulo = rotuloen;
	if (idioma.CurrentLanguage == "sp")
		rotulo = rotulosp;
	// Every step draws the same rect, at x 10 and y 175*scaleY, 120*scaleAverage wide and
	// 50*scaleY high, so with scaleY 2 it sits at y 350 and is 100 high. Only the label prefix
	// tells the steps apart, and nothing is drawn unless showControls is 1.
	if ((btncartilagem == 0) && (onScreenControl.showControls == 1) && GUI.Button (new Rect (10, 175*onScreenControl.scaleY, 120*onScreenControl.scaleAverage, 50*onScreenControl.scaleY), " : " + rotulo)) {
		estados = GameObject.FindGameObjectsWithTag("cartilagem");
		estados2 = GameObject.FindGameObjectsWithTag("cartilagem02");
		for (int i = 0; i < estados.Length; i++){
		estados [i].GetComponent<Renderer>().enabled = false;
		estados [i].GetComponent<Collider>().enabled = false;
		}
		for (int i = 0; i < estados2.Length; i++){
			estados2 [i].GetComponent<Renderer>().enabled = false;
			estados2 [i].GetComponent<Collider>().enabled = false;
		}
		btncartilagem = 1;
	}
	

	
	if ((btncartilagem == 1) && (onScreenControl.showControls == 1) && GUI.Button (new Rect (10, 175*onScreenControl.scaleY, 120*onScreenControl.scaleAverage, 50*onScreenControl.scaleY), "   " + rotulo)) {
		for (int i = 0; i < estados.Length; i++){
		estados [i].GetComponent<Renderer>().enabled = true;
		estados [i].GetComponent<Renderer>().material = CartilageMaterial;
		estados [i].GetComponent<Collider>().enabled = true;
		}
		for (int i = 0; i < estados2.Length; i++){
			estados2 [i].GetComponent<Renderer>().enabled = true;
			estados2 [i].GetComponent<Renderer>().material = CartilageMaterial;
			estados2 [i].GetComponent<Collider>().enabled = true;
		}
		btncartilagem = 2;
	}
	
	// When botaoPele.btnpele is 2 or botaoMusculatura.btnmuscle is 9, this click only forwards
	// search requests to those scripts and the cartilage stays at step 2. The x-ray change happens
	// only when neither holds.
	if ((btncartilagem == 2) && (onScreenControl.showControls == 1) && GUI.Button (new Rect (10, 175*onScreenControl.scaleY, 120*onScreenControl.scaleAverage, 50*onScreenControl.scaleY), "::: " + rotulo)) {
		if (botaoPele.btnpele == 2){
			botaoPele.search = 1;
		}
		if (botaoMusculatura.btnmuscle == 9){
			botaoMusculatura.search = 2;
		}
		if ((botaoPele.btnpele != 2) && (botaoMusculatura.btnmuscle != 9)) {
			estados2 = GameObject.FindGameObjectsWithTag("cartilagem02");
			for (int i = 0; i < estados2.Length; i++){
				estados2 [i].GetComponent<Renderer>().material = xray;
				estados2 [i].GetComponent<Collider>().enabled = false;
			}
			btncartilagem = 3;
		}
	}
	
	if ((btncartilagem == 3) && (onScreenControl.showControls == 1) && GUI.Button (new Rect (10, 175*onScreenControl.scaleY, 120*onScreenControl.scaleAverage, 50*onScreenControl.scaleY), ":: " + rotulo)) {
		estados = GameObject.FindGameObjectsWithTag("cartilagem");
		for (int i = 0; i < estados.Length; i++){
			estados [i].GetComponent<Renderer>().material = xray;
			estados [i].GetComponent<Collider>().enabled = false;
		}
		btncartilagem = 0;
	}
	// Every cartilage object turns to x-ray with its collider off, and the step resets to 0 so the
	// next click hides them.
	if (search == 1){
		estados = GameObject.FindGameObjectsWithTag("cartilagem");
		estados2 = GameObject.FindGameObjectsWithTag("cartilagem02");
		for (int i = 0; i < estados.Length; i++){
			estados [i].GetComponent<Renderer>().material = xray;
			estados [i].GetComponent<Collider>().enabled = false;
		}
		for (int i = 0; i < estados2.Length; i++){
			estados2 [i].GetComponent<Renderer>().material = xray;
			estados2 [i].GetComponent<Collider>().enabled = false;
		}
		// Only the searched object gets CartilageMaterial back, and only if its tag is one of the
		// two cartilage tags. The magenta tint below is set on the target whatever its tag.
		if (searchV2.realtag == "cartilagem")
			searchV2.target.GetComponent<Renderer>().material = CartilageMaterial;
		if (searchV2.realtag == "cartilagem02")
			searchV2.target.GetComponent<Renderer>().material = CartilageMaterial;
		searchV2.target.GetComponent<Renderer>().material.color = new Color(1,0,1,1);
		btncartilagem = 0;
		search = 0;
	}
	// Unlike the other requests, this one hides the objects already held in the arrays without
	// searching the tags again.
	if (search == 2){
		for (int i = 0; i < estados.Length; i++){
			estados [i].GetComponent<Renderer>().enabled = false;
			estados [i].GetComponent<Collider>().enabled = false;
		}
		for (int i = 0; i < estados2.Length; i++){
			estados2 [i].GetComponent<Renderer>().enabled = false;
			estados2 [i].GetComponent<Collider>().enabled = false;
		}
		btncartilagem = 1;
		search = 0;
	}
	if (search == 3){
		estados = GameObject.FindGameObjectsWithTag("cartilagem");
		estados2 = GameObject.FindGameObjectsWithTag("cartilagem02");
		for (int i = 0; i < estados.Length; i++){
			estados [i].GetComponent<Renderer>().enabled = true;
			estados [i].GetComponent<Renderer>().material = CartilageMaterial;
			estados [i].GetComponent<Collider>().enabled = false;
		}
		for (int i = 0; i < estados2.Length; i++){
			estados2 [i].GetComponent<Renderer>().enabled = true;
			estados2 [i].GetComponent<Renderer>().material = CartilageMaterial;
			estados2 [i].GetComponent<Collider>().enabled = false;
		}
		btncartilagem = 2;
		search = 0;
	}
}
	public void Main () {
			// The first object found with the cartilagem tag supplies the material that later show
			// steps and requests reapply.
			objeto = GameObject.FindWithTag ("cartilagem");
			CartilageMaterial = objeto.GetComponent<Renderer>().material;
			estados = GameObject.FindGameObjectsWithTag("cartilagem");
			estados2 = GameObject.FindGameObjectsWithTag("cartilagem02");
	}
}
