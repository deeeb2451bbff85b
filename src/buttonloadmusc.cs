/*
 * Loads the scene at build index 2 from a labelled button 170 pixels from the right edge and 45
 * from the top.
 */
using UnityEngine;

[System.Serializable]
public class buttonloadmusc : MonoBehaviour
{
    public GUISkin myskin;

    public virtual void OnGUI()
    {
        GUI.skin = myskin;
        if (GUI.Button(new Rect(Screen.width - 170, 45, 160, 25), "voltar p/ Musculatura humana"))
        {
            Application.LoadLevel(2);
        }
    }

    public virtual void Main()
    {
    }
}
