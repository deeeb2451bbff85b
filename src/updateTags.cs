/*
 * Refills estados every frame with the active objects currently tagged "osso".
 */
using System;
using UnityEngine;

[Serializable]
public class updateTags : MonoBehaviour
{
    public GameObject[] estados;

    public virtual void Update()
    {
        this.estados = GameObject.FindGameObjectsWithTag("osso");
    }

    public virtual void Main()
    {
    }
}
