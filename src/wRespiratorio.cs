/*
 * Shows a draggable respiratory window, id 7, while the static windowrespiratorio is 2, with a
 * fixed toggle button beside it; at 0 only the open button is shown.
 */
using UnityEngine;
[System.SerializableAttribute()]
public class wRespiratorio
:
    MonoBehaviour
{
    public GUISkin myskin;
    private Rect windowRect2;
    public static int windowrespiratorio;
    public wRespiratorio (){
        // Sets the initial rect. GUI.Window's result is stored back here, so a drag keeps the new
        // position.
        windowRect2 = new Rect (160, 160, 120, 260);
    }
    public virtual void  OnGUI (){
        GUI.skin = myskin;
        if(windowrespiratorio == 2)
        {
            if(GUI.Button(new Rect(125,460,20,50),"<"))
                windowrespiratorio = 0;
            windowRect2 = GUI.Window(7, windowRect2, Window2, "respiratorio");
        }
        // A separate if, so the open button appears in the same pass as a close click.
        if(windowrespiratorio == 0)
        {
            if(GUI.Button(new Rect(125,460,20,50),">"))
                windowrespiratorio = 2;
        }
    }
    public virtual void  Window2 (int windowID){
        // "solo" sets search to 2 on every other system button listed here, and "remover" sets it
        // only on the respiratory button.
        if(GUI.Button(new Rect(5,140,110,30),"solo")) 
        {
            botaoPele.search = 2;
            botaoMusculatura.search = 2;
            botaoCartilagens.search = 2;
            botaoOssos.search = 2;
            botaoReprodutor.search = 2;
            botaoNervoso.search = 2;
            botaoCirculacao.search = 2;
            botaoDigestivo.search = 2;
            botaoLinfatico.search = 2;
        }
        if(GUI.Button(new Rect(5,180,110,30),"remover")) 
        {
            botaoRespiratorio.search = 2;
        }
        if(GUI.Button (new Rect(10, 225, 100, 20), "< fechar"))
            windowrespiratorio = 0;
        GUI.DragWindow();
    }
    public virtual void  Main (){
    }
}
