/*
 * Draws an H button near the top right that loads the scene with build index 0 when pressed.
 */
using UnityEngine;
[System.Serializable]
public class botaoHome : MonoBehaviour
{
	public GUISkin myskin;
	public void  OnGUI()
	{
		GUI.skin = myskin;
		if (GUI.Button(new Rect(Screen.width - 340, 10, 25, 25), "H"))
		{
            Application.LoadLevel(0);
        }
	}
	public void  Main()
	{
	}
}
