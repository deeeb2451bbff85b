/*
 * Loads the scene at build index 2 from a 25-pixel button drawn with the gift texture.
 */
using UnityEngine;

[System.Serializable]
public class buttonloadtotal : MonoBehaviour
{
    public GUISkin myskin;

    public Texture gift;

    public virtual void OnGUI()
    {
        GUI.skin = myskin;
        if (GUI.Button(new Rect(Screen.width - 50, 140, 25, 25), gift))
        {
            Application.LoadLevel(2);
        }
    }

    public virtual void Main()
    {
    }
}
