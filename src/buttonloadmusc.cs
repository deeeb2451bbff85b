using UnityEngine;

[System.Serializable]
public class buttonloadmusc : MonoBehaviour
{
    public GUISkin myskin;

    public virtual void OnGUI()
    {
        GUI.skin = myskin;
        // Loads scene index 2, the same scene as buttonload.
        if (GUI.Button(new Rect((float)(Screen.width - 170), (float)45, (float)160, (float)25), "voltar p/ Musculatura humana"))
        {
            Application.LoadLevel(2);
        }
    }

    public virtual void Main()
    {
    }
}
