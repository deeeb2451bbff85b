using System;
using UnityEngine;

[Serializable]
public class wLinfatico : MonoBehaviour
{
	
	public GUISkin myskin;
	//		window janela 2
	private Rect windowRect2;
	
	[NonSerialized]
	public static int windowlinfatico;
	
	public wLinfatico() => windowRect2 = new Rect(160f, 160f, 120f, 260f);
	
public virtual void OnGUI ()
{
	//janelas = janela ja aberta, primeiro botao = botao pra abrir janela
	GUI.skin = myskin;
		
	if (windowlinfatico == 2) 
	{
	
		if (GUI.Button(new Rect(125,460,20,50), "<")) 
		{
			windowlinfatico = 0;	
		}		//	FIM BTN-X
		
		windowRect2 = GUI.Window(7, windowRect2, Window2, "outros sistemas"); 
		//janela 2
		
	}
		
	/////	BTN WIN 2 < >
	if (windowlinfatico == 0)
	{		
		if (GUI.Button(new Rect(125,460,20,50), ">")) 
		{	
			windowlinfatico = 2;
		}// Fim Btn
	}//Fim Janela 2	
		
		
}	//	fecha gui window 2
	
	
public virtual void Window2 (int windowID)
{
	//		solo 
	if (GUI.Button (new Rect(5,140,110,30), "solo"))
	{
		// Every other system is removed, leaving the lymphatic system alone on screen.
		botaoPele.search = 2; botaoMusculatura.search = 2; botaoCartilagens.search = 2;
		botaoOssos.search = 2; botaoReprodutor.search = 2; botaoRespiratorio.search = 2;
		botaoNervoso.search = 2; botaoCirculacao.search = 2; botaoDigestivo.search = 2;
	}	//	fecha solo window2
		
		//	Last button
	if (GUI.Button (new Rect(5,180,110,30), "remover"))
	{
        botaoLinfatico.search = 2;
	} 
	
	//	"<" for window 2
	if (GUI.Button (new Rect(10,225,100,20), "< fechar"))
	{
		windowlinfatico = 0;
	}
	
	// Make the window be draggable.
	GUI.DragWindow ();
}// fecha window2
	
}	
