/*
 * Drives one on-screen button that strips tagged muscle layers from a model step by step, and a
 * coroutine that puts them back. Objects are grouped by region (head, torso, arm, leg) and by
 * layer 1 to 4. For each layer from 1 to 4, one click swaps that layer to the x-ray material and
 * turns off its colliders, and the next click hides its renderers. The click after layer 4 is
 * hidden starts Muscles, which restores every group over several frames. The step reached is kept
 * in static fields shared by every instance. The static search flag lets outside code set every
 * layer to x-ray or hidden while keeping the searchV2 target on its region material.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class botaoMusculatura : MonoBehaviour {
	/// <summary>
	/// Region material for head objects: Muscles restores head groups to it, and the search
	/// branches give it to a head-tagged searchV2 target. mattorso, matleg and matarm play the same
	/// role for their regions.
	/// </summary>
	public Material mathead;
	/// <summary>
	/// The number in each array name is the layer, and the array is filled from the matching
	/// "musc-&lt;region&gt;&lt;n&gt;" tag. The arrays keep whatever the last lookup returned, and
	/// Muscles reads them without looking anything up again.
	/// </summary>
	public GameObject[] estadoshead1;
	public GameObject[] estadoshead2;
	public GameObject[] estadoshead3;
	public GameObject[] estadoshead4;
	
	public Material mattorso;
	public GameObject[] estadostorso1;
	public GameObject[] estadostorso2;
	public GameObject[] estadostorso3;
	public GameObject[] estadostorso4;
	
	public Material matleg;
	public GameObject[] estadosleg1;
	public GameObject[] estadosleg2;
	public GameObject[] estadosleg3;
	public GameObject[] estadosleg4;
	
	public Material matarm;	
	public GameObject[] estadosarm1;
	public GameObject[] estadosarm2;
	public GameObject[] estadosarm3;
	public GameObject[] estadosarm4;

	/// <summary>
	/// Shared see-through material given to a layer before it is hidden, and to every layer in
	/// search mode 1.
	/// </summary>
	public Material xray;

	
	
	/// <summary>
	/// Text shown after the colon prefix on the button, picked each OnGUI from rotulobr, rotuloen
	/// or rotulosp.
	/// </summary>
	public string rotulo;
	public string rotulobr = "Muscular";
	public string rotuloen = "Muscle";
	public string rotulosp;
	
	public GUISkin myskin;

	[System.NonSerialized]
	public static object realtag;
	[System.NonSerialized]
	public static int search;
	/// <summary>
	/// Pending search mode: 1 turns every layer to x-ray, 2 hides every layer, and 0 means nothing
	/// to do. Nothing in this class sets it to 1 or 2, and each branch that handles it resets it to
	/// 0.
	/// </summary>
	[System.NonSerialized]
	public static int btnmuscle = 1;
	/// <summary>
	/// Set to 1 while Muscles is running so that OnGUI draws the wait message. It goes back to 0
	/// only after the coroutine's last frame.
	/// </summary>
	[System.NonSerialized]
	public static int aguarde;




	
	/// <summary>
	/// Runs once per IMGUI event. It picks the label, may draw the wait box, draws the one button
	/// for the current btnmuscle step, and then handles any pending search mode. The step blocks
	/// are plain ifs in descending order, so a click that lowers btnmuscle also lets the next block
	/// draw its button in the same pass. The jump from 1 back to 9 does not, because the 9 block
	/// has already run.
	/// </summary>
	void OnGUI (){
		
		
		GUI.skin = myskin;	
		
		
		// Any language code other than "br", "us" or "sp" leaves rotulo unchanged from its last
		// value.
		if (idioma.CurrentLanguage=="br"){rotulo= rotulobr;}
		if (idioma.CurrentLanguage=="us"){rotulo= rotuloen;}	
		if (idioma.CurrentLanguage=="sp"){rotulo= rotulosp;}	
		
		
		
		
		
		// Centres a 100 by 22 box. On an 800 by 600 screen it lands at x = 400 - 50 = 350 and y =
		// 300 - 5 = 295.
		if (aguarde==1){GUI.TextArea(new Rect (Screen.width*.5f-50,Screen.height*.5f-5,100,22), "Aguarde | Wait");}
		
		
		
		
		// The step buttons are drawn only when the controls are shown, while the search branches
		// below run either way.
		if (onScreenControl.showControls==1){
			
			
			// Step 9 (eight colons): puts layer 1 of all four regions into x-ray. The button sits
			// at x 10 and y 65 times scaleY, with size 120 times scaleAverage by 50 times scaleY.
			// With scaleY 1.5 that gives y 97.5 and height 75.
			if (btnmuscle==9){
				if (GUI.Button (new Rect (10,65*onScreenControl.scaleY,120*onScreenControl.scaleAverage,50*onScreenControl.scaleY), "::::::::"+ " "+rotulo)){
					// When botaoPele is in its state 2, this step only raises that class's search
					// flag and skips the x-ray swap, but btnmuscle still moves on to 8.
					if (botaoPele.btnpele==2) {botaoPele.search=1;}
					if (botaoPele.btnpele!=2){
						// FindGameObjectsWithTag returns active GameObjects only. Disabling a
						// renderer or collider does not deactivate an object, so later lookups
						// still find hidden parts. Every tagged object needs a renderer and a
						// collider for the loops below to run.
						estadoshead1= GameObject.FindGameObjectsWithTag("musc-head1");
						estadostorso1= GameObject.FindGameObjectsWithTag("musc-torso1");
						estadosarm1= GameObject.FindGameObjectsWithTag("musc-arm1");
						estadosleg1= GameObject.FindGameObjectsWithTag("musc-leg1");
						
						
						for(int x=0; x <estadoshead1.Length; x++)
						{
							estadoshead1[x].renderer.material= xray;
							estadoshead1[x].collider.enabled=false;
							
						}
						for(int x=0; x <estadostorso1.Length; x++)
						{estadostorso1[x].renderer.material= xray;
							estadostorso1[x].collider.enabled=false;
							}	
						for(int x=0; x <estadosleg1.Length; x++)
						{estadosleg1[x].renderer.material= xray;
							estadosleg1[x].collider.enabled=false;
							}	
						for(int x=0; x <estadosarm1.Length; x++)
						{estadosarm1[x].renderer.material= xray;
							estadosarm1[x].collider.enabled=false;
							}	
						
						
						
						
					}
					// Moved to 8 on every click at this step, whichever branch ran above.
					btnmuscle=8;
				}
			}
			
			
			
			
			
			
			// Step 8: looks up layer 1 again and hides its renderers. The colliders are turned off
			// again as well, which covers the case where step 9 skipped the swap for botaoPele.
			if (btnmuscle==8){
				if (GUI.Button (new Rect (10,65*onScreenControl.scaleY,120*onScreenControl.scaleAverage,50*onScreenControl.scaleY), ":::::::"+ " "+rotulo)){
					estadoshead1= GameObject.FindGameObjectsWithTag("musc-head1");
					estadostorso1= GameObject.FindGameObjectsWithTag("musc-torso1");
					estadosarm1= GameObject.FindGameObjectsWithTag("musc-arm1");
					estadosleg1= GameObject.FindGameObjectsWithTag("musc-leg1");
					
					
					for(int x=0; x <estadoshead1.Length; x++)
					{
						estadoshead1[x].renderer.enabled=false;	
						estadoshead1[x].collider.enabled=false;
						
					}
					for(int x=0; x <estadostorso1.Length; x++)
					{estadostorso1[x].renderer.enabled=false;
						estadostorso1[x].collider.enabled=false;
						}
					for(int x=0; x <estadosleg1.Length; x++)
					{estadosleg1[x].renderer.enabled=false;
						estadosleg1[x].collider.enabled=false;
						}
					for(int x=0; x <estadosarm1.Length; x++)
					{estadosarm1[x].renderer.enabled=false;
						estadosarm1[x].collider.enabled=false;
						}
					
					
					btnmuscle=7;}}
			
			
			
			
			
			
			// Step 7: x-ray for layer 2. This is the step that fills the layer 2 arrays that step
			// 6 and Muscles then use.
			if (btnmuscle==7){
				if (GUI.Button (new Rect (10,65*onScreenControl.scaleY,120*onScreenControl.scaleAverage,50*onScreenControl.scaleY), "::::::"+ " "+rotulo)){
					estadoshead2= GameObject.FindGameObjectsWithTag("musc-head2");
					estadostorso2= GameObject.FindGameObjectsWithTag("musc-torso2");
					estadosarm2= GameObject.FindGameObjectsWithTag("musc-arm2");
					estadosleg2= GameObject.FindGameObjectsWithTag("musc-leg2");
					
					
					for(int x=0; x <estadoshead2.Length; x++)
					{
						estadoshead2[x].renderer.material= xray;
						estadoshead2[x].collider.enabled=false;
						
					}
					for(int x=0; x <estadostorso2.Length; x++)
					{estadostorso2[x].renderer.material= xray;
						estadostorso2[x].collider.enabled=false;
						}	
					for(int x=0; x <estadosleg2.Length; x++)
					{estadosleg2[x].renderer.material= xray;
						estadosleg2[x].collider.enabled=false;
						}	
					for(int x=0; x <estadosarm2.Length; x++)
					{estadosarm2[x].renderer.material= xray;
						estadosarm2[x].collider.enabled=false;
						}	
					
					
					
					
					btnmuscle=6;}}
			
			
			
			
			
			
			// Step 6 does no lookup of its own and hides whatever step 7 stored. It touches only
			// renderers, because step 7 already turned the colliders off.
			if (btnmuscle==6){
				if (GUI.Button (new Rect (10,65*onScreenControl.scaleY,120*onScreenControl.scaleAverage,50*onScreenControl.scaleY), ":::::"+ " "+rotulo)) {
					for(int x=0; x <estadoshead2.Length; x++)
						estadoshead2[x].renderer.enabled=false;
					for(int x=0; x <estadostorso2.Length; x++)
						estadostorso2[x].renderer.enabled=false;
					for(int x=0; x <estadosleg2.Length; x++)
						estadosleg2[x].renderer.enabled=false;
					for(int x=0; x <estadosarm2.Length; x++)
						estadosarm2[x].renderer.enabled=false;
					btnmuscle=5;}}
			
			
			
			
			
			
			// Step 5: x-ray for layer 3, filling the layer 3 arrays that step 4 uses.
			if (btnmuscle==5){
				if (GUI.Button (new Rect (10,65*onScreenControl.scaleY,120*onScreenControl.scaleAverage,50*onScreenControl.scaleY), "::::"+ " "+rotulo)){
					estadoshead3= GameObject.FindGameObjectsWithTag("musc-head3");
					estadostorso3= GameObject.FindGameObjectsWithTag("musc-torso3");
					estadosarm3= GameObject.FindGameObjectsWithTag("musc-arm3");
					estadosleg3= GameObject.FindGameObjectsWithTag("musc-leg3");
					
					
					for(int x=0; x <estadoshead3.Length; x++)
					{
						estadoshead3[x].renderer.material= xray;
						estadoshead3[x].collider.enabled=false;
						
					}
					for(int x=0; x <estadostorso3.Length; x++)
					{estadostorso3[x].renderer.material= xray;
						estadostorso3[x].collider.enabled=false;
						}	
					for(int x=0; x <estadosleg3.Length; x++)
					{estadosleg3[x].renderer.material= xray;
						estadosleg3[x].collider.enabled=false;
						}	
					for(int x=0; x <estadosarm3.Length; x++)
					{estadosarm3[x].renderer.material= xray;
						estadosarm3[x].collider.enabled=false;
						}	
					
					
					btnmuscle=4;}	}
			
			
			
			
			
			// Step 4 hides the layer 3 renderers stored at step 5.
			if (btnmuscle==4){
				if (GUI.Button (new Rect (10,65*onScreenControl.scaleY,120*onScreenControl.scaleAverage,50*onScreenControl.scaleY), ":::"+ " "+rotulo)) {
					for(int x=0; x <estadoshead3.Length; x++)
						estadoshead3[x].renderer.enabled=false;
					for(int x=0; x <estadostorso3.Length; x++)
						estadostorso3[x].renderer.enabled=false;
					for(int x=0; x <estadosleg3.Length; x++)
						estadosleg3[x].renderer.enabled=false;
					for(int x=0; x <estadosarm3.Length; x++)
						estadosarm3[x].renderer.enabled=false;
					btnmuscle=3;}}
			
			
			
			
			
			
			// Step 3: x-ray for layer 4, filling the layer 4 arrays that step 2 and Muscles use.
			if (btnmuscle==3){
				if (GUI.Button (new Rect (10,65*onScreenControl.scaleY,120*onScreenControl.scaleAverage,50*onScreenControl.scaleY), "::"+ " "+rotulo)){
					estadoshead4= GameObject.FindGameObjectsWithTag("musc-head4");
					estadostorso4= GameObject.FindGameObjectsWithTag("musc-torso4");
					estadosarm4= GameObject.FindGameObjectsWithTag("musc-arm4");
					estadosleg4= GameObject.FindGameObjectsWithTag("musc-leg4");
					
					
					for(int x=0; x <estadoshead4.Length; x++)
					{
						estadoshead4[x].renderer.material= xray;
						estadoshead4[x].collider.enabled=false;
						
					}
					for(int x=0; x <estadostorso4.Length; x++)
					{estadostorso4[x].renderer.material= xray;
						estadostorso4[x].collider.enabled=false;
						}	
					for(int x=0; x <estadosleg4.Length; x++)
					{estadosleg4[x].renderer.material= xray;
						estadosleg4[x].collider.enabled=false;
						}	
					for(int x=0; x <estadosarm4.Length; x++)
					{estadosarm4[x].renderer.material= xray;
						estadosarm4[x].collider.enabled=false;
						}	
					
					
					
					btnmuscle=2;}}
			
			
			
			
			
			
			// Step 2 hides the layer 4 renderers. This leaves every layer hidden and the label
			// showing a single colon.
			if (btnmuscle==2){
				if (GUI.Button (new Rect (10,65*onScreenControl.scaleY,120*onScreenControl.scaleAverage,50*onScreenControl.scaleY), " :"+ " "+rotulo)) {
					for(int x=0; x <estadoshead4.Length; x++)
						estadoshead4[x].renderer.enabled=false;
					for(int x=0; x <estadostorso4.Length; x++)
						estadostorso4[x].renderer.enabled=false;
					for(int x=0; x <estadosleg4.Length; x++)
						estadosleg4[x].renderer.enabled=false;
					for(int x=0; x <estadosarm4.Length; x++)
						estadosarm4[x].renderer.enabled=false;
					btnmuscle=1;}}
			
			
			
			
			
			
			// Step 1: starts the restore and returns to step 9 straight away, so the next strip
			// can begin while the coroutine is still running.
			if (btnmuscle==1){
				if (GUI.Button (new Rect (10,65*onScreenControl.scaleY,120*onScreenControl.scaleAverage,50*onScreenControl.scaleY), "   "+rotulo)){
					StartCoroutine(Muscles());
					btnmuscle=9;
					
					
				}}
			
			
			
			
			
			
		}
		
		
		
		
		// Search mode 1: refreshes all sixteen arrays, turns every layer to x-ray with colliders
		// off, then gives the searchV2 target its region material and a magenta tint. Renderer
		// enabled states are left as they were.
		if (search==1){
			
			
			// All sixteen lookups happen before any change, so each loop below works on current
			// scene contents. An undefined tag makes FindGameObjectsWithTag throw.
			estadoshead1= GameObject.FindGameObjectsWithTag("musc-head1");
			estadostorso1= GameObject.FindGameObjectsWithTag("musc-torso1");
			estadosarm1= GameObject.FindGameObjectsWithTag("musc-arm1");
			estadosleg1= GameObject.FindGameObjectsWithTag("musc-leg1");
			
			estadoshead2= GameObject.FindGameObjectsWithTag("musc-head2");
			estadostorso2= GameObject.FindGameObjectsWithTag("musc-torso2");
			estadosarm2= GameObject.FindGameObjectsWithTag("musc-arm2");
			estadosleg2= GameObject.FindGameObjectsWithTag("musc-leg2");
			
			estadoshead3= GameObject.FindGameObjectsWithTag("musc-head3");
			estadostorso3= GameObject.FindGameObjectsWithTag("musc-torso3");
			estadosarm3= GameObject.FindGameObjectsWithTag("musc-arm3");
			estadosleg3= GameObject.FindGameObjectsWithTag("musc-leg3");
			
			estadoshead4= GameObject.FindGameObjectsWithTag("musc-head4");
			estadostorso4= GameObject.FindGameObjectsWithTag("musc-torso4");
			estadosarm4= GameObject.FindGameObjectsWithTag("musc-arm4");
			estadosleg4= GameObject.FindGameObjectsWithTag("musc-leg4");	
			
			
			
			for(int x=0; x <estadoshead1.Length; x++)
			{
				estadoshead1[x].renderer.material= xray;
				estadoshead1[x].collider.enabled=false;
				
			}
			
			for(int x=0; x <estadoshead2.Length; x++)
			{
				estadoshead2[x].renderer.material= xray;
				estadoshead2[x].collider.enabled=false;
				
			}
			
			for(int x=0; x <estadoshead3.Length; x++)
			{
				estadoshead3[x].renderer.material= xray;
				estadoshead3[x].collider.enabled=false;
				
			}	
			
			
			for(int x=0; x <estadosleg1.Length; x++)
			{estadosleg1[x].renderer.material= xray;
				estadosleg1[x].collider.enabled=false;
				}	
			
			
			for(int x=0; x <estadosleg2.Length; x++)
			{estadosleg2[x].renderer.material= xray;
				estadosleg2[x].collider.enabled=false;
				}	
			
			
			for(int x=0; x <estadosleg3.Length; x++)
			{estadosleg3[x].renderer.material= xray;
				estadosleg3[x].collider.enabled=false;
				}	
			
			
			
			for(int x=0; x <estadostorso1.Length; x++)
			{estadostorso1[x].renderer.material= xray;
				estadostorso1[x].collider.enabled=false;
				}	
			
			
			for(int x=0; x <estadostorso2.Length; x++)
			{estadostorso2[x].renderer.material= xray;
				estadostorso2[x].collider.enabled=false;
				}	
			
			
			for(int x=0; x <estadostorso3.Length; x++)
			{estadostorso3[x].renderer.material= xray;
				estadostorso3[x].collider.enabled=false;
				}	
			
			
			
			
			for(int x=0; x <estadosarm1.Length; x++)
			{estadosarm1[x].renderer.material= xray;
				estadosarm1[x].collider.enabled=false;
				}	
			for(int x=0; x <estadosarm2.Length; x++)
			{estadosarm2[x].renderer.material= xray;
				estadosarm2[x].collider.enabled=false;
				}	
			for(int x=0; x <estadosarm3.Length; x++)
			{estadosarm3[x].renderer.material= xray;
				estadosarm3[x].collider.enabled=false;
				}	
			for(int x=0; x <estadosarm4.Length; x++)
			{estadosarm4[x].renderer.material= xray;
				estadosarm4[x].collider.enabled=false;
				}	
			
			
			
			
			for(int x=0; x <estadostorso4.Length; x++)
			{estadostorso4[x].renderer.material= xray;
				estadostorso4[x].collider.enabled=false;
				}	
			for(int x=0; x <estadosleg4.Length; x++)
			{estadosleg4[x].renderer.material= xray;
				estadosleg4[x].collider.enabled=false;
				}	
			for(int x=0; x <estadoshead4.Length; x++)
			{
				estadoshead4[x].renderer.material= xray;
				estadoshead4[x].collider.enabled=false;
				
			}
			
			
			// The static object.Equals compares realtag with each of the four layer tags of a
			// region, and a null realtag matches none. At most one of the four region tests can
			// match.
			if (object.Equals(searchV2.realtag, "musc-head1") || object.Equals(searchV2.realtag, "musc-head2") || object.Equals(searchV2.realtag, "musc-head3") || object.Equals(searchV2.realtag, "musc-head4")) {searchV2.target.renderer.material=mathead;}
			if (object.Equals(searchV2.realtag, "musc-leg1") || object.Equals(searchV2.realtag, "musc-leg2") || object.Equals(searchV2.realtag, "musc-leg3") || object.Equals(searchV2.realtag, "musc-leg4")) {searchV2.target.renderer.material=matleg;}
			if (object.Equals(searchV2.realtag, "musc-torso1") || object.Equals(searchV2.realtag, "musc-torso2") || object.Equals(searchV2.realtag, "musc-torso3") || object.Equals(searchV2.realtag, "musc-torso4")) {searchV2.target.renderer.material=mattorso;}
			if (object.Equals(searchV2.realtag, "musc-arm1") || object.Equals(searchV2.realtag, "musc-arm2") || object.Equals(searchV2.realtag, "musc-arm3") || object.Equals(searchV2.realtag, "musc-arm4")) {searchV2.target.renderer.material=matarm;}
			
			
			// Runs whether or not a region matched, so the target is tinted even if it keeps the
			// material it already had. It requires searchV2.target to have a renderer.
			searchV2.target.renderer.material.color= new Color( 1, 0, 1, 1);
			
			
			
			// Clears the request so that it runs only once. Setting btnmuscle to 1 makes the next
			// click run the restore coroutine.
			search=0;
			btnmuscle=1;
			
			
			
		}
		
		
		
		// Search mode 2: same lookups, but every layer is hidden with renderer and collider off.
		// The target gets its region material without any tint.
		if (search==2){
			
			
			estadoshead1= GameObject.FindGameObjectsWithTag("musc-head1");
			estadostorso1= GameObject.FindGameObjectsWithTag("musc-torso1");
			estadosarm1= GameObject.FindGameObjectsWithTag("musc-arm1");
			estadosleg1= GameObject.FindGameObjectsWithTag("musc-leg1");
			
			estadoshead2= GameObject.FindGameObjectsWithTag("musc-head2");
			estadostorso2= GameObject.FindGameObjectsWithTag("musc-torso2");
			estadosarm2= GameObject.FindGameObjectsWithTag("musc-arm2");
			estadosleg2= GameObject.FindGameObjectsWithTag("musc-leg2");
			
			estadoshead3= GameObject.FindGameObjectsWithTag("musc-head3");
			estadostorso3= GameObject.FindGameObjectsWithTag("musc-torso3");
			estadosarm3= GameObject.FindGameObjectsWithTag("musc-arm3");
			estadosleg3= GameObject.FindGameObjectsWithTag("musc-leg3");
			
			estadoshead4= GameObject.FindGameObjectsWithTag("musc-head4");
			estadostorso4= GameObject.FindGameObjectsWithTag("musc-torso4");
			estadosarm4= GameObject.FindGameObjectsWithTag("musc-arm4");
			estadosleg4= GameObject.FindGameObjectsWithTag("musc-leg4");		
			
			
			
			// Renderers and colliders are both disabled here, unlike the step buttons, which turn
			// the colliders off at the x-ray stage.
			for(int x=0; x <estadoshead1.Length; x++)
			{
				estadoshead1[x].renderer.enabled=false;	
				estadoshead1[x].collider.enabled=false;
				
			}
			
			for(int x=0; x <estadoshead2.Length; x++)
			{
				estadoshead2[x].renderer.enabled=false;	
				estadoshead2[x].collider.enabled=false;
				
			}
			
			for(int x=0; x <estadoshead3.Length; x++)
			{
				estadoshead3[x].renderer.enabled=false;	
				estadoshead3[x].collider.enabled=false;
				
			}	
			
			
			for(int x=0; x <estadosleg1.Length; x++)
			{estadosleg1[x].renderer.enabled=false;
				estadosleg1[x].collider.enabled=false;
				}	
			
			
			for(int x=0; x <estadosleg2.Length; x++)
			{estadosleg2[x].renderer.enabled=false;
				estadosleg2[x].collider.enabled=false;
				}	
			
			
			for(int x=0; x <estadosleg3.Length; x++)
			{estadosleg3[x].renderer.enabled=false;
				estadosleg3[x].collider.enabled=false;
				}	
			
			
			
			for(int x=0; x <estadostorso1.Length; x++)
			{estadostorso1[x].renderer.enabled=false;
				estadostorso1[x].collider.enabled=false;
				}	
			
			
			for(int x=0; x <estadostorso2.Length; x++)
			{estadostorso2[x].renderer.enabled=false;
				estadostorso2[x].collider.enabled=false;
				}	
			
			
			for(int x=0; x <estadostorso3.Length; x++)
			{estadostorso3[x].renderer.enabled=false;
				estadostorso3[x].collider.enabled=false;
				}	
			
			
			
			for(int x=0; x <estadosarm1.Length; x++)
			{estadosarm1[x].renderer.enabled=false;
				estadosarm1[x].collider.enabled=false;
				}	
			for(int x=0; x <estadosarm2.Length; x++)
			{estadosarm2[x].renderer.enabled=false;
				estadosarm2[x].collider.enabled=false;
				}	
			for(int x=0; x <estadosarm3.Length; x++)
			{estadosarm3[x].renderer.enabled=false;
				estadosarm3[x].collider.enabled=false;
				}	
			for(int x=0; x <estadosarm4.Length; x++)
			{estadosarm4[x].renderer.enabled=false;
				estadosarm4[x].collider.enabled=false;
				}	
			
			
			
			
			for(int x=0; x <estadostorso4.Length; x++)
			{estadostorso4[x].renderer.enabled=false;
				estadostorso4[x].collider.enabled=false;
				}	
			for(int x=0; x <estadosleg4.Length; x++)
			{estadosleg4[x].renderer.enabled=false;
				estadosleg4[x].collider.enabled=false;
				}	
			for(int x=0; x <estadoshead4.Length; x++)
			{
				estadoshead4[x].renderer.enabled=false;	
				estadoshead4[x].collider.enabled=false;
				
			}
			
			
			// The target is only touched when realtag names one of the sixteen tags, so an
			// unmatched tag leaves the target alone.
			if (object.Equals(searchV2.realtag, "musc-head1") || object.Equals(searchV2.realtag, "musc-head2") || object.Equals(searchV2.realtag, "musc-head3") || object.Equals(searchV2.realtag, "musc-head4")) {searchV2.target.renderer.material=mathead;}
			if (object.Equals(searchV2.realtag, "musc-leg1") || object.Equals(searchV2.realtag, "musc-leg2") || object.Equals(searchV2.realtag, "musc-leg3") || object.Equals(searchV2.realtag, "musc-leg4")) {searchV2.target.renderer.material=matleg;}
			if (object.Equals(searchV2.realtag, "musc-torso1") || object.Equals(searchV2.realtag, "musc-torso2") || object.Equals(searchV2.realtag, "musc-torso3") || object.Equals(searchV2.realtag, "musc-torso4")) {searchV2.target.renderer.material=mattorso;}
			if (object.Equals(searchV2.realtag, "musc-arm1") || object.Equals(searchV2.realtag, "musc-arm2") || object.Equals(searchV2.realtag, "musc-arm3") || object.Equals(searchV2.realtag, "musc-arm4")) {searchV2.target.renderer.material=matarm;}
			
			
			
			// Resets the same way as mode 1, so the next click restores everything.
			search=0;
			btnmuscle=1;
			
			
			
		}
		
		
		
		
		
		
		
	}
	
	
	/// <summary>
	/// Re-enables every stored group, gives each its region material and turns its colliders back
	/// on, one group per frame. It uses the arrays as they stand and does no lookup of its own. The
	/// groups run in a fixed order: layer 4, then layer 3, then head 2, head 1, leg 2, leg 1, torso
	/// 1, torso 2, arm 1 and arm 2.
	/// </summary>
	public IEnumerator Muscles(){
		
		// Raised before the first yield so that the wait box shows from the next OnGUI on.
		aguarde=1;
		// Asks botaoPele to run its own search when it is in its state 2, matching what step 9
		// does.
		if (botaoPele.btnpele==2) {botaoPele.search=1;}
		
		// Each yield spreads the work so that only one group changes per frame. There are 17
		// yields in all, so the wait box stays up for at least 17 frames.
		yield return null;	
		for(int x=0; x <estadoshead4.Length; x++)
		{
			estadoshead4[x].renderer.enabled=true;	
			estadoshead4[x].renderer.material= mathead;
			estadoshead4[x].collider.enabled=true;
			
		}
		
		yield return null;
		for(int x=0; x <estadosleg4.Length; x++)
		{estadosleg4[x].renderer.enabled=true;	
			estadosleg4[x].renderer.material= matleg;
			estadosleg4[x].collider.enabled=true;
			}	
		
		yield return null;
		for(int x=0; x <estadostorso4.Length; x++)
		{estadostorso4[x].renderer.enabled=true;	
			estadostorso4[x].renderer.material= mattorso;
			estadostorso4[x].collider.enabled=true;
			}	
		yield return null;
		for(int x=0; x <estadosarm4.Length; x++)
		{estadosarm4[x].renderer.enabled=true;	
			estadosarm4[x].renderer.material= matarm;
			estadosarm4[x].collider.enabled=true;
			}	
		
		yield return null;
		for(int x=0; x <estadoshead3.Length; x++)
		{
			estadoshead3[x].renderer.enabled=true;	
			estadoshead3[x].renderer.material= mathead;
			estadoshead3[x].collider.enabled=true;
			
		}
		
		yield return null;
		for(int x=0; x <estadosleg3.Length; x++)
		{estadosleg3[x].renderer.enabled=true;	
			estadosleg3[x].renderer.material= matleg;
			estadosleg3[x].collider.enabled=true;
			}	
		
		yield return null;
		for(int x=0; x <estadostorso3.Length; x++)
		{estadostorso3[x].renderer.enabled=true;	
			estadostorso3[x].renderer.material= mattorso;
			estadostorso3[x].collider.enabled=true;
			}	
		yield return null;
		for(int x=0; x <estadosarm3.Length; x++)
		{estadosarm3[x].renderer.enabled=true;	
			estadosarm3[x].renderer.material= matarm;
			estadosarm3[x].collider.enabled=true;
			}	
		
		
		yield return null;
		for(int x=0; x <estadoshead2.Length; x++)
		{
			estadoshead2[x].renderer.enabled=true;	
			estadoshead2[x].renderer.material= mathead;
			estadoshead2[x].collider.enabled=true;
			
		}
		
		yield return null;
		// Head 1 is restored before leg 2, breaking the otherwise layer-by-layer order. No step
		// here depends on that order.
		for(int x=0; x <estadoshead1.Length; x++)
		{
			estadoshead1[x].renderer.enabled=true;	
			estadoshead1[x].renderer.material= mathead;
			estadoshead1[x].collider.enabled=true;
			
		}
		yield return null;
		for(int x=0; x <estadosleg2.Length; x++)
		{estadosleg2[x].renderer.enabled=true;	
			estadosleg2[x].renderer.material= matleg;
			estadosleg2[x].collider.enabled=true;
			}	
		
		yield return null;
		for(int x=0; x <estadosleg1.Length; x++)
		{estadosleg1[x].renderer.enabled=true;	
			estadosleg1[x].renderer.material= matleg;
			estadosleg1[x].collider.enabled=true;
			}	
		
		yield return null;
		for(int x=0; x <estadostorso1.Length; x++)
		{estadostorso1[x].renderer.enabled=true;	
			estadostorso1[x].renderer.material= mattorso;
			estadostorso1[x].collider.enabled=true;
			}	
		
		yield return null;
		for(int x=0; x <estadostorso2.Length; x++)
		{estadostorso2[x].renderer.enabled=true;	
			estadostorso2[x].renderer.material= mattorso;
			estadostorso2[x].collider.enabled=true;
			}	
		
		yield return null;
		for(int x=0; x <estadosarm1.Length; x++)
		{estadosarm1[x].renderer.enabled=true;	
			estadosarm1[x].renderer.material= matarm;
			estadosarm1[x].collider.enabled=true;
			}	
		yield return null;
		for(int x=0; x <estadosarm2.Length; x++)
		{estadosarm2[x].renderer.enabled=true;	
			estadosarm2[x].renderer.material= matarm;
			estadosarm2[x].collider.enabled=true;
			}	
		
		// One more frame passes after the last group before the wait box is cleared.
		yield return null;
		aguarde=0;
		
		
	}
	
	
	
	
	
	
	
	
	
	
	/// <summary>
	/// Fills all sixteen arrays by tag in one pass, so that Muscles has objects to work on before
	/// any step or search lookup has run.
	/// </summary>
	void Main () {
		
		
		estadoshead1= GameObject.FindGameObjectsWithTag("musc-head1");
		estadoshead2= GameObject.FindGameObjectsWithTag("musc-head2");
		estadoshead3= GameObject.FindGameObjectsWithTag("musc-head3");
		estadoshead4= GameObject.FindGameObjectsWithTag("musc-head4");
		
		
		estadostorso1= GameObject.FindGameObjectsWithTag("musc-torso1");
		estadostorso2= GameObject.FindGameObjectsWithTag("musc-torso2");
		estadostorso3= GameObject.FindGameObjectsWithTag("musc-torso3");
		estadostorso4= GameObject.FindGameObjectsWithTag("musc-torso4");
		
		
		estadosleg1= GameObject.FindGameObjectsWithTag("musc-leg1");
		estadosleg2= GameObject.FindGameObjectsWithTag("musc-leg2");
		estadosleg3= GameObject.FindGameObjectsWithTag("musc-leg3");
		estadosleg4= GameObject.FindGameObjectsWithTag("musc-leg4");
		
		
		estadosarm1= GameObject.FindGameObjectsWithTag("musc-arm1");
		estadosarm2= GameObject.FindGameObjectsWithTag("musc-arm2");
		estadosarm3= GameObject.FindGameObjectsWithTag("musc-arm3");
		estadosarm4= GameObject.FindGameObjectsWithTag("musc-arm4");
		
	}
}
