/*
 * Sets the playback speed of one named animation state on this object's animation component when
 * the object starts.
 */
using System;
using UnityEngine;

[Serializable]
public class AnimationSpeed : MonoBehaviour
{
    public string statename;
    
    public float speed;
    
    public AnimationSpeed ()
    {
        this.statename = "defaulto";
        this.speed = 0.5f;
    }
    
    public virtual void Start ()
    {
        this.animation[this.statename].speed = this.speed;
    }
    
    public virtual void Main ()
    {
    }
    
}
