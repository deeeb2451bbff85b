/*
 * Shows two fixed-size buttons below the screen centre: one opens a store page in the browser and
 * the other quits the application.
 */
using UnityEngine;

[System.Serializable]
public class compre : MonoBehaviour
{
    public GUISkin myskin;

    public virtual void OnGUI()
    {
        GUI.skin = myskin;
        // Screen.width / 2 is integer division, so on odd widths the half is rounded down before
        // the 180 offset centres the 360-wide button.
        if (GUI.Button(new Rect((float)(Screen.width / 2 - 180), (float)(Screen.height / 2 + 160), (float)360, (float)25), "Clique aqui para Comprar o software no Google Play"))
        {
            Application.OpenURL("https://play.google.com/store/apps/developer?id=sampledeveloper");
        }
        if (GUI.Button(new Rect((float)(Screen.width / 2 - 100), (float)(Screen.height / 2 + 200), (float)200, (float)25), "Fechar programa"))
        {
            Application.Quit();
        }
    }

    public virtual void Main()
    {
    }
}
