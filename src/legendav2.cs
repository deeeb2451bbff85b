/*
 * Draws the shared legenda2 caption beside the cursor on every GUI pass, unless the subtitle
 * toggle is non-zero. Mouse y is flipped because Input counts from the bottom and GUI counts from
 * the top.
 */
using UnityEngine;

public class legendav2 : MonoBehaviour {

public static string legenda2 = "clique e arraste para mover";
public static string legenda3 = "clique e arraste para mover";

public GUISkin myskin;

public static int legendaSize;

public void OnGUI () {
GUI.skin = myskin;

if(botaoRemoveTudo.SubtitleToggleState == 0){
	GUI.TextArea(new Rect( Input.mousePosition.x + 10,Screen.height - Input.mousePosition.y - 112, 210, 22 ),legenda2);
	
	 // GUI.color is set after the text area is drawn, so the light or dark tint applies only to
	 // the "<" marker and anything drawn after it.
	 if(Application.loadedLevel == 2)  {
	  if(botaoSkybox.claro == 0) {GUI.color = Color.white;}
      if(botaoSkybox.claro == 1) {GUI.color = Color.black;}
	  }
	  if(Application.loadedLevel == 4)  {
	  if(botaoSkyboxCranio.claro == 0) {GUI.color = Color.white;}
      if(botaoSkyboxCranio.claro == 1) {GUI.color = Color.black;}
	  }
	GUI.Label (new Rect(Input.mousePosition.x - 10,Screen.height - Input.mousePosition.y- 110 ,20, 22 ),"<");
	}
}

public void Main () {	
}
}
