/*
 * A three-state toggle button at the screen's top right sets the shared static hpoly flag. Each
 * GUI pass takes rotulo from rotulobr, rotuloen or rotulosp by idioma.CurrentLanguage, and any
 * other language keeps the previous rotulo. Clicks cycle botao through 1, 2, 3 and back to 1. They
 * set hpoly to 0, then 1, then by framerate.LastFrameRateValue: below 10 gives 0, above 20 gives
 * 1, and 10 to 20 leaves it unchanged.
 */
using UnityEngine;
[System.Serializable]
public class HighpolyFramerateButton : MonoBehaviour
{
	static public int hpoly;
	public HighpolyFramerateButton()
	{
		this.botao = 1;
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
		if (this.botao == 1)
		{
			if (GUI.Button(new Rect(Screen.width - 280, 10, 25, 25), ("q" + this.rotulo)))
			{
				hpoly = 0;
				this.botao = 2;
			}
		}
		if (this.botao == 2)
		{
			if (GUI.Button(new Rect(Screen.width - 280, 10, 25, 25), ("Q" + this.rotulo)))
			{
				hpoly = 1;
				this.botao = 3;
			}
		}
		if (this.botao == 3)
		{
			if (GUI.Button(new Rect(Screen.width - 280, 10, 25, 25), ("A" + this.rotulo)))
			{
				if (framerate.LastFrameRateValue < 10)
				{
                    hpoly = 0;
                }
				if (framerate.LastFrameRateValue > 20)
				{
                    hpoly = 1;
                }
				this.botao = 1;
			}
		}
	}
	public void  Main()
	{
	}
}
