/*
 * Closes the application from a scaled X button in the top-right corner or while Escape is held.
 */
using UnityEngine;

[System.Serializable]
public class botaoSair : MonoBehaviour
{
    public GUISkin myskin;

    public Texture minimize;

    public virtual void OnGUI()
    {
        GUI.skin = myskin;
        // A 40-wide button whose right edge sits 5 scaled units from the screen edge.
        if (GUI.Button(new Rect(Screen.width - 45 * onScreenControl.scaleAverage, 10f, 40 * onScreenControl.scaleAverage, 35 * onScreenControl.scaleAverage), "X"))
        {
            Application.Quit();
        }
    }

    public virtual void Update()
    {
        // GetKey is true on every frame the key is held down.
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
