/*
 * Draws one button at a fixed spot that flips the public static string ActiveState between "1" and
 * "0"; myVariable tracks which label shows, "- pan" at 0 and "+ pan" at 1.
 */
using System;
using UnityEngine;

[Serializable]
public class PanToggle : MonoBehaviour
{
    public int myVariable;

    public PanToggle()
    {
        myVariable = 0;
    }

    [NonSerialized]
    public static string ActiveState = "1";

    public virtual void OnGUI()
    {
        if (myVariable == 0 && GUI.Button(new Rect(10f, 210f, 100f, 400f), "- pan"))
        {
            ActiveState = "1";
            print("pan deactivated");
            myVariable = 1;
        }
        if (myVariable == 1 && GUI.Button(new Rect(10f, 210f, 100f, 400f), "+ pan"))
        {
            ActiveState = "0";
            print("pan activated");
            myVariable = 0;
        }
    }

    public virtual void Main()
    {
    }
}
