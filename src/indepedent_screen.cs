/*
 * OnStart sets a GUI matrix that scales an 800 by 600 layout to the screen; at 1600 by 1200 both
 * factors are 2.
 */
using UnityEngine;
[System.SerializableAttribute()]
public class indepedent_screen
:
    MonoBehaviour
{
    public virtual void  OnStart (){
        var sw = (Screen.width / 800f);
        var sh = (Screen.height / 600f);
        GUI.matrix = Matrix4x4.TRS (new Vector3 (0, 0, 0), Quaternion.identity, new Vector3 (sw, sh, 1));
    }
    public virtual void  Main (){
    }
}
