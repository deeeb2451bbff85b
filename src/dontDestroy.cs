/*
 * Keeps this object across scene loads until the scene with build index 1 is loaded.
 */
using UnityEngine;
[System.SerializableAttribute()]
public class dontDestroy
:
    MonoBehaviour
{
    public virtual void  Update (){
        DontDestroyOnLoad(gameObject);
        if(Application.loadedLevel == 1)
            Destroy (gameObject);
    }
    public virtual void  Main (){
    }
}
