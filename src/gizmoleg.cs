/*
 * Draws an icon and a caption at the screen position of its own object while that object's
 * renderer is enabled. The skin and icon come from botaoPele statics. In scenes 2 and 4, the text
 * colour follows the light or dark flag of the matching skybox button. Main copies the captions
 * from the sibling legendav4 once, so later edits to legendav4 are not seen.
 */
using UnityEngine;

public class gizmoleg : MonoBehaviour {

public Texture labelIcon;
public Transform target;
Vector3 viewportPoint;
public string textbr;
public string textus;

public void OnGUI () {
// Viewport coordinates run from 0 to 1 with y upward, and GUI y runs downward. For example, a
// viewport point of (0.5, 0.25) on an 800x600 screen gives x 400 and y 600-150 = 450.
viewportPoint = Camera.main.WorldToViewportPoint (target.position);

		GUI.skin = botaoPele.myskin2;
		labelIcon = botaoPele.gizmoleg; 
		 
		 if(Application.loadedLevel == 2)  {
		 if(botaoSkybox.claro == 0) {GUI.color = Color.white;}
		 if(botaoSkybox.claro == 1) {GUI.color = Color.black;}
		 }
		  if(Application.loadedLevel == 4)  {
		 if(botaoSkyboxCranio.claro == 0) {GUI.color = Color.white;}
		 if(botaoSkyboxCranio.claro == 1) {GUI.color = Color.black;}
		 }
		 
		if(gameObject.renderer.enabled){
		GUI.Label (new Rect(viewportPoint.x * Screen.width,Screen.height - viewportPoint.y * Screen.height + onScreenControl.scaleAverage,18 * onScreenControl.scaleAverage,18 * onScreenControl.scaleAverage), labelIcon);	
		// textbr in every language: legendav4.Main puts the demo notice there, and this edition shows no textus.
		GUI.Label (new Rect(viewportPoint.x * Screen.width + 15 * onScreenControl.scaleAverage,Screen.height - viewportPoint.y * Screen.height,150 * onScreenControl.scaleAverage,20 * onScreenControl.scaleAverage), textbr);
}
}

public void Main () {
target = gameObject.transform;
textbr = gameObject.GetComponent<legendav4>().textbr;
textus = gameObject.GetComponent<legendav4>().textus;
}
}
