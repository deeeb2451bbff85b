/*
 * Controls the display of the objects tagged venoso, arterial, coracao, valvula, coracaoazul,
 * coracaoverm and pericardio, from one on-screen button and from search requests posted by other
 * scripts. The static btnCirculacao cycles 1 hidden, 2 shown, 0 x-ray, and back to 1 on the next
 * click. Showing is done by the voltacirculacao coroutine, which spreads the work over several
 * frames and raises the static aguarde flag so that OnGUI draws a wait box in the meantime.
 */
using UnityEngine;
using System.Collections;

public class botaoCirculacao : MonoBehaviour {
  /// <summary>
  /// Request code read and cleared in OnGUI: 1 x-rays every group and highlights the search target,
  /// 2 hides every group, and other values have no effect here.
  /// </summary>
  static public int search = 0;
  /// <summary>
  /// Set to 1 for the whole run of voltacirculacao; while it is 1, OnGUI draws the wait box.
  /// </summary>
  static public int aguarde = 0;
  /// <summary>
  /// Button step. A click moves 1 to 2, 2 to 0, and 0 to 1, except that step 2 stays put when the
  /// branch that sends requests to every system is taken.
  /// </summary>
  static public int btnCirculacao = 1;
  public GameObject[] estados;
  public Material VenousMaterial;
  public GameObject[] estados2;
  public Material ArterialMaterial;
  public GameObject objeto;
  public GameObject objeto4;
  public GameObject objeto3;
  public GameObject[] estados3;
  public Material HeartMaterial;
  public GameObject[] estados4;
  public Material ValveMaterial;
  public Material PericardiumMaterial;
  public GameObject[] estados5;
  public GameObject[] estados6;
  public GameObject[] estados7;
  public Material xrayvermelho;
  public Material XrayBlueMaterial;
  public Material xray;
  public string rotulo;
  public string rotulobr = "Circulatório";
  public string rotuloen = "Circulatory";
  public string rotulosp;
  public GUISkin myskin;
public void OnGUI () {
	GUI.skin = myskin;
	if (idioma.CurrentLanguage == "br")
		rotulo = rotulobr;
	if (idioma.CurrentLanguage == "us")
		rotulo = rotuloen;
	if (idioma.CurrentLanguage == "sp")
		rotulo = rotulosp;
	if (aguarde == 1)
		GUI.TextArea (new Rect (Screen.width*0.5f - 50, Screen.height*0.5f - 5, 100, 22), "Aguarde | Wait");
	// Every step uses the same rect, 55*scaleY below the cartilage button, so with scaleY 1 it is
	// at y 230.
	if ((btnCirculacao == 0) && (onScreenControl.showControls == 1) && GUI.Button (new Rect (10, 230*onScreenControl.scaleY, 120*onScreenControl.scaleAverage, 50*onScreenControl.scaleY), " : " + rotulo)) {
		estados = GameObject.FindGameObjectsWithTag("venoso");
		estados2 = GameObject.FindGameObjectsWithTag("arterial");
		estados3 = GameObject.FindGameObjectsWithTag("coracao");
		estados4 = GameObject.FindGameObjectsWithTag("valvula");
		estados5 = GameObject.FindGameObjectsWithTag("coracaoazul");
		estados6 = GameObject.FindGameObjectsWithTag("coracaoverm");
		estados7 = GameObject.FindGameObjectsWithTag("pericardio");
		// Groups venoso, arterial and coracao lose only their renderers here, so their colliders
		// stay as they were; valvula, coracaoazul and coracaoverm lose both.
		for (int i = 0; i < estados.Length; i++){
		estados [i].GetComponent<Renderer>().enabled = false;
		}
		for (int i = 0; i < estados2.Length; i++){
			estados2 [i].GetComponent<Renderer>().enabled = false;
		}
		for (int i = 0; i < estados3.Length; i++){
			estados3 [i].GetComponent<Renderer>().enabled = false;
		}
		for (int i = 0; i < estados4.Length; i++){
			estados4 [i].GetComponent<Renderer>().enabled = false;
			estados4 [i].GetComponent<Collider>().enabled = false;
		}
		for (int i = 0; i < estados5.Length; i++){
			estados5 [i].GetComponent<Renderer>().enabled = false;
			estados5 [i].GetComponent<Collider>().enabled = false;
		}
		for (int i = 0; i < estados6.Length; i++){
			estados6 [i].GetComponent<Renderer>().enabled = false;
			estados6 [i].GetComponent<Collider>().enabled = false;
		}
		btnCirculacao = 1;
	}
	if ((btnCirculacao == 1) && (onScreenControl.showControls == 1) && GUI.Button (new Rect (10, 230*onScreenControl.scaleY, 120*onScreenControl.scaleAverage, 50*onScreenControl.scaleY), "   " + rotulo)) {
		estados = GameObject.FindGameObjectsWithTag("venoso");
		estados2 = GameObject.FindGameObjectsWithTag("arterial");
		estados3 = GameObject.FindGameObjectsWithTag("coracao");
		estados4 = GameObject.FindGameObjectsWithTag("valvula");
		estados5 = GameObject.FindGameObjectsWithTag("coracaoazul");
		estados6 = GameObject.FindGameObjectsWithTag("coracaoverm");
		estados7 = GameObject.FindGameObjectsWithTag("pericardio");
		// The groups are shown by the coroutine over later frames, so the step is already 2 before
		// any of them is visible again.
		StartCoroutine( voltacirculacao());
		btnCirculacao = 2;
	}
	if ((btnCirculacao == 2) && (onScreenControl.showControls == 1) && GUI.Button (new Rect (10, 230*onScreenControl.scaleY, 120*onScreenControl.scaleAverage, 50*onScreenControl.scaleY), ":: " + rotulo)) {
		// With both skin and muscle in those states, every system script gets a search request and
		// the circulatory state itself is left unchanged; otherwise the system goes to x-ray.
		if ((botaoPele.btnpele == 2) && (botaoMusculatura.btnmuscle == 9)){
			botaoPele.search = 1;
			botaoMusculatura.search = 2;
			botaoOssos.search = 1;
			botaoCartilagens.search = 1;
			botaoReprodutor.search = 1;
			botaoRespiratorio.search = 1;
			botaoNervoso.search = 1;
			botaoDigestivo.search = 1;
			botaoLinfatico.search = 1;
		}
		if ((botaoPele.btnpele != 2) || (botaoMusculatura.btnmuscle != 9)) {
			estados = GameObject.FindGameObjectsWithTag("venoso");
			estados2 = GameObject.FindGameObjectsWithTag("arterial");
			estados3 = GameObject.FindGameObjectsWithTag("coracao");
			estados4 = GameObject.FindGameObjectsWithTag("valvula");
			estados5 = GameObject.FindGameObjectsWithTag("coracaoazul");
			estados6 = GameObject.FindGameObjectsWithTag("coracaoverm");
			estados7 = GameObject.FindGameObjectsWithTag("pericardio");
			for (int i = 0; i < estados.Length; i++){
				// Tags venoso and coracaoazul take the blue x-ray material, arterial and
				// coracaoverm the red one, and coracao the plain one. Valvula objects are left as
				// they are, and pericardio is hidden outright.
				estados [i].GetComponent<Renderer>().material = XrayBlueMaterial;
				estados [i].GetComponent<Collider>().enabled = false;
			}
			for (int i = 0; i < estados2.Length; i++){
				estados2 [i].GetComponent<Renderer>().material = xrayvermelho;
				estados2 [i].GetComponent<Collider>().enabled = false;
			}
			for (int i = 0; i < estados3.Length; i++){
				estados3 [i].GetComponent<Renderer>().material = xray;
				estados3 [i].GetComponent<Collider>().enabled = false;
			}
			for (int i = 0; i < estados5.Length; i++){
				estados5 [i].GetComponent<Renderer>().material = XrayBlueMaterial;
				estados5 [i].GetComponent<Collider>().enabled = false;
			}
			for (int i = 0; i < estados6.Length; i++){
				estados6 [i].GetComponent<Renderer>().material = xrayvermelho;
				estados6 [i].GetComponent<Collider>().enabled = false;
			}
			for (int i = 0; i < estados7.Length; i++){
				estados7 [i].GetComponent<Renderer>().enabled = false;
				estados7 [i].GetComponent<Collider>().enabled = false;
			}
			// The skin script is asked for search 1 whatever its own step, unlike the coroutine,
			// which asks only when btnpele is 2.
			botaoPele.search = 1;
			btnCirculacao = 0;
		}
	}
	// Same x-ray colouring as the click above, but with valvula also in x-ray. The step ends at 0,
	// so the next click hides everything.
	if (search == 1){
		estados = GameObject.FindGameObjectsWithTag("venoso");
		estados2 = GameObject.FindGameObjectsWithTag("arterial");
		estados3 = GameObject.FindGameObjectsWithTag("coracao");
		estados4 = GameObject.FindGameObjectsWithTag("valvula");
		estados5 = GameObject.FindGameObjectsWithTag("coracaoazul");
		estados6 = GameObject.FindGameObjectsWithTag("coracaoverm");
		estados7 = GameObject.FindGameObjectsWithTag("pericardio");
		for (int i = 0; i < estados.Length; i++){
			estados [i].GetComponent<Renderer>().material = XrayBlueMaterial;
			estados [i].GetComponent<Collider>().enabled = false;
		}
		for (int i = 0; i < estados2.Length; i++){
			estados2 [i].GetComponent<Renderer>().material = xrayvermelho;
			estados2 [i].GetComponent<Collider>().enabled = false;
		}
		for (int i = 0; i < estados3.Length; i++){
			estados3 [i].GetComponent<Renderer>().material = xray;
			estados3 [i].GetComponent<Collider>().enabled = false;
		}
		for (int i = 0; i < estados4.Length; i++){
			estados4 [i].GetComponent<Renderer>().material = xray;
			estados4 [i].GetComponent<Collider>().enabled = false;
		}
		for (int i = 0; i < estados5.Length; i++){
			estados5 [i].GetComponent<Renderer>().material = XrayBlueMaterial;
			estados5 [i].GetComponent<Collider>().enabled = false;
		}
		for (int i = 0; i < estados6.Length; i++){
			estados6 [i].GetComponent<Renderer>().material = xrayvermelho;
			estados6 [i].GetComponent<Collider>().enabled = false;
		}
		// Only the object searchV2 points at gets a real material back, chosen by its tag;
		// coracaoazul reuses VenousMaterial and coracaoverm reuses ArterialMaterial. An object
		// with none of these tags keeps its x-ray material but still gets the magenta tint.
		if (searchV2.realtag == "venoso")
			searchV2.target.GetComponent<Renderer>().material = VenousMaterial;
		if (searchV2.realtag == "arterial")
			searchV2.target.GetComponent<Renderer>().material = ArterialMaterial;
		if (searchV2.realtag == "coracao")
			searchV2.target.GetComponent<Renderer>().material = HeartMaterial;
		if (searchV2.realtag == "valvula")
			searchV2.target.GetComponent<Renderer>().material = ValveMaterial;
		if (searchV2.realtag == "coracaoazul")
			searchV2.target.GetComponent<Renderer>().material = VenousMaterial;
		if (searchV2.realtag == "coracaoverm")
			searchV2.target.GetComponent<Renderer>().material = ArterialMaterial;
		if (searchV2.realtag == "pericardio")
			searchV2.target.GetComponent<Renderer>().material = PericardiumMaterial;
		searchV2.target.GetComponent<Renderer>().material.color = new Color(1,0,1,1);
		search = 0;
		btnCirculacao = 0;
	}
	// Hides every group, renderer and collider. Coracaoazul and coracaoverm are not searched again
	// here, so this relies on arrays filled earlier by Main or another step.
	if (search == 2){
		estados = GameObject.FindGameObjectsWithTag("venoso");
		estados2 = GameObject.FindGameObjectsWithTag("arterial");
		estados3 = GameObject.FindGameObjectsWithTag("coracao");
		estados4 = GameObject.FindGameObjectsWithTag("valvula");
		estados7 = GameObject.FindGameObjectsWithTag("pericardio");
		for (int i = 0; i < estados4.Length; i++){
			estados4 [i].GetComponent<Renderer>().enabled = false;
			estados4 [i].GetComponent<Collider>().enabled = false;
		}
		for (int i = 0; i < estados.Length; i++){
			estados [i].GetComponent<Renderer>().enabled = false;
			estados [i].GetComponent<Collider>().enabled = false;
		}
		for (int i = 0; i < estados2.Length; i++){
			estados2 [i].GetComponent<Renderer>().enabled = false;
			estados2 [i].GetComponent<Collider>().enabled = false;
		}
		for (int i = 0; i < estados3.Length; i++){
			estados3 [i].GetComponent<Renderer>().enabled = false;
			estados3 [i].GetComponent<Collider>().enabled = false;
		}
		for (int i = 0; i < estados7.Length; i++){
			estados7 [i].GetComponent<Renderer>().enabled = false;
			estados7 [i].GetComponent<Collider>().enabled = false;
		}
		for (int i = 0; i < estados6.Length; i++){
			estados6 [i].GetComponent<Renderer>().enabled = false;
			estados6 [i].GetComponent<Collider>().enabled = false;
		}
		for (int i = 0; i < estados5.Length; i++){
			estados5 [i].GetComponent<Renderer>().enabled = false;
			estados5 [i].GetComponent<Collider>().enabled = false;
		}
		btnCirculacao = 1;
		search = 0;
	}
}
/// <summary>
/// Shows each group in turn with its own material and its collider on, waiting one frame between
/// steps. With ten yields, aguarde stays 1 across at least ten frames.
/// </summary>
public IEnumerator  voltacirculacao (){
		aguarde = 1;
		yield return null;
		// The skin script gets its search request one frame before any circulatory group starts to
		// appear.
		if (botaoPele.btnpele == 2)
			botaoPele.search = 1;
		yield return null;
		estados = GameObject.FindGameObjectsWithTag("venoso");
		estados2 = GameObject.FindGameObjectsWithTag("arterial");
		estados3 = GameObject.FindGameObjectsWithTag("coracao");
		estados4 = GameObject.FindGameObjectsWithTag("valvula");
		estados5 = GameObject.FindGameObjectsWithTag("coracaoazul");
		estados6 = GameObject.FindGameObjectsWithTag("coracaoverm");
		estados7 = GameObject.FindGameObjectsWithTag("pericardio");
		yield return null;
		// Groups return in a fixed order, one per frame: valvula, pericardio, coracaoverm,
		// coracao, venoso, coracaoazul, arterial.
		for (int i = 0; i < estados4.Length; i++){
			estados4 [i].GetComponent<Renderer>().material = ValveMaterial;
			estados4 [i].GetComponent<Collider>().enabled = true;
			estados4 [i].GetComponent<Renderer>().enabled = true;
		}
		yield return null;
		for (int i = 0; i < estados7.Length; i++){
			estados7 [i].GetComponent<Renderer>().material = PericardiumMaterial;
			estados7 [i].GetComponent<Collider>().enabled = true;
			estados7 [i].GetComponent<Renderer>().enabled = true;
		}
		yield return null;
		for (int i = 0; i < estados6.Length; i++){
			estados6 [i].GetComponent<Renderer>().material = ArterialMaterial;
			estados6 [i].GetComponent<Collider>().enabled = true;
			estados6 [i].GetComponent<Renderer>().enabled = true;
		}
		yield return null;
		for (int i = 0; i < estados3.Length; i++){
			estados3 [i].GetComponent<Renderer>().material = HeartMaterial;
			estados3 [i].GetComponent<Collider>().enabled = true;
			estados3 [i].GetComponent<Renderer>().enabled = true;
		}
		yield return null;
		for (int i = 0; i < estados.Length; i++){
			estados [i].GetComponent<Renderer>().material = VenousMaterial;
			estados [i].GetComponent<Collider>().enabled = true;
			estados [i].GetComponent<Renderer>().enabled = true;
		}
		yield return null;
		for (int i = 0; i < estados5.Length; i++){
			estados5 [i].GetComponent<Renderer>().material = VenousMaterial;
			estados5 [i].GetComponent<Collider>().enabled = true;
			estados5 [i].GetComponent<Renderer>().enabled = true;
		}
		yield return null;
		for (int i = 0; i < estados2.Length; i++){
			estados2 [i].GetComponent<Renderer>().material = ArterialMaterial;
			estados2 [i].GetComponent<Collider>().enabled = true;
			estados2 [i].GetComponent<Renderer>().enabled = true;
		}
		yield return null;
		// Cleared only after the last group is restored and one more frame has passed, so the wait
		// box covers the whole sequence.
		aguarde = 0;
}
	public void Main () {
			// Heart and valve materials are taken from the first object with each tag. The other
			// display and x-ray materials are never assigned in this class.
			objeto3 = GameObject.FindWithTag ("coracao");
			HeartMaterial = objeto3.GetComponent<Renderer>().material;
			objeto4 = GameObject.FindWithTag ("valvula");
			ValveMaterial = objeto4.GetComponent<Renderer>().material;
			estados = GameObject.FindGameObjectsWithTag("venoso");
			estados2 = GameObject.FindGameObjectsWithTag("arterial");
			estados3 = GameObject.FindGameObjectsWithTag("coracao");
			estados4 = GameObject.FindGameObjectsWithTag("valvula");
			estados5 = GameObject.FindGameObjectsWithTag("coracaoazul");
			estados6 = GameObject.FindGameObjectsWithTag("coracaoverm");
	}
}
