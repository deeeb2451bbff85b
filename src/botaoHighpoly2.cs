/*
 * Sets the static hpoly to 0 or 1, the two detail choices, from a three-state button: fixed at 0,
 * fixed at 1, or automatic from the frame rate. Clicks move 3→1→2→3. Everything here, the
 * automatic check included, runs only while onScreenControl.showControls is 1.
 */
using UnityEngine;
[System.Serializable]
public class botaoHighpoly2 : MonoBehaviour
{
	static public int hpoly;
	public botaoHighpoly2()
	{
		botao = 3;
	}
	public int botao;
	public string rotulo;
	public string rotulobr;
	public string rotuloen;
	public string rotulosp;
	public GUISkin myskin;
	public void  OnGUI()
	{
		GUI.skin = myskin;
		if (idioma.CurrentLanguage == "br")
		{
            this.rotulo = this.rotulobr;
        }
		if (idioma.CurrentLanguage == "us")
		{
            this.rotulo = this.rotuloen;
        }
		if (idioma.CurrentLanguage == "sp")
		{
            this.rotulo = this.rotulosp;
        }
		if (onScreenControl.showControls == 1)
		{
			if (botao == 1)
			{
				if (GUI.Button(new Rect(Screen.width - (280 * onScreenControl.scaleX), 10 * onScreenControl.scaleY, 25 * onScreenControl.scaleX, 25 * onScreenControl.scaleY), ("q" + this.rotulo)))
				{
					hpoly = 1;
					botao = 2;
				}
			}
			if (botao == 2)
			{
				if (GUI.Button(new Rect(Screen.width - (280 * onScreenControl.scaleX), 10 * onScreenControl.scaleY, 25 * onScreenControl.scaleX, 25 * onScreenControl.scaleY), ("Q" + this.rotulo)))
				{
					hpoly = 1;
					botao = 3;
				}
			}
			if (botao == 3)
			{
				// Between 10 and 20, hpoly keeps its last value, so small changes do not flip it.
				// For example, 15 leaves it as it was, 8 sets it to 0 and 25 sets it to 1.
				if (framerate.framerate2 < 10)
				{
                    hpoly = 0;
                }
				if (framerate.framerate2 > 20)
				{
                    hpoly = 1;
                }
				if (GUI.Button(new Rect(Screen.width - (280 * onScreenControl.scaleX), 10 * onScreenControl.scaleY, 25 * onScreenControl.scaleX, 25 * onScreenControl.scaleY), ("A" + this.rotulo)))
				{
					botao = 1;
					hpoly = 0;
				}
			}
		}
	}
	public void  Main()
	{
	}
}
