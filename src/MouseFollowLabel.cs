/*
 * Moves the attached GUIText to the mouse position each frame; Update overwrites the text that
 * Main sets.
 */
using UnityEngine;
[System.SerializableAttribute()]
public class MouseFollowLabel
:
    MonoBehaviour
{
    public virtual void  Update (){
        guiText.text = "nada2";
        guiText.pixelOffset = Input.mousePosition;
    }
    public virtual void  Main (){
        guiText.text = "legenda";
    }
}
