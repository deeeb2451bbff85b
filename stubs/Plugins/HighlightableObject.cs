// Stand-in for the HighlightableObject outline plug-in, written from its callers: nothing is
// drawn, the outline's on/off state and colour are kept.
using UnityEngine;

public class HighlightableObject : MonoBehaviour
{
    public bool isOn;
    public Color color;

    public void On(Color c) { isOn = true; color = c; }
    public void Off() { isOn = false; }
}
