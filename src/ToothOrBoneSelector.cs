/*
 * Publishes sendtext to legendav2.legenda3 while the mouse is on the object and sets
 * PanToggle.ActiveState to "0" during a press. A press within doubleclickTime of the last release
 * makes the object the CubePan target, without changing its tag or colour.
 */
using UnityEngine;
[System.SerializableAttribute()]
public class ToothOrBoneSelector
:
    MonoBehaviour
{
    public string sendtext = "amostra";
    public int select;
    public object limpatag;
    public float doubleclickTime = 1;
    private float clickTime = -999;
    private bool doubleclicked;
    /// <summary>
    /// select is reset only under the "osso" or "dente" tags. With any other tag a value of 1
    /// stays, so single presses keep re-targeting the object.
    /// </summary>
    public virtual void  Update (){
        if(gameObject.tag == "osso")
            select = 0;
        if(gameObject.tag == "dente")
            select = 0;
    }
    public virtual void  OnMouseOver (){
        legendav2.legenda3 = sendtext;
    }
    public virtual void  OnMouseDown (){
        legendav2.legenda3 = sendtext;
        PanToggle.ActiveState = "0";
        if(Time.time < clickTime + doubleclickTime &&  !doubleclicked) 
            select = 1;
        if(select == 1){
            CubePan.movimento = 1;
            CubePan.alvo = gameObject;
            print(gameObject.tag);
        }
        if(select == 0){
            print(gameObject.tag);
        }
    }
    public virtual void  OnMouseDrag (){
        legendav2.legenda3 = sendtext;
    }
    public virtual void  OnMouseUp (){
        clickTime = Time.time;
        legendav2.legenda3 = string.Empty;
        PanToggle.ActiveState = "1";
    }
    public virtual void  OnMouseExit (){
        legendav2.legenda3 = string.Empty;
    }
    public virtual void  Main (){
    }
}
