/*
 * Draws a draggable window for three tagged body groups: lymph vessels and nodes, thymus-tagged
 * endocrine objects, and lacrimal objects. While windowOutros is 0, OnGUI shows only an open
 * button; while it is 1, it shows a close button and the window. Both appear only when
 * onScreenControl.showControls is 1, and opening also closes four other system windows through
 * their static flags. Each group steps through three stages on repeated clicks: 3 is normal, 2 is
 * x-ray green, 1 is hidden, and the next click returns to 3 with the group's own material
 * restored. The stage counters are static, so one shared state survives closing the window.
 */
using UnityEngine;
[System.SerializableAttribute()]
public class wOutros
:
    MonoBehaviour
{
    public GUISkin myskin;
    private Rect windowRect2;
    /// <summary>
    /// 1 shows the window and 0 shows the open button; any other value draws neither.
    /// </summary>
    public static int windowOutros;
    public GameObject[] estados;
    /// <summary>
    /// mat and mat2 restore the lymph vessels and nodes and are only set from outside this class;
    /// Main fills mat3 and mat4.
    /// </summary>
    public Material mat;
    public GameObject[] estados2;
    public Material mat2;
    public GameObject[] estados3;
    public Material mat3;
    public GameObject objeto3;
    public GameObject[] estados4;
    public Material mat4;
    public GameObject objeto4;
    /// <summary>
    /// Stage 3 is both the normal look and the start value, so the first click on each group
    /// switches it to x-ray.
    /// </summary>
    public static int LymphStage = 3;
    public static int EndocrineStage = 3;
    public static int ImmuneStage = 3;
    public static int LacrimalStage = 3;
    public Material xrayverde;
    public Material xrayamarelo;
    public virtual void  OnGUI()
    {
        GUI.skin = myskin;
        if(windowOutros == 1)
        {
            if(onScreenControl.showControls == 1)
            {
                // At scale 1 this button sits at 135,505 and is 40 by 50. The open button uses the
                // same rect, so the toggle stays in place.
                if(GUI.Button(new Rect(0+ 125*onScreenControl.scaleAverage+10, 500+5*onScreenControl.scaleY,40*onScreenControl.scaleAverage,50*onScreenControl.scaleY),"<")) 
                    windowOutros = 0;
                // Window id 9. Its rect is rebuilt from the scale factors on each call, which at
                // scale 1 places it at 180,290 with a size of 140 by 260.
                windowRect2 = GUI.Window(9, new Rect(170*onScreenControl.scaleAverage+10,290*onScreenControl.scaleY,140*onScreenControl.scaleAverage,260*onScreenControl.scaleY), Window2, "outros sistemas");
            }
        }
        // This is a separate test rather than an else, so after a close click in this pass the
        // open button is drawn at once.
        if(windowOutros == 0)
        {
            if(onScreenControl.showControls == 1)
            {
                if(GUI.Button(new Rect(0+ 125*onScreenControl.scaleAverage+10, 500+5*onScreenControl.scaleY,40*onScreenControl.scaleAverage,50*onScreenControl.scaleY),">"))
                {
                    windowOutros = 1;
                    // Opening this window closes the muscle, circulation, nervous and bone
                    // windows.
                    wMusculatura.windowMuscle = 0;
                    wCirculacao.windowCirculacao = 0;
                    wNervoso.windowNervoso = 0;
                    wOssos.windowOssos = 0;
                }
            }
        }
    }
    public virtual void  Window2 (int windowID){
        // The stage tests are separate ifs, so a click that lowers the stage lets the next block
        // draw its button in the same pass, on the same rect.
        if(LymphStage == 3)
        {
            if(GUI.Button(new Rect(8,25*onScreenControl.scaleY,125*onScreenControl.scaleAverage,30*onScreenControl.scaleY),":: Linfático + Imune")) 
            {
                // Both lymph groups turn x-ray green, but only the vessels lose their colliders;
                // the nodes stay clickable.
                estados = GameObject.FindGameObjectsWithTag("linfa-vasos");
                estados2 = GameObject.FindGameObjectsWithTag("linfa-nodes");
                foreach (GameObject estado in estados){
                    estado.renderer.material = xrayverde;
                    estado.collider.enabled = false;
                }
                foreach (GameObject estado in estados2){
                    estado.renderer.material = xrayverde;
                }
                LymphStage = 2;
            }
        }
        if(LymphStage == 2)
        {
            // In stages 2 and 1 the lymph lookups run on every GUI pass, while the other groups
            // search only when clicked.
            estados = GameObject.FindGameObjectsWithTag("linfa-vasos");
            estados2 = GameObject.FindGameObjectsWithTag("linfa-nodes");
            if(GUI.Button(new Rect(8,25*onScreenControl.scaleY,125*onScreenControl.scaleAverage,30*onScreenControl.scaleY),": Linfático + Imune")) 
            {
                // Hides the renderers only; the collider states from stage 2 are left as they are.
                foreach (GameObject estado in estados){
                    estado.renderer.enabled = false;
                }
                foreach (GameObject estado in estados2){
                    estado.renderer.enabled = false;
                }
                LymphStage = 1;
            }
        }
        if(LymphStage == 1)
        {
            estados = GameObject.FindGameObjectsWithTag("linfa-vasos");
            estados2 = GameObject.FindGameObjectsWithTag("linfa-nodes");
            if(GUI.Button(new Rect(8,25*onScreenControl.scaleY,125*onScreenControl.scaleAverage,30*onScreenControl.scaleY)," Linfático + Imune")) 
            {
                // Restores visibility, the vessel and node materials, and the vessel colliders,
                // returning the group to its start stage.
                foreach (GameObject estado in estados){
                    estado.renderer.enabled = true;
                    estado.renderer.material = mat;
                    estado.collider.enabled = true;
                }
                foreach (GameObject estado in estados2){
                    estado.renderer.enabled = true;
                    estado.renderer.material = mat2;
                }
                LymphStage = 3;
            }
        }
        if(EndocrineStage == 3)
        {
            if(GUI.Button(new Rect(8,65*onScreenControl.scaleY,125*onScreenControl.scaleAverage,30*onScreenControl.scaleY),":: Endócrino")) 
            {
                // Runs the same cycle for objects tagged "timo", under the endocrine label; all of
                // them lose their colliders in x-ray.
                estados3 = GameObject.FindGameObjectsWithTag("timo");
                foreach (GameObject estado in estados3){
                    estado.renderer.material = xrayverde;
                    estado.collider.enabled = false;
                }
                EndocrineStage = 2;
            }
        }
        if(EndocrineStage == 2)
        {
            if(GUI.Button(new Rect(8,65*onScreenControl.scaleY,125*onScreenControl.scaleAverage,30*onScreenControl.scaleY),": Endócrino")) 
            {
                estados3 = GameObject.FindGameObjectsWithTag("timo");
                foreach (GameObject estado in estados3){
                    estado.renderer.enabled = false;
                }
                EndocrineStage = 1;
            }
        }
        if(EndocrineStage == 1)
        {
            if(GUI.Button(new Rect(8,65*onScreenControl.scaleY,125*onScreenControl.scaleAverage,30*onScreenControl.scaleY)," Endócrino")) 
            {
                estados3 = GameObject.FindGameObjectsWithTag("timo");
                foreach (GameObject estado in estados3){
                    estado.renderer.enabled = true;
                    estado.renderer.material = mat3;
                    estado.collider.enabled = true;
                }
                EndocrineStage = 3;
            }
        }
        if(LacrimalStage == 3)
        {
            if(GUI.Button(new Rect(8,105*onScreenControl.scaleY,125*onScreenControl.scaleAverage,30*onScreenControl.scaleY),":: Aparelho Lacrimal")) 
            {
                // The lacrimal cycle repeats the endocrine one, using the tag "lacrimal" and mat4.
                estados4 = GameObject.FindGameObjectsWithTag("lacrimal");
                foreach (GameObject estado in estados4){
                    estado.renderer.material = xrayverde;
                    estado.collider.enabled = false;
                }
                LacrimalStage = 2;
            }
        }
        if(LacrimalStage == 2)
        {
            // This button's width is a fixed 110 pixels rather than scaled.
            if(GUI.Button(new Rect(8,105*onScreenControl.scaleY,110,30*onScreenControl.scaleY),": Aparelho Lacrimal")) 
            {
                estados4 = GameObject.FindGameObjectsWithTag("lacrimal");
                foreach (GameObject estado in estados4){
                    estado.renderer.enabled = false;
                }
                LacrimalStage = 1;
            }
        }
        if(LacrimalStage == 1)
        {
            if(GUI.Button(new Rect(8,105*onScreenControl.scaleY,125*onScreenControl.scaleAverage,30*onScreenControl.scaleY)," Aparelho Lacrimal")) 
            {
                estados4 = GameObject.FindGameObjectsWithTag("lacrimal");
                foreach (GameObject estado in estados4){
                    estado.renderer.enabled = true;
                    estado.renderer.material = mat4;
                    estado.collider.enabled = true;
                }
                LacrimalStage = 3;
            }
        }
        // Sets search to 2 on every other system button and restores all four tag groups to normal
        // and visible, which leaves only this group shown. It does not reset LymphStage, EndocrineStage or
        // LacrimalStage, so the next click on a system button may first send it to x-ray or
        // hidden.
        if(GUI.Button(new Rect(8,145*onScreenControl.scaleY,125*onScreenControl.scaleAverage,30*onScreenControl.scaleY),"solo")) 
        {
            botaoPele.search = 2;
            botaoMusculatura.search = 2;
            botaoRespiratorio.search = 2;
            botaoCartilagens.search = 2;
            botaoOssos.search = 2;
            botaoReprodutor.search = 2;
            botaoRespiratorio.search = 2;
            botaoNervoso.search = 2;
            botaoCirculacao.search = 2;
            botaoDigestivo.search = 2;
            estados = GameObject.FindGameObjectsWithTag("linfa-vasos");
            estados2 = GameObject.FindGameObjectsWithTag("linfa-nodes");
            estados3 = GameObject.FindGameObjectsWithTag("timo");
            estados4 = GameObject.FindGameObjectsWithTag("lacrimal");
            foreach (GameObject estado in estados){
                estado.renderer.enabled = true;
                estado.renderer.material = mat;
                estado.collider.enabled = true;
            }
            foreach (GameObject estado in estados2){
                estado.renderer.enabled = true;
                estado.renderer.material = mat2;
            }
            foreach (GameObject estado in estados3){
                estado.renderer.enabled = true;
                estado.renderer.material = mat3;
                estado.collider.enabled = true;
            }
            foreach (GameObject estado in estados4){
                estado.renderer.enabled = true;
                estado.renderer.material = mat4;
                estado.collider.enabled = true;
            }
            // The lymph button gets btnlinfa set to 2 instead of search.
            botaoLinfatico.btnlinfa = 2;
        }
        // Sends search 2 only to botaoLinfatico; this is the value that solo sends to every other
        // button.
        if(GUI.Button(new Rect(8,185*onScreenControl.scaleY,125*onScreenControl.scaleAverage,30*onScreenControl.scaleY),"remover")) 
        {
            botaoLinfatico.search = 2;
        }
        // Clearing the flag hides the window from the next pass on, and the stages keep their
        // values.
        if(GUI.Button (new Rect(10,230*onScreenControl.scaleY,120*onScreenControl.scaleAverage,20*onScreenControl.scaleY), "< fechar"))
            windowOutros = 0;
        // With no rect given, the whole window acts as the drag handle.
        GUI.DragWindow(); 
    }
    public virtual void  Main (){
        // FindWithTag returns the first object with the tag. At least one "timo" object and one
        // "lacrimal" object must exist, or the renderer access fails on null.
        objeto3 = GameObject.FindWithTag("timo");
        mat3 = objeto3.renderer.material;
        objeto4 = GameObject.FindWithTag("lacrimal");
        mat4 = objeto4.renderer.material;
    }
}
