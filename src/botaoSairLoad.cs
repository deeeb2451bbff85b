/*
 * Closes the application from an X button or the Escape key. The button is a fixed 45-pixel
 * square, 5 pixels from the right edge and not scaled.
 */
using UnityEngine;

[System.Serializable]
public class botaoSairLoad : MonoBehaviour
{
    public GUISkin myskin;

    public Texture minimize;

    public virtual void OnGUI()
    {
        GUI.skin = myskin;
        if (GUI.Button(new Rect(Screen.width - 50, 10, 45, 45), "X"))
        {
            Application.Quit();
        }
    }

    public virtual void Update()
    {
        if (Input.GetKey("escape"))
        {
            Application.Quit();
            print("sair");
        }
    }

    public virtual void Main()
    {
    }
}
