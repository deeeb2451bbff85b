using UnityEngine;
using System.Collections;

[System.Serializable]
public class wMusculatura : MonoBehaviour
{
	
	/// <summary>
	/// Main sets this to the first object tagged musc-head1 and mathead to its material; the torso,
	/// leg and arm pairs below work the same way. When a layer is shown again, visivel* puts this
	/// one region material back on every object of that region in all four layers, which undoes the
	/// xray swap.
	/// </summary>
	public GameObject objetohead;
	public Material mathead;	
	/// <summary>
	/// The head caches are static, so every instance shares them, while the torso, leg and arm
	/// caches belong to each instance. Each array holds the objects found for one tag at its last
	/// refresh.
	/// </summary>
	static public GameObject[] estadoshead1;
	static public GameObject[] estadoshead2;	
	static public GameObject[] estadoshead3;
	static public GameObject[] estadoshead4;
	
	public GameObject objetotorso;
	public Material mattorso;
	public GameObject[] estadostorso1;
	public GameObject[] estadostorso2;
	public GameObject[] estadostorso3;
	public GameObject[] estadostorso4;

	public GameObject objetoleg;
	public Material matleg;	
	public GameObject[] estadosleg1;	
	public GameObject[] estadosleg2;
	public GameObject[] estadosleg3;
	public GameObject[] estadosleg4;
	
	public GameObject objetoarm;
	public Material matarm;	
	public GameObject[] estadosarm1;	
	public GameObject[] estadosarm2;
	public GameObject[] estadosarm3;
	public GameObject[] estadosarm4;
	
	public GameObject[] estadosorigem;

	public string rotulo;
	public string rotulobr;
	public string rotuloen;
	public string rotulosp;	
	/// <summary>
	/// Copied once from onScreenControl.scaleY when the component is constructed; OnGUI reads its
	/// scale factors from onScreenControl directly.
	/// </summary>
	public float ScaleY;	

	private Rect windowRect1;
	/// <summary>
	/// 1 while the panel window is open, 0 while only the '&gt;' tab is shown.
	/// </summary>
	static public int windowMuscle ;
	public Material xray;
	public GameObject InterfaceObject;
	/// <summary>
	/// 1 shows the '+ origens/inserções' button and 0 shows the '-' button; it starts at 1.
	/// </summary>
	static public int origem = 1;
	
	public GUISkin myskin;
	
	
	public wMusculatura()
	{	
	ScaleY = onScreenControl.scaleY;
	}

	public void OnGUI()	{
		GUI.skin = myskin;
		
		// Runs on every GUI event, so origem markers stay visible only while btnmuscle is 1 (all
		// four layers hidden). In any other state they are hidden again on the next event,
		// whatever '+ origens' did.
		if (botaoMusculatura.btnmuscle != 1) apagaorigem();
		
		// Panel and tab are drawn only while onScreenControl.showControls is 1. The tab sits just
		// left of the window at the same top, with widths scaled by scaleAverage and heights by
		// scaleY.
		if (windowMuscle == 1 && onScreenControl.showControls == 1)	{
			if (GUI.Button (new Rect (125*onScreenControl.scaleAverage+10,65*onScreenControl.scaleY,40*onScreenControl.scaleAverage,50*onScreenControl.scaleY),"<")) windowMuscle = 0;
			windowRect1 = GUI.Window (1, new Rect (170*onScreenControl.scaleAverage+10,65*onScreenControl.scaleY,140*onScreenControl.scaleAverage,340*onScreenControl.scaleY), Window1, "Musculatura");			
			}
			if (windowMuscle == 0 && onScreenControl.showControls == 1) {
			if (GUI.Button (new Rect (125*onScreenControl.scaleAverage+10,65*onScreenControl.scaleY,40*onScreenControl.scaleAverage,50*onScreenControl.scaleY),">"))	{
				// Opening this panel zeroes the window flags of the other four panels.
				windowMuscle = 1;
				wCirculacao.windowCirculacao = 0;
				wNervoso.windowNervoso = 0;
				wOssos.windowOssos = 0;
				wOutros.windowOutros = 0;
			}			
		}
	}
	
	/// <summary>
	/// For each value from 1 to 9, every row draws exactly one button in its rect. The transitions
	/// give these states: 9 all layers shown, 8 superficial see-through, 7 superficial hidden, 6
	/// média see-through, 5 média hidden, 4 profunda see-through, 3 profunda hidden, 2 interna
	/// see-through, 1 interna hidden. On a row, '::' hides every layer above if any is still there,
	/// or else makes this layer see-through. ':' hides it, and no prefix restores it and every
	/// layer under it.
	/// </summary>
	public 	void Window1 (int windowID)	{
		if (botaoMusculatura.btnmuscle == 9) {
			if (GUI.Button (new Rect (8,25*onScreenControl.scaleY,125*onScreenControl.scaleAverage,30*onScreenControl.scaleY),":: superficial")) {
			alphasuperficial();
			botaoMusculatura.btnmuscle = 8;
			// botaoPele.search is set to 1 on this first peel and on each '::' jump from a higher
			// state.
			botaoPele.search = 1;
			}
		}
		if (botaoMusculatura.btnmuscle == 8) {
			if (GUI.Button (new Rect (8,25*onScreenControl.scaleY,125*onScreenControl.scaleAverage,30*onScreenControl.scaleY),": superficial")) {
			removesuperficial();
			botaoMusculatura.btnmuscle = 7;
			}
		}
		
		if (botaoMusculatura.btnmuscle <= 7) {
			if (GUI.Button (new Rect (8,25*onScreenControl.scaleY,125*onScreenControl.scaleAverage,30*onScreenControl.scaleY)," superficial")) {
			// aguarde is raised only here, and visivelsuperficial clears it. Each coroutine runs
			// up to its first yield inside StartCoroutine, so the arm groups of all four layers
			// appear during this same event.
			botaoMusculatura.aguarde = 1;
			StartCoroutine(visivelinterna());
			StartCoroutine(visivelprofunda());
			StartCoroutine(visivelmedia());
			StartCoroutine(visivelsuperficial());
			botaoMusculatura.btnmuscle = 9;
			}
		}
		
		// From 8 or 9 this hides superficial and lands on 7 without touching média. The layer is
		// swapped to xray first because remove* leaves colliders on.
		if (botaoMusculatura.btnmuscle >= 8) {
			if (GUI.Button (new Rect (8,65*onScreenControl.scaleY,125*onScreenControl.scaleAverage,30*onScreenControl.scaleY),":: média")) {
			alphasuperficial();
			removesuperficial();
			botaoMusculatura.btnmuscle = 7;
			botaoPele.search = 1;
			}
		}
		if (botaoMusculatura.btnmuscle == 7) {
			if (GUI.Button (new Rect (8,65*onScreenControl.scaleY,125*onScreenControl.scaleAverage,30*onScreenControl.scaleY),":: média")) {
			alphamedia();
			removesuperficial();
			botaoMusculatura.btnmuscle = 6;
			}
		}
		if (botaoMusculatura.btnmuscle == 6) {
			if (GUI.Button (new Rect (8,65*onScreenControl.scaleY,125*onScreenControl.scaleAverage,30*onScreenControl.scaleY),": média")) {
			removesuperficial();
			removemedia();
			botaoMusculatura.btnmuscle = 5;
			}
		}
		
		// Restores média and the layers under it; superficial stays hidden, so the state becomes
		// 7.
		if (botaoMusculatura.btnmuscle <= 5) {
			if (GUI.Button (new Rect (8,65*onScreenControl.scaleY,125*onScreenControl.scaleAverage,30*onScreenControl.scaleY)," média")) {
			StartCoroutine(visivelmedia());
			StartCoroutine(visivelprofunda());
			StartCoroutine(visivelinterna());
			botaoMusculatura.btnmuscle = 7;
			}
		}
		
		// From 6 or above, both upper layers are swapped to xray and hidden to reach 5.
		if (botaoMusculatura.btnmuscle >= 6) {
			if (GUI.Button (new Rect (8,105*onScreenControl.scaleY,125*onScreenControl.scaleAverage,30*onScreenControl.scaleY),":: profunda")) {
			alphasuperficial();
			removesuperficial();
			alphamedia();
			removemedia();
			botaoMusculatura.btnmuscle = 5;
			botaoPele.search = 1;
			}
		}
		if (botaoMusculatura.btnmuscle == 5) {
			if (GUI.Button (new Rect (8,105*onScreenControl.scaleY,125*onScreenControl.scaleAverage,30*onScreenControl.scaleY),":: profunda")) {
			alphaprofunda();
			botaoMusculatura.btnmuscle = 4;
			}
		}
		if (botaoMusculatura.btnmuscle == 4) {
			if (GUI.Button (new Rect (8,105*onScreenControl.scaleY,125*onScreenControl.scaleAverage,30*onScreenControl.scaleY),": profunda")) {
			removeprofunda();
			botaoMusculatura.btnmuscle = 3;
			}
		}
		
		// Restores profunda and interna while média stays hidden, so the state becomes 5.
		if (botaoMusculatura.btnmuscle <= 3) {
			if (GUI.Button (new Rect (8,105*onScreenControl.scaleY,125*onScreenControl.scaleAverage,30*onScreenControl.scaleY)," profunda")) {
			StartCoroutine(visivelprofunda());
			StartCoroutine(visivelinterna());
			botaoMusculatura.btnmuscle = 5;
			}
		}
		
		// Hides all three upper layers, each swapped to xray first so that its colliders end up
		// off as well.
		if (botaoMusculatura.btnmuscle >= 4) {
			if (GUI.Button (new Rect (8,145*onScreenControl.scaleY,125*onScreenControl.scaleAverage,30*onScreenControl.scaleY),":: interna")) {
			alphasuperficial();
			removesuperficial();
			alphamedia();
			removemedia();
			alphaprofunda();
			removeprofunda();
			botaoMusculatura.btnmuscle = 3;
			botaoPele.search = 1;
			}
		}
		if (botaoMusculatura.btnmuscle == 3) {
			if (GUI.Button (new Rect (8,145*onScreenControl.scaleY,125*onScreenControl.scaleAverage,30*onScreenControl.scaleY),":: interna")) {
			alphainterna();
			botaoMusculatura.btnmuscle = 2;
			}
		}
		if (botaoMusculatura.btnmuscle == 2) {
			if (GUI.Button (new Rect (8,145*onScreenControl.scaleY,125*onScreenControl.scaleAverage,30*onScreenControl.scaleY),": interna")) {
			removeinterna();
			botaoMusculatura.btnmuscle = 1;
			}
		}
		
		// Only interna comes back while profunda stays hidden, so the state returns to 3.
		if (botaoMusculatura.btnmuscle == 1) {
			if (GUI.Button (new Rect (8,145*onScreenControl.scaleY,125*onScreenControl.scaleAverage,30*onScreenControl.scaleY)," interna")) {
			StartCoroutine(visivelinterna());
			botaoMusculatura.btnmuscle = 3;
			}
		}
		
		if (origem == 1) {
			// Shows the origem markers and writes search codes: botaoPele gets 1, botaoOssos and
			// botaoCartilagens get 3, and the rest, including botaoMusculatura, get 2.
			if (GUI.Button (new Rect (8,185*onScreenControl.scaleY,125*onScreenControl.scaleAverage,30*onScreenControl.scaleY),"+ origens/inserções")) {
			botaoPele.search = 1;
			botaoMusculatura.search = 2;
			botaoReprodutor.search = 2;
			botaoRespiratorio.search = 2;
			botaoNervoso.search = 2;
			botaoCirculacao.search = 2;
			botaoDigestivo.search = 2;
			botaoLinfatico.search = 2;
			visivelorigem();
			botaoOssos.search = 3;
			botaoCartilagens.search = 3;
			origem = 0;				
			}
		}
		
		if (origem == 0) {
			if (GUI.Button (new Rect (8,185*onScreenControl.scaleY,125*onScreenControl.scaleAverage,30*onScreenControl.scaleY),"- origens/inserções")) {
			apagaorigem();
			// After the markers are hidden, SendMessage calls any method named Ossos on
			// InterfaceObject's components with 0.
			InterfaceObject.SendMessage("Ossos",0);
			origem = 1;				
			}
		}				
							
		// Sets every other system's search flag to 2 and restores all four muscle layers, but
		// leaves btnmuscle and aguarde unchanged.
		if (GUI.Button (new Rect (8,225*onScreenControl.scaleY,125*onScreenControl.scaleAverage,30*onScreenControl.scaleY),"solo")) {
			botaoPele.search = 2;
			botaoOssos.search = 2;
			botaoCartilagens.search = 2;
			botaoReprodutor.search = 2;
			botaoRespiratorio.search = 2;
			botaoNervoso.search = 2;
			botaoCirculacao.search = 2;
			botaoDigestivo.search = 2;
			botaoLinfatico.search = 2;
			StartCoroutine(visivelinterna());
			StartCoroutine(visivelprofunda());
			StartCoroutine(visivelmedia());
			StartCoroutine(visivelsuperficial());
		}		
		
		// Only sets botaoMusculatura.search to 2; no layer is changed here.
		if (GUI.Button (new Rect (8,265*onScreenControl.scaleY,125*onScreenControl.scaleAverage,30*onScreenControl.scaleY),"remover")) botaoMusculatura.search = 2;
		if (GUI.Button (new Rect (11,310*onScreenControl.scaleY,120*onScreenControl.scaleAverage,20*onScreenControl.scaleY),"< fechar")) windowMuscle = 0;					

		// Called after all buttons, so they handle their clicks first and the rest of the window
		// acts as a drag area.
		GUI.DragWindow ();
		}
		/// <summary>
		/// Searches the layer-1 tags again, which refreshes the caches that visivelsuperficial
		/// later reuses. Each object found gets the xray material, and its collider is turned off
		/// so raycasts pass through to deeper layers. Objects hidden by remove* are still found,
		/// because only their renderer is off, not the GameObject.
		/// </summary>
		public 	void alphasuperficial(){
		estadoshead1 = GameObject.FindGameObjectsWithTag("musc-head1");
		estadostorso1 = GameObject.FindGameObjectsWithTag("musc-torso1");
		estadosarm1 = GameObject.FindGameObjectsWithTag("musc-arm1");
		estadosleg1 = GameObject.FindGameObjectsWithTag("musc-leg1");
		
		foreach (GameObject gocx in estadoshead1) {
		gocx.renderer.material = xray;
		gocx.collider.enabled = false;		
		}
		
		foreach (GameObject gocx in estadostorso1) {
		gocx.renderer.material = xray;
		gocx.collider.enabled = false;		
		}
		
		foreach (GameObject gocx in estadosleg1) {
		gocx.renderer.material = xray;
		gocx.collider.enabled = false;		
		}
		
		foreach (GameObject gocx in estadosarm1) {
		gocx.renderer.material = xray;
		gocx.collider.enabled = false;		
		}
		}
		
		/// <summary>
		/// Hides objects by turning off their renderers only and leaves material and collider as
		/// they were. For that reason Window1 calls alphasuperficial first when it hides this
		/// layer.
		/// </summary>
		public 	void removesuperficial(){
		estadoshead1 = GameObject.FindGameObjectsWithTag("musc-head1");
		estadostorso1 = GameObject.FindGameObjectsWithTag("musc-torso1");
		estadosarm1 = GameObject.FindGameObjectsWithTag("musc-arm1");
		estadosleg1 = GameObject.FindGameObjectsWithTag("musc-leg1");
		
		foreach (GameObject gocx in estadoshead1) gocx.renderer.enabled = false;
		foreach (GameObject gocx in estadostorso1) gocx.renderer.enabled = false;
		foreach (GameObject gocx in estadosleg1) gocx.renderer.enabled = false;
		foreach (GameObject gocx in estadosarm1) gocx.renderer.enabled = false;		
}
		
		/// <summary>
		/// Restores one region per frame from the cached arrays, in the order arm, head, leg,
		/// torso. Each object gets its region material back and its collider turned on. It is the
		/// only coroutine that clears botaoMusculatura.aguarde: one frame after the torso pass,
		/// four frames after StartCoroutine.
		/// </summary>
		public 	IEnumerator visivelsuperficial(){		
		foreach (GameObject gocx in estadosarm1) {
		gocx.renderer.enabled = true;
		gocx.renderer.material = matarm;
		gocx.collider.enabled = true;		
		}

		// Yielding null spreads the four region groups over consecutive frames.
		yield return null;
		
		foreach (GameObject gocx in estadoshead1) {
		gocx.renderer.enabled = true;
		gocx.renderer.material = mathead;
		gocx.collider.enabled = true;		
		}
		
		yield return null;
		
		foreach (GameObject gocx in estadosleg1) {
		gocx.renderer.enabled = true;
		gocx.renderer.material = matleg;
		gocx.collider.enabled = true;		
		}
		
		yield return null;
		
		foreach (GameObject gocx in estadostorso1) {
		gocx.renderer.enabled = true;
		gocx.renderer.material = mattorso;
		gocx.collider.enabled = true;		
		}

		yield return null;

		botaoMusculatura.aguarde = 0;
}
		
		/// <summary>
		/// Same as alphasuperficial for the layer-2 tags; it refreshes the caches that visivelmedia
		/// reuses.
		/// </summary>
		public 	void alphamedia(){
		estadoshead2 = GameObject.FindGameObjectsWithTag("musc-head2");
		estadostorso2 = GameObject.FindGameObjectsWithTag("musc-torso2");
		estadosarm2 = GameObject.FindGameObjectsWithTag("musc-arm2");
		estadosleg2 = GameObject.FindGameObjectsWithTag("musc-leg2");
		
		foreach (GameObject gocx in estadoshead2) {
		gocx.renderer.material = xray;
		gocx.collider.enabled = false;		
		}
		
		foreach (GameObject gocx in estadostorso2) {
		gocx.renderer.material = xray;
		gocx.collider.enabled = false;		
		}
		
		foreach (GameObject gocx in estadosleg2) {
		gocx.renderer.material = xray;
		gocx.collider.enabled = false;		
		}
		
		foreach (GameObject gocx in estadosarm2) {
		gocx.renderer.material = xray;
		gocx.collider.enabled = false;		
		}
		}
		
		/// <summary>
		/// Refreshes the layer-2 caches, then hides those objects through their renderers only.
		/// </summary>
		public 	void removemedia(){
		estadoshead2 = GameObject.FindGameObjectsWithTag("musc-head2");
		estadostorso2 = GameObject.FindGameObjectsWithTag("musc-torso2");
		estadosarm2 = GameObject.FindGameObjectsWithTag("musc-arm2");
		estadosleg2 = GameObject.FindGameObjectsWithTag("musc-leg2");
		
		foreach (GameObject gocx in estadoshead2) gocx.renderer.enabled = false;
		foreach (GameObject gocx in estadostorso2) gocx.renderer.enabled = false;
		foreach (GameObject gocx in estadosleg2) gocx.renderer.enabled = false;
		foreach (GameObject gocx in estadosarm2) gocx.renderer.enabled = false;		
}
		
		/// <summary>
		/// Restores layer 2 one region per frame in the order arm, head, leg, torso, and does not
		/// touch aguarde.
		/// </summary>
		public 	IEnumerator visivelmedia(){

		foreach (GameObject gocx in estadosarm2) {
		gocx.renderer.enabled = true;
		gocx.renderer.material = matarm;
		gocx.collider.enabled = true;		
		}

		yield return null;
		
		foreach (GameObject gocx in estadoshead2) {
		gocx.renderer.enabled = true;
		gocx.renderer.material = mathead;
		gocx.collider.enabled = true;		
		}
		
		yield return null;
		
		foreach (GameObject gocx in estadosleg2) {
		gocx.renderer.enabled = true;
		gocx.renderer.material = matleg;
		gocx.collider.enabled = true;		
		}
		
		yield return null;
		
		foreach (GameObject gocx in estadostorso2) {
		gocx.renderer.enabled = true;
		gocx.renderer.material = mattorso;
		gocx.collider.enabled = true;		
		}
}
		
		/// <summary>
		/// Refreshes the layer-3 caches, swaps those objects to xray and turns off their colliders.
		/// </summary>
		public 	void alphaprofunda(){
		estadoshead3 = GameObject.FindGameObjectsWithTag("musc-head3");
		estadostorso3 = GameObject.FindGameObjectsWithTag("musc-torso3");
		estadosarm3 = GameObject.FindGameObjectsWithTag("musc-arm3");
		estadosleg3 = GameObject.FindGameObjectsWithTag("musc-leg3");
		
		foreach (GameObject gocx in estadoshead3) {
		gocx.renderer.material = xray;
		gocx.collider.enabled = false;		
		}
		
		foreach (GameObject gocx in estadostorso3) {
		gocx.renderer.material = xray;
		gocx.collider.enabled = false;		
		}
		
		foreach (GameObject gocx in estadosleg3) {
		gocx.renderer.material = xray;
		gocx.collider.enabled = false;		
		}
		
		foreach (GameObject gocx in estadosarm3) {
		gocx.renderer.material = xray;
		gocx.collider.enabled = false;		
		}
}
		
		/// <summary>
		/// Refreshes the layer-3 caches and turns off their renderers, leaving colliders as they
		/// are.
		/// </summary>
		public 	void removeprofunda(){
		estadoshead3 = GameObject.FindGameObjectsWithTag("musc-head3");
		estadostorso3 = GameObject.FindGameObjectsWithTag("musc-torso3");
		estadosarm3 = GameObject.FindGameObjectsWithTag("musc-arm3");
		estadosleg3 = GameObject.FindGameObjectsWithTag("musc-leg3");
		
		foreach (GameObject gocx in estadoshead3) gocx.renderer.enabled = false;
		foreach (GameObject gocx in estadostorso3) gocx.renderer.enabled = false;
		foreach (GameObject gocx in estadosleg3) gocx.renderer.enabled = false;
		foreach (GameObject gocx in estadosarm3) gocx.renderer.enabled = false;		
		}
		
		/// <summary>
		/// Restores layer 3 from its cached arrays in the same order, one region per frame.
		/// </summary>
		public 	IEnumerator visivelprofunda(){
		
		foreach (GameObject gocx in estadosarm3) {
		gocx.renderer.enabled = true;
		gocx.renderer.material = matarm;
		gocx.collider.enabled = true;		
		}
		
		yield return null;
		
		foreach (GameObject gocx in estadoshead3) {
		gocx.renderer.enabled = true;
		gocx.renderer.material = mathead;
		gocx.collider.enabled = true;		
		}
		
		yield return null;
		
		foreach (GameObject gocx in estadosleg3) {
		gocx.renderer.enabled = true;
		gocx.renderer.material = matleg;
		gocx.collider.enabled = true;		
		}
		
		yield return null;
		
		foreach (GameObject gocx in estadostorso3) {
		gocx.renderer.enabled = true;
		gocx.renderer.material = mattorso;
		gocx.collider.enabled = true;		
		}
		}
		
		/// <summary>
		/// Refreshes the layer-4 caches, swaps those objects to xray and turns off their colliders.
		/// </summary>
		public 	void alphainterna(){
		estadoshead4 = GameObject.FindGameObjectsWithTag("musc-head4");
		estadostorso4 = GameObject.FindGameObjectsWithTag("musc-torso4");
		estadosarm4 = GameObject.FindGameObjectsWithTag("musc-arm4");
		estadosleg4 = GameObject.FindGameObjectsWithTag("musc-leg4");
		
		foreach (GameObject gocx in estadoshead4) {
		gocx.renderer.material = xray;
		gocx.collider.enabled = false;		
		}
		
		foreach (GameObject gocx in estadostorso4) {
		gocx.renderer.material = xray;
		gocx.collider.enabled = false;		
		}
		
		foreach (GameObject gocx in estadosleg4) {
		gocx.renderer.material = xray;
		gocx.collider.enabled = false;		
		}
		
		foreach (GameObject gocx in estadosarm4) {
		gocx.renderer.material = xray;
		gocx.collider.enabled = false;		
		}
		}
		
		/// <summary>
		/// Refreshes the layer-4 caches and turns off their renderers, leaving colliders as they
		/// are.
		/// </summary>
		public 	void removeinterna(){
		estadoshead4 = GameObject.FindGameObjectsWithTag("musc-head4");
		estadostorso4 = GameObject.FindGameObjectsWithTag("musc-torso4");
		estadosarm4 = GameObject.FindGameObjectsWithTag("musc-arm4");
		estadosleg4 = GameObject.FindGameObjectsWithTag("musc-leg4");
		
		foreach (GameObject gocx in estadoshead4) gocx.renderer.enabled = false;
		foreach (GameObject gocx in estadostorso4) gocx.renderer.enabled = false;
		foreach (GameObject gocx in estadosleg4) gocx.renderer.enabled = false;
		foreach (GameObject gocx in estadosarm4) gocx.renderer.enabled = false;		
		}
		
		/// <summary>
		/// Restores layer 4 from its cached arrays in the same arm, head, leg, torso order.
		/// </summary>
		public 	IEnumerator visivelinterna(){
		
		foreach (GameObject gocx in estadosarm4) {
		gocx.renderer.enabled = true;
		gocx.renderer.material = matarm;
		gocx.collider.enabled = true;		
		}
		
		yield return null;
		
		foreach (GameObject gocx in estadoshead4) {
		gocx.renderer.enabled = true;
		gocx.renderer.material = mathead;
		gocx.collider.enabled = true;		
		}
		
		yield return null;
		
		foreach (GameObject gocx in estadosleg4) {
		gocx.renderer.enabled = true;
		gocx.renderer.material = matleg;
		gocx.collider.enabled = true;		
		}
		
		yield return null;
		
		foreach (GameObject gocx in estadostorso4) {
		gocx.renderer.enabled = true;
		gocx.renderer.material = mattorso;
		gocx.collider.enabled = true;		
		}

}
		
		/// <summary>
		/// Searches the origem tag on every call and turns on renderer and collider together.
		/// </summary>
		public 	void visivelorigem(){
		estadosorigem = GameObject.FindGameObjectsWithTag("origem");
		foreach (GameObject gocx in estadosorigem)  {
		gocx.renderer.enabled = true;
		gocx.collider.enabled = true;		
		}
		}
		
		/// <summary>
		/// OnGUI calls this on every GUI event while btnmuscle is not 1, so the tag search runs
		/// each time.
		/// </summary>
		public 	void apagaorigem(){
		estadosorigem = GameObject.FindGameObjectsWithTag("origem");
		foreach (GameObject gocx in estadosorigem)  {
		gocx.renderer.enabled = false;
		gocx.collider.enabled = false;		
		}
		}
		
		/// <summary>
		/// Fills every cache and takes each region's material from the single object FindWithTag
		/// returns for its layer-1 tag. That material is later used for all four layers of the
		/// region. If no active object has a layer-1 tag, FindWithTag returns null and the
		/// following material read throws.
		/// </summary>
		public 	void Main(){			
		objetohead = GameObject.FindWithTag("musc-head1");
		mathead = objetohead.renderer.material;		
		estadoshead1 = GameObject.FindGameObjectsWithTag("musc-head1");
		estadoshead2 = GameObject.FindGameObjectsWithTag("musc-head2");
		estadoshead3 = GameObject.FindGameObjectsWithTag("musc-head3");		
		estadoshead4 = GameObject.FindGameObjectsWithTag("musc-head4");
		
		objetotorso = GameObject.FindWithTag("musc-torso1");
		mattorso = objetotorso.renderer.material;		
		estadostorso1 = GameObject.FindGameObjectsWithTag("musc-torso1");
		estadostorso2 = GameObject.FindGameObjectsWithTag("musc-torso2");
		estadostorso3 = GameObject.FindGameObjectsWithTag("musc-torso3");
		estadostorso4 = GameObject.FindGameObjectsWithTag("musc-torso4");
		
		objetoleg = GameObject.FindWithTag("musc-leg1");
		matleg = objetoleg.renderer.material;		
		estadosleg1 = GameObject.FindGameObjectsWithTag("musc-leg1");
		estadosleg2 = GameObject.FindGameObjectsWithTag("musc-leg2");
		estadosleg3 = GameObject.FindGameObjectsWithTag("musc-leg3");
		estadosleg4 = GameObject.FindGameObjectsWithTag("musc-leg4");
		
		objetoarm = GameObject.FindWithTag("musc-arm1");
		matarm = objetoarm.renderer.material;
		estadosarm1 = GameObject.FindGameObjectsWithTag("musc-arm1");
		estadosarm2 = GameObject.FindGameObjectsWithTag("musc-arm2");
		estadosarm3 = GameObject.FindGameObjectsWithTag("musc-arm3");
		estadosarm4 = GameObject.FindGameObjectsWithTag("musc-arm4");
		
}
}
