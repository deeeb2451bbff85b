/*
 * Component whose Update and Main methods have empty bodies.
 */
using System;
using UnityEngine;

[Serializable]
public class NewBehaviourScript : MonoBehaviour
{
    public virtual void Update ()
    {
    }
    
    public virtual void Main ()
    {
    }
    
}
