/*
 * Main sets the shared MouseOrbitPanV2 distance to 10.
 */
using UnityEngine;
[System.SerializableAttribute()]
public class resetcamera
:
    MonoBehaviour
{
    public virtual void  Main (){
        MouseOrbitPanV2.distance = 10f;
    }
}
