using System;
using UnityEngine;

[Serializable]
public class visibilidade : MonoBehaviour
{
    public string ossos;

    /// <summary>
    /// Only the strings "1" and "0" change the renderer, once; then ossos goes back to "2", which
    /// leaves it as it is.
    /// </summary>
    public virtual void Update()
    {
        if (ossos == "1")
        {
            renderer.enabled = true;
        }
        if (ossos == "0")
        {
            renderer.enabled = false;
        }
        ossos = "2";
    }

    public virtual void Main()
    {
    }
}
