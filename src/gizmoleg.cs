using UnityEngine;

public class gizmoleg : MonoBehaviour {

public Texture labelIcon;
public Transform target;
Vector3 thisTransform;
public string textbr;
public string textus;

public void OnGUI () {
thisTransform = Camera.main.WorldToViewportPoint (target.position);
bool mostrar = true;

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
		 
		if((gameObject.renderer.enabled == mostrar)){
		GUI.Label (new Rect(thisTransform.x * Screen.width,Screen.height - thisTransform.y * Screen.height + onScreenControl.scaleAverage,18 * onScreenControl.scaleAverage,18 * onScreenControl.scaleAverage), labelIcon);	
		// textbr in every language: legendav4.Main puts the demo notice there, and this edition shows no textus.
		GUI.Label (new Rect(thisTransform.x * Screen.width + 15 * onScreenControl.scaleAverage,Screen.height - thisTransform.y * Screen.height,150 * onScreenControl.scaleAverage,20 * onScreenControl.scaleAverage), textbr);
}
}

public void Main () {
target = gameObject.transform;
textbr = ((legendav4)gameObject.GetComponent(typeof(legendav4))).textbr;
textus = ((legendav4)gameObject.GetComponent(typeof(legendav4))).textus;
}
}
