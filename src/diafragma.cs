/*
 * Forces the Certo texture and the normal map onto this object's material on every frame.
 */
using UnityEngine;

[System.Serializable]
public class diafragma : MonoBehaviour
{
    public Texture Certo;

    public Texture normal;

    public virtual void Update()
    {
        // The main texture is compared before it is assigned; the bump map is set on every frame
        // without a check.
        if (renderer.material.mainTexture != Certo)
        {
            renderer.material.mainTexture = Certo;
        }
        renderer.material.SetTexture("_BumpMap", normal);
    }

    public virtual void Main()
    {
    }
}
