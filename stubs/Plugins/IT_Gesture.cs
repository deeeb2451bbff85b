// Stand-in for the IT_Gesture touch plug-in, written from its callers: on a desktop a mouse
// release is a touch lifting, so it raises onTouchUpE with the pointer's position.
using UnityEngine;

public class IT_Gesture : MonoBehaviour
{
    public delegate void TouchUpHandler(Vector2 pos);
    public static event TouchUpHandler onTouchUpE;

    public void Update()
    {
        if (Input.GetMouseButtonUp(0)) onTouchUpE?.Invoke(Input.mousePosition);
    }
}
