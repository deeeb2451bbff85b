/*
 * Draws a fixed, unscaled button at x 10, y 40 that loads scene index 1 when clicked.
 */
using UnityEngine;

public class botaoCorpo : MonoBehaviour {
  public GUISkin myskin;
public void OnGUI () {
		GUI.skin = myskin;
		if (GUI.Button (new Rect (10, 40, 120, 50), "Modelo completo")) {
			Application.LoadLevel (1);
		}
}
	public void Main () {
	}
}
