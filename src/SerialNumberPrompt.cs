/*
 * Draws one prompt label, centred in a 1000-pixel strip across the middle of the screen, using the
 * assigned skin.
 */
using UnityEngine;

public class SerialNumberPrompt : MonoBehaviour {

public string serialNumber = "Digite seu número de série  / Insert your serial number";

public void OnGUI () {
	GUI.skin = myskin;
	GUI.Label (new Rect (Screen.width/2 - 500,Screen.height/2-20, 1000, 20),serialNumber);
}

public GUISkin myskin;

public void Main () {
}
}
