using System;
using UnityEngine;

[Serializable]
public class visibilidade : MonoBehaviour
{
    public string ossos;

    /// <summary>
    /// Only the strings "1" and "0" change the renderer; any other value leaves it as it is.
    /// </summary>
    public virtual void Update()
    {
        ossos = "2";
        if (ossos == "1")
        {
            base.renderer.enabled = true;
        }
        if (ossos == "0")
        {
            base.renderer.enabled = false;
        }
    }

    public virtual void Main()
    {
    }
}
