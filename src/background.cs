/*
 * Hovering over this object sets PanToggle.ActiveState to "1" and logs "background".
 */
using UnityEngine;
[System.SerializableAttribute()]
public class background
:
    MonoBehaviour
{
    public virtual void  OnMouseOver (){
        PanToggle.ActiveState = "1";
        print("background");
    }
    public virtual void  Main (){
    }
}
