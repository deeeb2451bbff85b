/*
 * Swaps the displayed body between a set of 16 male objects and a set of 7 female objects with one
 * toggle button. The static macho holds the chosen body, and search marks a pending swap. OnGUI
 * starts the matching coroutine only when aguarde is 0, and each coroutine holds aguarde at 1
 * while it spreads its SetActive calls one per frame. While aguarde is 1, a centred wait notice is
 * drawn.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class botaoMaleFemale : MonoBehaviour
{
	/// <summary>
	/// Pending-swap flag: set to 1 by the button and cleared once a coroutine has been started.
	/// </summary>
	[System.NonSerialized]
	public static int search;
	
	public Texture texmale;
	public Texture texfemale;

	public GameObject male1;
	public GameObject male2;
	public GameObject male3;
	public GameObject male4;
	public GameObject male5;
	public GameObject male6;
	public GameObject male7;
	public GameObject male8;
	public GameObject male9;
	public GameObject male10;
	public GameObject male11;
	public GameObject male12;
	public GameObject male13;
	public GameObject male14;
	public GameObject male15;
	public GameObject male16;
	
	
	public GameObject female1;
	public GameObject female2;
	public GameObject female3;
	public GameObject female4;
	public GameObject female5;
	public GameObject female6;
	public GameObject female7;
	
	
	/// <summary>
	/// Busy flag: 1 from a coroutine's first step until its final frame; no swap starts while it is
	/// 1.
	/// </summary>
	public int aguarde;
	
			
	/// <summary>
	/// 1 selects the male set and 0 the female set; it starts at 1.
	/// </summary>
	[System.NonSerialized]
	public static int macho = 1;
	
	public void OnGUI() {
		
		// Centred 100 by 22 box; on an 800 by 600 screen it sits at x 350, y 295.
		if (aguarde == 1) GUI.TextArea (new Rect (Screen.width*0.5f-50, Screen.height*0.5f-5, 100, 22), "Aguarde | Wait");
		
		
		
		
		// controle da troca dos modelos
		if (macho == 0 && onScreenControl.showControls==1 && GUI.Button(new Rect(Screen.width-285*onScreenControl.scaleAverage ,10,40*onScreenControl.scaleAverage , 35*onScreenControl.scaleAverage ), texmale)) {
			macho = 1;
			search=1;
		}
		
		// Each button shows the other body's texture and both share one Rect: with scaleAverage 1
		// on a 1024-wide screen it sits at x 739.
		if (macho == 1 && onScreenControl.showControls==1 && GUI.Button(new Rect(Screen.width-285*onScreenControl.scaleAverage ,10,40*onScreenControl.scaleAverage , 35*onScreenControl.scaleAverage ), texfemale)) {
				macho = 0;
				search=1;
		}

		// macho already holds the new choice here: 1 loads the male parts, 0 the female parts. A
		// request made while a swap runs waits until that swap ends.
		if (search == 1 && aguarde == 0) {
			
			if (macho == 1) {
				// Clears the hint that the female branch sets.
				textHint.message = "";
				textHint.textOn =false;
				StartCoroutine(male());
			}
			if (macho == 0) {
			textHint.message = "o modelo feminino contem menos sistemas" ;
			textHint.textOn =true;
			StartCoroutine(female());
			}
			search=0;
		}
	}



/// <summary>
/// Takes 24 frames: 23 yields, each followed by one SetActive, and then one last yield before
/// aguarde returns to 0.
/// </summary>
public IEnumerator female () {
	
		// desativa um objeto por frame para melhorar desempenho e evitar travamento
		aguarde = 1;	
		
		
		yield return null;
		male1.SetActive (false);
				
		yield return null;
		male2.SetActive (false);

		yield return null;
		male3.SetActive (false);

		yield return null;
		male4.SetActive (false);

		yield return null;
		male5.SetActive (false);

		yield return null;
		male6.SetActive (false);
		
		yield return null;
		male7.SetActive (false);

		yield return null;
		male8.SetActive (false);

		yield return null;
		male9.SetActive (false);

		yield return null;
		male10.SetActive (false);

		yield return null;
		male11.SetActive (false);

		yield return null;
		male12.SetActive (false);

		yield return null;
		male13.SetActive (false);
		
		yield return null;
		male14.SetActive (false);

		yield return null;
		male15.SetActive (false);

		yield return null;
		male16.SetActive (false);

		yield return null;
		female1.SetActive (true);
		
		yield return null;
		female2.SetActive (true);

		yield return null;
		female3.SetActive (true);

		yield return null;
		female4.SetActive (true);

		yield return null;
		female5.SetActive (true);

		yield return null;
		female6.SetActive (true);
		
		yield return null;
		female7.SetActive (true);
		
		yield return null;		
		// Cleared one frame after the last object changes, so a request queued during the swap
		// starts no sooner than that.
		aguarde = 0;	
	
	
	}

	

	
/// <summary>
/// Reverse of female: hides 7 female parts, then shows 16 male parts, one per frame.
/// </summary>
public IEnumerator male () {
	
	
		// Set before the first yield, so it is already 1 when StartCoroutine returns to OnGUI.
		aguarde = 1;	
		
		
		yield return null;
		female1.SetActive (false);
				
		yield return null;
		female2.SetActive (false);

		yield return null;
		female3.SetActive (false);

		yield return null;
		female4.SetActive (false);

		yield return null;
		female5.SetActive (false);

		yield return null;
		female6.SetActive (false);
		
		yield return null;
		female7.SetActive (false);

		yield return null;
		male1.SetActive (true);

		yield return null;
		male2.SetActive (true);

		yield return null;
		male3.SetActive (true);

		yield return null;
		male4.SetActive (true);

		yield return null;
		male5.SetActive (true);

		yield return null;
		male6.SetActive (true);

		yield return null;
		male7.SetActive (true);

		yield return null;
		male8.SetActive (true);

		yield return null;
		male9.SetActive (true);

		yield return null;
		male10.SetActive (true);

		yield return null;
		male11.SetActive (true);

		yield return null;
		male12.SetActive (true);
		
		yield return null;
		male13.SetActive (true);

		yield return null;
		male14.SetActive (true);

		yield return null;
		male15.SetActive (true);

		yield return null;
		male16.SetActive (true);

		yield return null;		
		aguarde = 0;	
	}
}
