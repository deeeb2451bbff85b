/*
 * Holds the shared language code that the caption scripts read. It draws a flag button near the
 * top right that opens a picker. A pick sets the code, closes the picker and sets
 * mysearchV2.update to 1.
 */
using UnityEngine;

public class idioma : MonoBehaviour {
public Texture brTexture;
public Texture usTexture;
public Texture spTexture;
public Texture btntexture;
public bool mostraridioma;

static public string CurrentLanguage = "br";
public void OnGUI () {
if(CurrentLanguage == "sp"){btntexture = spTexture;}
if(CurrentLanguage == "br"){btntexture = brTexture;}
if(CurrentLanguage == "us"){btntexture = usTexture;}

	// Only one state draws per pass, so the collapsed button and the picker never overlap.
	if(mostraridioma == false){	if(GUI.Button (new Rect(Screen.width - 320,10,35,25), btntexture)){ mostraridioma = true; }}
	
	if(mostraridioma == true){
	 if(GUI.Button (new Rect(Screen.width - 360,10,35,25), brTexture)){ CurrentLanguage = "br"; mostraridioma = false; mysearchV2.update = 1;}
	 // The us button uses the same rectangle as the collapsed button.
	 if(GUI.Button (new Rect(Screen.width - 320,10,35,25), usTexture)){ CurrentLanguage = "us"; mostraridioma = false; mysearchV2.update = 1;}

	}
}


public void Main () {
}
}
