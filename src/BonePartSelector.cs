/*
 * Makes a mesh part react to the mouse. Hover, press and drag tint it red and publish sendtext to
 * legendav2.legenda2, while release and exit restore the colour saved by Main and clear the text.
 * A press within doubleclickTime of the previous release makes the part the CubePan target and
 * moves the "alvo" tag onto it.
 */
using UnityEngine;
[System.SerializableAttribute()]
public class BonePartSelector
:
    MonoBehaviour
{
    public string sendtext = "amostra";
    public string legendadetalhe = "vazio";
    public object realmaterial;
    public Color newcolor = Color.white;
    public int select;
    public GameObject limpatag;
    public float doubleclickTime = 0.5f;
    /// <summary>
    /// Set far in the past, so the first press can never count as a double click.
    /// </summary>
    private float clickTime = -999;
    private bool doubleclicked;
    public virtual void  Update (){
        // Only the "osso" tag clears select, so the current "alvo" target keeps select at 1 and a
        // single press re-targets it.
        if(gameObject.tag == "osso")
            select = 0;
    }
    public virtual void  OnMouseOver (){
        renderer.material.color = Color.red;
        legendav2.legenda2 = sendtext;
    }
    public virtual void  OnMouseDown (){
        renderer.material.color = Color.red;
        legendav2.legenda2 = sendtext;
        PanToggle.ActiveState = "0";
        // With a release at 10.0 s and the default 0.5 s, a press before 10.5 s sets select to 1.
        if(Time.time < clickTime + doubleclickTime &&  !doubleclicked) 
            select = 1;
        if(select == 1){
            CubePan.movimento = 1;
            CubePan.alvo = gameObject;
            // Moves the "alvo" tag from the previous target, if any, to this object.
            limpatag = GameObject.FindWithTag("alvo");
            if(limpatag != null)
                limpatag.tag = "osso";
            isolarossos2.moverdetalhes = legendadetalhe;
            gameObject.tag = "alvo";
            print(gameObject.tag);
        }
        if(select == 0){
            gameObject.tag = "osso";
            print(gameObject.tag);
        }
    }
    public virtual void  OnMouseDrag (){
        renderer.material.color = Color.red;
        legendav2.legenda2 = sendtext;
    }
    public virtual void  OnMouseUp (){
        clickTime = Time.time;
        // Unboxes the colour stored by Main, so Main must have run first.
        renderer.material.color =  (Color) realmaterial;
        legendav2.legenda2 = string.Empty;
        PanToggle.ActiveState = "1";
    }
    public virtual void  OnMouseExit (){
        renderer.material.color =  (Color) realmaterial;
        legendav2.legenda2 = string.Empty;
    }
    public virtual void  Main (){
        realmaterial = renderer.material.GetColor("_Color");
        newcolor.a = 0.5f;
    }
}
