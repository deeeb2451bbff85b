/*
 * Shows window id 4, titled "4", while the static WindowState is 1. Its one button only logs "ID
 * 1", and the dragged rect is stored back so the window keeps its position.
 */
using UnityEngine;
[System.SerializableAttribute()]
public class windowPele
:
    MonoBehaviour
{
    private Rect windowRect1;
    public static int WindowState;
    public GUISkin myskin;
    public windowPele (){
        windowRect1 = new Rect (200,20, 120, 50);
    }
    public virtual void  OnGUI (){
        GUI.skin = myskin;
        if(WindowState == 1)
            windowRect1 = GUI.Window(4, windowRect1, Window1, "4");
    }
    public virtual void  Window1 (int windowID){
        if (GUI.Button (new Rect (10,20, 100,20), "Focus other"))
            print("ID 1");
        GUI.DragWindow();
    }
    public virtual void  Main (){
    }
}
