using System;
using UnityEngine;

[Serializable]
public class wDigestorio : MonoBehaviour
{
	
	public GUISkin myskin;
	//		window janela 2
	private Rect windowRect2;
	
	[NonSerialized]
	public static int windowdigestivo;
	
	public wDigestorio() => windowRect2 = new Rect(150f, 150f, 120f, 260f);
	
public virtual void OnGUI ()
{
	//janelas = janela ja aberta, primeiro botao = botao pra abrir janela
	GUI.skin = myskin;
	
		
	// This panel uses 2 for open and 0 for closed; other values show neither button.
	if (windowdigestivo == 2) 
	{
	
		if (GUI.Button(new Rect(125,400,20,50), "<")) 
		{
			windowdigestivo = 0;	
		}		//	FIM BTN-X
		
		// Window ID 4 is shared with testewindow2.
		windowRect2 = GUI.Window(4, windowRect2, Window2, "digestivo"); 
		//janela 2
		
	}
		
	/////	BTN WIN 2 < >
	if (windowdigestivo == 0)
	{		
		if (GUI.Button(new Rect(125,400,20,50), ">")) 
		{	
			windowdigestivo = 2;
		}// Fim Btn
	}//Fim Janela 2	
		
		
}	
	
public virtual void  Window2 (int windowID)
{
	// solo
	if (GUI.Button (new Rect(5,140,110,30), "solo"))
	{
		botaoPele.search = 2; botaoMusculatura.search = 2; botaoOssos.search = 2;
		botaoCartilagens.search = 2; botaoReprodutor.search = 2; botaoRespiratorio.search = 2;
		// Solo here leaves botaoDigestivo untouched, so this system stays as it is.
		botaoNervoso.search = 2; botaoCirculacao.search = 2; botaoLinfatico.search = 2;
	}	
		//	Last button
	if (GUI.Button (new Rect(5,180,110,30), "remover"))
	{
         botaoDigestivo.search = 2;
	} 
	
	//	 x
	if (GUI.Button (new Rect(10,225,100,20), "< fechar"))
	{
		windowdigestivo = 0;
	}
	
	// Make the window be draggable.
	GUI.DragWindow ();
}// fecha window2
	
}	
