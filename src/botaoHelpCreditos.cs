/*
 * Shows a help image over the scene from a ? button, with buttons that open web pages chosen by
 * the br or us language code. The instance field helpcreditos is 0 when closed and 1 when open.
 * Opening sets several other windows' static flags to 0. Nothing is drawn unless
 * onScreenControl.showControls is 1.
 */
using UnityEngine;
[System.Serializable]
public class botaoHelpCreditos : MonoBehaviour
{
	public GUISkin myskin;
	public int helpcreditos;
	public Texture helpus;
	public Texture helpbr;
	public Texture help;
	public int tocavideo;
	public string voltar;
	public string erro;
	public string site;
	public GameObject locucao;
	public void  OnGUI()
	{
		GUI.skin = myskin;
		// Only br and us are matched. For any other code the texture and labels keep their
		// previous values, which start as whatever the component holds.
		if (idioma.CurrentLanguage == "br")
		{
			this.help = this.helpbr;
			this.voltar = "voltar";
			this.erro = "comunique um erro";
			this.site = "website";
		}
		if (idioma.CurrentLanguage == "us")
		{
			this.help = this.helpus;
			this.voltar = "back";
			this.erro = "Report a error/bug";
			this.site = "website";
		}
		if (helpcreditos == 0 && onScreenControl.showControls == 1)
		{
			// The ? button has the same rect in both states, so the same spot opens and closes the
			// screen. At width 1280 and scaleAverage 1 it spans x 1190 to 1230.
			if (GUI.Button(new Rect(Screen.width - (90 * onScreenControl.scaleAverage), 10, 40 * onScreenControl.scaleAverage, 35 * onScreenControl.scaleAverage), "?"))
			{
				helpcreditos = 1;
				wOutros.windowOutros = 0;
				wMusculatura.windowMuscle = 0;
				wCirculacao.windowCirculacao = 0;
				wNervoso.windowNervoso = 0;
				wOssos.windowOssos = 0;
			}
		}
		if (helpcreditos == 1 && onScreenControl.showControls == 1)
		{
			// ScaleToFit fits an image of aspect 1.3 inside the rect, drawn with alpha blending.
			GUI.DrawTexture(new Rect(60, 30, Screen.width - 120, Screen.height - 60), this.help , ScaleMode.ScaleToFit , true , 1.3f);
			if (GUI.Button(new Rect(Screen.width - (90 * onScreenControl.scaleAverage), 10, 40 * onScreenControl.scaleAverage, 35 * onScreenControl.scaleAverage), "?"))
			{
				helpcreditos = 0;
			}
			if (GUI.Button(new Rect((Screen.width / 2) - 290, Screen.height - 35, 170, 25), "Como usar o software?"))
			{
				Application.OpenURL("http://www.anatomy-vendor.example/intro-anatomia-humana-3D-mobile.asp");
			}
			if (GUI.Button(new Rect((Screen.width / 2) + 20, Screen.height - 35, 100, 25), this.voltar))
			{
				helpcreditos = 0;
			}
			if (GUI.Button(new Rect((Screen.width / 2) - 100, Screen.height - 35, 100, 25), this.site))
			{
				// Only us and br open a page; with any other language code this click does
				// nothing.
				if (idioma.CurrentLanguage == "us")
				{
                    Application.OpenURL("http://en.anatomy-vendor.example");
                }
				if (idioma.CurrentLanguage == "br")
				{
                    Application.OpenURL("http://www.anatomy-vendor.example/");
                }
			}
			if (GUI.Button(new Rect((Screen.width / 2) + 140, Screen.height - 35, 140, 25), this.erro))
			{
				if (idioma.CurrentLanguage == "us")
				{
                    Application.OpenURL("http://en.anatomy-vendor.example");
                }
				if (idioma.CurrentLanguage == "br")
				{
                    Application.OpenURL("http://www.anatomy-vendor.example/");
                }
			}
		}
	}
	public void  Main()
	{
	}
}
