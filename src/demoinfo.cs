/*
 * Shows at the bottom centre how many of the 3 demo runs have been used, read from PlayerPrefs.
 * The colour follows botaoSkybox.claro so the text contrasts with the background.
 */
using UnityEngine;

[System.Serializable]
public class demoinfo : MonoBehaviour
{
    public GUISkin myskin;

    public int beta;

    public virtual void OnGUI()
    {
        GUI.skin = myskin;
        // White text on the dark background (0), black on the light one (1).
        if (botaoSkybox.claro == 0)
        {
            GUI.color = Color.white;
        }
        if (botaoSkybox.claro == 1)
        {
            GUI.color = Color.black;
        }
        GUI.Label(new Rect((float)(Screen.width / 2 - 120), (float)(Screen.height - 25), (float)240, (float)25), "versão demonstrativa: " + beta + " de 3 execuções");
    }

    public virtual void Main()
    {
        // GetInt returns 0 when the key has never been saved.
        beta = PlayerPrefs.GetInt("beta");
    }
}
