/*
 * Draws the static LabelText on each GUI pass, starting at mid-width, 30 pixels above the screen
 * bottom.
 */
using UnityEngine;
using Boo.Lang;
[System.SerializableAttribute()]
public class display
:
    MonoBehaviour
{
    public static string LabelText = string.Empty;
    public virtual void  OnGUI (){
        GUI.Label(new Rect(Screen.width/2,Screen.height-30, 300, 30),LabelText);
    }
    public virtual void  Main (){
    }
}
