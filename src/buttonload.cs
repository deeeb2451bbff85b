/*
 * Loads the scene at build index 2 from a small "LO" button at fixed pixel coordinates.
 */
using UnityEngine;

[System.Serializable]
public class buttonload : MonoBehaviour
{
    public GUISkin myskin;

    public virtual void OnGUI()
    {
        GUI.skin = myskin;
        if (GUI.Button(new Rect(Screen.width - 50, 140, 25, 25), "LO"))
        {
            Application.LoadLevel(2);
        }
    }

    public virtual void Main()
    {
    }
}
