/*
 * Test button that finds one biceps mesh by its full hierarchy path, tints it light cyan and hands
 * it to CubePan as alvo with movimento = 1.
 */
using UnityEngine;

[System.Serializable]
public class botaoTeste : MonoBehaviour
{
    public GameObject hand;

    public GUISkin myskin;

    public virtual void OnGUI()
    {
        GUI.skin = myskin;
        if (GUI.Button(new Rect(Screen.width - 90, 90, 80, 20), "teste "))
        {
            print("teste");
            // If the path is missing, Find returns null and the next line throws.
            hand = GameObject.Find("male-musculos/Arm_Muscles:Arm_Muscles/Arm_Muscles:Biceps_Brachii_Left");
            hand.renderer.material.color = new Color(0.3f, 0.9f, 1f, 1f);
            CubePan.movimento = 1;
            CubePan.alvo = hand;
        }
    }

    public virtual void Main()
    {
    }
}
