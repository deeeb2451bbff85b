using UnityEngine;

[System.Serializable]
public class buttonloadtotal : MonoBehaviour
{
    public GUISkin myskin;

    public Texture gift;

    public virtual void OnGUI()
    {
        GUI.skin = myskin;
        // Same action as buttonload, shown with the gift texture instead of text.
        if (GUI.Button(new Rect((float)(Screen.width - 50), (float)140, (float)25, (float)25), gift))
        {
            Application.LoadLevel(2);
        }
    }

    public virtual void Main()
    {
    }
}
