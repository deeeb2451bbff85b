/*
 * Keeps its game object alive across scene loads, except when it wakes in scene index 2.
 */
using System;
using UnityEngine;

[Serializable]
public class PersistentObject : MonoBehaviour
{
    public virtual void Awake ()
    {
        if (Application.loadedLevel != 2)
            UnityEngine.Object.DontDestroyOnLoad(this.transform.gameObject);
    }
    
    public virtual void Main ()
    {
    }
    
}
