/*
 * Draws on-screen buttons that pan a target relative to the main camera and change the orbit
 * angles and distance kept in static fields of MouseOrbitPanV2, laid out by scale factors taken
 * from the screen size. LateUpdate recomputes those static factors each frame and copies
 * toshowControls into showControls, so a request to hide or show takes effect at the next
 * LateUpdate. The movement pad is drawn only while mysearchV2's search term is empty, and the Menu
 * key switches visibility through coroutines that wait one frame.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class onScreenControl : MonoBehaviour{
	public GameObject target;
	public float velomovi;
	public Texture upTexture;
	public Texture downTexture;
	public Texture rightTexture;
	public Texture leftTexture;
	public Texture rupTexture;
	public Texture rdownTexture;
	public Texture rrightTexture;
	public Texture rleftTexture;
	[System.NonSerialized]
	public static int btnpressed;
	[System.NonSerialized] public static float scaleX;
	[System.NonSerialized] public static float scaleY;
	[System.NonSerialized] public static float scaleAverage;
	public float screenWidth;
	public float screenHeight;
	[System.NonSerialized]
	public static int showControls = 1;//normal 1, show 0 
	[System.NonSerialized]
	public static int toshowControls = 1;//normal 1, show 0 
	
	public void LateUpdate() {
		showControls=toshowControls;
		screenWidth=Screen.width;
		screenHeight=Screen.height;
		// Layout is relative to an 800x560 screen; for example, 1600x1120 gives scaleX = 2 and
		// scaleY = 2.
		scaleX=(screenWidth/800);
		scaleY=(screenHeight/560);
		scaleX=Mathf.Round(scaleX * 100) /100;//rounds to two decimals only
		scaleY=Mathf.Round(scaleY * 100) /100;//rounds to two decimals only
		// The average is width plus height over 1350; an 800x560 screen gives 1360/1350, about
		// 1.007. mysearchV2 sizes its search field with this value.
		scaleAverage=((screenWidth+screenHeight)/(1350));
		print(scaleAverage);
		}
		
	public void Update () {
		// Show1 only sets toshowControls, so the controls come back at the next LateUpdate.
		if((showControls==0)&&Input.GetKeyUp(KeyCode.Menu)){StartCoroutine(Show1());}//pressing the Menu key makes the controls appear on screen after hide them.
		}//finish Update
	
	public GUISkin myskin;
	public void OnGUI () {
	GUI.skin = myskin;
		if(showControls==0){
		if(GUI.Button(new Rect(Screen.width-70*scaleX,65*scaleY,56*scaleX,40*scaleY), ("<<"))){toshowControls=1;}}
	
		if((mysearchV2.anatomySearchTerm==string.Empty)&&(showControls==1)){
	// btnpressed is cleared on each OnGUI pass and set while any pad button is held. Panning runs
	// in camera space and scales with velomovi, 30, frame time and orbit distance, so moves grow
	// as the view zooms out.
	btnpressed=0; if(GUI.RepeatButton(new Rect(Screen.width-130*scaleX,130*scaleY,60*scaleX,40*scaleY), upTexture)){target.transform.Translate(new Vector3(0, 1, 0) * velomovi * 30 * Time.deltaTime * MouseOrbitPanV2.distance,Camera.main.transform); btnpressed=1;}
	if(GUI.RepeatButton(new Rect(Screen.width-130*scaleX,210*scaleY,60*scaleX,40*scaleY), downTexture)){target.transform.Translate(new Vector3(0,1, 0) * -velomovi * 30 * Time.deltaTime * MouseOrbitPanV2.distance,Camera.main.transform); btnpressed=1;}
	if(GUI.RepeatButton(new Rect(Screen.width-70*scaleX,170*scaleY,60*scaleX,40*scaleY), rightTexture)){target.transform.Translate(new Vector3(1, 0, 0) * velomovi * 30 * Time.deltaTime * MouseOrbitPanV2.distance,Camera.main.transform); btnpressed=1;}
	if(GUI.RepeatButton(new Rect(Screen.width-190*scaleX,170*scaleY,60*scaleX,40*scaleY), leftTexture)){target.transform.Translate(new Vector3(1,0, 0) * -velomovi * 30 * Time.deltaTime * MouseOrbitPanV2.distance,Camera.main.transform); btnpressed=1;}
	// The rotation buttons change the orbit angles by 30 units per second.
	if(GUI.RepeatButton(new Rect(Screen.width-130*scaleX,270*scaleY,60*scaleX,40*scaleY), rupTexture)){MouseOrbitPanV2.y -= 30 * Time.deltaTime;btnpressed=1;}
	if(GUI.RepeatButton(new Rect(Screen.width-130*scaleX,350*scaleY,60*scaleX,40*scaleY), rdownTexture)){MouseOrbitPanV2.y += 30 * Time.deltaTime; btnpressed=1;}
	if(GUI.RepeatButton(new Rect(Screen.width-70*scaleX,310*scaleY,60*scaleX,40*scaleY), rrightTexture)){MouseOrbitPanV2.x += 30 * Time.deltaTime; btnpressed=1;}
	if(GUI.RepeatButton(new Rect(Screen.width-190*scaleX,310*scaleY,60*scaleX,40*scaleY), rleftTexture)){MouseOrbitPanV2.x -= 30 * Time.deltaTime; btnpressed=1;}
	// Zoom changes the distance by 3 units per second.
	if(GUI.RepeatButton(new Rect(Screen.width-190*scaleX,65*scaleY,56*scaleX,40*scaleY), "+")){MouseOrbitPanV2.distance += 3 * Time.deltaTime; btnpressed=1;}
	if(GUI.RepeatButton(new Rect(Screen.width-130*scaleX,65*scaleY,56*scaleX,40*scaleY), "-")){MouseOrbitPanV2.distance -= 3 * Time.deltaTime; btnpressed=1;}
	// This button uses the same rectangle as the "<<" button, which replaces it once the controls
	// are hidden.
	if(GUI.Button(new Rect(Screen.width-70*scaleX,65*scaleY,56*scaleX,40*scaleY), (">>"))){toshowControls=0;}
	if(Input.GetKeyUp(KeyCode.Menu)){StartCoroutine(Show0());}
	}
	}//finish OnGUI

//this function waits 1 frame and sets toshowControls=0
public IEnumerator Show0 () {yield return null;//it has to wait 1 frame
toshowControls=0; //1 is on screen, 0 is off the screen
}//finish Show0 () 



//this function waits 1 frame and sets toshowControls=1
public IEnumerator Show1 () {yield return null;//it has to wait 1 frame
toshowControls=1;//1 is on screen, 0 is off the screen
}//finish Show1 () 
}//finish onScreenControl class
